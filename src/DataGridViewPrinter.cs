using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace LMMpro
{
    /// <summary>
    /// Prints a DataGridView across one or more pages. One instance keeps its row cursor between
    /// PrintPage calls, so a new instance is needed for each print job.
    /// </summary>
    class DataGridViewPrinter
    {
        private DataGridView TheDataGridView; // The DataGridView Control which will be printed
        private PrintDocument ThePrintDocument; // The PrintDocument Control that will be used for printing
        private bool IsCenterOnPage; // Determine if the report will be printed in the Top-Center of the page
        private bool IsWithTitle; // Determine if the page contain title text
        private string TheTitleText; // The title text to be printed in each page (if IsWithTitle is set to true)
        private Font TheTitleFont; // The title text font
        private Color TheTitleColor; // The title text color
        private bool IsWithPaging; // Determine if to print the page number at the bottom of each page
        /// <summary>
        /// Counted up at the start of each page, so the first page is numbered 1.
        /// </summary>
        int CurrentPage; // A variable to track the Current Page number when printing

        /// <summary>
        /// Reset at the start of each page, so it holds the height of the rows drawn on this page.
        /// </summary>
        int CellsHeight; // The accumolated row heights (plus the header row height)
        /// <summary>
        /// Carries over from one DrawDataGridView call to the next. This is how each page resumes
        /// at the first row not yet printed.
        /// </summary>
        int RowToPrintIndex; // The row to Print Index

        // The class constructor
        public DataGridViewPrinter(DataGridView aDataGridView, PrintDocument aPrintDocument,
                                    bool CenterOnPage, bool WithTitle, string aTitleText, Font aTitleFont,
                                    Color aTitleColor, bool WithPaging)
        {
            TheDataGridView = aDataGridView;
            ThePrintDocument = aPrintDocument;
            IsCenterOnPage = CenterOnPage;
            IsWithTitle = WithTitle;
            TheTitleText = aTitleText;
            TheTitleFont = aTitleFont;
            TheTitleColor = aTitleColor;
            IsWithPaging = WithPaging;
        }

        /// <summary>
        /// Draws rows from the current cursor until the next row would not fit on the page, each
        /// row below the one before it. Returns true while rows are left for another page.
        /// </summary>
        public bool DrawDataGridView(Graphics g)
        {
            // An object of the SizeF structure to determine the print page area size
            SizeF PageSize = g.VisibleClipBounds.Size;
            CellsHeight = 0;
            CurrentPage++;

            // The initial coordinates of the point which the printing of the report will start from
            float XStartPoint = 0;
            // When IsCenterOnPage is false, drawing starts at the top-left corner of the clip
            // area.
            float YStartPoint = 0;

            // Determin the starting point of the report printing on the Y axis in a way the report will be in the middle of the page
            // A report taller than the page starts at its top.
            if (IsCenterOnPage)
                YStartPoint = Math.Max(0, ((PageSize.Height - RowsHeight()) / 2) - 5);

            // This loop is essential for multi-page printing, It is used to draw the cells based on the total height of the
            // cells. It compaper the total height of the cells with the paper height.

            while (RowToPrintIndex < TheDataGridView.Rows.Count)
            {

                // A row that would cross the bottom of the page is left for the next page, unless
                // it is the first row on this one.
                if (CellsHeight > 0 && CellsHeight + TheDataGridView.Rows[RowToPrintIndex].Height > PageSize.Height)
                    break;
                int HeightBefore = CellsHeight;
                DrawRow(g, RowToPrintIndex, XStartPoint, YStartPoint);
                YStartPoint += CellsHeight - HeightBefore;
                RowToPrintIndex++;

                // Do not forget that (CellsHeight) variable will be increased by each row height in the previous (DrawRow) method
                if (CellsHeight > PageSize.Height)
                {
                    // The return value below tells the caller that more pages follow.
                    break;
                    // After this the while loop will break
                }
            }
            
            // Note that (RowToPrintIndex) will be not re-initialized each time (DrawDataGridView) is called, It will be 
            // Accumolated (incremented each row printed) until all rows are printed and will reach (TheDataGridView.Rows.Count)

            // Paging
            if (IsWithPaging)
                DrawPaging(g, PageSize);

            return RowToPrintIndex < TheDataGridView.Rows.Count;
        }

        /// <summary>
        /// Adds this row's height to CellsHeight as a side effect. The loop in DrawDataGridView
        /// relies on that to decide when to break.
        /// </summary>
        private void DrawRow(Graphics g, int RowIndex, float XStartPoint, float YStartPoint)
        {
            // Cell 0 is read as the row height seed, so every row must have at least one cell.
            DataGridViewRow SelectedRow = TheDataGridView.Rows[RowIndex];

            // Determine the highest cell (the height of this row).
            int RowHeight = SelectedRow.Cells[0].Size.Height;
            // Uses the tallest cell as the row height, so a wrapped cell enlarges the whole
            // printed row. Cells in hidden columns count too.
            for (int i = 1; i < SelectedRow.Cells.Count; i++)
            {
                if (SelectedRow.Cells[i].Size.Height > RowHeight)
                    RowHeight = SelectedRow.Cells[i].Size.Height;
            }

            // Accumolate the row's height with the previous rows height
            CellsHeight += RowHeight;
            
            // Draw the rows's visible cells on the current page (Only printed cells will be included)
            int CellIndex = 0;
            while (CellIndex < SelectedRow.Cells.Count)
            {
                // Hidden columns are skipped and do not advance XStartPoint, so the visible
                // columns print side by side with no gaps.
                if (TheDataGridView.Columns[CellIndex].Visible)
                {
                    DataGridViewCell SelectedCell = SelectedRow.Cells[CellIndex];
                    string CellString = "";
                    if (SelectedCell.Value != null)
                        CellString = SelectedCell.Value.ToString();

                    Rectangle TheRectangle = new Rectangle();
                    TheRectangle.X = (int)XStartPoint;
                    TheRectangle.Y = (int)YStartPoint;
                    TheRectangle.Width = TheDataGridView.Columns[CellIndex].Width;
                    TheRectangle.Height = RowHeight;

                    // Fill the cell background (if required)
                    // Note: The condition of ((CellIndex != 0) && (ColumnsWidth() != TheRectangle.Width) ) is designed to avoid
                    // The coloring of an extra un-wanted cell after the last cell of each page
                    using (SolidBrush BackBrush = new SolidBrush(SelectedCell.InheritedStyle.BackColor)) g.FillRectangle(BackBrush, TheRectangle);
                    // Odd-indexed columns get the alternating back colour, except the first
                    // column. Cells whose width equals the total visible width are also skipped.
                    // Example: with visible widths 100, 80 and 80, ColumnsWidth() returns 260, so
                    // columns 1 and 2 are shaded.
                    if( (CellIndex != 0) && (ColumnsWidth() != TheRectangle.Width) )
                        if ((CellIndex % 2 != 0) && (ColumnsWidth() != TheRectangle.Width))
                            using (SolidBrush AlternatingBrush = new SolidBrush(TheDataGridView.AlternatingRowsDefaultCellStyle.BackColor)) g.FillRectangle(AlternatingBrush, TheRectangle);


                    // Cells[0].Value must be non-null here, or ToString throws. In the results
                    // table every row gets a name in column 0.
                    if (TheDataGridView.Rows[SelectedCell.RowIndex].Cells[0].Value.ToString() == "v-NLLS" || TheDataGridView.Rows[SelectedCell.RowIndex].Cells[0].Value.ToString() == "n-NLLS")
                    {
                        // Repeats on paper the grey fill that LMM_ShowGraphs gives column 3 of the
                        // v-NLLS and n-NLLS rows. A style set on the grid is not enough, because
                        // the alternating fill above would paint over it.
                        if (CellIndex == 3)
                        {
                            g.FillRectangle(Brushes.LightGray, TheRectangle);
                        }
                    }
                    // Draw Cell Borders
                    g.DrawRectangle(Pens.Black, new Rectangle((int)XStartPoint, (int)YStartPoint, TheDataGridView.Columns[CellIndex].Width, RowHeight));
                    
                    // Draw the cell string, the formatting include a centered text both vertically and horizontally
                    StringFormat CellFormat = new StringFormat();
                    CellFormat.LineAlignment = StringAlignment.Center;
                    CellFormat.Alignment = StringAlignment.Center;
                    // The text uses the grid font, not the cell's inherited font. A per-cell font
                    // override therefore does not show on paper.
                    using (SolidBrush ForeBrush = new SolidBrush(SelectedCell.InheritedStyle.ForeColor)) g.DrawString(CellString, TheDataGridView.Font, ForeBrush, TheRectangle, CellFormat);
                    CellFormat.Dispose();

                    // Draw Vertical line if the next cell will not be printed (i.e. the current cell is the Last Visible Column Cell)
                    if (CellIndex < SelectedRow.Cells.Count - 1)
                    {
                        // Closes the right edge when the next column is hidden, so the block of
                        // visible columns ends in a solid line.
                        if (TheDataGridView.Columns[CellIndex + 1].Visible == false)
                        {
                            g.DrawLine(Pens.Black,
                                        XStartPoint + TheDataGridView.Columns[CellIndex].Width, YStartPoint,
                                        XStartPoint + TheDataGridView.Columns[CellIndex].Width, YStartPoint + RowHeight);
                        }
                    }

                    XStartPoint += TheDataGridView.Columns[CellIndex].Width;
                }
                CellIndex++;
            }
        }

        /// <summary>
        /// Writes the page number centred, 20 units above the bottom of the printable area.
        /// </summary>
        private void DrawPaging(Graphics g, SizeF PageSize)
        {
            StringFormat PageingformFormat = new StringFormat();
            PageingformFormat.Alignment = StringAlignment.Center;
            PageingformFormat.LineAlignment = StringAlignment.Center;

            g.DrawString(CurrentPage.ToString(), TheDataGridView.Font, Brushes.Black,
                        PageSize.Width / 2, PageSize.Height - 20, PageingformFormat);
            PageingformFormat.Dispose();
        }

        /// <summary>
        /// Only cell 0 of each row is counted. This underestimates rows made taller by another
        /// cell, so centring is approximate.
        /// </summary>
        private int RowsHeight()
        {
            int TotalRowsHeight = 0;
            foreach (DataGridViewRow Row in TheDataGridView.Rows)
            {
                // Visible here reflects both the row and the column, so hidden rows add nothing.
                if (Row.Cells[0].Visible != false)
                    TotalRowsHeight += Row.Cells[0].Size.Height;
            }

            return TotalRowsHeight;
        }

        /// <summary>
        /// Recalculated for every cell drawn. The sum only changes if columns are resized or hidden
        /// during printing.
        /// </summary>
        private int ColumnsWidth()
        {
            int TotalColumnsWidth = 0;
            foreach (DataGridViewColumn Column in TheDataGridView.Columns)
            {
                if(Column.Visible != false)
                    TotalColumnsWidth += Column.Width;
            }
            
            return TotalColumnsWidth;
        }


     }

    
}
