using System;
using System.Drawing;
using System.Windows.Forms;

namespace LMMpro
{
	/// <summary>
	/// Offers three demo data sets. Choosing one opens a filled data sheet named Demo1, Demo2 or
	/// Demo3, on which Run Regressions works at once.
	/// </summary>
	public class LMM_RunDemo : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnDemo1;
		private System.Windows.Forms.Button btnDemo2;
		private System.Windows.Forms.Button btnDemo3;
		private System.Windows.Forms.Button btnCancel;

		// Demo1: Langmuir adsorption isotherm, c (mg/L) and Г (mg/g)
		private static readonly float[] demo1C = { 0.2f, 0.5f, 1f, 2f, 4f, 8f, 15f, 30f };
		private static readonly float[] demo1Gamma = { 3.5f, 7.0f, 11.3f, 15.1f, 19.4f, 21.3f, 23.4f, 23.8f };
		// Demo2: Langmuir set with point 6 not used, point 4 marked and Fix Гmax ticked
		private static readonly float[] demo2C = { 5f, 10f, 20f, 40f, 80f, 160f, 320f };
		private static readonly float[] demo2Gamma = { 9.8f, 15.7f, 24.6f, 31.2f, 38.9f, 35.0f, 45.6f };
		// Demo3: Michaelis-Menten enzyme kinetics, S (mM) and v (µmol/min)
		private static readonly float[] demo3C = { 0.5f, 1f, 2f, 4f, 8f, 16f };
		private static readonly float[] demo3Gamma = { 19.6f, 35.1f, 52.4f, 75.0f, 90.1f, 104.9f };

		public LMM_RunDemo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void BtnDemo1_Click(object sender, EventArgs e)
		{
			OpenSheet(true, "Demo1", demo1C, demo1Gamma, "mg/L", "mg/g",
				"Demo 1: Langmuir adsorption isotherm.");
			Close();
		}

		private void BtnDemo2_Click(object sender, EventArgs e)
		{
			LMM_DataEntry sheet = OpenSheet(true, "Demo2", demo2C, demo2Gamma, "µmol/L", "µmol/g",
				"Demo 2: Langmuir data with point 6 not used, point 4 marked and Гmax fixed.");
			sheet.DataGridView.Rows[5].Cells[3].Value = false;
			sheet.DataGridView.Rows[3].Cells[4].Value = true;
			sheet.FixedGamaCheckBox.Checked = true;
			sheet.FixedGamaTxtBox.Text = (48f).ToString();
			Close();
		}

		private void BtnDemo3_Click(object sender, EventArgs e)
		{
			OpenSheet(false, "Demo3", demo3C, demo3Gamma, "mM", "µmol/min",
				"Demo 3: Michaelis-Menten enzyme kinetics.");
			Close();
		}

		private void BtnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Opens a new sheet as the start window's buttons do, with the points already in its grid
		/// when it is shown. The sheet's Load clears the ACF and the Fix values of a new sheet, so
		/// those go in after Show.
		/// </summary>
		private LMM_DataEntry OpenSheet(bool langmuirMode, string name, float[] c, float[] gamma, string unitForC, string unitForGamma, string comments)
		{
			Program.LangmuirMode = langmuirMode;
			LMM_DataEntry sheet = new LMM_DataEntry(true);
			if (!langmuirMode)
			{
				sheet.XColumnHeader = "S";
				sheet.YColumnHeafer = "v";

				sheet.FixedKLabel = "Fix Km =";
				sheet.FixedGammaLabel = "Fix Vmax =";
			}
			for (int i = 0; i < c.Length; i++)
			{
				sheet.DataGridView.Rows.Add((i + 1).ToString(), c[i], gamma[i], true, false);
			}
			sheet.DataGridView.Rows[c.Length].Cells[0].Value = (c.Length + 1).ToString();
			sheet.Show();

			sheet.FileName = name;
			sheet.Text = (langmuirMode ? "Langmuir Data: " : "Michaelis-Menten Data: ") + name;
			sheet.RatioTxtBox.Text = "1";
			sheet.CommentsTxtBox.Text = comments;
			sheet.UnitForCTxtBox.Text = unitForC;
			sheet.UnitForGamma.Text = unitForGamma;
			return sheet;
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
			this.btnDemo1 = new System.Windows.Forms.Button();
			this.btnDemo2 = new System.Windows.Forms.Button();
			this.btnDemo3 = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnDemo1
			// 
			this.btnDemo1.Location = new System.Drawing.Point(12, 12);
			this.btnDemo1.Name = "btnDemo1";
			this.btnDemo1.Size = new System.Drawing.Size(360, 32);
			this.btnDemo1.TabIndex = 0;
			this.btnDemo1.Text = "Demo 1: Langmuir adsorption isotherm";
			this.btnDemo1.UseVisualStyleBackColor = true;
			this.btnDemo1.Click += new System.EventHandler(this.BtnDemo1_Click);
			// 
			// btnDemo2
			// 
			this.btnDemo2.Location = new System.Drawing.Point(12, 50);
			this.btnDemo2.Name = "btnDemo2";
			this.btnDemo2.Size = new System.Drawing.Size(360, 32);
			this.btnDemo2.TabIndex = 1;
			this.btnDemo2.Text = "Demo 2: Langmuir, a point not used, a point marked, Гmax fixed";
			this.btnDemo2.UseVisualStyleBackColor = true;
			this.btnDemo2.Click += new System.EventHandler(this.BtnDemo2_Click);
			// 
			// btnDemo3
			// 
			this.btnDemo3.Location = new System.Drawing.Point(12, 88);
			this.btnDemo3.Name = "btnDemo3";
			this.btnDemo3.Size = new System.Drawing.Size(360, 32);
			this.btnDemo3.TabIndex = 2;
			this.btnDemo3.Text = "Demo 3: Michaelis-Menten enzyme kinetics";
			this.btnDemo3.UseVisualStyleBackColor = true;
			this.btnDemo3.Click += new System.EventHandler(this.BtnDemo3_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(282, 132);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(90, 30);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// LMM_RunDemo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(384, 174);
			this.Controls.Add(this.btnDemo1);
			this.Controls.Add(this.btnDemo2);
			this.Controls.Add(this.btnDemo3);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LMM_RunDemo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Run Demo";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
