/*
 * The caller must set Graph before the form loads, since Load reads that pane's current X and Y
 * scale. The user edits four limits, each with an Auto box. Apply parses every non-Auto field
 * through ReadValue. Only then does it write the Auto flags and fixed limits to the pane,
 * recalculate the axes and repaint. Because it acts on the live ZedGraphControl, Apply can be
 * pressed again and again without closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace LMMpro
{
	/// <summary>
	/// Modeless dialog opened from a graph's "Scale Options" menu item. It shows the X and Y
	/// axis minimum and maximum of the live graph, each with an Auto tick, and applies them to
	/// that graph.
	/// </summary>
	public class LMM_ScaleOptions : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelXMin;
		private System.Windows.Forms.TextBox txtXMin;
		private System.Windows.Forms.CheckBox checkBoxAutoXMin;
		private System.Windows.Forms.Label labelXMax;
		private System.Windows.Forms.TextBox txtXMax;
		private System.Windows.Forms.CheckBox checkBoxAutoXMax;
		private System.Windows.Forms.Label labelYMin;
		private System.Windows.Forms.TextBox txtYMin;
		private System.Windows.Forms.CheckBox checkBoxAutoYMin;
		private System.Windows.Forms.Label labelYMax;
		private System.Windows.Forms.TextBox txtYMax;
		private System.Windows.Forms.CheckBox checkBoxAutoYMax;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.Button btnClose;
		/// <summary>
		/// ZedGraphControl is a class, so this holds the caller's own control, and changes show on
		/// that graph at once.
		/// </summary>
		private ZedGraphControl graph;

		public ZedGraphControl Graph
		{
			get { return graph; }
			set { graph = value; }
		}

		public LMM_ScaleOptions()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void LMM_ScaleOptions_Load(object sender, EventArgs e)
		{
			// Each box shows the scale's current limit even when that limit is Auto, so clearing
			// Auto starts from the range now on screen.
			txtXMin.Text = graph.GraphPane.XAxis.Scale.Min.ToString();
			// Setting Checked to true raises CheckedChanged, which makes the matching box
			// read-only. A false value leaves the default editable box, so the state matches
			// either way.
			checkBoxAutoXMin.Checked = graph.GraphPane.XAxis.Scale.MinAuto;
			txtXMax.Text = graph.GraphPane.XAxis.Scale.Max.ToString();
			checkBoxAutoXMax.Checked = graph.GraphPane.XAxis.Scale.MaxAuto;
			txtYMin.Text = graph.GraphPane.YAxis.Scale.Min.ToString();
			checkBoxAutoYMin.Checked = graph.GraphPane.YAxis.Scale.MinAuto;
			txtYMax.Text = graph.GraphPane.YAxis.Scale.Max.ToString();
			checkBoxAutoYMax.Checked = graph.GraphPane.YAxis.Scale.MaxAuto;
		}

		/// <summary>
		/// Every field is checked before anything changes, so one bad entry leaves the graph as
		/// it was.
		/// </summary>
		private void BtnApply_Click(object sender, EventArgs e)
		{
			// The zeros only satisfy definite assignment; a value is used only when its Auto box
			// is clear and its parse succeeded.
			double xMin = 0, xMax = 0, yMin = 0, yMax = 0;
			// The && short-circuits: ReadValue runs only for a limit that is not Auto, so text
			// left in an Auto box is never parsed or reported.
			if (!checkBoxAutoXMin.Checked && !ReadValue(txtXMin, "the X axis minimum", out xMin))
				return;
			if (!checkBoxAutoXMax.Checked && !ReadValue(txtXMax, "the X axis maximum", out xMax))
				return;
			if (!checkBoxAutoYMin.Checked && !ReadValue(txtYMin, "the Y axis minimum", out yMin))
				return;
			if (!checkBoxAutoYMax.Checked && !ReadValue(txtYMax, "the Y axis maximum", out yMax))
				return;
			graph.GraphPane.XAxis.Scale.MinAuto = checkBoxAutoXMin.Checked;
			if (!checkBoxAutoXMin.Checked)
				graph.GraphPane.XAxis.Scale.Min = xMin;
			graph.GraphPane.XAxis.Scale.MaxAuto = checkBoxAutoXMax.Checked;
			if (!checkBoxAutoXMax.Checked)
				graph.GraphPane.XAxis.Scale.Max = xMax;
			graph.GraphPane.YAxis.Scale.MinAuto = checkBoxAutoYMin.Checked;
			if (!checkBoxAutoYMin.Checked)
				graph.GraphPane.YAxis.Scale.Min = yMin;
			graph.GraphPane.YAxis.Scale.MaxAuto = checkBoxAutoYMax.Checked;
			if (!checkBoxAutoYMax.Checked)
				graph.GraphPane.YAxis.Scale.Max = yMax;
			// AxisChange recomputes the Auto limits and tick steps from the curve data; without it
			// an Auto limit would keep its old value. Refresh then repaints with the new scale.
			graph.AxisChange();
			graph.Refresh();
		}

		private bool ReadValue(TextBox box, string name, out double value)
		{
			value = 0;
			try
			{
				// double.Parse follows the current culture, so "0,5" reads as 0.5 only where a
				// comma is the decimal mark. Blank text throws and lands in the catch.
				value = double.Parse(box.Text);
				return true;
			}
			catch
			{
				MessageBox.Show("Invalid or blank entry for " + name + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// On false, value is 0 and BtnApply_Click returns before changing the graph.
				return false;
			}
		}

		/// <summary>
		/// A value is typed only while its Auto box is clear.
		/// </summary>
		private void CheckBoxAuto_CheckedChanged(object sender, EventArgs e)
		{
			// One handler serves all four Auto boxes and resets every text box, so it never needs
			// to know which box fired.
			txtXMin.ReadOnly = checkBoxAutoXMin.Checked;
			txtXMax.ReadOnly = checkBoxAutoXMax.Checked;
			txtYMin.ReadOnly = checkBoxAutoYMin.Checked;
			txtYMax.ReadOnly = checkBoxAutoYMax.Checked;
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelXMin = new System.Windows.Forms.Label();
			this.txtXMin = new System.Windows.Forms.TextBox();
			this.checkBoxAutoXMin = new System.Windows.Forms.CheckBox();
			this.labelXMax = new System.Windows.Forms.Label();
			this.txtXMax = new System.Windows.Forms.TextBox();
			this.checkBoxAutoXMax = new System.Windows.Forms.CheckBox();
			this.labelYMin = new System.Windows.Forms.Label();
			this.txtYMin = new System.Windows.Forms.TextBox();
			this.checkBoxAutoYMin = new System.Windows.Forms.CheckBox();
			this.labelYMax = new System.Windows.Forms.Label();
			this.txtYMax = new System.Windows.Forms.TextBox();
			this.checkBoxAutoYMax = new System.Windows.Forms.CheckBox();
			this.btnApply = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelXMin
			// 
			this.labelXMin.AutoSize = true;
			this.labelXMin.Location = new System.Drawing.Point(12, 18);
			this.labelXMin.Name = "labelXMin";
			this.labelXMin.Text = "X axis minimum:";
			// 
			// txtXMin
			// 
			this.txtXMin.Location = new System.Drawing.Point(110, 15);
			this.txtXMin.Name = "txtXMin";
			this.txtXMin.Size = new System.Drawing.Size(100, 20);
			this.txtXMin.TabIndex = 0;
			// 
			// checkBoxAutoXMin
			// 
			this.checkBoxAutoXMin.AutoSize = true;
			this.checkBoxAutoXMin.Location = new System.Drawing.Point(220, 17);
			this.checkBoxAutoXMin.Name = "checkBoxAutoXMin";
			this.checkBoxAutoXMin.TabIndex = 1;
			this.checkBoxAutoXMin.Text = "Auto";
			this.checkBoxAutoXMin.UseVisualStyleBackColor = true;
			this.checkBoxAutoXMin.CheckedChanged += new System.EventHandler(this.CheckBoxAuto_CheckedChanged);
			// 
			// labelXMax
			// 
			this.labelXMax.AutoSize = true;
			this.labelXMax.Location = new System.Drawing.Point(12, 48);
			this.labelXMax.Name = "labelXMax";
			this.labelXMax.Text = "X axis maximum:";
			// 
			// txtXMax
			// 
			this.txtXMax.Location = new System.Drawing.Point(110, 45);
			this.txtXMax.Name = "txtXMax";
			this.txtXMax.Size = new System.Drawing.Size(100, 20);
			this.txtXMax.TabIndex = 2;
			// 
			// checkBoxAutoXMax
			// 
			this.checkBoxAutoXMax.AutoSize = true;
			this.checkBoxAutoXMax.Location = new System.Drawing.Point(220, 47);
			this.checkBoxAutoXMax.Name = "checkBoxAutoXMax";
			this.checkBoxAutoXMax.TabIndex = 3;
			this.checkBoxAutoXMax.Text = "Auto";
			this.checkBoxAutoXMax.UseVisualStyleBackColor = true;
			this.checkBoxAutoXMax.CheckedChanged += new System.EventHandler(this.CheckBoxAuto_CheckedChanged);
			// 
			// labelYMin
			// 
			this.labelYMin.AutoSize = true;
			this.labelYMin.Location = new System.Drawing.Point(12, 78);
			this.labelYMin.Name = "labelYMin";
			this.labelYMin.Text = "Y axis minimum:";
			// 
			// txtYMin
			// 
			this.txtYMin.Location = new System.Drawing.Point(110, 75);
			this.txtYMin.Name = "txtYMin";
			this.txtYMin.Size = new System.Drawing.Size(100, 20);
			this.txtYMin.TabIndex = 4;
			// 
			// checkBoxAutoYMin
			// 
			this.checkBoxAutoYMin.AutoSize = true;
			this.checkBoxAutoYMin.Location = new System.Drawing.Point(220, 77);
			this.checkBoxAutoYMin.Name = "checkBoxAutoYMin";
			this.checkBoxAutoYMin.TabIndex = 5;
			this.checkBoxAutoYMin.Text = "Auto";
			this.checkBoxAutoYMin.UseVisualStyleBackColor = true;
			this.checkBoxAutoYMin.CheckedChanged += new System.EventHandler(this.CheckBoxAuto_CheckedChanged);
			// 
			// labelYMax
			// 
			this.labelYMax.AutoSize = true;
			this.labelYMax.Location = new System.Drawing.Point(12, 108);
			this.labelYMax.Name = "labelYMax";
			this.labelYMax.Text = "Y axis maximum:";
			// 
			// txtYMax
			// 
			this.txtYMax.Location = new System.Drawing.Point(110, 105);
			this.txtYMax.Name = "txtYMax";
			this.txtYMax.Size = new System.Drawing.Size(100, 20);
			this.txtYMax.TabIndex = 6;
			// 
			// checkBoxAutoYMax
			// 
			this.checkBoxAutoYMax.AutoSize = true;
			this.checkBoxAutoYMax.Location = new System.Drawing.Point(220, 107);
			this.checkBoxAutoYMax.Name = "checkBoxAutoYMax";
			this.checkBoxAutoYMax.TabIndex = 7;
			this.checkBoxAutoYMax.Text = "Auto";
			this.checkBoxAutoYMax.UseVisualStyleBackColor = true;
			this.checkBoxAutoYMax.CheckedChanged += new System.EventHandler(this.CheckBoxAuto_CheckedChanged);
			// 
			// btnApply
			// 
			this.btnApply.Location = new System.Drawing.Point(110, 140);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 28);
			this.btnApply.TabIndex = 8;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.BtnApply_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(195, 140);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 28);
			this.btnClose.TabIndex = 9;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
			// 
			// LMM_ScaleOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(290, 180);
			this.Controls.Add(this.labelXMin);
			this.Controls.Add(this.txtXMin);
			this.Controls.Add(this.checkBoxAutoXMin);
			this.Controls.Add(this.labelXMax);
			this.Controls.Add(this.txtXMax);
			this.Controls.Add(this.checkBoxAutoXMax);
			this.Controls.Add(this.labelYMin);
			this.Controls.Add(this.txtYMin);
			this.Controls.Add(this.checkBoxAutoYMin);
			this.Controls.Add(this.labelYMax);
			this.Controls.Add(this.txtYMax);
			this.Controls.Add(this.checkBoxAutoYMax);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LMM_ScaleOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Scale Options";
			this.Load += new System.EventHandler(this.LMM_ScaleOptions_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
