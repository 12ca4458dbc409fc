using System;
using System.Drawing;
using System.Windows.Forms;

namespace LMMpro
{
    /// <summary>
    /// A form to show all the graphs
    /// </summary>
    public partial class LMM_ShowGraphs : System.Windows.Forms.Form
    {
        #region Methods
        /// <summary>
        /// Handles the Click event of the BtnHide6 control. When clicked makes graph6 not visible .
        /// Also it makes the corresponding graphs already made on graph8 and graph9 not visible
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnHide6_Click(object sender, EventArgs e)
        {
            // Hiding the v-NLLS plot also hides its fitted line, which sits at index 9 in both the
            // semilog and isotherm curve lists. The index must match where that curve was added to
            // Graph8 and Graph9.
            this.Graph6.Visible = false;
            ((ZedGraph.LineItem)this.Graph8.GraphPane.CurveList[9]).Line.IsVisible = false;
            ((ZedGraph.LineItem)this.Graph9.GraphPane.CurveList[9]).Line.IsVisible = false;
            // The style8 and style9 entries are kept in step with the live curves, so an enlarged
            // copy opened later from these styles shows the same hidden lines.
            style8[9].LineIsVisible = false;
            style9[9].LineIsVisible = false;
            // The graph controls are redrawn here so the line change shows at once.
            this.Graph8.Refresh();
            this.Graph9.Refresh();
        }
        /// <summary>
        /// Handles the Click event of the BtnvNLLS control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnvNLLS_Click(object sender, EventArgs e)
        {
            // The button has two roles. When the plot is hidden it restores the plot and its lines
            // on Graph8 and Graph9; when the plot is already shown it opens an enlarged copy.
            if (!this.Graph6.Visible)
            {
                this.Graph6.Visible = true;
                ((ZedGraph.LineItem)this.Graph8.GraphPane.CurveList[9]).Line.IsVisible = true;
                ((ZedGraph.LineItem)this.Graph9.GraphPane.CurveList[9]).Line.IsVisible = true;
                // The style entries are restored too, so the live curves and the saved styles
                // agree again.
                style8[9].LineIsVisible = true;
                style9[9].LineIsVisible = true;
                this.Graph8.Refresh();
                this.Graph9.Refresh();
            }
            else
            {
                // The enlarged window is given the control together with its style list, so it
                // picks up the current line visibility.
                LMM_EnlargeGraph graph = new LMM_EnlargeGraph(Graph6, style6);
                // The title keeps only the file name after the last backslash. A name with no
                // backslash gives LastIndexOf of -1, so Substring(0) keeps the whole name.
                graph.Text = "v-NLLS: " + fileName.Substring(fileName.LastIndexOf('\\') + 1);
                graph.FileName = fileName.Substring(fileName.LastIndexOf('\\') + 1);
                // GraphNumber tells the enlarged window which plot it holds, using the same
                // numbering as the Graph6 to Graph9 controls.
                graph.GraphNumber = 6;
                graph.Show();
            }
        }
        /// <summary>
        /// Handles the Click event of the BtnHide7 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnHide7_Click(object sender, EventArgs e)
        {
            // The n-NLLS fitted line sits at index 10 in both the semilog and isotherm curve
            // lists, so it is hidden there as well as on its own plot.
            this.Graph7.Visible = false;
            ((ZedGraph.LineItem)this.Graph8.GraphPane.CurveList[10]).Line.IsVisible = false;
            ((ZedGraph.LineItem)this.Graph9.GraphPane.CurveList[10]).Line.IsVisible = false;
            style8[10].LineIsVisible = false;
            style9[10].LineIsVisible = false;
            this.Graph8.Refresh();
            this.Graph9.Refresh();
        }
        /// <summary>
        /// Handles the Click event of the BtnnNLLS control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnnNLLS_Click(object sender, EventArgs e)
        {
            // This works the same way as BtnvNLLS_Click, using Graph7 and curve index 10.
            if (!this.Graph7.Visible)
            {
                this.Graph7.Visible = true;
                ((ZedGraph.LineItem)this.Graph8.GraphPane.CurveList[10]).Line.IsVisible = true;
                ((ZedGraph.LineItem)this.Graph9.GraphPane.CurveList[10]).Line.IsVisible = true;
                style8[10].LineIsVisible = true;
                style9[10].LineIsVisible = true;
                this.Graph8.Refresh();
                this.Graph9.Refresh();
            }
            else
            {
                LMM_EnlargeGraph graph = new LMM_EnlargeGraph(Graph7, style7);
                graph.Text = "n-NLLS: " + fileName.Substring(fileName.LastIndexOf('\\') + 1);
                graph.FileName = fileName.Substring(fileName.LastIndexOf('\\') + 1);
                graph.GraphNumber = 7;
                graph.Show();
            }
        }
        /// <summary>
        /// Handles the Click event of the BtnHide8 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnHide8_Click(object sender, EventArgs e)
        {
            // Only the plot itself is hidden. The curves of the other graphs are left alone.
            this.Graph8.Visible = false;
        }
        /// <summary>
        /// Handles the Click event of the BtnGamaVSLogcIsotherm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnGamaVSLogcIsotherm_Click(object sender, EventArgs e)
        {
            // A first click shows the plot again and a second click opens it enlarged. No curve
            // visibility changes here.
            if (!this.Graph8.Visible)
            {
                this.Graph8.Visible = true;
            }
            else
            {
                LMM_EnlargeGraph graph = new LMM_EnlargeGraph(Graph8, style8);
                // LangmuirMode picks adsorption wording. Otherwise Michaelis-Menten saturation
                // wording is used.
                if (Program.LangmuirMode)
                {
                    graph.Text = "Semilog Ads. Isotherm: " + fileName.Substring(fileName.LastIndexOf('\\') + 1);
                }
                else
                {
                    graph.Text = "Semilog Sat. Curve: " + fileName.Substring(fileName.LastIndexOf('\\') + 1);
                }
                
                graph.FileName = fileName.Substring(fileName.LastIndexOf('\\') + 1);
                graph.GraphNumber = 8;
                graph.Show();
            }
        }
        /// <summary>
        /// Handles the Click event of the BtnHide9 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnHide9_Click(object sender, EventArgs e)
        {
            this.Graph9.Visible = false;
        }
        /// <summary>
        /// Handles the Click event of the BtnAdsorptionIsotherm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnAdsorptionIsotherm_Click(object sender, EventArgs e)
        {
            // This works the same way as BtnGamaVSLogcIsotherm_Click, for the linear isotherm
            // plot.
            if (!this.Graph9.Visible)
            {
                this.Graph9.Visible = true;
            }
            else
            {
                LMM_EnlargeGraph graph = new LMM_EnlargeGraph(Graph9, style9);
                if (Program.LangmuirMode)
                {
                    graph.Text = "Adsorption Isotherm: " + fileName.Substring(fileName.LastIndexOf('\\') + 1);
                }
                else
                {
                    graph.Text = "Saturation Curve: " + fileName.Substring(fileName.LastIndexOf('\\') + 1);
                }
                graph.FileName = fileName.Substring(fileName.LastIndexOf('\\') + 1);
                graph.GraphNumber = 9;
                graph.Show();
            }
        }
        /// <summary>
        /// Handles the Click event of the BtnHide control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnHide_Click(object sender, EventArgs e)
        {
            this.dataGridView.Visible = false;
        }
        /// <summary>
        /// Closes this form and opens the LMM_DataEntry form and makes it adapted for edit mode.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnData_Click(object sender, EventArgs e)
        {
            // This form closes before the data window is built, so the fields still read below are
            // this form's own fields and the static Program state.
            this.Close();
            this.Dispose();
            LMM_DataEntry LMM_Data = new LMM_DataEntry(false);
            LMM_Data.ImportDataButton.Text = "Edit Data";
            if (Program.DemoMode)
            {
                LMM_Data.ImportDataButton.Enabled = false;
            }
            // The C and Gamma columns are locked and greyed out, and rows cannot be added or
            // deleted. Only the usage and marked columns can still be edited.
            LMM_Data.DataGridView.Columns[1].ReadOnly = true;
            LMM_Data.DataGridView.Columns[2].ReadOnly = true;
            LMM_Data.CommentsTxtBox.ReadOnly = true;
            LMM_Data.RatioTxtBox.ReadOnly = true;
            LMM_Data.ClearDataBtn.Visible = false;
            LMM_Data.UnitForCTxtBox.ReadOnly = true;
            LMM_Data.UnitForGamma.ReadOnly = true;
            // ClearDataBtn is hidden, so CloseBtn is moved to this fixed position.
            LMM_Data.CloseBtn.Location = new Point(461, 148);
            LMM_Data.DataGridView.Columns[1].DefaultCellStyle.BackColor = Color.LightGray;
            LMM_Data.DataGridView.Columns[2].DefaultCellStyle.BackColor = Color.LightGray;
            LMM_Data.DataGridView.AllowUserToAddRows = false;
            LMM_Data.DataGridView.AllowUserToDeleteRows = false;
            LMM_Data.FileName = this.fileName;
            if (Program.LangmuirMode)
            {
                LMM_Data.Text = "Langmuir Data: " + fileName.Substring(fileName.LastIndexOf('\\') + 1);
            }
            else
            {
                // In Michaelis-Menten mode the entry form is relabelled with S, v, Km and Vmax in
                // place of the Langmuir names.
                LMM_Data.XColumnHeader = "S";
                LMM_Data.YColumnHeafer = "v";
                LMM_Data.FixedKLabel = "Fix Km =";
                LMM_Data.FixedGammaLabel = "Fix Vmax =";
                LMM_Data.Text = "Michaelis-Menten Data: " + fileName.Substring(fileName.LastIndexOf('\\') + 1);
            }

            // Each row mirrors one LMM_Point in Program.dataList, in the same order. Every item is
            // cast to LMM_Point, so any other type in the list throws. An empty list leaves the
            // grid empty.
            for (int i = 0; i < Program.dataList.Count; i++)
            {
                // A new row must be added before its cells can be set by index i. This assumes the
                // grid starts with no rows and, since AllowUserToAddRows is false, has no new-row
                // placeholder.
                LMM_Data.DataGridView.Rows.Add();
                LMM_Data.DataGridView.Rows[i].Cells[1].Value = ((LMM_Point)Program.dataList[i]).C;
                LMM_Data.DataGridView.Rows[i].Cells[2].Value = ((LMM_Point)Program.dataList[i]).Gamma;
                LMM_Data.DataGridView.Rows[i].Cells[3].Value = ((LMM_Point)Program.dataList[i]).Usage;
                LMM_Data.DataGridView.Rows[i].Cells[4].Value = ((LMM_Point)Program.dataList[i]).Marked;
                //the 0th col was row counting
                LMM_Data.DataGridView.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
            // Comments, ratio, fixed-parameter values and units come from the static Program state
            // rather than from the file.
            LMM_Data.CommentsTxtBox.Text = Program.Comments;
            LMM_Data.RatioTxtBox.Text = Program.Ratio;
            LMM_Data.FixedGamaTxtBox.Text = Program.FixedGammaMax;
            LMM_Data.FixedKTxtBox.Text = Program.FixedK;
            LMM_Data.FixedKCheckBox.Checked = Program.FixedKCheck;
            LMM_Data.FixedGamaCheckBox.Checked = Program.FixedGammaMaxCheck;
            LMM_Data.UnitForCTxtBox.Text = Program.UnitForC;
            LMM_Data.UnitForGamma.Text = Program.UnitForGamma;

            // ShowDialog blocks until the data window is closed.
            LMM_Data.ShowDialog();
            LMM_Data.Dispose();
        }
        #endregion
    }
}
