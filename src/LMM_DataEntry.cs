/*
 * Provides the data sheet window: point pairs are typed into a five-column grid, loaded from a
 * semicolon-separated text file with a "key:= value" header, or written to one, and then handed on
 * to the regression window. Before saving, after importing and before showing graphs, the grid
 * rows become LMM_Point objects in Program.dataList, and the side fields (fixed values, units,
 * ratio, comments) are copied into other Program static fields, which form the state shared with
 * the rest of the program. Import reads the header up to the Comments line, then takes every
 * remaining line as a data row, converting decimal separators when the file's convention differs
 * from the machine's. After an import the sheet stays read-only until the import button,
 * relabelled "Edit Data", is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using StringTok;

namespace LMMpro
{
	/// <summary>
	/// Grid column layout used throughout by index: 0 is the row number (a button column), 1 the c
	/// or S value, 2 the Г or v value, 3 the Usage check box and 4 the Marked check box.
	/// </summary>
	public class LMM_DataEntry : Form
	{
		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnSaveToFile;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnChooseFromFile;
        private System.Windows.Forms.Button btnShowGraphs;
		/// <summary>
		/// Holds the full path of the loaded or saved file, or one of the names "Untitled",
		/// "Demo1", "Demo2" or "Demo3". Save treats those four names as having no file yet, so it
		/// asks for a path and writes directly.
		/// </summary>
		private string fileName;
		/// <summary>
		/// Exposes the import button so other forms can reach it; the same button becomes "Edit
		/// Data" after a successful import.
		/// </summary>
		public Button ImportDataButton{
			get{
				return btnChooseFromFile;
			}
			set{
				btnChooseFromFile=value;
			}
		}
		public DataGridView DataGridView
		{
			get
			{
				return dataGridView;
			}
		}
		/// <summary>
		/// This and the following properties expose the side controls so other code can read or
		/// replace them.
		/// </summary>
		public RichTextBox CommentsTxtBox
		{
			get
			{
				return txtComments;
			}
			set
			{
				txtComments=value;
			}
		}
		public TextBox RatioTxtBox
		{
			get
			{
				return txtRatio;
			}
			set
			{
				txtRatio=value;
			}
		}
		public TextBox FixedKTxtBox
		{
			get
			{
				return txtFixK;
			}
			set
			{
				txtFixK=value;
			}
		}
		public TextBox FixedGamaTxtBox
		{
			get{
				return txtFixGamaMax;
			}
			set{
				txtFixGamaMax=value;
			}
		}
		public TextBox UnitForCTxtBox
		{
			get{
				return txtUnitForC;
			}
			set{
				txtUnitForC=value;
			}
		}
		public TextBox UnitForGamma
		{
			get{
				return txtUnitForGamma;
			}
			set{
				txtUnitForGamma=value;
			}
		}
		public CheckBox FixedKCheckBox
		{
			get
			{
				return checkBoxFixK;
			}
			set
			{
				checkBoxFixK=value;
			}
		}
		public CheckBox FixedGamaCheckBox
		{
			get
			{
				return checkBoxFixGama;
			}
			set
			{
				checkBoxFixGama=value;
			}
		}
		public Button ClearDataBtn
		{
			get{
				return btnClearData;
			}
			set{
				btnClearData=value;
			}
		}
		public Button CloseBtn
		{
			get{
				return btnClose;
			}
			set{
				btnClose=value;
			}
		}
		public string FileName
		{
			get
			{
				return fileName;
			}
			set
			{
				fileName=value;
			}
		}
		/// <summary>
		/// Read and write the check box captions directly, so other code can relabel them "K"/"Km"
		/// or "Гmax"/"Vmax" to suit the mode.
		/// </summary>
		public string FixedKLabel
		{
			get
			{
				return checkBoxFixK.Text;
			}
			set
			{
				checkBoxFixK.Text=value;
			}
		}
		public string FixedGammaLabel
		{
			get
			{
				return checkBoxFixGama.Text;
			}
			set
			{
				checkBoxFixGama.Text=value;
			}
		}
		/// <summary>
		/// The header of grid column 1; it throws if the columns have not been built, so use it
		/// only after construction.
		/// </summary>
		public string XColumnHeader
		{
			get
			{
				return dataGridView.Columns[1].HeaderText;
			}
			set
			{
				dataGridView.Columns[1].HeaderText=value;
			}
		}
		/// <summary>
		/// The header of grid column 2, under the same constraint as XColumnHeader.
		/// </summary>
		public string YColumnHeafer
		{
			get
			{
				return dataGridView.Columns[2].HeaderText;
			}
			set
			{
				dataGridView.Columns[2].HeaderText=value;
			}
		}
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel S;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
		private System.Windows.Forms.Button btnClearData;
		private System.Windows.Forms.TextBox txtRatio;
		private System.Windows.Forms.TextBox txtFixGamaMax;
		private System.Windows.Forms.TextBox txtFixK;
		private System.Windows.Forms.CheckBox checkBoxFixGama;
		private System.Windows.Forms.CheckBox checkBoxFixK;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RichTextBox txtComments;
		private System.Windows.Forms.TextBox txtUnitForC;
		private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtUnitForGamma;
		private System.Windows.Forms.DataGridViewButtonColumn Serial;
		private System.Windows.Forms.DataGridViewTextBoxColumn X;
		private System.Windows.Forms.DataGridViewTextBoxColumn Y;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Usage;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Marked;
		private System.Windows.Forms.ToolTip toolTip25sDelay;

        /// <summary>
        /// Toggled by each click on the Usage header; while false, the next click checks every row,
        /// and while true it unchecks them.
        /// </summary>
        private bool selecetAll;//select all at the data list/file
		/// <summary>
		/// Passed to the constructor; when true, Load seeds the empty grid with row number 1, Usage
		/// checked and the ratio set to "1".
		/// </summary>
		private bool mode;     //True: new data entry
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Starts every sheet as "Untitled" so the first save always asks for a path.
		/// </summary>
		public LMM_DataEntry(bool mode)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			fileName="Untitled";
			this.mode=mode;
		}

        /// <summary>
        /// Validates every data row and the numeric side fields, then copies everything to the
        /// Program statics and rebuilds Program.dataList before touching the disk. A sheet named
        /// Untitled or Demo1–3 is written here directly; any other file name is handed to the
        /// LMM_SaveData dialog.
        /// </summary>
        private void BtnSaveToFile_Click(object sender, System.EventArgs e)        //save btn event handler method
		{
			// The grid's new-entry row counts in Rows.Count while adding is allowed, so one row
			// means the sheet is empty.
			if (dataGridView.Rows.Count==(dataGridView.AllowUserToAddRows ? 1 : 0))
			{
                MessageBox.Show("There are no data to save!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return; 
			}
			//the data rows , rows.count-1;
			int rows;
			// rows counts only real data rows: with three entered points and the new-entry row
			// present, Rows.Count is 4 and rows is 3.
			if (dataGridView.AllowUserToAddRows) {
				rows=dataGridView.Rows.Count-1;
			}
			else {
				rows = dataGridView.Rows.Count;
			}
			for (int k=0;k<rows;k++)//check if there is invalid or blank entry
			{
				try
				{
					//concentration
					float.Parse(dataGridView.Rows[k].Cells[1].Value.ToString());
					//velocity/Gamma
					float.Parse(dataGridView.Rows[k].Cells[2].Value.ToString());
				}
				catch
				{
                    MessageBox.Show("Invalid or blank data at line no. "+(k+1).ToString()+".","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
					return;
				}
			}
			//ACF is not blank and could be converted to numbers
			try
			{
				float.Parse(txtRatio.Text);
			}
			catch
			{
				MessageBox.Show("Invalid or blank entry for the Axes Conversion Factor (ACF).","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				return;
			}
			try
			{
				// A fixed value is checked only if it was typed or its box is ticked; empty text
				// with the box unticked passes and is saved as empty.
				if (txtFixK.Text!="" || checkBoxFixK.Checked)
				{
					float.Parse(txtFixK.Text);
				}
			}
			catch
			{
				if (Program.LangmuirMode) {
					MessageBox.Show("Invalid or blank entry for the Fix K.","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				} else {
					MessageBox.Show("Invalid or blank entry for the Fix Km.","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
				return;
			}
			try
			{
				if (txtFixGamaMax.Text!="" || checkBoxFixGama.Checked)
				{
					float.Parse(txtFixGamaMax.Text);
				}
			}
			catch
			{
				if (Program.LangmuirMode) {
					MessageBox.Show("Invalid or blank entry for the Fix Гmax.","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				} else {
					MessageBox.Show("Invalid or blank entry for the Fix Vmax.","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
				return;
			}
			Program.FixedK=txtFixK.Text;
			Program.FixedGammaMax=txtFixGamaMax.Text;
			Program.FixedKCheck=checkBoxFixK.Checked;
			Program.FixedGammaMaxCheck=checkBoxFixGama.Checked;
			Program.Comments=txtComments.Text;
			Program.Ratio=txtRatio.Text;
			Program.UnitForC=txtUnitForC.Text;
			Program.UnitForGamma=txtUnitForGamma.Text;
			Program.dataList.Clear();
			
			for (int k=0;k<rows;k++)
			{
                //first col is the No, no;
				Program.dataList.Add(new LMM_Point(float.Parse(dataGridView.Rows[k].Cells[1].Value.ToString()),float.Parse(dataGridView.Rows[k].Cells[2].Value.ToString()),bool.Parse(dataGridView.Rows[k].Cells[3].FormattedValue.ToString()),bool.Parse(dataGridView.Rows[k].Cells[4].FormattedValue.ToString())));
			}
			// Demo sheets are never overwritten in place; they are saved under a new path like an
			// untitled sheet.
			if (fileName=="Untitled" || FileName=="Demo1" || FileName=="Demo2" || FileName=="Demo3")
			{
				string tempFileName=SelectFileToSave();
				// The file name stays unchanged when the dialog is cancelled, and nothing is
				// written.
				if (tempFileName==null)
				{
					return;
				}
				// Kept so a failed write can restore the previous name; otherwise the title and
				// Save would point at a file that was never created.
				string previousFileName=fileName;
				fileName=tempFileName;
				TextWriter tw=null;
				try
				{
					tw=new StreamWriter(fileName);
					// The layout here is what ImportDataFile expects: the version line picks ';'
					// as the data delimiter, the decimals line must come before the ACF and data,
					// and Comments must be the last header field, because import stops reading
					// header keys there.
					tw.WriteLine("==================  Begin Header of  "+fileName+" ==================");
					tw.WriteLine("using LMMpro version:= 2.0");
					if(Program.LangmuirMode){
						tw.WriteLine("Data Type:= Langmuir");
					}else{
						tw.WriteLine("Data Type:= Michaelis-Menten");
					}
					if (Program.usingPeriod_DecimalSeparation) {
						tw.WriteLine("For decimals, using periods or commas:= periods");
					} else {
						tw.WriteLine("For decimals, using periods or commas:= commas");
					}
					tw.WriteLine("Axes Conversion Factor (ACF):= "+txtRatio.Text);
					if (Program.LangmuirMode) {
						// A fixed value is written as "flag; value", for example "Fix K:= True;
						// 2.5"; import splits at the ';' for files marked version 2.0.
						tw.WriteLine("Fix K:= "+checkBoxFixK.Checked.ToString()+"; "+txtFixK.Text);
						tw.WriteLine("Fix Gamma_max:= "+checkBoxFixGama.Checked.ToString()+"; "+txtFixGamaMax.Text);
						tw.WriteLine("Unit For c:= "+txtUnitForC.Text);
						tw.WriteLine("Unit For Gamma:= "+txtUnitForGamma.Text);
					} else {
						tw.WriteLine("Fix Km:= "+checkBoxFixK.Checked.ToString()+"; "+txtFixK.Text);
						tw.WriteLine("Fix V_max:= "+checkBoxFixGama.Checked.ToString()+"; "+txtFixGamaMax.Text);
						tw.WriteLine("Unit For S:= "+txtUnitForC.Text);
						tw.WriteLine("Unit For v:= "+txtUnitForGamma.Text);
					}
					// A multi-line comment writes its extra lines straight into the file; import
					// gathers every line up to the next "==" line back into the comment.
					tw.WriteLine("Comments:= "+txtComments.Text);
					tw.WriteLine("================== End Header of "+fileName+" ==================");
					for (int k=0;k<rows;k++)
					{
						// Each point becomes one line "c;Г;usage;marked"; the check boxes'
						// FormattedValue gives "True" or "False", which import reads back with
						// bool.Parse.
						tw.WriteLine(dataGridView.Rows[k].Cells[1].Value.ToString()+";"+dataGridView.Rows[k].Cells[2].Value.ToString()+";"+dataGridView.Rows[k].Cells[3].FormattedValue.ToString()+";"+dataGridView.Rows[k].Cells[4].FormattedValue.ToString());
					}
					tw.Close();
					if (fileName!=null)
					{
						// Only the part after the last backslash is shown, so "C:\data\run1.lmm"
						// appears as "run1.lmm".
						toolStripStatusLabel.Text="The data have been saved to "+fileName.Substring(fileName.LastIndexOf("\\")+1)+".";
						if (Program.LangmuirMode) {
							this.Text="Langmuir Data: "+fileName.Substring(fileName.LastIndexOf("\\")+1);
						} else {
							this.Text = "Michaelis-Menten Data: " + fileName.Substring(fileName.LastIndexOf("\\") + 1);
						}
					}
				}
				catch (Exception ex){
					if (tw!=null) {
						tw.Close();
					}
					fileName=previousFileName;
					MessageBox.Show("The data could not be saved to "+tempFileName+".\r\n\r\n"+ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
			}
			else
			{
				// For a sheet that already has a real file, saving is left to the LMM_SaveData
				// dialog, which gets every field; the title and fileName change only when that
				// dialog reports Saved.
				LMM_SaveData dlg=new LMM_SaveData();
				dlg.FileName=fileName;
				dlg.Comments=txtComments.Text;
				dlg.Ratio=txtRatio.Text;
				dlg.Ratio=txtRatio.Text;
				dlg.FixK=txtFixK.Text;
				dlg.FixGama=txtFixGamaMax.Text;
				dlg.FixKCheck=checkBoxFixK.Checked;
				dlg.FixGammaCheck=checkBoxFixGama.Checked;
				dlg.UnitForC=txtUnitForC.Text;
				dlg.UnitForGamma=txtUnitForGamma.Text;
				dlg.ShowDialog();
				if (fileName!=null && fileName!="Untitled" && dlg.Saved)
				{
					toolStripStatusLabel.Text="The data have been saved to "+dlg.FileName.Substring(dlg.FileName.LastIndexOf("\\")+1)+".";
					if (Program.LangmuirMode) {
						this.Text = "Langmuir Data: " + dlg.FileName.Substring(dlg.FileName.LastIndexOf("\\") + 1);
					} else {
						this.Text = "Michaelis-Menten Data: " + dlg.FileName.Substring(dlg.FileName.LastIndexOf("\\") + 1);
					}
					fileName=dlg.FileName;
				}
			}
		}
		/// <summary>
		/// The button has two roles: before an import it opens a file, and after one (labelled
		/// "Edit Data") it unlocks the sheet and then disables itself.
		/// </summary>
		private void BtnChooseFromFile_Click(object sender, System.EventArgs e)
		{
            if (btnChooseFromFile.Text== "Edit Data")
			{
				dataGridView.Columns[0].ReadOnly =false ;
				dataGridView.Columns[1].ReadOnly =false ;
				txtComments.ReadOnly =false ;
				txtComments.BackColor =Color.White ;
				txtRatio.ReadOnly =false ;
				txtUnitForC.ReadOnly =false ;
				txtUnitForGamma.ReadOnly =false ;
				dataGridView.Columns[1].ReadOnly =false;
				dataGridView.Columns[2].ReadOnly =false;
				dataGridView.Columns[1].DefaultCellStyle.BackColor =Color.White ;
				dataGridView.Columns[2].DefaultCellStyle.BackColor =Color.White ;
				// Turning adding back on appends a fresh new-entry row, so RowCount-1 is that row
				// and RowCount-2 is the last imported point.
				dataGridView.AllowUserToAddRows=true;
				dataGridView.AllowUserToDeleteRows=true;
				btnChooseFromFile.Enabled=false;
				dataGridView.Rows[dataGridView.RowCount-1].Cells[3].Value =true;
				// The new-entry row is numbered one past the last data row, matching what
				// DataGridView_UserAddedRow does for rows the user adds later.
				int maxNO=int.Parse(dataGridView.Rows[dataGridView.RowCount-2].Cells[0].Value.ToString())+1;
				dataGridView.Rows[dataGridView.RowCount-1].Cells[0].Value=maxNO.ToString ();	
				return;
			}
			//Reads the data from the file.
			ImportDataFile ();	
		}
		/// <summary>
		/// Loads a .lmm file in two passes over one reader. The header pass applies each key to its
		/// control and stops at Comments; the data pass turns every later line into a grid row and
		/// an LMM_Point. On any exception the sheet is cleared, so nothing of a half-read file is
		/// kept.
		/// </summary>
		private void ImportDataFile()
		{
			string tempFileName;
			// Becomes true only when the file's decimal separator differs from this machine's; it
			// must be set before the ACF and data lines are read, which the saved header order
			// makes sure of.
			bool usingRegionalSetting = false;
			// A file with no version line keeps "0" and is read in the older format, with ','
			// between fields.
			string LMMProVersion="0";
			// A path given by double-clicking a file in the shell takes priority over asking the
			// user.
			if (Program.fileNameFullAddress_UsingFileDoubleClick.Length>0)
			{
				tempFileName=Program.fileNameFullAddress_UsingFileDoubleClick;
			}
			else
			{
				tempFileName=SelectFileToOpen();
			}
			if (tempFileName!=null)
			{
				fileName=tempFileName;
				toolStripStatusLabel.Text="The file "+fileName.Substring(fileName.LastIndexOf("\\")+1)+" has been loaded.";
				if (Program.LangmuirMode) {
					this.Text = "Langmuir Data: " + fileName.Substring(fileName.LastIndexOf("\\") + 1);
				} else {
					this.Text = "Michaelis-Menten Data: " + fileName.Substring(fileName.LastIndexOf("\\") + 1);
				}
			}
			else
			{
				// Returns before the grid is cleared, so cancelling the dialog leaves the current
				// data untouched.
				return;
			}
			dataGridView.Rows.Clear();
			TextReader sr=null;
			try
			{
				sr=new System.IO.StreamReader(fileName);
				string tempLine =null;
				string tempStr=null;
				int rowNO=0;
				Program.dataList.Clear();
				while ((tempLine=sr.ReadLine())!=null)
				{
					// Lines starting with "===" are the header frame lines and carry no value.
					if (!tempLine.StartsWith ("==="))
					{
						if (tempLine.StartsWith ("using LMMpro version:="))
						{
							tempLine=tempLine.Substring(tempLine.IndexOf(":=")+2).Trim();
							LMMProVersion=tempLine;
						}
						else if (tempLine.StartsWith ("For decimals, using periods or commas:="))
						{
							tempLine=tempLine.Substring(tempLine.IndexOf(":=")+2).Trim();
							if (tempLine=="periods")
							{
								Program.dataFileUsesPeriodsForDecimals =true;
							}
							else
							{
								Program.dataFileUsesPeriodsForDecimals =false;
							}
							if (Program.dataFileUsesPeriodsForDecimals!=Program.usingPeriod_DecimalSeparation)
							{
								usingRegionalSetting = true;
							}
						}
						else if (tempLine.StartsWith ("Comments"))
						{
							// The comment text starts after ":=" and continues over every
							// following line until a line starting with "=="; the header pass then
							// ends, so any header key placed after Comments would be read as
							// comment text.
							txtComments.Text=tempLine.Substring(tempLine.IndexOf(":=")+2).Trim();//finally, a comment can contain more than one line
							while (!(tempLine=sr.ReadLine()).StartsWith ("=="))
							{
								txtComments.Text+="\n"+tempLine;
							}
							break; //after reading comments, start real data
						}
						else if (tempLine.StartsWith ("Axes Conversion Factor (ACF)"))
						{
							tempLine=tempLine.Substring(tempLine.IndexOf(":=")+2).Trim();
							if (usingRegionalSetting)
							{
								tempLine=EditDecimalStringFromRegionalToPC(tempLine);
							}
							txtRatio.Text=  tempLine ;
						}
						else if (tempLine.StartsWith ("Fix K"))
						{
							// For example "Fix K:= False; 3" in version 2.0 leaves the box
							// unticked, makes the text read-only and puts "3" in it. "Fix Km"
							// lines also start with "Fix K", so this branch serves both modes.
							tempStr = tempLine.Substring(tempLine.IndexOf(":=")+2).Trim();

							if(LMMProVersion=="2.0"){
								if (tempStr.Substring(0,tempStr.IndexOf(';')).Trim()=="True"){//note the format is versin: 2.0
									checkBoxFixK.Checked =true ;
									txtFixK.ReadOnly =false ;
								}else{
									checkBoxFixK.Checked =false ;
									txtFixK.ReadOnly =true ;
								}
								txtFixK.Text =tempStr.Substring(tempStr.IndexOf(';')+1).Trim();
							}else{
								if (tempStr.Substring(0,tempStr.IndexOf(',')).Trim()=="True"){//note the format is versin: 1.7
									checkBoxFixK.Checked =true ;
									txtFixK.ReadOnly =false ;
								}else{
									checkBoxFixK.Checked =false ;
									txtFixK.ReadOnly =true ;
								}
								txtFixK.Text  =tempStr.Substring(tempStr.IndexOf(',')+1).Trim();
							}

						}
						else if(tempLine.StartsWith("Fix Gamma") || tempLine.StartsWith("Fix V")){
							//same as above but for fix gamma
							if(LMMProVersion=="2.0"){
								tempStr=tempLine.Substring(tempLine.IndexOf(":=")+2).Trim();
								if (tempStr.Substring(0,tempStr.IndexOf(';')).Trim()=="True"){
									checkBoxFixGama.Checked=true;
									txtFixGamaMax.ReadOnly=false;
								}else{
									checkBoxFixGama.Checked=false;
									txtFixGamaMax.ReadOnly=true;
								}
								txtFixGamaMax.Text=tempStr.Substring(tempStr.IndexOf(';')+1).Trim();
							}else{
								tempStr=tempLine.Substring(tempLine.IndexOf(":=")+2).Trim();
								if (tempStr.Substring(0,tempStr.IndexOf(',')).Trim()=="True"){
									checkBoxFixGama.Checked=true;
									txtFixGamaMax.ReadOnly=false;
								}else{
									checkBoxFixGama.Checked=false;
									txtFixGamaMax.ReadOnly=true;
								}
								txtFixGamaMax.Text=tempStr.Substring(tempStr.IndexOf(',')+1).Trim();
							}						
						}
						else if (tempLine.StartsWith ("Unit For c") || tempLine.StartsWith ("Unit For S")) {
							txtUnitForC.Text=tempLine.Substring(tempLine.IndexOf(":=")+2).Trim();
						}
						else if (tempLine.StartsWith ("Unit For Gamma") || tempLine.StartsWith ("Unit For v")) {
							txtUnitForGamma.Text=tempLine.Substring(tempLine.IndexOf(":=")+2).Trim();
						}
					}
				}
				// The Program statics are filled from the controls after parsing, so keys missing
				// from the file carry over whatever the controls already held.
				Program.FixedK=txtFixK.Text;
				Program.FixedGammaMax=txtFixGamaMax.Text;
				Program.FixedKCheck=checkBoxFixK.Checked;
				Program.FixedGammaMaxCheck=checkBoxFixGama.Checked;
				Program.Comments=txtComments.Text;
				Program.Ratio=txtRatio.Text;
				Program.UnitForC=txtUnitForC.Text;
				Program.UnitForGamma=txtUnitForGamma.Text;
				// Every line left after the header is taken as a data row; a blank or malformed
				// line makes a parse throw and sends the whole import to the catch block.
				while ((tempLine=sr.ReadLine())!=null)
				{
					dataGridView.Rows.Add();
					for (int k=1;k<dataGridView.ColumnCount;k++)
					{
						if(LMMProVersion=="2.0"){
							// Each of the four fields goes into cells 1–4; GetString converts
							// decimal separators only for the two numeric fields.
							dataGridView.Rows[rowNO].Cells[k].Value=GetString(tempLine,k-1,";",usingRegionalSetting);
						}else{//note:=1.7
							dataGridView.Rows[rowNO].Cells[k].Value=GetString(tempLine,k-1,",",usingRegionalSetting);
						}
					}
					Program.dataList.Add(new LMM_Point(float.Parse(dataGridView.Rows[rowNO].Cells[1].Value.ToString()),float.Parse(dataGridView.Rows[rowNO].Cells[2].Value.ToString()),bool.Parse(dataGridView.Rows[rowNO].Cells[3].FormattedValue.ToString()),bool.Parse(dataGridView.Rows[rowNO].Cells[4].FormattedValue.ToString())));
					// The cells are set again from the parsed point so the check box columns hold
					// real booleans, not the "True"/"False" text that was read.
					dataGridView.Rows[rowNO].Cells[3].Value=((LMM_Point)Program.dataList[rowNO]).Usage;
					dataGridView.Rows[rowNO].Cells[4].Value=((LMM_Point)Program.dataList[rowNO]).Marked;
					rowNO++;
					// Row numbers start at 1: the first line read is numbered "1".
					dataGridView.Rows[rowNO-1].Cells[0].Value=rowNO.ToString();
				}
				sr.Close();
				
				// From here on the sheet is read-only until "Edit Data" is pressed; Clear Data is
				// hidden and Close is moved up close to where it stood.
				btnChooseFromFile.Text="Edit Data";
				dataGridView.Columns[0].ReadOnly=true;
				dataGridView.Columns[1].ReadOnly =true ;
				txtComments.ReadOnly =true;
				txtRatio.ReadOnly =true ;
				txtUnitForC.ReadOnly =true ;
				txtUnitForGamma.ReadOnly =true ;
				btnClearData.Visible=false;
				btnClose.Location=new Point(461,148);
				dataGridView.Columns[1].DefaultCellStyle.BackColor =Color.LightGray;
				dataGridView.Columns[2].DefaultCellStyle.BackColor =Color.LightGray;
				dataGridView.Columns[1].ReadOnly =true;
				dataGridView.Columns[2].ReadOnly =true;
				dataGridView.AllowUserToAddRows=false;
				dataGridView.AllowUserToDeleteRows=false;
			}
			catch (Exception ex){
				if (sr!=null)
				{
					sr.Close();
				}
				MessageBox.Show("The file "+fileName+" could not be read.\r\n\r\n"+ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				// Nothing of a half-read file is kept
				BtnClearData_Click(null,null);
				Program.dataList.Clear();
			}
		}
		/// <summary>
		/// Swaps decimal and thousands separators between the file's convention and this machine's,
		/// using a temporary 'w' so the two swaps do not mix. From a periods file on a comma
		/// machine, "1,234.5" becomes "1w234.5", then "1w234,5", then "1" + thousands separator +
		/// "234,5". From a commas file on a period machine, "1.234,5" becomes "1,234.5". When both
		/// conventions match, only Trim is applied.
		/// </summary>
		private string EditDecimalStringFromRegionalToPC (string strIN)
		{
			string T = Program.thousandSepartionStr;
			if (Program.dataFileUsesPeriodsForDecimals && !Program.usingPeriod_DecimalSeparation)
			{
				if (strIN.Contains(","))
				{
					strIN=strIN.Replace(",","w");//temporary replace
				}
				if (strIN.Contains("."))
				{
					strIN=strIN.Replace(".",",");
				}
				if (strIN.Contains("w"))
				{
					strIN=strIN.Replace("w",T); //thousand seperator, could be ',' or other regional setting
				}
			}
			else if ((!Program.dataFileUsesPeriodsForDecimals) && (Program.usingPeriod_DecimalSeparation))
			{
				if (strIN.Contains("."))
				{
					strIN=strIN.Replace(".","w");//temporary replace
				}
				if (strIN.Contains(","))
				{
					strIN=strIN.Replace(",",".");
				}
				if (strIN.Contains("w"))
				{
					strIN=strIN.Replace("w",",");
				}
			}
			return strIN.Trim();
		}
		private void BtnClose_Click(object sender, System.EventArgs e)
		{
			// Clearing the double-click path stops the next data sheet from auto-importing the
			// same file on Load.
			Program.fileNameFullAddress_UsingFileDoubleClick="";
			Close(); //close the current window
		}
		private string SelectFileToOpen()
		{
   
			// Returns null on cancel; callers use null to mean "do nothing".
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "LMM files (*.lmm)|*.lmm";
			openFileDialog.Title="Open the selected file.";
			if(openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return null;
			}
			return openFileDialog.FileName;
		}
		private string SelectFileToSave()
		{
			SaveFileDialog saveFileDialog=new SaveFileDialog();
			saveFileDialog.Filter="LMM files (*.lmm)|*.lmm";//LMM file type
			saveFileDialog.Title="Save the data as a file.";
			if(saveFileDialog.ShowDialog()!=DialogResult.OK)
			{
				return null;
			}
			return saveFileDialog.FileName;
		}
		/// <summary>
		/// Shares all its work with Load's double-click path through ShowGraphsbutton.
		/// </summary>
		private void BtnShowGraphs_Click(object sender, System.EventArgs e)
		{
			ShowGraphsbutton ();
		}

		/// <summary>
		/// Validates the sheet, copies the side fields and points into the Program statics, then
		/// closes and disposes this form and opens the regression window. Unlike Save, it checks a
		/// fixed value only when its box is ticked.
		/// </summary>
		private void ShowGraphsbutton(){
			if (dataGridView.Rows.Count==(dataGridView.AllowUserToAddRows ? 1 : 0))//nothing in the grid, beside the new-entry row
			{
				MessageBox.Show("There are no data to show!","Error",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				return; 
			}
			for (int k=0;k<dataGridView.Rows.Count-1;k++)
			{
				try
				{
					float.Parse(dataGridView.Rows[k].Cells[1].Value.ToString());
					float.Parse(dataGridView.Rows[k].Cells[2].Value.ToString());
				}
				catch
				{
                    MessageBox.Show("Invalid or blank data at line no. "+(k+1).ToString(),"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
					return;
				}
			}
			//ACF is not blank and could be converted to numbers
			try
			{
				float.Parse(txtRatio.Text);
			}
			catch
			{
				MessageBox.Show("Invalid or blank entry for the Axes Conversion Factor (ACF).","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				return;
			}
			try
			{
				if (checkBoxFixK.Checked)
				{
					float.Parse(txtFixK.Text);
				}
			}
			catch
			{
				if (Program.LangmuirMode) {
					MessageBox.Show("Invalid or blank entry for the Fix K.","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				} else {
					MessageBox.Show("Invalid or blank entry for the Fix Km.","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
				return;
			}
			try
			{
				if (checkBoxFixGama.Checked)
				{
					float.Parse(txtFixGamaMax.Text);
				}
			}
			catch
			{
				if (Program.LangmuirMode) {
					MessageBox.Show("Invalid or blank entry for the Fix Гmax.","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				} else {
					MessageBox.Show("Invalid or blank entry for the Fix Vmax.","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
				return;
			}
			
			LMM_ShowGraphs showGraphs=new LMM_ShowGraphs();
			// In Michaelis-Menten mode the window's default title is replaced; in Langmuir mode
			// the file name is appended to its existing title.
			if (!Program.LangmuirMode) {
				showGraphs.Text="Michaelis-Menten Regression Analysis: ";
			}
			showGraphs.FileName=fileName;
			showGraphs.Text+=fileName.Substring(fileName.LastIndexOf("\\")+1);                                                                        
			Program.FixedK=txtFixK.Text;
			Program.FixedGammaMax=txtFixGamaMax.Text;
			Program.FixedKCheck=checkBoxFixK.Checked;
			Program.FixedGammaMaxCheck=checkBoxFixGama.Checked;
			Program.Comments=txtComments.Text;
			Program.Ratio=txtRatio.Text;
			Program.UnitForC=txtUnitForC.Text;
			Program.UnitForGamma=txtUnitForGamma.Text;
			Program.dataList.Clear();
			
			int rows ;
			
			if (dataGridView.AllowUserToAddRows) {
				rows=dataGridView.RowCount-1;
			}
			else {
				rows = dataGridView.RowCount;
			}
			for (int k=0;k<rows;k++)
			{
			
				Program.dataList.Add(new LMM_Point(float.Parse(dataGridView.Rows[k].Cells[1].Value.ToString()),float.Parse(dataGridView.Rows[k].Cells[2].Value.ToString()),bool.Parse(dataGridView.Rows[k].Cells[3].FormattedValue.ToString()),bool.Parse(dataGridView.Rows[k].Cells[4].FormattedValue.ToString())));
			}

				// Everything the graph window needs is already in the Program statics, so this
				// form can be disposed before the new window is shown.
				Close();
				Dispose();
				showGraphs.Show();
		}
		/// <summary>
		/// Walks the tokens of line and returns the one at index column, so for
		/// "2.5;0.8;True;False" with ';', column 1 gives "0.8". Only columns 0 and 1 (the numbers)
		/// are converted. With fewer tokens than asked for, it returns the last token, or null for
		/// an empty line.
		/// </summary>
		private string GetString(string line,int column,string delimiter,bool strDecimalsNeedToBeRevised)
		{
			StringTokenizer st;
			string tempString=null;
			int i=0;
			st = new StringTokenizer( line, delimiter);
			while ( st.HasMoreTokens() ) 
			{
				tempString =st.NextToken ();
				if (i==column && column<2)
				{
					if (strDecimalsNeedToBeRevised)
					{
						tempString=EditDecimalStringFromRegionalToPC(tempString);
					}
				}
				if (i==column)
				{
					return tempString;
				}
				i++;
			}
			return tempString;
		}
		/// <summary>
		/// Resets the sheet to an untitled blank: the grid keeps only its new-entry row, numbered
		/// "1" with Usage checked, the ratio goes back to "1" and both fixed values are cleared and
		/// locked.
		/// </summary>
		private void BtnClearData_Click(object sender, System.EventArgs e)
		{
			dataGridView.Rows.Clear();
			if (Program.LangmuirMode) {
				this.Text="Langmuir Data: Untitled";
			} else {
				this.Text = "Michaelis-Menten Data: Untitled";
			}
			toolStripStatusLabel.Text="Ready";
			dataGridView.Rows[0].Cells[0].Value="1";
			dataGridView.Rows[0].Cells[3].Value=true;
			txtComments.Text="";
			txtFixGamaMax.Text="";
			txtFixK.Text="";
			txtRatio.Text="1";
			checkBoxFixGama.Checked=false;
			checkBoxFixK.Checked=false;
			txtFixGamaMax.ReadOnly=true;
			txtFixK.ReadOnly=true;
			fileName="Untitled";
			txtUnitForC.Text="";
			txtUnitForGamma.Text="";
		}
		
		
		/// <summary>
		/// Centres the window on the stored point, clamped inside the stored screen limits; with a
		/// stored center X of 1000, a width of 600 and a limit of 1200, X starts at 700, then
		/// 700+600 exceeds 1200, so X becomes 600. A negative result is clamped to 0.
		/// </summary>
		private void LMM_DataEntry_Load(object sender, System.EventArgs e)
		{
			// A stored X of -1 or below means no position has been recorded, so the window is
			// centred on the screen.
			if (Program.windowCenterLocationX>-1) {
				int windowBeforeLocationX=Program.windowCenterLocationX-this.Width/2;
				int windowMaximumWidth=Program.windowMaximumWidth;
				if (windowBeforeLocationX+this.Width>windowMaximumWidth) {
					windowBeforeLocationX=windowMaximumWidth-this.Width;
				}
				if (windowBeforeLocationX<0) {
					windowBeforeLocationX=0;
				}
				int windowBeforeLocationY=Program.windowCenterLocationY-this.Height/2;
				int windowMaximumHeight=Program.windowMaximumHeight;
				if (windowBeforeLocationY+this.Height>windowMaximumHeight) {
					windowBeforeLocationY=windowMaximumHeight-this.Height;
				}
				if (windowBeforeLocationY<0) {
					windowBeforeLocationY=0;
				}
				this.Location=new Point(windowBeforeLocationX,windowBeforeLocationY);
			} else {
				this.CenterToScreen();
			}
			if (mode)
			{
				//New a file
				dataGridView.Rows[0].Cells[3].Value=true;
				txtRatio.Text="1";
				txtFixK.Text="";
				txtFixGamaMax.Text="";
				dataGridView.Rows[0].Cells[0].Value="1";
			}
			// Opening by double-click imports the file and goes straight on to the regression
			// window.
			if (Program.fileNameFullAddress_UsingFileDoubleClick.Length>0)
			{
				//Opens the file
				ImportDataFile();
				ShowGraphsbutton();
			}
		}
		
		/// <summary>
		/// Runs when the user starts typing in the new-entry row: that row has become data and a
		/// fresh new-entry row is added, which gets Usage checked and the previous row's number
		/// plus one, so typing into row "6" makes the next empty row "7".
		/// </summary>
		private void DataGridView_UserAddedRow(object sender, DataGridViewRowEventArgs e)
		{
			// Mono also raises this event when the grid of an empty sheet is created, with no row
			// above the new-entry row to number from; the throw there closed the sheet.
			if (dataGridView.RowCount<2)
				return;
			dataGridView.Rows[dataGridView.RowCount-1].Cells[3].Value=true;
			int maxNO=int.Parse(dataGridView.Rows[dataGridView.RowCount-2].Cells[0].Value.ToString())+1;
			dataGridView.Rows[dataGridView.RowCount-1].Cells[0].Value=maxNO.ToString();	
		}
		
		/// <summary>
		/// Header clicks: column 1 sorts the points, column 3 checks or unchecks every Usage box in
		/// turn, and column 4 clears every Marked box. Any exception, such as a blank or
		/// non-numeric cell, is swallowed and ends the handler where it happened.
		/// </summary>
		private void DataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
			if (e.ColumnIndex==1)
			{
				Program.dataList.Clear();
				int rows=0;
				if (dataGridView.AllowUserToAddRows) {
					rows=dataGridView.RowCount-1;
				}
				else {
					rows = dataGridView.RowCount;
				}
				for (int k=0;k<rows;k++)
				{
					Program.dataList.Add(new LMM_Point(float.Parse(dataGridView.Rows[k].Cells[1].Value.ToString()),float.Parse(dataGridView.Rows[k].Cells[2].Value.ToString()),bool.Parse(dataGridView.Rows[k].Cells[3].FormattedValue.ToString()),bool.Parse(dataGridView.Rows[k].Cells[4].FormattedValue.ToString())));
				}
				// The order comes from LMM_Point's own comparison; the grid is then rebuilt from
				// the sorted list.
				Program.dataList.Sort();
				dataGridView.Rows.Clear();
				int point=0;
				int c=0;
				for (int k=0;k<Program.dataList.Count;k++)
				{
					dataGridView.Rows.Add();
					dataGridView.Rows[k].Cells[1].Value=((LMM_Point)Program.dataList[k]).C;
					dataGridView.Rows[k].Cells[2].Value=((LMM_Point)Program.dataList[k]).Gamma;
					dataGridView.Rows[k].Cells[3].Value=((LMM_Point)Program.dataList[k]).Usage;
					dataGridView.Rows[k].Cells[4].Value=((LMM_Point)Program.dataList[k]).Marked;
					c=point+1;
					dataGridView.Rows[point].Cells[0].Value=c.ToString ();
					point++;
				}
				// After the loop, point indexes the row after the last point, which is the
				// new-entry row; it is numbered one past the count, so 5 points make it "6".
				c++;
				dataGridView.Rows[point].Cells[0].Value=c.ToString ();
			}
			if (e.ColumnIndex==3 )
			{
				for (int k=0;k<dataGridView.RowCount ;k++)
				{
                    if (!selecetAll)
                    {
                        dataGridView.Rows[k].Cells[3].Value = true;
                    }
                    else
                    {
                        dataGridView.Rows[k].Cells[3].Value = false;
                    }
				}
                selecetAll = !selecetAll;
			}
			else if (e.ColumnIndex==4 )
			{
				for (int k=0;k<dataGridView.RowCount ;k++)
				{
					dataGridView.Rows[k].Cells[4].Value=false;
				}
			}
			}
			catch
			{}
		}
		
		private void DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			
		}
		/// <summary>
		/// The fixed value can be typed only while its box is ticked; import and Clear Data set
		/// ReadOnly the same way.
		/// </summary>
		private void CheckBoxFixK_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxFixK.Checked )
			{
				txtFixK.ReadOnly =false;
			}
			else
			{
				txtFixK.ReadOnly =true;
			}
		}
		private void CheckBoxFixGama_CheckedChanged(object sender, System.EventArgs e)
		{
			if (checkBoxFixGama.Checked )
			{
				txtFixGamaMax.ReadOnly =false;
			}
			else
			{
				txtFixGamaMax.ReadOnly =true;
			}
		}

		private void CheckBoxFixK_MouseClick(object sender, MouseEventArgs e)
		{
			
		}

		private void CheckBoxFixGama_MouseClick(object sender, MouseEventArgs e)
		{
			
		}

		private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
		{
		  //line selection
			if (e.ColumnIndex==0)
			{
				dataGridView.Rows[e.RowIndex ].Selected =true;

			}
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the components container that owns the tooltip, and only when called from
			// Dispose rather than from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}	
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LMM_DataEntry));
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.Serial = new System.Windows.Forms.DataGridViewButtonColumn();
            this.X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usage = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Marked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtUnitForGamma = new System.Windows.Forms.TextBox();
            this.txtUnitForC = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtComments = new System.Windows.Forms.RichTextBox();
            this.txtRatio = new System.Windows.Forms.TextBox();
            this.txtFixGamaMax = new System.Windows.Forms.TextBox();
            this.txtFixK = new System.Windows.Forms.TextBox();
            this.checkBoxFixGama = new System.Windows.Forms.CheckBox();
            this.checkBoxFixK = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClearData = new System.Windows.Forms.Button();
            this.btnShowGraphs = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnChooseFromFile = new System.Windows.Forms.Button();
            this.btnSaveToFile = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.S = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip25sDelay = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Serial,
            this.X,
            this.Y,
            this.Usage,
            this.Marked});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.Location = new System.Drawing.Point(8, 36);
            this.dataGridView.Name = "dataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.Size = new System.Drawing.Size(443, 244);
            this.dataGridView.TabIndex = 0;
            this.dataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DataGridView_CellBeginEdit);
            this.dataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellClick);
            this.dataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_ColumnHeaderMouseClick);
            this.dataGridView.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.DataGridView_UserAddedRow);
            // 
            // Serial
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Serial.DefaultCellStyle = dataGridViewCellStyle4;
            this.Serial.FillWeight = 38.07107F;
            this.Serial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Serial.HeaderText = "";
            this.Serial.Name = "Serial";
            // 
            // X
            // 
            dataGridViewCellStyle5.NullValue = null;
            this.X.DefaultCellStyle = dataGridViewCellStyle5;
            this.X.FillWeight = 115.4822F;
            this.X.HeaderText = "c";
            this.X.Name = "X";
            this.X.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.X.ToolTipText = "Click to sort the data based on this column.";
            // 
            // Y
            // 
            dataGridViewCellStyle6.NullValue = null;
            this.Y.DefaultCellStyle = dataGridViewCellStyle6;
            this.Y.FillWeight = 115.4822F;
            this.Y.HeaderText = "Г";
            this.Y.Name = "Y";
            this.Y.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Usage
            // 
            this.Usage.FillWeight = 115.4822F;
            this.Usage.HeaderText = "Usage";
            this.Usage.Name = "Usage";
            this.Usage.ToolTipText = "Click to select all.";
            // 
            // Marked
            // 
            this.Marked.FillWeight = 115.4822F;
            this.Marked.HeaderText = "Marked";
            this.Marked.Name = "Marked";
            this.Marked.ToolTipText = "Click to unmarked all.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtUnitForGamma);
            this.groupBox1.Controls.Add(this.txtUnitForC);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtComments);
            this.groupBox1.Controls.Add(this.txtRatio);
            this.groupBox1.Controls.Add(this.txtFixGamaMax);
            this.groupBox1.Controls.Add(this.txtFixK);
            this.groupBox1.Controls.Add(this.checkBoxFixGama);
            this.groupBox1.Controls.Add(this.checkBoxFixK);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnClearData);
            this.groupBox1.Controls.Add(this.btnShowGraphs);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnChooseFromFile);
            this.groupBox1.Controls.Add(this.btnSaveToFile);
            this.groupBox1.Controls.Add(this.dataGridView);
            this.groupBox1.Location = new System.Drawing.Point(6, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(570, 365);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // txtUnitForGamma
            // 
            this.txtUnitForGamma.Location = new System.Drawing.Point(150, 12);
            this.txtUnitForGamma.Name = "txtUnitForGamma";
            this.txtUnitForGamma.Size = new System.Drawing.Size(98, 20);
            this.txtUnitForGamma.TabIndex = 17;
            // 
            // txtUnitForC
            // 
            this.txtUnitForC.Location = new System.Drawing.Point(50, 12);
            this.txtUnitForC.Name = "txtUnitForC";
            this.txtUnitForC.Size = new System.Drawing.Size(97, 20);
            this.txtUnitForC.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Units: ";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(68, 286);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(198, 45);
            this.txtComments.TabIndex = 14;
            this.txtComments.Text = "";
            // 
            // txtRatio
            // 
            this.txtRatio.Location = new System.Drawing.Point(167, 339);
            this.txtRatio.Name = "txtRatio";
            this.txtRatio.Size = new System.Drawing.Size(99, 20);
            this.txtRatio.TabIndex = 13;
            this.toolTip25sDelay.SetToolTip(this.txtRatio, resources.GetString("txtRatio.ToolTip"));
            // 
            // txtFixGamaMax
            // 
            this.txtFixGamaMax.Location = new System.Drawing.Point(351, 312);
            this.txtFixGamaMax.Name = "txtFixGamaMax";
            this.txtFixGamaMax.ReadOnly = true;
            this.txtFixGamaMax.Size = new System.Drawing.Size(100, 20);
            this.txtFixGamaMax.TabIndex = 12;
            // 
            // txtFixK
            // 
            this.txtFixK.Location = new System.Drawing.Point(351, 286);
            this.txtFixK.Name = "txtFixK";
            this.txtFixK.ReadOnly = true;
            this.txtFixK.Size = new System.Drawing.Size(100, 20);
            this.txtFixK.TabIndex = 11;
            // 
            // checkBoxFixGama
            // 
            this.checkBoxFixGama.AutoSize = true;
            this.checkBoxFixGama.Location = new System.Drawing.Point(272, 312);
            this.checkBoxFixGama.Name = "checkBoxFixGama";
            this.checkBoxFixGama.Size = new System.Drawing.Size(79, 17);
            this.checkBoxFixGama.TabIndex = 9;
            this.checkBoxFixGama.Text = "Fix Гmax = ";
            this.checkBoxFixGama.UseVisualStyleBackColor = true;
            this.checkBoxFixGama.CheckedChanged += new System.EventHandler(this.CheckBoxFixGama_CheckedChanged);
            this.checkBoxFixGama.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CheckBoxFixGama_MouseClick);
            // 
            // checkBoxFixK
            // 
            this.checkBoxFixK.AutoSize = true;
            this.checkBoxFixK.Location = new System.Drawing.Point(272, 286);
            this.checkBoxFixK.Name = "checkBoxFixK";
            this.checkBoxFixK.Size = new System.Drawing.Size(61, 17);
            this.checkBoxFixK.TabIndex = 8;
            this.checkBoxFixK.Text = "Fix K = ";
            this.checkBoxFixK.UseVisualStyleBackColor = true;
            this.checkBoxFixK.CheckedChanged += new System.EventHandler(this.CheckBoxFixK_CheckedChanged);
            this.checkBoxFixK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CheckBoxFixK_MouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 342);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Axes Conversion Factor (ACF) = ";
            this.toolTip25sDelay.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 297);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Comments:";
            // 
            // btnClearData
            // 
            this.btnClearData.Location = new System.Drawing.Point(461, 149);
            this.btnClearData.Name = "btnClearData";
            this.btnClearData.Size = new System.Drawing.Size(100, 32);
            this.btnClearData.TabIndex = 5;
            this.btnClearData.Text = "Clear Data";
            this.btnClearData.UseVisualStyleBackColor = true;
            this.btnClearData.Click += new System.EventHandler(this.BtnClearData_Click);
            // 
            // btnShowGraphs
            // 
            this.btnShowGraphs.Location = new System.Drawing.Point(461, 111);
            this.btnShowGraphs.Name = "btnShowGraphs";
            this.btnShowGraphs.Size = new System.Drawing.Size(100, 32);
            this.btnShowGraphs.TabIndex = 4;
            this.btnShowGraphs.Text = "Run Regressions";
            this.btnShowGraphs.UseVisualStyleBackColor = true;
            this.btnShowGraphs.Click += new System.EventHandler(this.BtnShowGraphs_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(461, 187);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnChooseFromFile
            // 
            this.btnChooseFromFile.Location = new System.Drawing.Point(461, 73);
            this.btnChooseFromFile.Name = "btnChooseFromFile";
            this.btnChooseFromFile.Size = new System.Drawing.Size(100, 32);
            this.btnChooseFromFile.TabIndex = 2;
            this.btnChooseFromFile.Text = "Import Data";
            this.btnChooseFromFile.UseVisualStyleBackColor = true;
            this.btnChooseFromFile.Click += new System.EventHandler(this.BtnChooseFromFile_Click);
            // 
            // btnSaveToFile
            // 
            this.btnSaveToFile.Location = new System.Drawing.Point(461, 35);
            this.btnSaveToFile.Name = "btnSaveToFile";
            this.btnSaveToFile.Size = new System.Drawing.Size(100, 32);
            this.btnSaveToFile.TabIndex = 1;
            this.btnSaveToFile.Text = "Save Data";
            this.btnSaveToFile.UseVisualStyleBackColor = true;
            this.btnSaveToFile.Click += new System.EventHandler(this.BtnSaveToFile_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 371);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(582, 22);
            this.statusStrip.TabIndex = 0;
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusLabel.Text = "Ready";
            // 
            // S
            // 
            this.S.Name = "S";
            this.S.Size = new System.Drawing.Size(23, 23);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(23, 23);
            // 
            // toolTip25sDelay
            // 
            this.toolTip25sDelay.AutoPopDelay = 25000;
            this.toolTip25sDelay.InitialDelay = 500;
            this.toolTip25sDelay.ReshowDelay = 500;
            // 
            // LMM_DataEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(582, 393);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LMM_DataEntry";
            this.Text = "Langmuir Data: Untitled";
            this.Load += new System.EventHandler(this.LMM_DataEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
