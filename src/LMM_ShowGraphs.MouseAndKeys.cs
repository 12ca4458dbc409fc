/*
 * Handles mouse and keyboard input for a form that shows nine ZedGraph graphs beside a data grid.
 * When the mouse comes near a plotted point, a one-point "Highlighted Point" curve is added at the
 * same index on all nine graphs, and moving away removes the last curve from each graph again.
 * Arrow keys and grid clicks pass a direction or a row index on to HighlightPoints and
 * HighlightRegression. The fields highlightedPoint1 to highlightedPoint9 are the shared state:
 * highlightedPoint1 being null means no highlight is currently drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using StringTok;
using ZedGraph;

namespace LMMpro
{
    public partial class LMM_ShowGraphs : Form
    {
        private void LMM_ShowGraphs_Resize(object sender, EventArgs e)
        {
        }

        private void BtnRedraw_Click(object sender, EventArgs e)
        {
        }

        /// This procedure handles mouse motion over any of the graphs.
        private bool MouseMoveEventMethod(ZedGraphControl control, MouseEventArgs e)
        {
            // target contains the GraphPane that contains the point that the mouse is over
            GraphPane target = control.GraphPane;
            // Filled by FindNearestPoint with the curve and point index nearest the mouse.
            CurveItem targetCurve;
            int targetIndex;

            PointF mousePoint = new PointF(e.X, e.Y);
            // FindNearestPoint succeeds only within the pane's nearest-point tolerance, and the
            // null check lets a highlight be created just once until it is cleared, so moving
            // straight from one point to another first clears the old highlight and only a later
            // move adds the new one.
            if (target.FindNearestPoint(mousePoint, out targetCurve, out targetIndex) && highlightedPoint1 == null)
            {
                LineItem mouseOverCurve = targetCurve as LineItem;
                // Curves that draw a visible line get no highlight and return false, so only
                // symbol-only (scatter) curves react to hovering.
                if (mouseOverCurve.Line.IsVisible)
                    return false;

                // Runs with the nearest point before any highlight curves are added.
                MyPointValueHandler(control, target, targetCurve, targetIndex);

                // Fixed at 0, so the first series of each dataSetN supplies the point; for
                // example, hovering the fifth point (targetIndex 4) takes element 4 of dataSet1[0]
                // through dataSet9[0], which needs every one of them to hold at least targetIndex
                // + 1 points.
                int dataSetIndex = 0;

                double[] graph1x = { dataSet1[dataSetIndex][targetIndex].X };
                double[] graph1y = { dataSet1[dataSetIndex][targetIndex].Y };
                double[] graph2x = { dataSet2[dataSetIndex][targetIndex].X };
                double[] graph2y = { dataSet2[dataSetIndex][targetIndex].Y };
                double[] graph3x = { dataSet3[dataSetIndex][targetIndex].X };
                double[] graph3y = { dataSet3[dataSetIndex][targetIndex].Y };
                double[] graph4x = { dataSet4[dataSetIndex][targetIndex].X };
                double[] graph4y = { dataSet4[dataSetIndex][targetIndex].Y };
                double[] graph5x = { dataSet5[dataSetIndex][targetIndex].X };
                double[] graph5y = { dataSet5[dataSetIndex][targetIndex].Y };
                double[] graph6x = { dataSet6[dataSetIndex][targetIndex].X };
                double[] graph6y = { dataSet6[dataSetIndex][targetIndex].Y };
                double[] graph7x = { dataSet7[dataSetIndex][targetIndex].X };
                double[] graph7y = { dataSet7[dataSetIndex][targetIndex].Y };
                double[] graph8x = { dataSet8[dataSetIndex][targetIndex].X };
                double[] graph8y = { dataSet8[dataSetIndex][targetIndex].Y };
                double[] graph9x = { dataSet9[dataSetIndex][targetIndex].X };
                double[] graph9y = { dataSet9[dataSetIndex][targetIndex].Y };

                // AddCurve appends to the end of each pane's CurveList, which is what the removal
                // branch counts on, and it reuses the hovered curve's symbol type so the highlight
                // has the same shape.
                highlightedPoint1 = Graph1.GraphPane.AddCurve("Highlighted Point", graph1x, graph1y, Program.CurrentHighlightedUsedColor, mouseOverCurve.Symbol.Type);
                highlightedPoint2 = Graph2.GraphPane.AddCurve("Highlighted Point", graph2x, graph2y, Program.CurrentHighlightedUsedColor, mouseOverCurve.Symbol.Type);
                highlightedPoint3 = Graph3.GraphPane.AddCurve("Highlighted Point", graph3x, graph3y, Program.CurrentHighlightedUsedColor, mouseOverCurve.Symbol.Type);
                highlightedPoint4 = Graph4.GraphPane.AddCurve("Highlighted Point", graph4x, graph4y, Program.CurrentHighlightedUsedColor, mouseOverCurve.Symbol.Type);
                highlightedPoint5 = Graph5.GraphPane.AddCurve("Highlighted Point", graph5x, graph5y, Program.CurrentHighlightedUsedColor, mouseOverCurve.Symbol.Type);
                highlightedPoint6 = Graph6.GraphPane.AddCurve("Highlighted Point", graph6x, graph6y, Program.CurrentHighlightedUsedColor, mouseOverCurve.Symbol.Type);
                highlightedPoint7 = Graph7.GraphPane.AddCurve("Highlighted Point", graph7x, graph7y, Program.CurrentHighlightedUsedColor, mouseOverCurve.Symbol.Type);
                highlightedPoint8 = Graph8.GraphPane.AddCurve("Highlighted Point", graph8x, graph8y, Program.CurrentHighlightedUsedColor, mouseOverCurve.Symbol.Type);
                highlightedPoint9 = Graph9.GraphPane.AddCurve("Highlighted Point", graph9x, graph9y, Program.CurrentHighlightedUsedColor, mouseOverCurve.Symbol.Type);

                // With the pattern setting on, each highlight symbol is solid in the highlight
                // colour.
                if (Program.CurrentHighlightedUsedPattern)
                {
                    highlightedPoint1.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                    highlightedPoint2.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                    highlightedPoint3.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                    highlightedPoint4.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                    highlightedPoint5.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                    highlightedPoint6.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                    highlightedPoint7.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                    highlightedPoint8.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                    highlightedPoint9.Symbol.Fill = new Fill(Program.CurrentHighlightedUsedColor);
                }
                else
                {
                    highlightedPoint1.Symbol.Fill = new Fill(Color.Transparent);
                }
                // The size setting applies whichever fill was chosen above.
                highlightedPoint1.Symbol.Size = Program.CurrentHighlightedUsedSize;
                highlightedPoint2.Symbol.Size = Program.CurrentHighlightedUsedSize;
                highlightedPoint3.Symbol.Size = Program.CurrentHighlightedUsedSize;
                highlightedPoint4.Symbol.Size = Program.CurrentHighlightedUsedSize;
                highlightedPoint5.Symbol.Size = Program.CurrentHighlightedUsedSize;
                highlightedPoint6.Symbol.Size = Program.CurrentHighlightedUsedSize;
                highlightedPoint7.Symbol.Size = Program.CurrentHighlightedUsedSize;
                highlightedPoint8.Symbol.Size = Program.CurrentHighlightedUsedSize;
                highlightedPoint9.Symbol.Size = Program.CurrentHighlightedUsedSize;

                // Make sure the Graph gets redrawn
                Graph1.Refresh();
                Graph2.Refresh();
                Graph3.Refresh();
                Graph4.Refresh();
                Graph5.Refresh();
                Graph6.Refresh();
                Graph7.Refresh();
                Graph8.Refresh();
                Graph9.Refresh();
                // In ZedGraph's mouse-event convention, returning true means the event was handled
                // and the control does no further default processing for it.
                return true;
            }
            else
            {
                // When nothing is highlighted, highlightedPoint1 is null, the NPts access throws,
                // and the empty catch turns that into a false return.
                try
                {
                    if (highlightedPoint1.NPts > 0)
                    {
                        // Removes the last curve from every pane, which relies on the highlight
                        // still being the most recently added curve in each list.
                        Graph1.GraphPane.CurveList.RemoveAt(Graph1.GraphPane.CurveList.Count - 1);
                        Graph2.GraphPane.CurveList.RemoveAt(Graph2.GraphPane.CurveList.Count - 1);
                        Graph3.GraphPane.CurveList.RemoveAt(Graph3.GraphPane.CurveList.Count - 1);
                        Graph4.GraphPane.CurveList.RemoveAt(Graph4.GraphPane.CurveList.Count - 1);
                        Graph5.GraphPane.CurveList.RemoveAt(Graph5.GraphPane.CurveList.Count - 1);
                        Graph6.GraphPane.CurveList.RemoveAt(Graph6.GraphPane.CurveList.Count - 1);
                        Graph7.GraphPane.CurveList.RemoveAt(Graph7.GraphPane.CurveList.Count - 1);
                        Graph8.GraphPane.CurveList.RemoveAt(Graph8.GraphPane.CurveList.Count - 1);
                        Graph9.GraphPane.CurveList.RemoveAt(Graph9.GraphPane.CurveList.Count - 1);
                        // Clearing the fields re-arms the creation branch above, which requires
                        // highlightedPoint1 to be null.
                        highlightedPoint1 = null;
                        highlightedPoint2 = null;
                        highlightedPoint3 = null;
                        highlightedPoint4 = null;
                        highlightedPoint5 = null;
                        highlightedPoint6 = null;
                        highlightedPoint7 = null;
                        highlightedPoint8 = null;
                        highlightedPoint9 = null;
                        Graph1.Refresh();
                        Graph2.Refresh();
                        Graph3.Refresh();
                        Graph4.Refresh();
                        Graph5.Refresh();
                        Graph6.Refresh();
                        Graph7.Refresh();
                        Graph8.Refresh();
                        Graph9.Refresh();
                        return true;
                    }
                    else
                        return false;
                }
                catch { }
                return false;
            }
        }

        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disposes only this form, while the Exit item below also ends the application.
            Dispose();
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes this form first, then Application.Exit closes all application windows and
            // stops the message loops.
            Close();
            Application.Exit();
        }

        private void LMM_ShowGraphs_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void DataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only clicks in the first column select a regression row; a click on that column's
            // header arrives with RowIndex -1 and is passed on unchanged.
            if (e.ColumnIndex == 0)
            {
                HighlightRegression(e.RowIndex);
            }
        }

        /// <summary>
        /// Overriding ProcessCmdKey catches the arrow keys before a focused control such as the
        /// grid handles them, and returning true keeps that control from also moving its own
        /// selection.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message m, Keys keyData)
        {
            try
            {
                // Right and Left step the highlighted point forward or back, passing true or false
                // as the direction.
                if (keyData == Keys.Right)
                {
                    HighlightPoints(true);
                    return true;
                }
                else if (keyData == Keys.Left)
                {
                    HighlightPoints(false);
                    return true;
                }
                else if (keyData == Keys.Up)
                {
                    // Up and Down move relative to PreviousRowIndex, so from row 3 Up asks for row
                    // 2 and Down asks for row 4; checking the range is left to
                    // HighlightRegression.
                    HighlightRegression(PreviousRowIndex - 1);
                    return true;
                }
                else if (keyData == Keys.Down)
                {
                    HighlightRegression(PreviousRowIndex + 1);
                    return true;
                }
            }
            catch { }
            // Keys other than the four arrows, and arrow presses whose helper threw an exception
            // (silenced by the empty catch), fall through to the base form's key processing.
            return base.ProcessCmdKey(ref m, keyData);
        }
    }
}
