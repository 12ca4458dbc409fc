using System;
using System.Drawing;
using System.Windows.Forms;

namespace LMMpro
{
	/// <summary>
	/// Small window whose bar shows how far the graphs window has got with restyling its nine
	/// graphs after the options changed. The caller moves the bar by Step + 100 in all.
	/// </summary>
	public class LMM_ProgressForm : Form
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ProgressBar Progressbar;

		public LMM_ProgressForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			this.Progressbar = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// Progressbar
			// 
			this.Progressbar.Location = new System.Drawing.Point(12, 12);
			this.Progressbar.Maximum = 110;
			this.Progressbar.Name = "Progressbar";
			this.Progressbar.Size = new System.Drawing.Size(300, 23);
			this.Progressbar.Step = 10;
			this.Progressbar.TabIndex = 0;
			// 
			// LMM_ProgressForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(324, 47);
			this.Controls.Add(this.Progressbar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "LMM_ProgressForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Applying the new styles...";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
