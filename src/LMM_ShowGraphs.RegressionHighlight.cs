/*
 * Moves a visual highlight from one row of a DataGridView to another across nine ZedGraph charts
 * and the matching entries in the style1 to style9 arrays. HighlightRegression first puts the row
 * stored in PreviousRowIndex back to the normal width, color and bold setting, then unselects it.
 * It then stops if the new index is -1 or past the last row; otherwise it selects and highlights
 * that row. The normal and highlighted looks come from settings on Program, and rows painted
 * LightGray keep their curves untouched.
 */
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace LMMpro
{
    public partial class LMM_ShowGraphs : Form
    {
        /// <summary>
        /// Takes the grid row to highlight, or -1 for none, and relies on PreviousRowIndex holding
        /// the last row this method handled, with -1 meaning none. The casts assume that Graph1 to
        /// Graph7 each hold at least five curves and that Graph8 and Graph9 hold at least eleven,
        /// all of them LineItem. They also assume the style arrays are long enough for the same
        /// indexes. If any of these fail, the indexer or cast throws before any chart is refreshed.
        /// </summary>
        private void HighlightRegression(int RowIndex)
        {
            // Current regression is removed from highlight

            if (PreviousRowIndex != -1 && PreviousRowIndex < dataGridView.RowCount && dataGridView.Rows[PreviousRowIndex].DefaultCellStyle.BackColor != Color.LightGray)
            {
                // Restoring runs only when the previous index still names an existing row, so a
                // grid that has lost rows since the last call cannot make the Rows indexer throw.
                // LightGray rows are skipped, matching the highlight step below, which also leaves
                // them alone. The old row is restored before the new one is styled, so clicking
                // the same row twice ends highlighted rather than reset.
                if (PreviousRowIndex == 0)
                {
                    // Row 0 owns curve 4 of Graph1 and curve 4 of Graph8 and Graph9. Each later
                    // row r uses curve 4 of its own chart and curve r + 4 in the two shared
                    // charts. The normal pattern flag picks the width: true gives 2 and false
                    // gives 1.
                    if (!Program.CurrentNormalMostRecentPattern)
                    {
                        ((LineItem)Graph1.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[4]).Line.Width = 1f;
                    }
                    else
                    {
                        ((LineItem)Graph1.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[4]).Line.Width = 2f;
                    }

                    ((LineItem)Graph1.GraphPane.CurveList[4]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[4]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[4]).Line.Color = Program.CurrentNormalMostRecentColor;

                    // The style entry mirrors the reset curve: bold follows the same normal
                    // pattern flag that chose the width, and the color matches the line color.
                    style1[4].Bold = Program.CurrentNormalMostRecentPattern;
                    style1[4].Color = Program.CurrentNormalMostRecentColor;

                    // Graph8 and Graph9 use one shared slot per row, here slot 4, in both their
                    // curve lists and in style8 and style9.
                    style8[4].Bold = Program.CurrentNormalMostRecentPattern;
                    style9[4].Bold = Program.CurrentNormalMostRecentPattern;
                    style8[4].Color = Program.CurrentNormalMostRecentColor;
                    style9[4].Color = Program.CurrentNormalMostRecentColor;
                }
                else if (PreviousRowIndex == 1)
                {
                    // Row 1 uses Graph2 curve 4 and shared slot 1 + 4 = 5, with the same width
                    // rule as row 0.
                    if (!Program.CurrentNormalMostRecentPattern)
                    {
                        ((LineItem)Graph2.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[5]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[5]).Line.Width = 1f;
                    }
                    else
                    {
                        ((LineItem)Graph2.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[5]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[5]).Line.Width = 2f;
                    }

                    ((LineItem)Graph2.GraphPane.CurveList[4]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[5]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[5]).Line.Color = Program.CurrentNormalMostRecentColor;

                    // Bold is false here exactly when the curve above was reset to width 1.
                    style2[4].Bold = Program.CurrentNormalMostRecentPattern;
                    style2[4].Color = Program.CurrentNormalMostRecentColor; 

                    // Slot 5 in style8 and style9 belongs to row 1, one past row 0's slot 4.
                    style8[5].Bold = Program.CurrentNormalMostRecentPattern;
                    style9[5].Bold = Program.CurrentNormalMostRecentPattern;
                    style8[5].Color = Program.CurrentNormalMostRecentColor;
                    style9[5].Color = Program.CurrentNormalMostRecentColor;
                }
                else if (PreviousRowIndex == 2)
                {
                    // Row 2 uses Graph3 curve 4 and shared slot 2 + 4 = 6.
                    if (!Program.CurrentNormalMostRecentPattern)
                    {
                        ((LineItem)Graph3.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[6]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[6]).Line.Width = 1f;
                    }
                    else
                    {
                        ((LineItem)Graph3.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[6]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[6]).Line.Width = 2f;
                    }

                    ((LineItem)Graph3.GraphPane.CurveList[4]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[6]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[6]).Line.Color = Program.CurrentNormalMostRecentColor;

                    // Resets style3 slot 4 to the normal bold setting and color.
                    style3[4].Bold = Program.CurrentNormalMostRecentPattern;
                    style3[4].Color = Program.CurrentNormalMostRecentColor;

                    style8[6].Bold = Program.CurrentNormalMostRecentPattern;
                    style9[6].Bold = Program.CurrentNormalMostRecentPattern;
                    style8[6].Color = Program.CurrentNormalMostRecentColor;
                    style9[6].Color = Program.CurrentNormalMostRecentColor;
                }
                else if (PreviousRowIndex == 3)
                {
                    // Row 3 uses Graph4 curve 4 and shared slot 7.
                    if (!Program.CurrentNormalMostRecentPattern)
                    {
                        ((LineItem)Graph4.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[7]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[7]).Line.Width = 1f;
                    }
                    else
                    {
                        ((LineItem)Graph4.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[7]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[7]).Line.Width = 2f;
                    }

                    ((LineItem)Graph4.GraphPane.CurveList[4]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[7]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[7]).Line.Color = Program.CurrentNormalMostRecentColor;

                    // Resets style4 slot 4, keeping it in step with the Graph4 curve.
                    style4[4].Bold = Program.CurrentNormalMostRecentPattern;
                    style4[4].Color = Program.CurrentNormalMostRecentColor;

                    style8[7].Bold = Program.CurrentNormalMostRecentPattern;
                    style9[7].Bold = Program.CurrentNormalMostRecentPattern;
                    style8[7].Color = Program.CurrentNormalMostRecentColor;
                    style9[7].Color = Program.CurrentNormalMostRecentColor;
                }
                else if (PreviousRowIndex == 4)
                {
                    // Row 4 uses Graph5 curve 4 and shared slot 8.
                    if (!Program.CurrentNormalMostRecentPattern)
                    {
                        ((LineItem)Graph5.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[8]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[8]).Line.Width = 1f;
                    }
                    else
                    {
                        ((LineItem)Graph5.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[8]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[8]).Line.Width = 2f;
                    }

                    ((LineItem)Graph5.GraphPane.CurveList[4]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[8]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[8]).Line.Color = Program.CurrentNormalMostRecentColor;

                    // Resets style5 slot 4 to match the Graph5 curve.
                    style5[4].Bold = Program.CurrentNormalMostRecentPattern;
                    style5[4].Color = Program.CurrentNormalMostRecentColor;

                    style8[8].Bold = Program.CurrentNormalMostRecentPattern;
                    style9[8].Bold = Program.CurrentNormalMostRecentPattern;
                    style8[8].Color = Program.CurrentNormalMostRecentColor;
                    style9[8].Color = Program.CurrentNormalMostRecentColor;
                }
                else if (PreviousRowIndex == 5)
                {
                    // Row 5 uses Graph6 curve 4 and shared slot 9.
                    if (!Program.CurrentNormalMostRecentPattern)
                    {
                        ((LineItem)Graph6.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[9]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[9]).Line.Width = 1f;
                    }
                    else
                    {
                        ((LineItem)Graph6.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[9]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[9]).Line.Width = 2f;
                    }

                    ((LineItem)Graph6.GraphPane.CurveList[4]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[9]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[9]).Line.Color = Program.CurrentNormalMostRecentColor;

                    // Resets style6 slot 4 to match the Graph6 curve.
                    style6[4].Bold = Program.CurrentNormalMostRecentPattern;
                    style6[4].Color = Program.CurrentNormalMostRecentColor;

                    style8[9].Bold = Program.CurrentNormalMostRecentPattern;
                    style9[9].Bold = Program.CurrentNormalMostRecentPattern;
                    style8[9].Color = Program.CurrentNormalMostRecentColor;
                    style9[9].Color = Program.CurrentNormalMostRecentColor;
                }
                else if (PreviousRowIndex == 6)
                {
                    // Row 6 is the last row with its own chart, using Graph7 curve 4 and shared
                    // slot 10; this is why Graph8 and Graph9 need at least eleven curves. A
                    // previous index of 7 or more matches no branch, so that row is only
                    // unselected below.
                    if (!Program.CurrentNormalMostRecentPattern)
                    {
                        ((LineItem)Graph7.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[10]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[10]).Line.Width = 1f;
                    }
                    else
                    {
                        ((LineItem)Graph7.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[10]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[10]).Line.Width = 2f;
                    }

                    ((LineItem)Graph7.GraphPane.CurveList[4]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[10]).Line.Color = Program.CurrentNormalMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[10]).Line.Color = Program.CurrentNormalMostRecentColor;

                    // Resets style7 slot 4, the last per-chart style entry this method changes.
                    style7[4].Bold = Program.CurrentNormalMostRecentPattern;
                    style7[4].Color = Program.CurrentNormalMostRecentColor;

                    style8[10].Bold = Program.CurrentNormalMostRecentPattern;
                    style9[10].Bold = Program.CurrentNormalMostRecentPattern;
                    style8[10].Color = Program.CurrentNormalMostRecentColor;
                    style9[10].Color = Program.CurrentNormalMostRecentColor;
                }
            }

            // Current regression is unselected in DataGridView

            if (PreviousRowIndex != -1 && PreviousRowIndex < dataGridView.RowCount)
            {
                // Unselecting does not check the row color, so a LightGray row still loses its
                // grid selection even though its curves were left alone.
                dataGridView.Rows[PreviousRowIndex].Selected = false;
            }

            // Both -1 and any index at or past the row count mean there is nothing to highlight.
            // The previous row has already been reset, so the charts are redrawn and the method
            // returns without selecting anything.
            if (RowIndex == -1 || RowIndex >= dataGridView.RowCount)
            {
                // This refresh is needed because the early return skips the refresh calls at the
                // end. Without it, the reset of the previous row would not show until the charts
                // next repaint.
                Graph1.Refresh();
                Graph2.Refresh();
                Graph3.Refresh();
                Graph4.Refresh();
                Graph5.Refresh();
                Graph6.Refresh();
                Graph7.Refresh();
                Graph8.Refresh();
                Graph9.Refresh();

                // The two out-of-range cases store different values, but both fail the range
                // checks at the top of the next call while the row count is unchanged. As a
                // result, the next call neither restores nor unselects a row. For example, with 7
                // rows, -1 stores 7 and 9 stores -1.
                if (RowIndex == -1)
                {
                    PreviousRowIndex = dataGridView.RowCount;   // Clicked on bottom row, mimic selecting index -1
                    return;
                }
                else
                {
                    PreviousRowIndex = -1;  // Selected last row, to allow it to be unselected
                    return;
                }
            }

            // Proposed regression is selected in DataGridView

            dataGridView.Rows[RowIndex].Selected = true;
            // The row has just been selected whatever its color. It is recorded before styling, so
            // the next call starts from it even when it is LightGray; that call's own LightGray
            // check then skips the curve reset.
            PreviousRowIndex = RowIndex;

            // Proposed regression is highlighted if not set a certain color

            if (dataGridView.Rows[RowIndex].DefaultCellStyle.BackColor != Color.LightGray)
            {
                // Highlighting uses the same row-to-curve map as the reset. For RowIndex 3 it
                // changes Graph4 curve 4, Graph8 and Graph9 curve 7, style4 slot 4, and style8 and
                // style9 slot 7. Indexes above 6 match no branch, so such a row is selected but no
                // curve changes.
                if (RowIndex == 0)
                {
                    // Here the highlighted pattern flag picks the width, true giving 2 and false
                    // giving 1, and the line color switches to the highlighted color from Program.
                    if (Program.CurrentHighlightedMostRecentPattern)
                    {
                        ((LineItem)Graph1.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[4]).Line.Width = 2f;
                    }
                    else
                    {
                        ((LineItem)Graph1.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[4]).Line.Width = 1f;
                    }

                    ((LineItem)Graph1.GraphPane.CurveList[4]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[4]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[4]).Line.Color = Program.CurrentHighlightedMostRecentColor;

                    // Unlike the reset, bold is set to true whatever either pattern flag holds, so
                    // a highlighted row's style entry is bold even when its curve is drawn at
                    // width 1.
                    style1[4].Bold = true;
                    style1[4].Color = Program.CurrentHighlightedMostRecentColor;

                    // The shared charts' entries for row 0, slot 4, get the same bold and
                    // highlighted color.
                    style8[4].Bold = true;
                    style9[4].Bold = true;
                    style8[4].Color = Program.CurrentHighlightedMostRecentColor;
                    style9[4].Color = Program.CurrentHighlightedMostRecentColor;
                }
                else if (RowIndex == 1)
                {
                    // Row 1 highlights Graph2 curve 4 and shared slot 5.
                    if (Program.CurrentHighlightedMostRecentPattern)
                    {
                        ((LineItem)Graph2.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[5]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[5]).Line.Width = 2f;
                    }
                    else
                    {
                        ((LineItem)Graph2.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[5]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[5]).Line.Width = 1f;
                    }

                    ((LineItem)Graph2.GraphPane.CurveList[4]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[5]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[5]).Line.Color = Program.CurrentHighlightedMostRecentColor;

                    // Row 1's own style entry becomes bold with the highlighted color.
                    style2[4].Bold = true;
                    style2[4].Color = Program.CurrentHighlightedMostRecentColor;

                    // Shared slot 5 in style8 and style9 follows the same rule.
                    style8[5].Bold = true;
                    style9[5].Bold = true;
                    style8[5].Color = Program.CurrentHighlightedMostRecentColor;
                    style9[5].Color = Program.CurrentHighlightedMostRecentColor;
                }
                else if (RowIndex == 2)
                {
                    // Row 2 highlights Graph3 curve 4 and shared slot 6.
                    if (Program.CurrentHighlightedMostRecentPattern)
                    {
                        ((LineItem)Graph3.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[6]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[6]).Line.Width = 2f;
                    }
                    else
                    {
                        ((LineItem)Graph3.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[6]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[6]).Line.Width = 1f;
                    }

                    ((LineItem)Graph3.GraphPane.CurveList[4]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[6]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[6]).Line.Color = Program.CurrentHighlightedMostRecentColor;

                    // Row 2's style entry becomes bold with the highlighted color.
                    style3[4].Bold = true;
                    style3[4].Color = Program.CurrentHighlightedMostRecentColor;

                    style8[6].Bold = true;
                    style9[6].Bold = true;
                    style8[6].Color = Program.CurrentHighlightedMostRecentColor;
                    style9[6].Color = Program.CurrentHighlightedMostRecentColor;
                }
                else if (RowIndex == 3)
                {
                    // Row 3 highlights Graph4 curve 4 and shared slot 7.
                    if (Program.CurrentHighlightedMostRecentPattern)
                    {
                        ((LineItem)Graph4.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[7]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[7]).Line.Width = 2f;
                    }
                    else
                    {
                        ((LineItem)Graph4.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[7]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[7]).Line.Width = 1f;
                    }

                    ((LineItem)Graph4.GraphPane.CurveList[4]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[7]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[7]).Line.Color = Program.CurrentHighlightedMostRecentColor;

                    // Row 3's style entry becomes bold with the highlighted color.
                    style4[4].Bold = true;
                    style4[4].Color = Program.CurrentHighlightedMostRecentColor;

                    style8[7].Bold = true;
                    style9[7].Bold = true;
                    style8[7].Color = Program.CurrentHighlightedMostRecentColor;
                    style9[7].Color = Program.CurrentHighlightedMostRecentColor;
                }
                else if (RowIndex == 4)
                {
                    // Row 4 highlights Graph5 curve 4 and shared slot 8.
                    if (Program.CurrentHighlightedMostRecentPattern)
                    {
                        ((LineItem)Graph5.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[8]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[8]).Line.Width = 2f;
                    }
                    else
                    {
                        ((LineItem)Graph5.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[8]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[8]).Line.Width = 1f;
                    }

                    ((LineItem)Graph5.GraphPane.CurveList[4]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[8]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[8]).Line.Color = Program.CurrentHighlightedMostRecentColor;

                    // Row 4's style entry becomes bold with the highlighted color.
                    style5[4].Bold = true;
                    style5[4].Color = Program.CurrentHighlightedMostRecentColor;

                    style8[8].Bold = true;
                    style9[8].Bold = true;
                    style8[8].Color = Program.CurrentHighlightedMostRecentColor;
                    style9[8].Color = Program.CurrentHighlightedMostRecentColor;
                }
                else if (RowIndex == 5)
                {
                    // Row 5 highlights Graph6 curve 4 and shared slot 9.
                    if (Program.CurrentHighlightedMostRecentPattern)
                    {
                        ((LineItem)Graph6.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[9]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[9]).Line.Width = 2f;
                    }
                    else
                    {
                        ((LineItem)Graph6.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[9]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[9]).Line.Width = 1f;
                    }

                    ((LineItem)Graph6.GraphPane.CurveList[4]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[9]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[9]).Line.Color = Program.CurrentHighlightedMostRecentColor;

                    // Row 5's style entry becomes bold with the highlighted color.
                    style6[4].Bold = true;
                    style6[4].Color = Program.CurrentHighlightedMostRecentColor;

                    style8[9].Bold = true;
                    style9[9].Bold = true;
                    style8[9].Color = Program.CurrentHighlightedMostRecentColor;
                    style9[9].Color = Program.CurrentHighlightedMostRecentColor;
                }
                else if (RowIndex == 6)
                {
                    // Row 6 highlights Graph7 curve 4 and shared slot 10, the highest curve index
                    // this method uses.
                    if (Program.CurrentHighlightedMostRecentPattern)
                    {
                        ((LineItem)Graph7.GraphPane.CurveList[4]).Line.Width = 2f;
                        ((LineItem)Graph8.GraphPane.CurveList[10]).Line.Width = 2f;
                        ((LineItem)Graph9.GraphPane.CurveList[10]).Line.Width = 2f;
                    }
                    else
                    {
                        ((LineItem)Graph7.GraphPane.CurveList[4]).Line.Width = 1f;
                        ((LineItem)Graph8.GraphPane.CurveList[10]).Line.Width = 1f;
                        ((LineItem)Graph9.GraphPane.CurveList[10]).Line.Width = 1f;
                    }

                    ((LineItem)Graph7.GraphPane.CurveList[4]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph8.GraphPane.CurveList[10]).Line.Color = Program.CurrentHighlightedMostRecentColor;
                    ((LineItem)Graph9.GraphPane.CurveList[10]).Line.Color = Program.CurrentHighlightedMostRecentColor;

                    // Row 6's style entry becomes bold with the highlighted color.
                    style7[4].Bold = true;
                    style7[4].Color = Program.CurrentHighlightedMostRecentColor;

                    // Shared slot 10 in style8 and style9 completes the highlight for row 6.
                    style8[10].Bold = true;
                    style9[10].Bold = true;
                    style8[10].Color = Program.CurrentHighlightedMostRecentColor;
                    style9[10].Color = Program.CurrentHighlightedMostRecentColor;
                }
            }

            // A single call can change the previous row's chart, the new row's chart and both
            // shared charts, so all nine are redrawn. Each Refresh makes the control repaint, and
            // only then do the new widths and colors appear.
            Graph1.Refresh();
            Graph2.Refresh();
            Graph3.Refresh();
            Graph4.Refresh();
            Graph5.Refresh();
            Graph6.Refresh();
            Graph7.Refresh();
            Graph8.Refresh();
            Graph9.Refresh();
        }
    }
}
