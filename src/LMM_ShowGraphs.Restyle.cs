/*
 * Reapplies the user's saved colour and symbol scheme to the nine regression graphs on this form.
 * The click handler opens the options dialog modally. Only when that dialog reports saved options
 * and the user answers Yes does it walk Graph1 to Graph9 in order. For each graph it rewrites the
 * matching styleN array from the current Program settings, copies slot i onto the curve at index i
 * of that graph's curve list, and repaints. The styleN arrays are fields of the form rewritten in
 * place, so they still hold the new scheme after the handler returns. A separate progress form
 * advances by ten after each graph and is disposed at the end.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using ZedGraph;
using StringTok;

namespace LMMpro
{
    //======================================================================================================
    // LMM_ShowGraphs class
    //======================================================================================================

    public partial class LMM_ShowGraphs : System.Windows.Forms.Form
    {

        #region '--------- Event handler for changed drawing styles of graphs ---------'


        //=====================================================================================
        // BtnOptions_Click
        //=====================================================================================

        private void BtnOptions_Click(object sender, System.EventArgs e)
        {
            // show options form
            LMM_Options OptionsForm = new LMM_Options();
            // ShowDialog blocks until the options form closes, so OptionsSaved is read only after
            // the user has finished with it.
            OptionsForm.ShowDialog();

            // OptionsSaved decides the whole path. When it is false nothing is restyled and the
            // final else branch only disposes the dialog. When it is true, the restyling below
            // reads every value from Program rather than from the dialog.
            if (OptionsForm.OptionsSaved == true)
            {
                // The dialog can be disposed before the question because nothing after this point
                // touches it; all later values come from Program's members.
                OptionsForm.Dispose();

                // informs the user about changes and ask if they should be applied
                LMM_ProgressForm post_process_progress = new LMM_ProgressForm();

                // The progress form already exists before the answer is known, so both branches
                // must dispose it: the Yes branch after the ninth graph, the No branch in the
                // else. Answering No leaves every curve and every style array exactly as it was.
                if (MessageBox.Show("You made changes to the color scheme of the regressions graphs. \nDo you want to apply the changes now?", "Question",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Show is non-modal, so the handler keeps running on the same thread while the
                    // progress form stays open beside this one.
                    post_process_progress.Show();
                    post_process_progress.ShowInTaskbar = false;
                    post_process_progress.Progressbar.Visible = true;
                    // UseWaitCursor is set on the progress bar control, not on this form, so the
                    // wait cursor applies to that bar and its children.
                    post_process_progress.Progressbar.UseWaitCursor = true;
                    // Before any graph is touched the bar moves once by its Step value and then by
                    // ten more. Each of the nine graph stages below adds a further ten.
                    post_process_progress.Progressbar.PerformStep();
                    post_process_progress.Progressbar.Increment(10);


                    // create new styles for data index 0 ('not used' data)
                    this.style1[0].SymbolIsVisible = true;
                    // Slots 0 to 3 of style1 are symbol-only series with the connecting line
                    // hidden. Each one takes its colour, symbol name, size and Bold flag from its
                    // own group of Program settings, and the curve at the same index in Graph1
                    // receives that slot.
                    this.style1[0].LineIsVisible = false;
                    this.style1[0].Color = Program.CurrentNormalUsedColor;
                    // SymbolStyle holds a symbol name as text. It becomes a ZedGraph SymbolType
                    // only in the switch inside the curve loop below.
                    this.style1[0].SymbolStyle = Program.CurrentNormalUsedSymbol;
                    // SymbolSize is copied to Symbol.Size unchanged, with no range check anywhere
                    // in this handler.
                    this.style1[0].SymbolSize = Program.CurrentNormalUsedSize;
                    // Bold is filled from a Pattern setting. In the curve loop, true gives line
                    // width 2 and a symbol filled with the curve colour; false gives width 1 and a
                    // transparent fill.
                    this.style1[0].Bold = Program.CurrentNormalUsedPattern;

                    this.style1[1].SymbolIsVisible = true;
                    this.style1[1].LineIsVisible = false;
                    // Slot 1 takes its colour from CurrentNomalNotUsedColor and its symbol, size
                    // and pattern from the NormalNotUsed settings. Together these four values
                    // configure one series.
                    this.style1[1].Color = Program.CurrentNomalNotUsedColor;
                    this.style1[1].SymbolStyle = Program.CurrentNormalNotUsedSymbol;
                    this.style1[1].SymbolSize = Program.CurrentNormalNotUsedSize;
                    this.style1[1].Bold = Program.CurrentNormalNotUsedPattern;

                    this.style1[2].SymbolIsVisible = true;
                    this.style1[2].LineIsVisible = false;
                    // Slots 2 and 3 follow the same pattern from the MarkedUsed and MarkedNotUsed
                    // groups. They differ from slots 0 and 1 only in which Program group supplies
                    // the values.
                    this.style1[2].Color = Program.CurrentMarkedUsedColor;
                    this.style1[2].SymbolStyle = Program.CurrentMarkedUsedSymbol;
                    this.style1[2].SymbolSize = Program.CurrentMarkedUsedSize;
                    this.style1[2].Bold = Program.CurrentMarkedUsedPattern;

                    this.style1[3].SymbolIsVisible = true;
                    this.style1[3].LineIsVisible = false;
                    this.style1[3].Color = Program.CurrentMarkedNotUsedColor;
                    this.style1[3].SymbolStyle = Program.CurrentMarkedNotUsedSymbol;
                    this.style1[3].SymbolSize = Program.CurrentMarkedNotUsedSize;
                    this.style1[3].Bold = Program.CurrentMarkedNotUsedPattern;

                    // Slot 4 is the line-only slot: the symbol is hidden and the line shown.
                    // SymbolStyle and SymbolSize are not reassigned, so the loop copies whatever
                    // those fields already held. Because the symbol is hidden, those values do not
                    // show.
                    this.style1[4].SymbolIsVisible = false;
                    this.style1[4].LineIsVisible = true;
                    // The colour is later written to both the line and the symbol border, but for
                    // this slot only the line is visible. So the colour is what the user sees as
                    // the line.
                    this.style1[4].Color = Program.CurrentNormalMostRecentColor;
                    this.style1[4].Bold = Program.CurrentNormalMostRecentPattern;

                    this.style1[5].SymbolIsVisible = true;
                    this.style1[5].LineIsVisible = false;
                    // Slot 5 is rewritten only in style1. Graphs 2 to 7 refresh just slots 0 to 4,
                    // and graphs 8 and 9 use slot 5 as another line. Here slot 5 is symbol-only
                    // and takes the highlighted settings.
                    this.style1[5].Color = Program.CurrentHighlightedUsedColor;
                    this.style1[5].SymbolStyle = Program.CurrentHiglightedUsedSymbol;
                    this.style1[5].SymbolSize = Program.CurrentHighlightedUsedSize;
                    this.style1[5].Bold = Program.CurrentHighlightedUsedPattern;


                    // Create new line styles and redraw all graphs
                    for (int i = 0; i < this.Graph1.GraphPane.CurveList.Count; i++)
                    {
                        ((LineItem)(this.Graph1.GraphPane.CurveList[i])).Symbol.IsVisible = this.style1[i].SymbolIsVisible;
                        ((LineItem)(this.Graph1.GraphPane.CurveList[i])).Line.IsVisible = this.style1[i].LineIsVisible;
                        ((LineItem)(this.Graph1.GraphPane.CurveList[i])).Line.Color = this.style1[i].Color;
                        ((LineItem)(this.Graph1.GraphPane.CurveList[i])).Symbol.Border.Color = this.style1[i].Color;
                        // Curve i takes style1[i], so the order of Graph1's curve list must match
                        // the slot order set above. Every curve must also be a LineItem for the
                        // cast to succeed. Line colour and border colour are assigned before this
                        // test, so the Fill built in the true branch reads a curve Color that
                        // already reflects the new slot colour.
                        if (this.style1[i].Bold == true)
                        {
                            ((LineItem)(this.Graph1.GraphPane.CurveList[i])).Line.Width = 2;
                            ((LineItem)(this.Graph1.GraphPane.CurveList[i])).Symbol.Fill = new Fill(((LineItem)(this.Graph1.GraphPane.CurveList[i])).Color);
                        }
                        else
                        {
                            ((LineItem)(this.Graph1.GraphPane.CurveList[i])).Line.Width = 1;
                            ((LineItem)(this.Graph1.GraphPane.CurveList[i])).Symbol.Fill = new Fill(Color.Transparent);
                        }
                        ((LineItem)(this.Graph1.GraphPane.CurveList[i])).Symbol.Size = this.style1[i].SymbolSize;
                        // Square is the starting value, so a SymbolStyle matching none of the
                        // eight names leaves the symbol square. A null name matches no case in a
                        // C# string switch, so it also stays square. Matching is exact and
                        // case-sensitive: "circle" in lower case stays Square.
                        SymbolType symbolType = SymbolType.Square;
                        // Example: a slot with SymbolStyle "Diamond", SymbolSize 7 and Bold false.
                        // Its curve gets Diamond here, Size 7 above, and a transparent fill, so it
                        // draws as an outlined diamond of size 7 in the slot colour.
                        switch (this.style1[i].SymbolStyle)
                        {
                            // Each case maps one option name to the ZedGraph symbol of the same
                            // name. These eight strings are the only values that change the symbol
                            // away from Square.
                            case "Circle":
                                symbolType = SymbolType.Circle;
                                break;
                            case "Diamond":
                                symbolType = SymbolType.Diamond;
                                break;
                            // The explicit Square case gives the same result as falling through
                            // without a match; it only makes the name accepted on purpose.
                            case "Square":
                                symbolType = SymbolType.Square;
                                break;
                            case "Star":
                                symbolType = SymbolType.Star;
                                break;
                            case "Triangle":
                                symbolType = SymbolType.Triangle;
                                break;
                            case "VDash":
                                symbolType = SymbolType.VDash;
                                break;
                            case "Plus":
                                symbolType = SymbolType.Plus;
                                break;
                            case "XCross":
                                symbolType = SymbolType.XCross;
                                break;
                        }
                        ((LineItem)(this.Graph1.GraphPane.CurveList[i])).Symbol.Type = symbolType;
                    }

                    // redraw
                    this.Graph1.Refresh();

                    // Graph1 is repainted once, after its whole curve list has been restyled. This
                    // increment marks the first graph as done.
                    post_process_progress.Progressbar.Increment(10);

                    // create new styles for data index 0 ('not used' data)
                    this.style2[0].SymbolIsVisible = true;
                    // Graph2's array has only slots 0 to 4 rewritten. These are the same four
                    // symbol-only groups and one line-only slot as style1, without the highlighted
                    // slot 5.
                    this.style2[0].LineIsVisible = false;
                    this.style2[0].Color = Program.CurrentNormalUsedColor;
                    this.style2[0].SymbolStyle = Program.CurrentNormalUsedSymbol;
                    this.style2[0].SymbolSize = Program.CurrentNormalUsedSize;
                    // Every graph receives identical Program values slot for slot, so a given kind
                    // of series looks the same on all nine graphs.
                    this.style2[0].Bold = Program.CurrentNormalUsedPattern;

                    this.style2[1].SymbolIsVisible = true;
                    this.style2[1].LineIsVisible = false;
                    this.style2[1].Color = Program.CurrentNomalNotUsedColor;
                    this.style2[1].SymbolStyle = Program.CurrentNormalNotUsedSymbol;
                    this.style2[1].SymbolSize = Program.CurrentNormalNotUsedSize;
                    this.style2[1].Bold = Program.CurrentNormalNotUsedPattern;

                    this.style2[2].SymbolIsVisible = true;
                    this.style2[2].LineIsVisible = false;
                    this.style2[2].Color = Program.CurrentMarkedUsedColor;
                    this.style2[2].SymbolStyle = Program.CurrentMarkedUsedSymbol;
                    this.style2[2].SymbolSize = Program.CurrentMarkedUsedSize;
                    this.style2[2].Bold = Program.CurrentMarkedUsedPattern;

                    this.style2[3].SymbolIsVisible = true;
                    this.style2[3].LineIsVisible = false;
                    this.style2[3].Color = Program.CurrentMarkedNotUsedColor;
                    this.style2[3].SymbolStyle = Program.CurrentMarkedNotUsedSymbol;
                    this.style2[3].SymbolSize = Program.CurrentMarkedNotUsedSize;
                    this.style2[3].Bold = Program.CurrentMarkedNotUsedPattern;

                    // As in style1, slot 4 shows only a line and keeps its earlier SymbolStyle and
                    // SymbolSize.
                    this.style2[4].SymbolIsVisible = false;
                    this.style2[4].LineIsVisible = true;
                    this.style2[4].Color = Program.CurrentNormalMostRecentColor;
                    this.style2[4].Bold = Program.CurrentNormalMostRecentPattern;


                    // Create new line styles and redraw all graphs
                    for (int i = 0; i < this.Graph2.GraphPane.CurveList.Count; i++)
                    {
                        ((LineItem)(this.Graph2.GraphPane.CurveList[i])).Symbol.IsVisible = this.style2[i].SymbolIsVisible;
                        ((LineItem)(this.Graph2.GraphPane.CurveList[i])).Line.IsVisible = this.style2[i].LineIsVisible;
                        ((LineItem)(this.Graph2.GraphPane.CurveList[i])).Line.Color = this.style2[i].Color;
                        ((LineItem)(this.Graph2.GraphPane.CurveList[i])).Symbol.Border.Color = this.style2[i].Color;
                        // This loop is driven by Graph2's own curve count. Curves 0 to 4 take the
                        // slots rewritten above; any curve at a higher index would take a style2
                        // slot that this handler leaves as it was.
                        if (this.style2[i].Bold == true)
                        {
                            ((LineItem)(this.Graph2.GraphPane.CurveList[i])).Line.Width = 2;
                            ((LineItem)(this.Graph2.GraphPane.CurveList[i])).Symbol.Fill = new Fill(((LineItem)(this.Graph2.GraphPane.CurveList[i])).Color);
                        }
                        else
                        {
                            ((LineItem)(this.Graph2.GraphPane.CurveList[i])).Line.Width = 1;
                            ((LineItem)(this.Graph2.GraphPane.CurveList[i])).Symbol.Fill = new Fill(Color.Transparent);
                        }
                        ((LineItem)(this.Graph2.GraphPane.CurveList[i])).Symbol.Size = this.style2[i].SymbolSize;
                        // The local is named p here but plays the same role as symbolType in the
                        // other loops. It starts as Square and is replaced only on an exact name
                        // match.
                        SymbolType p = SymbolType.Square;
                        switch (this.style2[i].SymbolStyle)
                        {
                            // Same eight-name mapping as in Graph1's loop, applied to style2's
                            // SymbolStyle.
                            case "Circle":
                                p = SymbolType.Circle;
                                break;
                            case "Diamond":
                                p = SymbolType.Diamond;
                                break;
                            case "Square":
                                p = SymbolType.Square;
                                break;
                            case "Star":
                                p = SymbolType.Star;
                                break;
                            case "Triangle":
                                p = SymbolType.Triangle;
                                break;
                            case "VDash":
                                p = SymbolType.VDash;
                                break;
                            case "Plus":
                                p = SymbolType.Plus;
                                break;
                            case "XCross":
                                p = SymbolType.XCross;
                                break;
                        }
                        ((LineItem)(this.Graph2.GraphPane.CurveList[i])).Symbol.Type = p;

                        // redraw
                        this.Graph2.Refresh();

                    }
                    // Unlike Graph1, Graph2 is refreshed inside the loop, once per curve. A graph
                    // with five curves is therefore repainted five times before this increment
                    // marks it done.
                    post_process_progress.Progressbar.Increment(10);


                    // create new styles for data index 0 ('not used' data)
                    this.style3[0].SymbolIsVisible = true;
                    // Graph3 gets the same five-slot scheme as Graph2, rebuilt from the same
                    // Program members.
                    this.style3[0].LineIsVisible = false;
                    this.style3[0].Color = Program.CurrentNormalUsedColor;
                    this.style3[0].SymbolStyle = Program.CurrentNormalUsedSymbol;
                    this.style3[0].SymbolSize = Program.CurrentNormalUsedSize;
                    this.style3[0].Bold = Program.CurrentNormalUsedPattern;

                    // Slot 1 uses the not-used settings. A Bold value of false here would draw
                    // those points as outlines over a transparent fill.
                    this.style3[1].SymbolIsVisible = true;
                    this.style3[1].LineIsVisible = false;
                    this.style3[1].Color = Program.CurrentNomalNotUsedColor;
                    this.style3[1].SymbolStyle = Program.CurrentNormalNotUsedSymbol;
                    this.style3[1].SymbolSize = Program.CurrentNormalNotUsedSize;
                    this.style3[1].Bold = Program.CurrentNormalNotUsedPattern;

                    this.style3[2].SymbolIsVisible = true;
                    this.style3[2].LineIsVisible = false;
                    this.style3[2].Color = Program.CurrentMarkedUsedColor;
                    this.style3[2].SymbolStyle = Program.CurrentMarkedUsedSymbol;
                    this.style3[2].SymbolSize = Program.CurrentMarkedUsedSize;
                    this.style3[2].Bold = Program.CurrentMarkedUsedPattern;

                    this.style3[3].SymbolIsVisible = true;
                    this.style3[3].LineIsVisible = false;
                    this.style3[3].Color = Program.CurrentMarkedNotUsedColor;
                    this.style3[3].SymbolStyle = Program.CurrentMarkedNotUsedSymbol;
                    this.style3[3].SymbolSize = Program.CurrentMarkedNotUsedSize;
                    this.style3[3].Bold = Program.CurrentMarkedNotUsedPattern;

                    // The line-only slot of Graph3. Its Bold flag matters only for line width,
                    // because the symbol it would fill is hidden.
                    this.style3[4].SymbolIsVisible = false;
                    this.style3[4].LineIsVisible = true;
                    this.style3[4].Color = Program.CurrentNormalMostRecentColor;
                    this.style3[4].Bold = Program.CurrentNormalMostRecentPattern;

                    // Create new line styles and redraw all graphs
                    for (int i = 0; i < this.Graph3.GraphPane.CurveList.Count; i++)
                    {
                        ((LineItem)(this.Graph3.GraphPane.CurveList[i])).Symbol.IsVisible = this.style3[i].SymbolIsVisible;
                        ((LineItem)(this.Graph3.GraphPane.CurveList[i])).Line.IsVisible = this.style3[i].LineIsVisible;
                        ((LineItem)(this.Graph3.GraphPane.CurveList[i])).Line.Color = this.style3[i].Color;
                        ((LineItem)(this.Graph3.GraphPane.CurveList[i])).Symbol.Border.Color = this.style3[i].Color;
                        // Example: a slot with Bold true gets line width 2 and a symbol filled
                        // with its own colour, so a point draws as a solid shape. The same slot
                        // with Bold false gets width 1 and a transparent fill, so the point is
                        // only an outline in that colour.
                        if (this.style3[i].Bold == true)
                        {
                            ((LineItem)(this.Graph3.GraphPane.CurveList[i])).Line.Width = 2;
                            ((LineItem)(this.Graph3.GraphPane.CurveList[i])).Symbol.Fill = new Fill(((LineItem)(this.Graph3.GraphPane.CurveList[i])).Color);
                        }
                        else
                        {
                            ((LineItem)(this.Graph3.GraphPane.CurveList[i])).Line.Width = 1;
                            ((LineItem)(this.Graph3.GraphPane.CurveList[i])).Symbol.Fill = new Fill(Color.Transparent);
                        }
                        ((LineItem)(this.Graph3.GraphPane.CurveList[i])).Symbol.Size = this.style3[i].SymbolSize;
                        // Unmatched or null names leave the Square default, exactly as in the
                        // loops for the other graphs.
                        SymbolType symbolType = SymbolType.Square;
                        switch (this.style3[i].SymbolStyle)
                        {
                            case "Circle":
                                symbolType = SymbolType.Circle;
                                break;
                            case "Diamond":
                                symbolType = SymbolType.Diamond;
                                break;
                            case "Square":
                                symbolType = SymbolType.Square;
                                break;
                            case "Star":
                                symbolType = SymbolType.Star;
                                break;
                            case "Triangle":
                                symbolType = SymbolType.Triangle;
                                break;
                            case "VDash":
                                symbolType = SymbolType.VDash;
                                break;
                            case "Plus":
                                symbolType = SymbolType.Plus;
                                break;
                            case "XCross":
                                symbolType = SymbolType.XCross;
                                break;
                        }
                        ((LineItem)(this.Graph3.GraphPane.CurveList[i])).Symbol.Type = symbolType;

                        // redraw
                        this.Graph3.Refresh();

                    }
                    // Three graph stages are done. The bar has now moved by its Step plus 10 + 3 ×
                    // 10 = 40.
                    post_process_progress.Progressbar.Increment(10);

                    // create new styles for data index 0 ('not used' data)
                    this.style4[0].SymbolIsVisible = true;
                    // Graph4 is rebuilt with the same five slots. Only slots 0 to 4 are touched,
                    // so any extra slot in style4 keeps its earlier values.
                    this.style4[0].LineIsVisible = false;
                    this.style4[0].Color = Program.CurrentNormalUsedColor;
                    this.style4[0].SymbolStyle = Program.CurrentNormalUsedSymbol;
                    this.style4[0].SymbolSize = Program.CurrentNormalUsedSize;
                    // The Pattern setting becomes Bold. The loop reads it as the single switch
                    // between width 1 with an open symbol and width 2 with a filled symbol.
                    this.style4[0].Bold = Program.CurrentNormalUsedPattern;

                    this.style4[1].SymbolIsVisible = true;
                    this.style4[1].LineIsVisible = false;
                    this.style4[1].Color = Program.CurrentNomalNotUsedColor;
                    this.style4[1].SymbolStyle = Program.CurrentNormalNotUsedSymbol;
                    this.style4[1].SymbolSize = Program.CurrentNormalNotUsedSize;
                    this.style4[1].Bold = Program.CurrentNormalNotUsedPattern;

                    this.style4[2].SymbolIsVisible = true;
                    this.style4[2].LineIsVisible = false;
                    this.style4[2].Color = Program.CurrentMarkedUsedColor;
                    this.style4[2].SymbolStyle = Program.CurrentMarkedUsedSymbol;
                    this.style4[2].SymbolSize = Program.CurrentMarkedUsedSize;
                    this.style4[2].Bold = Program.CurrentMarkedUsedPattern;

                    this.style4[3].SymbolIsVisible = true;
                    this.style4[3].LineIsVisible = false;
                    this.style4[3].Color = Program.CurrentMarkedNotUsedColor;
                    this.style4[3].SymbolStyle = Program.CurrentMarkedNotUsedSymbol;
                    this.style4[3].SymbolSize = Program.CurrentMarkedNotUsedSize;
                    this.style4[3].Bold = Program.CurrentMarkedNotUsedPattern;

                    this.style4[4].SymbolIsVisible = false;
                    this.style4[4].LineIsVisible = true;
                    this.style4[4].Color = Program.CurrentNormalMostRecentColor;
                    // For this line-only slot Bold visibly changes only the line width from 1 to
                    // 2.
                    this.style4[4].Bold = Program.CurrentNormalMostRecentPattern;

                    // Create new line styles and redraw all graphs
                    for (int i = 0; i < this.Graph4.GraphPane.CurveList.Count; i++)
                    {
                        ((LineItem)(this.Graph4.GraphPane.CurveList[i])).Symbol.IsVisible = this.style4[i].SymbolIsVisible;
                        ((LineItem)(this.Graph4.GraphPane.CurveList[i])).Line.IsVisible = this.style4[i].LineIsVisible;
                        ((LineItem)(this.Graph4.GraphPane.CurveList[i])).Line.Color = this.style4[i].Color;
                        ((LineItem)(this.Graph4.GraphPane.CurveList[i])).Symbol.Border.Color = this.style4[i].Color;
                        // Each statement fetches and casts CurveList[i] again. All of them reach
                        // the same curve because nothing inside the loop adds or removes curves.
                        if (this.style4[i].Bold == true)
                        {
                            ((LineItem)(this.Graph4.GraphPane.CurveList[i])).Line.Width = 2;
                            ((LineItem)(this.Graph4.GraphPane.CurveList[i])).Symbol.Fill = new Fill(((LineItem)(this.Graph4.GraphPane.CurveList[i])).Color);
                        }
                        else
                        {
                            ((LineItem)(this.Graph4.GraphPane.CurveList[i])).Line.Width = 1;
                            ((LineItem)(this.Graph4.GraphPane.CurveList[i])).Symbol.Fill = new Fill(Color.Transparent);
                        }
                        ((LineItem)(this.Graph4.GraphPane.CurveList[i])).Symbol.Size = this.style4[i].SymbolSize;
                        // Symbol size and type are still written for line-only curves. They take
                        // effect only if the slot later makes the symbol visible.
                        SymbolType symbolType = SymbolType.Square;
                        switch (this.style4[i].SymbolStyle)
                        {
                            case "Circle":
                                symbolType = SymbolType.Circle;
                                break;
                            case "Diamond":
                                symbolType = SymbolType.Diamond;
                                break;
                            case "Square":
                                symbolType = SymbolType.Square;
                                break;
                            case "Star":
                                symbolType = SymbolType.Star;
                                break;
                            case "Triangle":
                                symbolType = SymbolType.Triangle;
                                break;
                            case "VDash":
                                symbolType = SymbolType.VDash;
                                break;
                            case "Plus":
                                symbolType = SymbolType.Plus;
                                break;
                            case "XCross":
                                symbolType = SymbolType.XCross;
                                break;
                        }
                        ((LineItem)(this.Graph4.GraphPane.CurveList[i])).Symbol.Type = symbolType;

                        // redraw
                        this.Graph4.Refresh();

                    }
                    // Four graph stages are done. The bar has moved by its Step plus 10 + 4 × 10 =
                    // 50 since it was shown.
                    post_process_progress.Progressbar.Increment(10);

                    // create new styles for data index 0 ('not used' data)
                    this.style5[0].SymbolIsVisible = true;
                    // Graph5 follows the same layout: four symbol-only slots from the Normal and
                    // Marked groups, then one line slot.
                    this.style5[0].LineIsVisible = false;
                    this.style5[0].Color = Program.CurrentNormalUsedColor;
                    this.style5[0].SymbolStyle = Program.CurrentNormalUsedSymbol;
                    this.style5[0].SymbolSize = Program.CurrentNormalUsedSize;
                    // Slot 0 is the NormalUsed series. If the dialog saved "Star" with Bold true,
                    // Graph5's first curve shows solid stars.
                    this.style5[0].Bold = Program.CurrentNormalUsedPattern;

                    this.style5[1].SymbolIsVisible = true;
                    this.style5[1].LineIsVisible = false;
                    this.style5[1].Color = Program.CurrentNomalNotUsedColor;
                    this.style5[1].SymbolStyle = Program.CurrentNormalNotUsedSymbol;
                    this.style5[1].SymbolSize = Program.CurrentNormalNotUsedSize;
                    this.style5[1].Bold = Program.CurrentNormalNotUsedPattern;

                    this.style5[2].SymbolIsVisible = true;
                    this.style5[2].LineIsVisible = false;
                    this.style5[2].Color = Program.CurrentMarkedUsedColor;
                    this.style5[2].SymbolStyle = Program.CurrentMarkedUsedSymbol;
                    this.style5[2].SymbolSize = Program.CurrentMarkedUsedSize;
                    this.style5[2].Bold = Program.CurrentMarkedUsedPattern;

                    this.style5[3].SymbolIsVisible = true;
                    this.style5[3].LineIsVisible = false;
                    this.style5[3].Color = Program.CurrentMarkedNotUsedColor;
                    this.style5[3].SymbolStyle = Program.CurrentMarkedNotUsedSymbol;
                    this.style5[3].SymbolSize = Program.CurrentMarkedNotUsedSize;
                    this.style5[3].Bold = Program.CurrentMarkedNotUsedPattern;

                    // Example: with the most-recent colour set and its pattern false, curve 4 of
                    // Graph5 draws a width-1 line in that colour with no visible points.
                    this.style5[4].SymbolIsVisible = false;
                    this.style5[4].LineIsVisible = true;
                    this.style5[4].Color = Program.CurrentNormalMostRecentColor;
                    this.style5[4].Bold = Program.CurrentNormalMostRecentPattern;

                    // Create new line styles and redraw all graphs
                    for (int i = 0; i < this.Graph5.GraphPane.CurveList.Count; i++)
                    {
                        ((LineItem)(this.Graph5.GraphPane.CurveList[i])).Symbol.IsVisible = this.style5[i].SymbolIsVisible;
                        ((LineItem)(this.Graph5.GraphPane.CurveList[i])).Line.IsVisible = this.style5[i].LineIsVisible;
                        ((LineItem)(this.Graph5.GraphPane.CurveList[i])).Line.Color = this.style5[i].Color;
                        ((LineItem)(this.Graph5.GraphPane.CurveList[i])).Symbol.Border.Color = this.style5[i].Color;
                        // Line.IsVisible and Symbol.IsVisible are both copied from the slot on
                        // every pass. A curve can switch between points and line purely through
                        // its slot's values.
                        if (this.style5[i].Bold == true)
                        {
                            ((LineItem)(this.Graph5.GraphPane.CurveList[i])).Line.Width = 2;
                            ((LineItem)(this.Graph5.GraphPane.CurveList[i])).Symbol.Fill = new Fill(((LineItem)(this.Graph5.GraphPane.CurveList[i])).Color);
                        }
                        else
                        {
                            ((LineItem)(this.Graph5.GraphPane.CurveList[i])).Line.Width = 1;
                            ((LineItem)(this.Graph5.GraphPane.CurveList[i])).Symbol.Fill = new Fill(Color.Transparent);
                        }
                        ((LineItem)(this.Graph5.GraphPane.CurveList[i])).Symbol.Size = this.style5[i].SymbolSize;
                        // The symbol type is resolved per curve from that curve's own slot. Two
                        // slots naming different shapes give two different markers on the same
                        // graph.
                        SymbolType symbolType = SymbolType.Square;
                        switch (this.style5[i].SymbolStyle)
                        {
                            case "Circle":
                                symbolType = SymbolType.Circle;
                                break;
                            case "Diamond":
                                symbolType = SymbolType.Diamond;
                                break;
                            case "Square":
                                symbolType = SymbolType.Square;
                                break;
                            case "Star":
                                symbolType = SymbolType.Star;
                                break;
                            case "Triangle":
                                symbolType = SymbolType.Triangle;
                                break;
                            case "VDash":
                                symbolType = SymbolType.VDash;
                                break;
                            case "Plus":
                                symbolType = SymbolType.Plus;
                                break;
                            case "XCross":
                                symbolType = SymbolType.XCross;
                                break;
                        }
                        ((LineItem)(this.Graph5.GraphPane.CurveList[i])).Symbol.Type = symbolType;

                        // redraw
                        this.Graph5.Refresh();

                    }
                    // Five graph stages are done. The bar has moved by its Step plus 60.
                    post_process_progress.Progressbar.Increment(10);

                    // create new styles for data index 0 ('not used' data)
                    this.style6[0].SymbolIsVisible = true;
                    // Graph6 is rebuilt exactly like Graphs 2 to 5, from the same Program values.
                    this.style6[0].LineIsVisible = false;
                    this.style6[0].Color = Program.CurrentNormalUsedColor;
                    this.style6[0].SymbolStyle = Program.CurrentNormalUsedSymbol;
                    this.style6[0].SymbolSize = Program.CurrentNormalUsedSize;
                    this.style6[0].Bold = Program.CurrentNormalUsedPattern;

                    this.style6[1].SymbolIsVisible = true;
                    this.style6[1].LineIsVisible = false;
                    this.style6[1].Color = Program.CurrentNomalNotUsedColor;
                    this.style6[1].SymbolStyle = Program.CurrentNormalNotUsedSymbol;
                    this.style6[1].SymbolSize = Program.CurrentNormalNotUsedSize;
                    this.style6[1].Bold = Program.CurrentNormalNotUsedPattern;

                    this.style6[2].SymbolIsVisible = true;
                    this.style6[2].LineIsVisible = false;
                    this.style6[2].Color = Program.CurrentMarkedUsedColor;
                    this.style6[2].SymbolStyle = Program.CurrentMarkedUsedSymbol;
                    this.style6[2].SymbolSize = Program.CurrentMarkedUsedSize;
                    this.style6[2].Bold = Program.CurrentMarkedUsedPattern;

                    this.style6[3].SymbolIsVisible = true;
                    this.style6[3].LineIsVisible = false;
                    this.style6[3].Color = Program.CurrentMarkedNotUsedColor;
                    this.style6[3].SymbolStyle = Program.CurrentMarkedNotUsedSymbol;
                    this.style6[3].SymbolSize = Program.CurrentMarkedNotUsedSize;
                    this.style6[3].Bold = Program.CurrentMarkedNotUsedPattern;

                    // Slot 4 again hides the symbol and shows the line in the most-recent colour.
                    this.style6[4].SymbolIsVisible = false;
                    this.style6[4].LineIsVisible = true;
                    this.style6[4].Color = Program.CurrentNormalMostRecentColor;
                    this.style6[4].Bold = Program.CurrentNormalMostRecentPattern;

                    // Create new line styles and redraw all graphs
                    for (int i = 0; i < this.Graph6.GraphPane.CurveList.Count; i++)
                    {
                        ((LineItem)(this.Graph6.GraphPane.CurveList[i])).Symbol.IsVisible = this.style6[i].SymbolIsVisible;
                        ((LineItem)(this.Graph6.GraphPane.CurveList[i])).Line.IsVisible = this.style6[i].LineIsVisible;
                        ((LineItem)(this.Graph6.GraphPane.CurveList[i])).Line.Color = this.style6[i].Color;
                        ((LineItem)(this.Graph6.GraphPane.CurveList[i])).Symbol.Border.Color = this.style6[i].Color;
                        // Fill is rebuilt as a new object on every pass, so a curve switched from
                        // Bold true to false loses its earlier solid fill for a transparent one.
                        if (this.style6[i].Bold == true)
                        {
                            ((LineItem)(this.Graph6.GraphPane.CurveList[i])).Line.Width = 2;
                            ((LineItem)(this.Graph6.GraphPane.CurveList[i])).Symbol.Fill = new Fill(((LineItem)(this.Graph6.GraphPane.CurveList[i])).Color);
                        }
                        else
                        {
                            ((LineItem)(this.Graph6.GraphPane.CurveList[i])).Line.Width = 1;
                            ((LineItem)(this.Graph6.GraphPane.CurveList[i])).Symbol.Fill = new Fill(Color.Transparent);
                        }
                        ((LineItem)(this.Graph6.GraphPane.CurveList[i])).Symbol.Size = this.style6[i].SymbolSize;
                        // Square remains the fallback whenever style6's name for this slot is none
                        // of the eight listed.
                        SymbolType symbolType = SymbolType.Square;
                        switch (this.style6[i].SymbolStyle)
                        {
                            case "Circle":
                                symbolType = SymbolType.Circle;
                                break;
                            case "Diamond":
                                symbolType = SymbolType.Diamond;
                                break;
                            case "Square":
                                symbolType = SymbolType.Square;
                                break;
                            case "Star":
                                symbolType = SymbolType.Star;
                                break;
                            case "Triangle":
                                symbolType = SymbolType.Triangle;
                                break;
                            case "VDash":
                                symbolType = SymbolType.VDash;
                                break;
                            case "Plus":
                                symbolType = SymbolType.Plus;
                                break;
                            case "XCross":
                                symbolType = SymbolType.XCross;
                                break;
                        }
                        ((LineItem)(this.Graph6.GraphPane.CurveList[i])).Symbol.Type = symbolType;

                        // redraw
                        this.Graph6.Refresh();

                    }
                    // Six graph stages are done. The bar has moved by its Step plus 70.
                    post_process_progress.Progressbar.Increment(10);

                    // create new styles for data index 0 ('not used' data)
                    this.style7[0].SymbolIsVisible = true;
                    // Graph7 is the last graph with the five-slot layout; the next two use eleven
                    // slots.
                    this.style7[0].LineIsVisible = false;
                    this.style7[0].Color = Program.CurrentNormalUsedColor;
                    this.style7[0].SymbolStyle = Program.CurrentNormalUsedSymbol;
                    this.style7[0].SymbolSize = Program.CurrentNormalUsedSize;
                    this.style7[0].Bold = Program.CurrentNormalUsedPattern;

                    this.style7[1].SymbolIsVisible = true;
                    this.style7[1].LineIsVisible = false;
                    this.style7[1].Color = Program.CurrentNomalNotUsedColor;
                    this.style7[1].SymbolStyle = Program.CurrentNormalNotUsedSymbol;
                    this.style7[1].SymbolSize = Program.CurrentNormalNotUsedSize;
                    this.style7[1].Bold = Program.CurrentNormalNotUsedPattern;

                    this.style7[2].SymbolIsVisible = true;
                    this.style7[2].LineIsVisible = false;
                    this.style7[2].Color = Program.CurrentMarkedUsedColor;
                    this.style7[2].SymbolStyle = Program.CurrentMarkedUsedSymbol;
                    this.style7[2].SymbolSize = Program.CurrentMarkedUsedSize;
                    this.style7[2].Bold = Program.CurrentMarkedUsedPattern;

                    this.style7[3].SymbolIsVisible = true;
                    this.style7[3].LineIsVisible = false;
                    this.style7[3].Color = Program.CurrentMarkedNotUsedColor;
                    this.style7[3].SymbolStyle = Program.CurrentMarkedNotUsedSymbol;
                    this.style7[3].SymbolSize = Program.CurrentMarkedNotUsedSize;
                    this.style7[3].Bold = Program.CurrentMarkedNotUsedPattern;

                    // Line-only slot of Graph7, styled from the same most-recent colour and
                    // pattern as every other graph's slot 4.
                    this.style7[4].SymbolIsVisible = false;
                    this.style7[4].LineIsVisible = true;
                    this.style7[4].Color = Program.CurrentNormalMostRecentColor;
                    this.style7[4].Bold = Program.CurrentNormalMostRecentPattern;

                    // Create new line styles and redraw all graphs
                    for (int i = 0; i < this.Graph7.GraphPane.CurveList.Count; i++)
                    {
                        ((LineItem)(this.Graph7.GraphPane.CurveList[i])).Symbol.IsVisible = this.style7[i].SymbolIsVisible;
                        ((LineItem)(this.Graph7.GraphPane.CurveList[i])).Line.IsVisible = this.style7[i].LineIsVisible;
                        ((LineItem)(this.Graph7.GraphPane.CurveList[i])).Line.Color = this.style7[i].Color;
                        ((LineItem)(this.Graph7.GraphPane.CurveList[i])).Symbol.Border.Color = this.style7[i].Color;
                        // Each curve of Graph7 is styled and then repainted before the next one
                        // begins.
                        if (this.style7[i].Bold == true)
                        {
                            ((LineItem)(this.Graph7.GraphPane.CurveList[i])).Line.Width = 2;
                            ((LineItem)(this.Graph7.GraphPane.CurveList[i])).Symbol.Fill = new Fill(((LineItem)(this.Graph7.GraphPane.CurveList[i])).Color);
                        }
                        else
                        {
                            ((LineItem)(this.Graph7.GraphPane.CurveList[i])).Line.Width = 1;
                            ((LineItem)(this.Graph7.GraphPane.CurveList[i])).Symbol.Fill = new Fill(Color.Transparent);
                        }
                        ((LineItem)(this.Graph7.GraphPane.CurveList[i])).Symbol.Size = this.style7[i].SymbolSize;
                        // A string switch without a default case, so Square set on this line is
                        // the only fallback.
                        SymbolType symbolType = SymbolType.Square;
                        switch (this.style7[i].SymbolStyle)
                        {
                            case "Circle":
                                symbolType = SymbolType.Circle;
                                break;
                            case "Diamond":
                                symbolType = SymbolType.Diamond;
                                break;
                            case "Square":
                                symbolType = SymbolType.Square;
                                break;
                            case "Star":
                                symbolType = SymbolType.Star;
                                break;
                            case "Triangle":
                                symbolType = SymbolType.Triangle;
                                break;
                            case "VDash":
                                symbolType = SymbolType.VDash;
                                break;
                            case "Plus":
                                symbolType = SymbolType.Plus;
                                break;
                            case "XCross":
                                symbolType = SymbolType.XCross;
                                break;
                        }
                        ((LineItem)(this.Graph7.GraphPane.CurveList[i])).Symbol.Type = symbolType;

                        // redraw
                        this.Graph7.Refresh();

                    }
                    // Seven graph stages are done. The bar has moved by its Step plus 80.
                    post_process_progress.Progressbar.Increment(10);

                    // create new styles for data index 0 ('not used' data)
                    this.style8[0].SymbolIsVisible = true;
                    // Graph8 rewrites an eleven-slot array. Slots 0 to 3 are the usual symbol-only
                    // series, and slots 4 to 10 are all line-only, each with the most-recent
                    // colour and pattern.
                    this.style8[0].LineIsVisible = false;
                    this.style8[0].Color = Program.CurrentNormalUsedColor;
                    this.style8[0].SymbolStyle = Program.CurrentNormalUsedSymbol;
                    this.style8[0].SymbolSize = Program.CurrentNormalUsedSize;
                    this.style8[0].Bold = Program.CurrentNormalUsedPattern;

                    this.style8[1].SymbolIsVisible = true;
                    this.style8[1].LineIsVisible = false;
                    this.style8[1].Color = Program.CurrentNomalNotUsedColor;
                    this.style8[1].SymbolStyle = Program.CurrentNormalNotUsedSymbol;
                    this.style8[1].SymbolSize = Program.CurrentNormalNotUsedSize;
                    this.style8[1].Bold = Program.CurrentNormalNotUsedPattern;

                    this.style8[2].SymbolIsVisible = true;
                    this.style8[2].LineIsVisible = false;
                    this.style8[2].Color = Program.CurrentMarkedUsedColor;
                    this.style8[2].SymbolStyle = Program.CurrentMarkedUsedSymbol;
                    this.style8[2].SymbolSize = Program.CurrentMarkedUsedSize;
                    this.style8[2].Bold = Program.CurrentMarkedUsedPattern;

                    this.style8[3].SymbolIsVisible = true;
                    this.style8[3].LineIsVisible = false;
                    this.style8[3].Color = Program.CurrentMarkedNotUsedColor;
                    this.style8[3].SymbolStyle = Program.CurrentMarkedNotUsedSymbol;
                    this.style8[3].SymbolSize = Program.CurrentMarkedNotUsedSize;
                    this.style8[3].Bold = Program.CurrentMarkedNotUsedPattern;

                    this.style8[4].SymbolIsVisible = false;
                    this.style8[4].LineIsVisible = true;
                    this.style8[4].Color = Program.CurrentNormalMostRecentColor;
                    this.style8[4].Bold = Program.CurrentNormalMostRecentPattern;

                    // Slots 5 to 10 repeat slot 4's assignments exactly. Like slot 4, they leave
                    // SymbolStyle and SymbolSize as they were.
                    this.style8[5].SymbolIsVisible = false;
                    this.style8[5].LineIsVisible = true;
                    this.style8[5].Color = Program.CurrentNormalMostRecentColor;
                    this.style8[5].Bold = Program.CurrentNormalMostRecentPattern;

                    this.style8[6].SymbolIsVisible = false;
                    this.style8[6].LineIsVisible = true;
                    this.style8[6].Color = Program.CurrentNormalMostRecentColor;
                    this.style8[6].Bold = Program.CurrentNormalMostRecentPattern;

                    this.style8[7].SymbolIsVisible = false;
                    this.style8[7].LineIsVisible = true;
                    this.style8[7].Color = Program.CurrentNormalMostRecentColor;
                    this.style8[7].Bold = Program.CurrentNormalMostRecentPattern;

                    // Every line slot shares the same colour and Bold flag, so Graph8's line
                    // curves cannot be told apart by style alone.
                    this.style8[8].SymbolIsVisible = false;
                    this.style8[8].LineIsVisible = true;
                    this.style8[8].Color = Program.CurrentNormalMostRecentColor;
                    this.style8[8].Bold = Program.CurrentNormalMostRecentPattern;

                    this.style8[9].SymbolIsVisible = false;
                    this.style8[9].LineIsVisible = true;
                    this.style8[9].Color = Program.CurrentNormalMostRecentColor;
                    this.style8[9].Bold = Program.CurrentNormalMostRecentPattern;

                    this.style8[10].SymbolIsVisible = false;
                    this.style8[10].LineIsVisible = true;
                    this.style8[10].Color = Program.CurrentNormalMostRecentColor;
                    this.style8[10].Bold = Program.CurrentNormalMostRecentPattern;

                    // Create new line styles and redraw all graphs
                    for (int i = 0; i < this.Graph8.GraphPane.CurveList.Count; i++)
                    {
                        ((LineItem)(this.Graph8.GraphPane.CurveList[i])).Symbol.IsVisible = this.style8[i].SymbolIsVisible;
                        ((LineItem)(this.Graph8.GraphPane.CurveList[i])).Line.IsVisible = this.style8[i].LineIsVisible;
                        ((LineItem)(this.Graph8.GraphPane.CurveList[i])).Line.Color = this.style8[i].Color;
                        ((LineItem)(this.Graph8.GraphPane.CurveList[i])).Symbol.Border.Color = this.style8[i].Color;
                        // In Graph8, curves 0 to 3 become point series and curves 4 to 10 become
                        // lines. The curve list order decides which data gets which look.
                        if (this.style8[i].Bold == true)
                        {
                            ((LineItem)(this.Graph8.GraphPane.CurveList[i])).Line.Width = 2;
                            ((LineItem)(this.Graph8.GraphPane.CurveList[i])).Symbol.Fill = new Fill(((LineItem)(this.Graph8.GraphPane.CurveList[i])).Color);
                        }
                        else
                        {
                            ((LineItem)(this.Graph8.GraphPane.CurveList[i])).Line.Width = 1;
                            ((LineItem)(this.Graph8.GraphPane.CurveList[i])).Symbol.Fill = new Fill(Color.Transparent);
                        }
                        ((LineItem)(this.Graph8.GraphPane.CurveList[i])).Symbol.Size = this.style8[i].SymbolSize;
                        // For Graph8's line slots the resolved type still goes onto the hidden
                        // symbol. It shows only if a slot's SymbolIsVisible is changed.
                        SymbolType symbolType = SymbolType.Square;
                        switch (this.style8[i].SymbolStyle)
                        {
                            case "Circle":
                                symbolType = SymbolType.Circle;
                                break;
                            case "Diamond":
                                symbolType = SymbolType.Diamond;
                                break;
                            case "Square":
                                symbolType = SymbolType.Square;
                                break;
                            case "Star":
                                symbolType = SymbolType.Star;
                                break;
                            case "Triangle":
                                symbolType = SymbolType.Triangle;
                                break;
                            case "VDash":
                                symbolType = SymbolType.VDash;
                                break;
                            case "Plus":
                                symbolType = SymbolType.Plus;
                                break;
                            case "XCross":
                                symbolType = SymbolType.XCross;
                                break;
                        }
                        ((LineItem)(this.Graph8.GraphPane.CurveList[i])).Symbol.Type = symbolType;

                        // redraw
                        this.Graph8.Refresh();

                    }
                    // Eight graph stages are done. The bar has moved by its Step plus 90.
                    post_process_progress.Progressbar.Increment(10);

                    // create new styles for data index 0 ('not used' data)
                    this.style9[0].SymbolIsVisible = true;
                    // Graph9 receives the same eleven-slot layout as Graph8: four point series
                    // followed by seven line slots in the most-recent style.
                    this.style9[0].LineIsVisible = false;
                    this.style9[0].Color = Program.CurrentNormalUsedColor;
                    this.style9[0].SymbolStyle = Program.CurrentNormalUsedSymbol;
                    this.style9[0].SymbolSize = Program.CurrentNormalUsedSize;
                    this.style9[0].Bold = Program.CurrentNormalUsedPattern;

                    this.style9[1].SymbolIsVisible = true;
                    this.style9[1].LineIsVisible = false;
                    this.style9[1].Color = Program.CurrentNomalNotUsedColor;
                    this.style9[1].SymbolStyle = Program.CurrentNormalNotUsedSymbol;
                    this.style9[1].SymbolSize = Program.CurrentNormalNotUsedSize;
                    this.style9[1].Bold = Program.CurrentNormalNotUsedPattern;

                    this.style9[2].SymbolIsVisible = true;
                    this.style9[2].LineIsVisible = false;
                    this.style9[2].Color = Program.CurrentMarkedUsedColor;
                    this.style9[2].SymbolStyle = Program.CurrentMarkedUsedSymbol;
                    this.style9[2].SymbolSize = Program.CurrentMarkedUsedSize;
                    this.style9[2].Bold = Program.CurrentMarkedUsedPattern;

                    this.style9[3].SymbolIsVisible = true;
                    this.style9[3].LineIsVisible = false;
                    this.style9[3].Color = Program.CurrentMarkedNotUsedColor;
                    this.style9[3].SymbolStyle = Program.CurrentMarkedNotUsedSymbol;
                    this.style9[3].SymbolSize = Program.CurrentMarkedNotUsedSize;
                    this.style9[3].Bold = Program.CurrentMarkedNotUsedPattern;

                    this.style9[4].SymbolIsVisible = false;
                    this.style9[4].LineIsVisible = true;
                    this.style9[4].Color = Program.CurrentNormalMostRecentColor;
                    this.style9[4].Bold = Program.CurrentNormalMostRecentPattern;

                    // Slots 5 to 10 of style9 repeat the line-only values of slot 4.
                    this.style9[5].SymbolIsVisible = false;
                    this.style9[5].LineIsVisible = true;
                    this.style9[5].Color = Program.CurrentNormalMostRecentColor;
                    this.style9[5].Bold = Program.CurrentNormalMostRecentPattern;

                    this.style9[6].SymbolIsVisible = false;
                    this.style9[6].LineIsVisible = true;
                    this.style9[6].Color = Program.CurrentNormalMostRecentColor;
                    this.style9[6].Bold = Program.CurrentNormalMostRecentPattern;

                    this.style9[7].SymbolIsVisible = false;
                    this.style9[7].LineIsVisible = true;
                    this.style9[7].Color = Program.CurrentNormalMostRecentColor;
                    this.style9[7].Bold = Program.CurrentNormalMostRecentPattern;

                    this.style9[8].SymbolIsVisible = false;
                    this.style9[8].LineIsVisible = true;
                    this.style9[8].Color = Program.CurrentNormalMostRecentColor;
                    this.style9[8].Bold = Program.CurrentNormalMostRecentPattern;

                    this.style9[9].SymbolIsVisible = false;
                    this.style9[9].LineIsVisible = true;
                    this.style9[9].Color = Program.CurrentNormalMostRecentColor;
                    this.style9[9].Bold = Program.CurrentNormalMostRecentPattern;

                    this.style9[10].SymbolIsVisible = false;
                    this.style9[10].LineIsVisible = true;
                    this.style9[10].Color = Program.CurrentNormalMostRecentColor;
                    this.style9[10].Bold = Program.CurrentNormalMostRecentPattern;

                    // Create new line styles and redraw all graphs
                    for (int i = 0; i < this.Graph9.GraphPane.CurveList.Count; i++)
                    {
                        ((LineItem)(this.Graph9.GraphPane.CurveList[i])).Symbol.IsVisible = this.style9[i].SymbolIsVisible;
                        ((LineItem)(this.Graph9.GraphPane.CurveList[i])).Line.IsVisible = this.style9[i].LineIsVisible;
                        ((LineItem)(this.Graph9.GraphPane.CurveList[i])).Line.Color = this.style9[i].Color;
                        ((LineItem)(this.Graph9.GraphPane.CurveList[i])).Symbol.Border.Color = this.style9[i].Color;
                        // Graph9 is styled by the same loop body as the other graphs. If Graph9
                        // has fewer than eleven curves, the later slots are set above but read by
                        // no curve.
                        if (this.style9[i].Bold == true)
                        {
                            ((LineItem)(this.Graph9.GraphPane.CurveList[i])).Line.Width = 2;
                            ((LineItem)(this.Graph9.GraphPane.CurveList[i])).Symbol.Fill = new Fill(((LineItem)(this.Graph9.GraphPane.CurveList[i])).Color);
                        }
                        else
                        {
                            ((LineItem)(this.Graph9.GraphPane.CurveList[i])).Line.Width = 1;
                            ((LineItem)(this.Graph9.GraphPane.CurveList[i])).Symbol.Fill = new Fill(Color.Transparent);
                        }
                        ((LineItem)(this.Graph9.GraphPane.CurveList[i])).Symbol.Size = this.style9[i].SymbolSize;
                        // The final graph resolves symbol names with the same eight cases and
                        // Square fallback as every earlier graph.
                        SymbolType symbolType = SymbolType.Square;
                        switch (this.style9[i].SymbolStyle)
                        {
                            case "Circle":
                                symbolType = SymbolType.Circle;
                                break;
                            case "Diamond":
                                symbolType = SymbolType.Diamond;
                                break;
                            case "Square":
                                symbolType = SymbolType.Square;
                                break;
                            case "Star":
                                symbolType = SymbolType.Star;
                                break;
                            case "Triangle":
                                symbolType = SymbolType.Triangle;
                                break;
                            case "VDash":
                                symbolType = SymbolType.VDash;
                                break;
                            case "Plus":
                                symbolType = SymbolType.Plus;
                                break;
                            case "XCross":
                                symbolType = SymbolType.XCross;
                                break;
                        }
                        ((LineItem)(this.Graph9.GraphPane.CurveList[i])).Symbol.Type = symbolType;

                        // redraw
                        this.Graph9.Refresh();

                    }
                    // Last stage. The bar has moved by its Step plus ten for the opening increment
                    // and ten for each of the nine graphs, 100 in total. ProgressBar.Increment
                    // stops at the bar's Maximum.
                    post_process_progress.Progressbar.Increment(10);

                    // The progress form is released only after all nine graphs have been restyled
                    // and repainted. The No branch below releases it too, because it was created
                    // before the question.
                    post_process_progress.Dispose();
                }
                else
                    post_process_progress.Dispose();
            }
            else
                OptionsForm.Dispose();
        }
        #endregion
    }

}
