using System;
using System.Drawing;
using System.Windows.Forms;

namespace LMMpro
{
	/// <summary>
	/// Splash window that Program.Main runs in its own message loop before anything else starts.
	/// It shows the program's name and closes itself after a short time, or at once on a click.
	/// </summary>
	public class LMMpro_Splash : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Timer timerClose;

		public LMMpro_Splash()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void TimerClose_Tick(object sender, EventArgs e)
		{
			timerClose.Stop();
			Close();
		}

		private void Splash_Click(object sender, EventArgs e)
		{
			timerClose.Stop();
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
			this.labelName = new System.Windows.Forms.Label();
			this.labelTitle = new System.Windows.Forms.Label();
			this.timerClose = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelName.Location = new System.Drawing.Point(12, 30);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(396, 50);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "LMMpro";
			this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelName.Click += new System.EventHandler(this.Splash_Click);
			// 
			// labelTitle
			// 
			this.labelTitle.Location = new System.Drawing.Point(12, 90);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(396, 40);
			this.labelTitle.TabIndex = 1;
			this.labelTitle.Text = "The Langmuir and Michaelis-Menten Optimization Program";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTitle.Click += new System.EventHandler(this.Splash_Click);
			// 
			// timerClose
			// 
			this.timerClose.Enabled = true;
			this.timerClose.Interval = 2000;
			this.timerClose.Tick += new System.EventHandler(this.TimerClose_Tick);
			// 
			// LMMpro_Splash
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(420, 160);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.labelName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "LMMpro_Splash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "LMMpro";
			this.Click += new System.EventHandler(this.Splash_Click);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
