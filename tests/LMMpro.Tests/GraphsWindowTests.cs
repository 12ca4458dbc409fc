/*
 * Opens the regression window from a data sheet filled with exact Langmuir points. It then checks
 * the nine graphs, the result table, keyboard and table-click highlighting, the enlarge and scale
 * dialogs, the way back to the data, and printing of the table. RunRegressions is the common
 * start: it fills a new sheet, clicks its graphs handler, checks that the sheet is disposed and
 * returns the open LMM_ShowGraphs. Printing is checked by calling the print-page handlers on
 * in-memory bitmaps and counting dark pixels with Dark.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace LMMpro.Tests
{
    /// <summary>
    /// The graphs window as a data sheet's Run Regressions opens it, and its dialogs.
    /// </summary>
    public class GraphsWindowTests : IDisposable
    {
        public GraphsWindowTests() { Ui.Run(Ui.Reset); }
        public void Dispose() { Ui.Run(Ui.CloseAll); }

        /// <summary>
        /// The six points follow Г = 12·0.5·c / (1 + 0.5·c), exact data for Гmax 12 and K 0.5; for
        /// example c = 2 gives 6. Each row goes in at RowCount - 1, above the grid's last row, with
        /// an empty number cell and the used flag set.
        /// </summary>
        static LMM_ShowGraphs RunRegressions()
        {
            LMM_DataEntry sheet = new LMM_DataEntry(true);
            sheet.Show();
            double[] c = { 0.5, 1, 2, 4, 8, 16 };
            foreach (double x in c)
                sheet.DataGridView.Rows.Insert(sheet.DataGridView.RowCount - 1, "", (float)x, (float)(12 * 0.5 * x / (1 + 0.5 * x)), true, false);
            Ui.Click(sheet, "BtnShowGraphs_Click");
            Assert.True(sheet.IsDisposed);
            return Ui.Open<LMM_ShowGraphs>();
        }

        [Fact]
        public void RunRegressionsOpensTheNineGraphsAndTheTable()
        {
            Ui.Run(() =>
            {
                LMM_ShowGraphs graphs = RunRegressions();

                Assert.Equal("Langmuir Regression Analysis: Untitled", graphs.Text);
                Assert.Equal(6, Program.dataList.Count);
                for (int n = 1; n <= 9; n++)
                    Assert.True(Ui.Graph(graphs, n).Visible);
                // Row 6 of the table recovers K 0.5 and Гmax 12 to three places from the exact
                // points.
                double[,] t = Ui.Table(graphs);
                Assert.Equal(0.5, t[6, 1], 3);
                Assert.Equal(12, t[6, 2], 3);
            });
        }

        [Fact]
        public void HideButtonHidesAGraphAndItsLinesAndTheTitleButtonBringsItBackThenEnlargesIt()
        {
            Ui.Run(() =>
            {
                LMM_ShowGraphs graphs = RunRegressions();
                ZedGraphControl graph2 = Ui.Graph(graphs, 2);

                // Hiding graph 2 also hides its regression line, curve 5 on graph 8. The first
                // click on the Eadie-Hofstee title only shows graph 2 again, together with curve 5
                // of graph 9, and opens no enlarged window.
                Ui.Click(graphs, "BtnHide2_Click");
                Assert.False(graph2.Visible);
                Assert.False(((LineItem)Ui.Graph(graphs, 8).GraphPane.CurveList[5]).Line.IsVisible);
                Ui.Click(graphs, "BtnEadieHofstee_Click");
                Assert.True(graph2.Visible);
                Assert.True(((LineItem)Ui.Graph(graphs, 9).GraphPane.CurveList[5]).Line.IsVisible);
                Assert.Null(Ui.Open<LMM_EnlargeGraph>());

                // A second title click, with graph 2 already shown, opens LMM_EnlargeGraph on
                // graph 2.
                Ui.Click(graphs, "BtnEadieHofstee_Click");
                LMM_EnlargeGraph enlarged = Ui.Open<LMM_EnlargeGraph>();
                Assert.Equal("Eadie-Hofstee: Untitled", enlarged.Text);
                Assert.Equal(2, enlarged.GraphNumber);
                // The enlarged pane carries graph 2's axis titles, Tag, point values and symbol
                // colour.
                GraphPane copy = ((ZedGraphControl)Ui.Get(enlarged, "Graph")).GraphPane;
                Assert.Equal(graph2.GraphPane.XAxis.Title.Text, copy.XAxis.Title.Text);
                Assert.Equal(graph2.GraphPane.Tag, copy.Tag);
                Assert.Equal(graph2.GraphPane.CurveList[0].Points[3].Y, copy.CurveList[0].Points[3].Y);
                Assert.Equal(Program.CurrentNormalUsedColor.ToArgb(), ((LineItem)copy.CurveList[0]).Symbol.Border.Color.ToArgb());
                // Changing the enlarged pane's Y maximum and removing one of its curves leaves
                // graph 2 unchanged. So the enlarged window holds a pane separate from graph 2's.
                copy.YAxis.Scale.Max = 1000;
                copy.CurveList.RemoveAt(4);
                Assert.NotEqual(1000, graph2.GraphPane.YAxis.Scale.Max);
                Assert.Equal(5, graph2.GraphPane.CurveList.Count);
            });
        }

        [Fact]
        public void ArrowKeysStepThroughPointsAndRegressionsAndATableClickHighlightsARegression()
        {
            Ui.Run(() =>
            {
                LMM_ShowGraphs graphs = RunRegressions();
                ToolStripStatusLabel status = (ToolStripStatusLabel)Ui.Get(graphs, "toolStripStatusLabel2");
                // key sends one key to the window's ProcessCmdKey with an empty Message.
                Func<Keys, object> key = k => Ui.Call(graphs, "ProcessCmdKey", new Message(), k);

                // After two Right presses the status bar names the first point, C = 0.5, and graph
                // 1 holds a sixth curve beyond its usual five. One Left press then empties the
                // status text.
                key(Keys.Right);
                key(Keys.Right);
                Assert.StartsWith("[1:]  C = 0.5", status.Text);
                Assert.Equal(6, Ui.Graph(graphs, 1).GraphPane.CurveList.Count);
                key(Keys.Left);
                Assert.Equal("", status.Text);

                // The first Down press draws curve 4 of graph 1, and its copy on graph 9, in the
                // highlight colour. The second press returns graph 1 to the normal colour and
                // highlights graph 2.
                key(Keys.Down);
                Func<int, int, Color> line = (n, i) => ((LineItem)Ui.Graph(graphs, n).GraphPane.CurveList[i]).Line.Color;
                Assert.Equal(Program.CurrentHighlightedMostRecentColor, line(1, 4));
                Assert.Equal(Program.CurrentHighlightedMostRecentColor, line(9, 4));
                key(Keys.Down);
                Assert.Equal(Program.CurrentNormalMostRecentColor, line(1, 4));
                Assert.Equal(Program.CurrentHighlightedMostRecentColor, line(2, 4));

                // Clicking table row 6 moves the highlight from graph 2 to graph 7's line and to
                // curve 10 of graph 8.
                Ui.Call(graphs, "DataGridView_CellMouseClick", null, new DataGridViewCellMouseEventArgs(0, 6, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(Program.CurrentNormalMostRecentColor, line(2, 4));
                Assert.Equal(Program.CurrentHighlightedMostRecentColor, line(7, 4));
                Assert.Equal(Program.CurrentHighlightedMostRecentColor, line(8, 10));
            });
        }

        [Fact]
        public void DataReopensTheSheetAndCloseClosesTheWindow()
        {
            Ui.Run(() =>
            {
                LMM_ShowGraphs graphs = RunRegressions();
                LMM_DataEntry sheet = null;
                // The callback returns false until BtnData_Click has opened a data sheet. It then
                // checks that the sheet shows six rows and Edit Data, and closes it.
                Ui.Poll(() =>
                {
                    sheet = Ui.Open<LMM_DataEntry>();
                    if (sheet == null)
                        return false;
                    Assert.Equal(6, sheet.DataGridView.RowCount);
                    Assert.Equal("Edit Data", sheet.ImportDataButton.Text);
                    sheet.Close();
                    return true;
                });
                Ui.Click(graphs, "BtnData_Click");
                Ui.Check();
                Assert.True(graphs.IsDisposed);
                Assert.NotNull(sheet);

                // A second run from a new sheet works once the first window is gone, and the Close
                // menu item disposes that window.
                LMM_ShowGraphs again = RunRegressions();
                Ui.Click(again, "CloseToolStripMenuItem_Click");
                Assert.True(again.IsDisposed);
            });
        }

        [Fact]
        public void ScaleOptionsSetsTheGraphsRangeAutoGivesItBackAndABlankEntryChangesNothing()
        {
            Ui.Run(() =>
            {
                LMM_ShowGraphs graphs = RunRegressions();
                ZedGraphControl graph = Ui.Graph(graphs, 6);
                // autoMax is the maximum ZedGraph chose for graph 6 before any hand setting. The
                // dialog shows it with its auto box checked.
                double autoMax = graph.GraphPane.YAxis.Scale.Max;
                LMM_ScaleOptions scale = new LMM_ScaleOptions();
                scale.Graph = graph;
                scale.Show();
                Func<string, TextBox> box = n => (TextBox)Ui.Get(scale, "txt" + n);
                Func<string, CheckBox> auto = n => (CheckBox)Ui.Get(scale, "checkBoxAuto" + n);
                Assert.True(auto("YMax").Checked);
                Assert.Equal(autoMax.ToString(), box("YMax").Text);

                // Clearing both auto boxes and entering 0 and 20 sets the Y range by hand.
                auto("YMin").Checked = auto("YMax").Checked = false;
                box("YMin").Text = "0";
                box("YMax").Text = "20";
                Ui.Click(scale, "BtnApply_Click");
                Assert.Equal(20, graph.GraphPane.YAxis.Scale.Max);

                string message = null;
                // A blank maximum is refused with a message, and the maximum stays at 20.
                box("YMax").Text = "";
                Ui.Answer(DialogResult.OK, text => message = text);
                Ui.Click(scale, "BtnApply_Click");
                Ui.Check();
                Assert.Equal("Invalid or blank entry for the Y axis maximum.", message);
                Assert.Equal(20, graph.GraphPane.YAxis.Scale.Max);

                // Checking auto again brings back the maximum found at the start.
                auto("YMax").Checked = true;
                Ui.Click(scale, "BtnApply_Click");
                Assert.Equal(autoMax, graph.GraphPane.YAxis.Scale.Max);
            });
        }
        /// <summary>
        /// Counts the pixels in rows fromY up to but not including toY, across the full width,
        /// whose brightness is under 0.3. These are dark marks on the white page.
        /// </summary>
        static int Dark(Bitmap page, int fromY, int toY)
        {
            int dark = 0;
            for (int y = fromY; y < toY; y++)
                for (int x = 0; x < page.Width; x++)
                    if (page.GetPixel(x, y).GetBrightness() < 0.3)
                        dark++;
            return dark;
        }

        [Fact]
        public void ThePrintedTableListsTheRowsDownNumberedPagesAndGoesOnWhereAPageIsFull()
        {
            Ui.Run(() =>
            {
                LMM_ShowGraphs graphs = RunRegressions();
                DataGridView grid = (DataGridView)Ui.Get(graphs, "dataGridView");
                int rowHeight = grid.Rows[0].Cells[0].Size.Height;
                Bitmap page = null;
                // printPage draws one page of height pixels on a white bitmap through
                // MyPrintDocument_PrintPage, with bounds and margins both set to the whole page.
                // It returns HasMorePages, and page keeps the last bitmap drawn.
                Func<int, bool> printPage = height =>
                {
                    page = new Bitmap(800, height);
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(0, 0, 800, height), new Rectangle(0, 0, 800, height), null);
                        Ui.Call(graphs, "MyPrintDocument_PrintPage", null, e);
                        return e.HasMorePages;
                    }
                };
                // Each check puts a new printer into the private MyDataGridViewPrinter field,
                // because successive page calls continue the table where the last page stopped, as
                // the three-page run below shows.
                Func<DataGridViewPrinter> printer = () => new DataGridViewPrinter(grid, new PrintDocument(), true, true, "Regression Results", new Font("Tahoma", 14, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true);

                typeof(LMM_ShowGraphs).GetField("MyDataGridViewPrinter", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(graphs, printer());
                Assert.False(printPage(1000));
                // the last of the seven rows, centred on the page
                int top = (1000 - 7 * rowHeight) / 2 - 5 + 6 * rowHeight;
                // With rowHeight 22, top is (1000 - 154) / 2 - 5 + 132 = 550. Two pixel rows at
                // each edge of that row are left out of the count, so only text is counted, not
                // borders.
                Assert.True(Dark(page, top + 2, top + rowHeight - 2) > 20, "text on the last row");
                // The bottom 40 pixel rows must match, pixel for pixel, a blank page with only "1"
                // drawn centred at (400, 980) in the grid's font.
                using (Bitmap one = new Bitmap(800, 1000))
                using (Graphics g = Graphics.FromImage(one))
                {
                    g.Clear(Color.White);
                    g.DrawString("1", grid.Font, Brushes.Black, 400, 980, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                    for (int y = 960; y < 1000; y++)
                        for (int x = 0; x < 800; x++)
                            Assert.Equal(one.GetPixel(x, y).ToArgb(), page.GetPixel(x, y).ToArgb());
                }

                typeof(LMM_ShowGraphs).GetField("MyDataGridViewPrinter", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(graphs, printer());
                // At three rows high, the seven table rows cannot fit, so the first page reports
                // more to come.
                Assert.True(printPage(3 * rowHeight));
                // too tall to centre, the table starts at the top of the page
                Assert.True(Dark(page, 0, 1) > 400, "top border of the first row");
                // pages starts at 2 because the call above printed page 1 and the loop's first
                // call prints page 2. The bound of 10 ends the loop if HasMorePages never turns
                // false.
                int pages = 2;
                while (pages < 10 && printPage(3 * rowHeight))
                    pages++;
                Assert.Equal(3, pages);
            });
        }

        [Fact]
        public void ThePrintMenuItemPrintsTheTableLineByLineOverAsManyPagesAsItNeeds()
        {
            Ui.Run(() =>
            {
                LMM_ShowGraphs graphs = RunRegressions();
                // no printer is installed here, so printing stops where it asks for one
                Exception error = Record.Exception(() => Ui.Click(graphs, "PrintToolStripMenuItem_Click"));
                // Record.Exception keeps a throw from ending the test. The check passes when
                // nothing was thrown or when the inner exception is an InvalidPrinterException.
                Assert.True(error == null || error.InnerException is InvalidPrinterException, error?.ToString());

                ((DataGridView)Ui.Get(graphs, "dataGridView")).Rows[6].Cells[5].Value = null;
                // The blank cell set just above must print without error. Each 600-pixel page,
                // with its bottom margin at 200, is checked before the next is drawn, and the loop
                // stops after 10 pages.
                int pages = 0;
                bool more = true;
                while (more && pages < 10)
                    using (Bitmap page = new Bitmap(800, 600))
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(0, 0, 800, 200), new Rectangle(0, 0, 800, 600), null);
                        Ui.Call(graphs, "PrintDocument_PrintPage", null, e);
                        more = e.HasMorePages;
                        pages++;
                        // nothing between the bottom margin and the page's foot line
                        Assert.Equal(0, Dark(page, 200, 540));
                    }
                // three lines of 20 fit between the column headers and the bottom margin
                Assert.Equal(3, pages);
            });
        }
    }
}
