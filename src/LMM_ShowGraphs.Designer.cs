using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Diagnostics;
using ZedGraph;

namespace LMMpro
{
	public partial class LMM_ShowGraphs : Form
	{
		void PrintToolStripMenuItem_Click(object sender, EventArgs e)
		{
			startRow = 0;
			using (PrintDocument printDocument = new PrintDocument())
			{
				printDocument.PrintPage += PrintDocument_PrintPage;
				printDocument.Print();
			}
		}
		
		// The first row of the next page, kept from one page to the next
		int startRow;

		private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
		   int iLeftMargin = 0;
		   int iTopMargin = 100;
		   int myLineHeight = 20;
		   int myPageSpacing = 5;
		   int startX = 50;   //Einrueckung der Spalten
		
			int iLinesPerPage;
		   
			Rectangle MarginBounds = e.MarginBounds;
			// The rows start two lines below the top offset, one line each
			iLinesPerPage = (MarginBounds.Bottom - iTopMargin - 2 * myLineHeight) / myLineHeight;
			Font BoldFont = new Font("Arial", 10, FontStyle.Bold);
			Font ItalicFont = new Font("Arial", 10, FontStyle.Bold);
			Brush drawBrush = new SolidBrush(Color.Black); 
			
			string lcStr = "";

			// Formatting header
			e.Graphics.DrawString("Erstellt von " + " am " + DateTime.Now.ToLongDateString()
			                       , ItalicFont
			                       , drawBrush
	                               , 50
	                               , 50);
			e.Graphics.DrawString("Seite " 
								   , ItalicFont
								   , drawBrush
								   , (e.PageBounds.Width - 100)
								   , e.PageBounds.Height - 50);
			
			// Drawing Header:
			iTopMargin += myLineHeight;
			iLeftMargin = startX;
			foreach (DataGridViewColumn clmn in dataGridView.Columns)
			{
				if (clmn.GetType() == typeof(DataGridViewButtonColumn) || clmn.GetType() == typeof(DataGridViewCheckBoxColumn))
				{
					// Do nothing
				} else {
					// draw headers
					lcStr = clmn.HeaderText;
					e.Graphics.DrawString(lcStr, BoldFont, drawBrush, iLeftMargin, iTopMargin);
					iLeftMargin = iLeftMargin + clmn.Width + myPageSpacing;
				}
			}

			// Starting data rows
			// Placing Numbers
			int lcLinesPrinted = 0;
			for (int i=startRow; i < dataGridView.Rows.Count; i++)	{
				iTopMargin = iTopMargin + myLineHeight;
				iLeftMargin = startX;                 
				
				foreach (DataGridViewColumn clmn in dataGridView.Columns) {
					if (clmn.GetType() != typeof(DataGridViewButtonColumn) && clmn.GetType() != typeof(DataGridViewCheckBoxColumn)) {
						lcStr = Convert.ToString(dataGridView.Rows[startRow].Cells[clmn.Index].Value);
						e.Graphics.DrawString(lcStr, ItalicFont, drawBrush, iLeftMargin, iTopMargin);
						iLeftMargin = iLeftMargin + clmn.Width + myPageSpacing; 

						// Solve ProblemWithStrings (lines overlapping)
						iTopMargin = iTopMargin + myLineHeight * (lcStr.Split('\r', '\n').Length-1);
					}
				}
				startRow++;				
				lcLinesPrinted++;
				if (lcLinesPrinted >= iLinesPerPage) break;
			}
			
			if (startRow >= iLinesPerPage)
				if (startRow < dataGridView.Rows.Count)
			        e.HasMorePages = true;
			BoldFont.Dispose();
			ItalicFont.Dispose();
			drawBrush.Dispose();
		}

		void BtnPrint_Click(object sender, EventArgs e)
		{
			 if (SetupThePrinting())
				 MyPrintDocument.Print();
		}
	
