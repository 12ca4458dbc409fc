/*
 * The caller fills the public header fields and FileName, then shows the form, and Load copies the
 * name into the label. Save writes straight to FileName. Save As first replaces FileName with the
 * chosen path, so the caller can read back the path actually used. WriteDataFile is the only
 * writer. It closes the form on success and leaves it open with an error message on failure, so
 * the user can retry or cancel.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LMMpro
{
	/// <summary>
	/// Save dialog for a data sheet that already has a file name. Save overwrites that file, Save
	/// As asks for another; both write the version 2.0 format with one "c;Г;Usage;Marked" line
	/// per point of Program.dataList. Saved is true only when the file was written.
	/// </summary>
	public class LMM_SaveData : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelQuestion;
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnSaveAs;
		private System.Windows.Forms.Button btnCancel;

		private string fileName;
		/// <summary>
		/// Stays false unless every line was written and the file closed, so Cancel, closing the
		/// window and a failed write all report nothing saved.
		/// </summary>
		private bool saved;

		public string FileName
		{
			get { return fileName; }
			set { fileName = value; }
		}
		/// <summary>
		/// These are written into the header verbatim; a null string concatenates as empty text
		/// after the key.
		/// </summary>
		public string Comments;
		public string Ratio;
		public string FixK;
		public string FixGama;
		public bool FixKCheck;
		public bool FixGammaCheck;
		public string UnitForC;
		public string UnitForGamma;

		public bool Saved
		{
			get { return saved; }
		}

		public LMM_SaveData()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void LMM_SaveData_Load(object sender, EventArgs e)
		{
			labelFileName.Text = fileName;
		}

		private void BtnSave_Click(object sender, EventArgs e)
		{
			WriteDataFile();
		}

		private void BtnSaveAs_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "LMM files (*.lmm)|*.lmm";//LMM file type
			saveFileDialog.Title = "Save the data as a file.";
			// Cancelling the file dialog returns before fileName changes, so the earlier name and
			// the open form remain.
			if (saveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			fileName = saveFileDialog.FileName;
			WriteDataFile();
		}

		private void BtnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Writes the same header lines as the Untitled branch of LMM_DataEntry.BtnSaveToFile_Click,
		/// so that ImportDataFile reads the file back unchanged.
		/// </summary>
		private void WriteDataFile()
		{
			TextWriter tw = null;
			try
			{
				// StreamWriter creates or overwrites the file, so Save replaces its whole previous
				// content.
				tw = new StreamWriter(fileName);
				tw.WriteLine("==================  Begin Header of  " + fileName + " ==================");
				tw.WriteLine("using LMMpro version:= 2.0");
				// Both data-type branches below write the same number of lines in the same order
				// and differ only in their keys.
				if (Program.LangmuirMode) {
					tw.WriteLine("Data Type:= Langmuir");
				} else {
					tw.WriteLine("Data Type:= Michaelis-Menten");
				}
				if (Program.usingPeriod_DecimalSeparation) {
					tw.WriteLine("For decimals, using periods or commas:= periods");
				} else {
					tw.WriteLine("For decimals, using periods or commas:= commas");
				}
				tw.WriteLine("Axes Conversion Factor (ACF):= " + Ratio);
				if (Program.LangmuirMode) {
					// Each Fix line holds the tick state as True or False, then "; " and the typed
					// text, for example "Fix K:= True; 0.5".
					tw.WriteLine("Fix K:= " + FixKCheck.ToString() + "; " + FixK);
					tw.WriteLine("Fix Gamma_max:= " + FixGammaCheck.ToString() + "; " + FixGama);
					tw.WriteLine("Unit For c:= " + UnitForC);
					tw.WriteLine("Unit For Gamma:= " + UnitForGamma);
				} else {
					tw.WriteLine("Fix Km:= " + FixKCheck.ToString() + "; " + FixK);
					tw.WriteLine("Fix V_max:= " + FixGammaCheck.ToString() + "; " + FixGama);
					tw.WriteLine("Unit For S:= " + UnitForC);
					tw.WriteLine("Unit For v:= " + UnitForGamma);
				}
				tw.WriteLine("Comments:= " + Comments);
				tw.WriteLine("================== End Header of " + fileName + " ==================");
				foreach (LMM_Point point in Program.dataList)
				{
					// A used, unmarked point with C 1.5 and Gamma 0.2 becomes "1.5;0.2;True;False"
					// when the current culture uses a period as its decimal mark.
					tw.WriteLine(point.C.ToString() + ";" + point.Gamma.ToString() + ";" + point.Usage.ToString() + ";" + point.Marked.ToString());
				}
				// saved is set only after Close, which flushes the writer, so an error while
				// flushing still reaches the catch with saved false.
				tw.Close();
				saved = true;
				Close();
			}
			catch (Exception ex)
			{
				// tw is still null when the StreamWriter constructor itself threw, for example on
				// a bad path or no write access; otherwise the partly written file is closed
				// before the message.
				if (tw != null)
				{
					tw.Close();
				}
				MessageBox.Show("The data could not be saved to " + fileName + ".\r\n\r\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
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
			this.labelQuestion = new System.Windows.Forms.Label();
			this.labelFileName = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnSaveAs = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelQuestion
			// 
			this.labelQuestion.AutoSize = true;
			this.labelQuestion.Location = new System.Drawing.Point(12, 12);
			this.labelQuestion.Name = "labelQuestion";
			this.labelQuestion.Text = "Save the data to the file:";
			// 
			// labelFileName
			// 
			this.labelFileName.Location = new System.Drawing.Point(12, 34);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(376, 40);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(80, 82);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(96, 30);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
			// 
			// btnSaveAs
			// 
			this.btnSaveAs.Location = new System.Drawing.Point(186, 82);
			this.btnSaveAs.Name = "btnSaveAs";
			this.btnSaveAs.Size = new System.Drawing.Size(96, 30);
			this.btnSaveAs.TabIndex = 1;
			this.btnSaveAs.Text = "Save As...";
			this.btnSaveAs.UseVisualStyleBackColor = true;
			this.btnSaveAs.Click += new System.EventHandler(this.BtnSaveAs_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(292, 82);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(96, 30);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// LMM_SaveData
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(400, 124);
			this.Controls.Add(this.labelQuestion);
			this.Controls.Add(this.labelFileName);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnSaveAs);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LMM_SaveData";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Save Data";
			this.Load += new System.EventHandler(this.LMM_SaveData_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
