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
			PrintDocument_PrintPage(sender, (PrintPageEventArgs)e);
		}
		
		private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
		   int iLeftMargin = 0;
		   int iTopMargin = 100;
		   int myLineHeight = 20;
		   int myPageSpacing = 5;
		   int startX = 50;   //Einrueckung der Spalten
		   int startY = 0;
		
			int iLinesPerPage;
		   
			Rectangle MarginBounds = e.MarginBounds;
			iLinesPerPage = MarginBounds.Height / dataGridView.DefaultCellStyle.Font.Height;
			Font playFont = new Font(dataGridView.DefaultCellStyle.Font.FontFamily, dataGridView.DefaultCellStyle.Font.Size);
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
			
			int noRows = dataGridView.Rows.Count;
			int noCols = dataGridView.Columns.Count;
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
			for (int i=startY; i < dataGridView.Rows.Count; i++)	{
				iTopMargin = iTopMargin + myLineHeight;
				iLeftMargin = startX;                 
				
				foreach (DataGridViewColumn clmn in dataGridView.Columns) {
					if (clmn.GetType() != typeof(DataGridViewButtonColumn) && clmn.GetType() != typeof(DataGridViewCheckBoxColumn)) {
						lcStr = dataGridView.Rows[startY].Cells[clmn.Index].Value.ToString();
						e.Graphics.DrawString(lcStr, ItalicFont, drawBrush, iLeftMargin, iTopMargin);
						iLeftMargin = iLeftMargin + clmn.Width + myPageSpacing; 

						// Solve ProblemWithStrings (lines overlapping)
						iTopMargin = iTopMargin + myLineHeight * (lcStr.Split('\r', '\n').Length-1);
					}
				}
				startY++;				
				lcLinesPrinted++;
				if (lcLinesPrinted > iLinesPerPage) break;
			}
			
			if (startY > iLinesPerPage)
				if (startY < dataGridView.Rows.Count)
			        e.HasMorePages = true;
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

			 if (MyPrintDialog.ShowDialog() != DialogResult.OK)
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

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