		bool SetupThePrinting()
		{
			 PrintDialog MyPrintDialog = new PrintDialog();
			 MyPrintDialog.AllowCurrentPage = false;
			 MyPrintDialog.AllowPrintToFile = false;
			 MyPrintDialog.AllowSelection = false;
			 MyPrintDialog.AllowSomePages = false;
			 MyPrintDialog.PrintToFile = false;
			 MyPrintDialog.ShowHelp = false;
			 MyPrintDialog.ShowNetwork = false;

			 DialogResult PrintDialogResult = MyPrintDialog.ShowDialog();
			 MyPrintDialog.Dispose();
			 if (PrintDialogResult != DialogResult.OK)
				 return false;

			 MyPrintDocument.DocumentName = "Regression Results";
			 MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
			 MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
			 MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
			 
			 MyDataGridViewPrinter = new DataGridViewPrinter(dataGridView, MyPrintDocument, true, true, 
				                                             "Regression Results", new Font("Tahoma", 14, FontStyle.Bold, 
				                                             GraphicsUnit.Point), Color.Black, true);
			 return true;
		}

		void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			 if (MyDataGridViewPrinter.DrawDataGridView(e.Graphics)) 
				 e.HasMorePages = true;
		}

		void BtnHelp_Click(object sender, EventArgs e)
		{
			try {
				  Process.Start(Program.programApplicationRootDirectory + @"\LMMpro-Help.chm");
			}  catch {}
		}

		void LMM_ShowGraphs_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.WindowState.ToString() == "Maximized") Program.graphicswindowFullSize = true;
			else {
				Program.graphicswindowFullSize = false;
				Program.graphicswindowSizeX = this.Width;
				Program.graphicswindowSizeY = this.Height;
			}
		}

		void Graph4_Load(object sender, EventArgs e)
		{
			
		}
		
		void BtnRegResults_Click(object sender, EventArgs e)
		{
			dataGridView.Visible = true;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.btnData = new System.Windows.Forms.ToolStripButton();
			this.btnOptions = new System.Windows.Forms.ToolStripButton();
			this.btnPrint = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRegResults = new System.Windows.Forms.ToolStripButton();
			this.btnHelp = new System.Windows.Forms.ToolStripButton();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnLineweaverBurk = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnHide1 = new System.Windows.Forms.ToolStripButton();
			this.Graph1 = new ZedGraph.ZedGraphControl();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.btnEadieHofstee = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnHide2 = new System.Windows.Forms.ToolStripButton();
			this.Graph2 = new ZedGraph.ZedGraphControl();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.btnScatchard = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.btnHide3 = new System.Windows.Forms.ToolStripButton();
			this.Graph3 = new ZedGraph.ZedGraphControl();
			this.toolStrip4 = new System.Windows.Forms.ToolStrip();
			this.btnLangmuir = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.btnHide4 = new System.Windows.Forms.ToolStripButton();
			this.Graph4 = new ZedGraph.ZedGraphControl();
			this.toolStrip5 = new System.Windows.Forms.ToolStrip();
			this.btnLogLog = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.btnHide5 = new System.Windows.Forms.ToolStripButton();
			this.Graph5 = new ZedGraph.ZedGraphControl();
			this.toolStrip6 = new System.Windows.Forms.ToolStrip();
			this.btnvNLLS = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.btnHide6 = new System.Windows.Forms.ToolStripButton();
			this.Graph6 = new ZedGraph.ZedGraphControl();
			this.toolStrip7 = new System.Windows.Forms.ToolStrip();
			this.btnnNLLS = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
			this.btnHide7 = new System.Windows.Forms.ToolStripButton();
			this.Graph7 = new ZedGraph.ZedGraphControl();
			this.toolStrip8 = new System.Windows.Forms.ToolStrip();
			this.btnGamaVSLogcIsotherm = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
			this.btnHide8 = new System.Windows.Forms.ToolStripButton();
			this.Graph8 = new ZedGraph.ZedGraphControl();
			this.toolStrip9 = new System.Windows.Forms.ToolStrip();
			this.btnAdsorptionIsotherm = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
			this.btnHide9 = new System.Windows.Forms.ToolStripButton();
			this.Graph9 = new ZedGraph.ZedGraphControl();
			this.toolStrip10 = new System.Windows.Forms.ToolStrip();
			this.btnHide = new System.Windows.Forms.ToolStripButton();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
			this.toolStrip.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripDropDownButton1,
			this.btnData,
			this.btnOptions,
			this.btnPrint,
			this.toolStripSeparator1,
			this.btnRegResults,
			this.btnHelp});
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.TabIndex = 0;
			// 
			// toolStripDropDownButton1
			// 
			this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.closeToolStripMenuItem,
			this.exitToolStripMenuItem});
			this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			this.toolStripDropDownButton1.Text = "File";
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Text = "Close";
			this.closeToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
			// 
			// btnData
			// 
			this.btnData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnData.Name = "btnData";
			this.btnData.Text = "Data";
			this.btnData.Click += new System.EventHandler(this.BtnData_Click);
			// 
			// btnOptions
			// 
			this.btnOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnOptions.Name = "btnOptions";
			this.btnOptions.Text = "Options";
			this.btnOptions.Click += new System.EventHandler(this.BtnOptions_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
			// 
			// btnRegResults
			// 
			this.btnRegResults.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnRegResults.Name = "btnRegResults";
			this.btnRegResults.Text = "Regression Results";
			this.btnRegResults.Click += new System.EventHandler(this.BtnRegResults_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Text = "Help";
			this.btnHelp.Click += new System.EventHandler(this.BtnHelp_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.Graph1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.Graph2, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip3, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.Graph3, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip4, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.Graph4, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip5, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.Graph5, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip6, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.Graph6, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip7, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.Graph7, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip8, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.Graph8, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip9, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.Graph9, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip10, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.dataGridView, 0, 7);
			this.tableLayoutPanel1.SetColumnSpan(this.toolStrip10, 3);
			this.tableLayoutPanel1.SetColumnSpan(this.dataGridView, 3);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 8;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnLineweaverBurk,
			this.toolStripSeparator4,
			this.btnHide1});
			this.toolStrip1.Name = "toolStrip1";
			// 
			// btnLineweaverBurk
			// 
			this.btnLineweaverBurk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnLineweaverBurk.Name = "btnLineweaverBurk";
			this.btnLineweaverBurk.Text = "Lineweaver-Burk";
			this.btnLineweaverBurk.Click += new System.EventHandler(this.BtnLineweaverBurk_Click);
			// 
			// btnHide1
			// 
			this.btnHide1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnHide1.Name = "btnHide1";
			this.btnHide1.Text = "Hide";
			this.btnHide1.Click += new System.EventHandler(this.BtnHide1_Click);
			// 
			// Graph1
			// 
			this.Graph1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Graph1.Name = "Graph1";
			this.Graph1.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.MouseMoveEventMethod);
			// 
			// toolStrip2
			// 
			this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnEadieHofstee,
			this.toolStripSeparator3,
			this.btnHide2});
			this.toolStrip2.Name = "toolStrip2";
			// 
			// btnEadieHofstee
			// 
			this.btnEadieHofstee.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnEadieHofstee.Name = "btnEadieHofstee";
			this.btnEadieHofstee.Text = "Eadie-Hofstee";
			this.btnEadieHofstee.Click += new System.EventHandler(this.BtnEadieHofstee_Click);
			// 
			// btnHide2
			// 
			this.btnHide2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnHide2.Name = "btnHide2";
			this.btnHide2.Text = "Hide";
			this.btnHide2.Click += new System.EventHandler(this.BtnHide2_Click);
			// 
			// Graph2
			// 
			this.Graph2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Graph2.Name = "Graph2";
			this.Graph2.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.MouseMoveEventMethod);
			// 
			// toolStrip3
			// 
			this.toolStrip3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnScatchard,
			this.toolStripSeparator7,
			this.btnHide3});
			this.toolStrip3.Name = "toolStrip3";
			// 
			// btnScatchard
			// 
			this.btnScatchard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnScatchard.Name = "btnScatchard";
			this.btnScatchard.Text = "Scatchard";
			this.btnScatchard.Click += new System.EventHandler(this.BtnScatchard_Click);
			// 
			// btnHide3
			// 
			this.btnHide3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnHide3.Name = "btnHide3";
			this.btnHide3.Text = "Hide";
			this.btnHide3.Click += new System.EventHandler(this.BtnHide3_Click);
			// 
			// Graph3
			// 
			this.Graph3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Graph3.Name = "Graph3";
			this.Graph3.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.MouseMoveEventMethod);
			// 
			// toolStrip4
			// 
			this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnLangmuir,
			this.toolStripSeparator10,
			this.btnHide4});
			this.toolStrip4.Name = "toolStrip4";
			// 
			// btnLangmuir
			// 
			this.btnLangmuir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnLangmuir.Name = "btnLangmuir";
			this.btnLangmuir.Text = "Langmuir";
			this.btnLangmuir.Click += new System.EventHandler(this.BtnLangmuir_Click);
			// 
			// btnHide4
			// 
			this.btnHide4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnHide4.Name = "btnHide4";
			this.btnHide4.Text = "Hide";
			this.btnHide4.Click += new System.EventHandler(this.BtnHide4_Click);
			// 
			// Graph4
			// 
			this.Graph4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Graph4.Name = "Graph4";
			this.Graph4.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.MouseMoveEventMethod);
			this.Graph4.Load += new System.EventHandler(this.Graph4_Load);
			// 
			// toolStrip5
			// 
			this.toolStrip5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnLogLog,
			this.toolStripSeparator13,
			this.btnHide5});
			this.toolStrip5.Name = "toolStrip5";
			// 
			// btnLogLog
			// 
			this.btnLogLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnLogLog.Name = "btnLogLog";
			this.btnLogLog.Text = "Log-Log";
			this.btnLogLog.Click += new System.EventHandler(this.BtnLogLog_Click);
			// 
			// btnHide5
			// 
			this.btnHide5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnHide5.Name = "btnHide5";
			this.btnHide5.Text = "Hide";
			this.btnHide5.Click += new System.EventHandler(this.BtnHide5_Click);
			// 
			// Graph5
			// 
			this.Graph5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Graph5.Name = "Graph5";
			this.Graph5.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.MouseMoveEventMethod);
			// 
			// toolStrip6
			// 
			this.toolStrip6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnvNLLS,
			this.toolStripSeparator16,
			this.btnHide6});
			this.toolStrip6.Name = "toolStrip6";
			// 
			// btnvNLLS
			// 
			this.btnvNLLS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnvNLLS.Name = "btnvNLLS";
			this.btnvNLLS.Text = "v-NLLS";
			this.btnvNLLS.Click += new System.EventHandler(this.BtnvNLLS_Click);
			// 
			// btnHide6
			// 
			this.btnHide6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnHide6.Name = "btnHide6";
			this.btnHide6.Text = "Hide";
			this.btnHide6.Click += new System.EventHandler(this.BtnHide6_Click);
			// 
			// Graph6
			// 
			this.Graph6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Graph6.Name = "Graph6";
			this.Graph6.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.MouseMoveEventMethod);
			// 
			// toolStrip7
			// 
			this.toolStrip7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip7.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnnNLLS,
			this.toolStripSeparator19,
			this.btnHide7});
			this.toolStrip7.Name = "toolStrip7";
			// 
			// btnnNLLS
			// 
			this.btnnNLLS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnnNLLS.Name = "btnnNLLS";
			this.btnnNLLS.Text = "n-NLLS";
			this.btnnNLLS.Click += new System.EventHandler(this.BtnnNLLS_Click);
			// 
			// btnHide7
			// 
			this.btnHide7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnHide7.Name = "btnHide7";
			this.btnHide7.Text = "Hide";
			this.btnHide7.Click += new System.EventHandler(this.BtnHide7_Click);
			// 
			// Graph7
			// 
			this.Graph7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Graph7.Name = "Graph7";
			this.Graph7.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.MouseMoveEventMethod);
			// 
			// toolStrip8
			// 
			this.toolStrip8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip8.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnGamaVSLogcIsotherm,
			this.toolStripSeparator22,
			this.btnHide8});
			this.toolStrip8.Name = "toolStrip8";
			// 
			// btnGamaVSLogcIsotherm
			// 
			this.btnGamaVSLogcIsotherm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnGamaVSLogcIsotherm.Name = "btnGamaVSLogcIsotherm";
			this.btnGamaVSLogcIsotherm.Text = "Semilog Ads. Isotherm";
			this.btnGamaVSLogcIsotherm.Click += new System.EventHandler(this.BtnGamaVSLogcIsotherm_Click);
			// 
			// btnHide8
			// 
			this.btnHide8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnHide8.Name = "btnHide8";
			this.btnHide8.Text = "Hide";
			this.btnHide8.Click += new System.EventHandler(this.BtnHide8_Click);
			// 
			// Graph8
			// 
			this.Graph8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Graph8.Name = "Graph8";
			this.Graph8.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.MouseMoveEventMethod);
			// 
			// toolStrip9
			// 
			this.toolStrip9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip9.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip9.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnAdsorptionIsotherm,
			this.toolStripSeparator25,
			this.btnHide9});
			this.toolStrip9.Name = "toolStrip9";
			// 
			// btnAdsorptionIsotherm
			// 
			this.btnAdsorptionIsotherm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnAdsorptionIsotherm.Name = "btnAdsorptionIsotherm";
			this.btnAdsorptionIsotherm.Text = "Adsorption Isotherm";
			this.btnAdsorptionIsotherm.Click += new System.EventHandler(this.BtnAdsorptionIsotherm_Click);
			// 
			// btnHide9
			// 
			this.btnHide9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnHide9.Name = "btnHide9";
			this.btnHide9.Text = "Hide";
			this.btnHide9.Click += new System.EventHandler(this.BtnHide9_Click);
			// 
			// Graph9
			// 
			this.Graph9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Graph9.Name = "Graph9";
			this.Graph9.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.MouseMoveEventMethod);
			// 
			// toolStrip10
			// 
			this.toolStrip10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip10.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnHide});
			this.toolStrip10.Name = "toolStrip10";
			// 
			// btnHide
			// 
			this.btnHide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnHide.Name = "btnHide";
			this.btnHide.Text = "Hide Regression Results";
			this.btnHide.Click += new System.EventHandler(this.BtnHide_Click);
			// 
			// dataGridView
			// 
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AllowUserToDeleteRows = false;
			this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column1,
			this.Column2,
			this.Column3,
			this.Column6,
			this.Column4,
			this.Column5});
			this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.ReadOnly = true;
			this.dataGridView.RowHeadersVisible = false;
			this.dataGridView.TabIndex = 2;
			this.dataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_CellMouseClick);
			// 
			// Column1
			// 
			this.Column1.HeaderText = "Regression";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			// 
			// Column2
			// 
			this.Column2.HeaderText = "K";
			this.Column2.Name = "Column2";
			this.Column2.ReadOnly = true;
			// 
			// Column3
			// 
			this.Column3.HeaderText = "Гmax";
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			// 
			// Column6
			// 
			this.Column6.HeaderText = "r²";
			this.Column6.Name = "Column6";
			this.Column6.ReadOnly = true;
			// 
			// Column4
			// 
			this.Column4.HeaderText = "v-SSE";
			this.Column4.Name = "Column4";
			this.Column4.ReadOnly = true;
			// 
			// Column5
			// 
			this.Column5.HeaderText = "n-SSE";
			this.Column5.Name = "Column5";
			this.Column5.ReadOnly = true;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1,
			this.toolStripStatusLabel2});
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.TabIndex = 3;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Text = "Ready";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			// 
			// MyPrintDocument
			// 
			this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
			// 
			// LMM_ShowGraphs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1018, 643);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip);
			this.Name = "LMM_ShowGraphs";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Langmuir Regression Analysis: ";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LMM_ShowGraphs_FormClosing);
			this.Load += new System.EventHandler(this.LMM_ShowGraphs_Load);
			this.Resize += new System.EventHandler(this.LMM_ShowGraphs_Resize);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LMM_ShowGraphs_KeyPress);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
