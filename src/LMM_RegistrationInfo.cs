using System;
using System.Drawing;
using System.Windows.Forms;

namespace LMMpro
{
	/// <summary>
	/// Program information: the version, the computer's number setting and the program folder.
	/// It opens centred on the stored window centre and stores its own centre there when moved,
	/// as the start window does.
	/// </summary>
	public class LMM_RegistrationInfo : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelNumberSetting;
		private System.Windows.Forms.Label labelFolder;
		private System.Windows.Forms.Button btnOK;

		public LMM_RegistrationInfo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void LMM_RegistrationInfo_Load(object sender, EventArgs e)
		{
			labelVersion.Text = "LMMpro version " + Program.LMMproVersionNumber;
			labelNumberSetting.Text = "Computer number setting: " + Program.pcLocalLanguageEnglishName;
			labelFolder.Text = "Program folder: " + Program.programApplicationRootDirectory;
			if (Program.windowCenterLocationX > -1)
			{
				this.Location = new Point(Program.windowCenterLocationX - this.Width / 2, Program.windowCenterLocationY - this.Height / 2);
			}
			else
			{
				CenterToScreen();
			}
			this.LocationChanged += new System.EventHandler(this.LMM_RegistrationInfo_LocationChanged);
		}

		/// <summary>
		/// Stores the centre rather than the corner, as MainForm_LocationChanged does.
		/// </summary>
		private void LMM_RegistrationInfo_LocationChanged(object sender, EventArgs e)
		{
			Program.windowCenterLocationX = this.Location.X + this.Width / 2;
			Program.windowCenterLocationY = this.Location.Y + this.Height / 2;
		}

		private void BtnOK_Click(object sender, EventArgs e)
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
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelNumberSetting = new System.Windows.Forms.Label();
			this.labelFolder = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelVersion
			// 
			this.labelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelVersion.Location = new System.Drawing.Point(12, 12);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(436, 20);
			// 
			// labelNumberSetting
			// 
			this.labelNumberSetting.Location = new System.Drawing.Point(12, 40);
			this.labelNumberSetting.Name = "labelNumberSetting";
			this.labelNumberSetting.Size = new System.Drawing.Size(436, 20);
			// 
			// labelFolder
			// 
			this.labelFolder.Location = new System.Drawing.Point(12, 64);
			this.labelFolder.Name = "labelFolder";
			this.labelFolder.Size = new System.Drawing.Size(436, 34);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(358, 104);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 30);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
			// 
			// LMM_RegistrationInfo
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(460, 146);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelNumberSetting);
			this.Controls.Add(this.labelFolder);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LMM_RegistrationInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Program Information";
			this.Load += new System.EventHandler(this.LMM_RegistrationInfo_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
