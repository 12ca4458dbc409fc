/*
 * Builds points from the Langmuir equation, with or without fixed noise, and puts them in
 * Program.dataList. It then reads the regression table and curves of the graphs window. Exact data
 * must give K and Гmax on every row, and each nonlinear fit must reach the lowest error of its own
 * kind. Fixed K or Гmax must hold, unused and undefined points must be kept apart, and failed fits
 * must show n/a. Program settings are set before ShowGraphs, since the fits are made when the
 * window opens.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace LMMpro.Tests
{
    /// <summary>
    /// The seven regressions as the graphs window runs them on Program.dataList when it loads.
    /// </summary>
    public class RegressionTests : IDisposable
    {
        /// <summary>
        /// The six concentrations used by every test. Langmuir reads noise by the same positions,
        /// so a noise list needs six values.
        /// </summary>
        static readonly double[] C = { 0.1, 0.2, 0.5, 1, 2, 5 };

        public RegressionTests() { Ui.Run(Ui.Reset); }
        public void Dispose() { Ui.Run(Ui.CloseAll); }

        /// <summary>
        /// Returns Г = max·k·c / (1 + k·c) plus noise[i] for each c. With max 10 and k 2, c = 0.5
        /// gives 10·2·0.5 / 2 = 5.
        /// </summary>
        static double[] Langmuir(double max, double k, params double[] noise)
        {
            return C.Select((c, i) => max * k * c / (1 + k * c) + (noise.Length > 0 ? noise[i] : 0)).ToArray();
        }

        [Fact]
        public void ExactLangmuirDataGiveKAndGammaMaxOnEveryRow()
        {
            Ui.Run(() =>
            {
                Ui.AddPoints(C, Langmuir(10, 2));
                var graphs = Ui.ShowGraphs();

                double[,] t = Ui.Table(graphs);
                // Rows 0 to 6 are the seven regressions. Columns 1 and 2 hold K and Гmax, and
                // columns 4 and 5 hold two error sums. With exact data, column 3 of rows 0 to 4 is
                // 1.
                for (int row = 0; row < 7; row++)
                {
                    Assert.Equal(2, t[row, 1], 3);
                    Assert.Equal(10, t[row, 2], 3);
                    Assert.True(t[row, 4] < 1e-6 && t[row, 5] < 1e-6, "SSE of row " + row);
                    if (row < 5)
                        Assert.Equal(1, t[row, 3], 5);
                }
                // Lineweaver-Burk: slope 1/(K·Гmax) = 0.05, intercept 1/Гmax = 0.1
                string[] tag = Ui.Graph(graphs, 1).GraphPane.Tag.ToString().Split(',');
                // The Tag of graph 1's pane holds its line's slope and intercept as
                // comma-separated text.
                Assert.Equal(0.05, double.Parse(tag[0]), 4);
                Assert.Equal(0.1, double.Parse(tag[1]), 4);
                // Graphs 1 to 7 carry five curves each. Graphs 8 and 9, which also draw the other
                // graphs' lines, carry eleven.
                for (int n = 1; n <= 9; n++)
                    Assert.Equal(n < 8 ? 5 : 11, Ui.Graph(graphs, n).GraphPane.CurveList.Count);
            });
        }

        [Fact]
        public void EachNllsFitHasTheSmallestErrorItMinimises()
        {
            Ui.Run(() =>
            {
                // With noisy data and a factor of 0.5, row 5 must have the least column 4 error of
                // all seven rows and row 6 the least column 5 error, within 1e-9. The two fits
                // must also give different K.
                Program.Ratio = "0.5";
                Ui.AddPoints(C, Langmuir(10, 2, 0.3, -0.4, 0.5, -0.2, 0.6, -0.5));
                double[,] t = Ui.Table(Ui.ShowGraphs());

                for (int row = 0; row < 7; row++)
                {
                    Assert.True(t[5, 4] <= t[row, 4] + 1e-9, "v-SSE of row " + row);
                    Assert.True(t[6, 5] <= t[row, 5] + 1e-9, "n-SSE of row " + row);
                }
                Assert.NotEqual(t[5, 1], t[6, 1], 3);
            });
        }

        [Fact]
        public void FixedGammaMaxHoldsInBothNllsFitsAndLogLog()
        {
            Ui.Run(() =>
            {
                Ui.AddPoints(C, Langmuir(10, 2, 0.3, -0.4, 0.5, -0.2, 0.6, -0.5));
                // The free fit is taken first as a reference and its window closed. The same data
                // are then fitted with Гmax fixed at 12: rows 4 to 6 report Гmax 12 and a changed
                // K, while rows 0 to 3 keep their free K.
                double[,] free = Ui.Table(Ui.ShowGraphs());
                Ui.CloseAll();
                Program.FixedGammaMaxCheck = true;
                Program.FixedGammaMax = "12";
                double[,] t = Ui.Table(Ui.ShowGraphs());

                for (int row = 4; row < 7; row++)
                {
                    Assert.Equal(12, t[row, 2], 6);
                    Assert.NotEqual(free[row, 1], t[row, 1], 3);
                }
                for (int row = 0; row < 4; row++)
                    Assert.Equal(free[row, 1], t[row, 1], 6);
            });
        }

        [Fact]
        public void MichaelisMentenModeFixesKmAndNamesTheAxesAndColumns()
        {
            Ui.Run(() =>
            {
                Program.LangmuirMode = false;
                Program.UnitForC = "mM";
                Program.UnitForGamma = "µM/s";
                Program.FixedKCheck = true;
                Program.FixedK = "0.25";
                // In Michaelis-Menten mode with K fixed at 0.25, rows 5 and 6 keep that value and
                // row 0 does not. The column headers, axis title and buttons take the Km, Vmax, S,
                // Hanes-Woolf and Saturation Curve names.
                Ui.AddPoints(C, Langmuir(10, 2, 0.3, -0.4, 0.5, -0.2, 0.6, -0.5));
                var graphs = Ui.ShowGraphs();

                double[,] t = Ui.Table(graphs);
                Assert.Equal(0.25, t[5, 1], 6);
                Assert.Equal(0.25, t[6, 1], 6);
                Assert.NotEqual(0.25, t[0, 1], 3);
                DataGridView grid = (DataGridView)Ui.Get(graphs, "dataGridView");
                Assert.Equal("Km (mM)", grid.Columns[1].HeaderText);
                Assert.Equal("Vmax (µM/s)", grid.Columns[2].HeaderText);
                Assert.Equal("1 / S", Ui.Graph(graphs, 1).GraphPane.XAxis.Title.Text);
                Assert.Equal("Hanes-Woolf", ((ToolStripButton)Ui.Get(graphs, "btnLangmuir")).Text);
                Assert.Equal("Saturation Curve", ((ToolStripButton)Ui.Get(graphs, "btnAdsorptionIsotherm")).Text);
            });
        }

        [Fact]
        public void UnusedPointIsDrawnButNotFittedAndUndefinedTransformsKeepIndexes()
        {
            Ui.Run(() =>
            {
                // Eight points: the six exact ones, c = 3 with Г = 30 marked not used, and c = 0
                // with Г = 0 used. The fits still give K 2 and Гmax 10, so the outlier is only
                // drawn, as the single point in dataSet9's not-used list.
                Ui.AddPoints(C.Concat(new[] { 3.0, 0.0 }).ToArray(), Langmuir(10, 2).Concat(new[] { 30.0, 0.0 }).ToArray(),
                    new[] { true, true, true, true, true, true, false, true });
                var graphs = Ui.ShowGraphs();

                double[,] t = Ui.Table(graphs);
                Assert.Equal(2, t[6, 1], 3);
                Assert.Equal(10, t[0, 2], 3);
                PointPairList notUsed = (PointPairList)((PointPairList[])Ui.Get(graphs, "dataSet9"))[1];
                Assert.Equal(30, notUsed.Single().Y, 3);
                // c = 0 has no 1/c: a missing value keeps its place among the used points
                PointPairList used = ((PointPairList[])Ui.Get(graphs, "dataSet1"))[0];
                Assert.Equal(7, used.Count);
                Assert.True(used[6].IsMissing);
                // Tag 7 is one more than index 6, numbering the c = 0 point from 1 among the used
                // points.
                Assert.Equal(7, used[6].Tag);
            });
        }

        [Fact]
        public void AFitThatCannotBeMadeShowsNotAvailableAndDrawsNoLine()
        {
            Ui.Run(() =>
            {
                Ui.AddPoints(new[] { 1.0, 2.0 }, new[] { 5.0, 4.0 });
                var graphs = Ui.ShowGraphs();

                DataGridView grid = (DataGridView)Ui.Get(graphs, "dataGridView");
                // Г falls as c rises: the linear fits give a negative K or Гmax
                Assert.Equal("n/a", grid.Rows[0].Cells[1].Value);
                Assert.Equal(Color.LightGray, grid.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(0, Ui.Graph(graphs, 1).GraphPane.CurveList[4].Points.Count);
                Assert.Equal(0, Ui.Graph(graphs, 9).GraphPane.CurveList[4].Points.Count);
            });
        }

        [Fact]
        public void GraphsAndTableSwitchedOffInTheOptionsStartHidden()
        {
            Ui.Run(() =>
            {
                // Turning off the first regression hides graph 1 and its line on graph 9 but
                // leaves graph 2 shown. Turning off the results hides the table.
                Program.CurrentRegressionCheck1 = false;
                Program.CurrentRegressionResults = false;
                Ui.AddPoints(C, Langmuir(10, 2));
                var graphs = Ui.ShowGraphs();

                Assert.False(Ui.Graph(graphs, 1).Visible);
                Assert.False(((LineItem)Ui.Graph(graphs, 9).GraphPane.CurveList[4]).Line.IsVisible);
                Assert.True(Ui.Graph(graphs, 2).Visible);
                Assert.False(((DataGridView)Ui.Get(graphs, "dataGridView")).Visible);
            });
        }
    }
}
