/*
 * Drives the data-entry sheet through its event handlers to check three things: how .lmm files are
 * read into the grid and Program.dataList, how a header click re-sorts and renumbers the points,
 * and how saving reports a target that cannot be written. Files enter through Import, which sets
 * Program.fileNameFullAddress_UsingFileDoubleClick to a temp file and then clicks the sheet's
 * choose-from-file handler. Row compares grid rows as text. All tests share one temp path, and
 * each test rewrites it before use.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LMMpro.Tests
{
    /// <summary>
    /// The data sheet: reading .lmm files, sorting, and saving a named file through
    /// LMM_SaveData.
    /// </summary>
    public class DataSheetTests : IDisposable
    {
        /// <summary>
        /// One path shared by every test in the class. xUnit builds a new instance for each test,
        /// so the constructor and Dispose bracket every test. File.Delete in Dispose does not throw
        /// when a test never wrote the file.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "sheet-test.lmm");

        public DataSheetTests() { Ui.Run(Ui.Reset); }
        public void Dispose() { Ui.Run(Ui.CloseAll); File.Delete(file); }

        /// <summary>
        /// Opens a new sheet and reads path into it by clicking the choose-from-file handler while
        /// the static path field holds path. The field is emptied afterwards so the path does not
        /// linger there for later clicks or tests.
        /// </summary>
        static LMM_DataEntry Import(string path)
        {
            LMM_DataEntry sheet = new LMM_DataEntry(true);
            sheet.Show();
            Program.fileNameFullAddress_UsingFileDoubleClick = path;
            Ui.Click(sheet, "BtnChooseFromFile_Click");
            Program.fileNameFullAddress_UsingFileDoubleClick = "";
            return sheet;
        }

        /// <summary>
        /// The first three cells are joined by Value and the two check-box cells by FormattedValue.
        /// For example, the first point of the version 1.7 file below reads "1 0.5 3.5 True False".
        /// </summary>
        static string Row(LMM_DataEntry sheet, int row)
        {
            DataGridViewCellCollection cells = sheet.DataGridView.Rows[row].Cells;
            return cells[0].Value + " " + cells[1].Value + " " + cells[2].Value + " " + cells[3].FormattedValue + " " + cells[4].FormattedValue;
        }

        [Fact]
        public void ImportSplitsVersion17LinesOnCommasAndConvertsAFilesDecimalCommas()
        {
            Ui.Run(() =>
            {
                // A version 1.7 file separates fields with commas and writes decimals with
                // periods. "Fix K:= True, 2.5" becomes a checked Fixed K box holding 2.5, and the
                // two points are numbered 1 and 2 in the grid.
                File.WriteAllLines(file, new[] {
                    "using LMMpro version:= 1.7",
                    "Fix K:= True, 2.5",
                    "Fix Gamma_max:= False, ",
                    "Comments:= old file",
                    "==================",
                    "0.5,3.5,True,False", "2,6,False,True" });
                LMM_DataEntry sheet = Import(file);
                Assert.Equal("1 0.5 3.5 True False", Row(sheet, 0));
                Assert.Equal("2 2 6 False True", Row(sheet, 1));
                // The check-box cells hold bool values, not the "True" and "False" text read from
                // the file.
                Assert.Equal((object)true, sheet.DataGridView.Rows[0].Cells[3].Value);
                Assert.Equal((object)false, sheet.DataGridView.Rows[0].Cells[4].Value);
                Assert.True(sheet.FixedKCheckBox.Checked);
                Assert.Equal("2.5", sheet.FixedKTxtBox.Text);
                Assert.Equal(2, Program.dataList.Count);
                Assert.Equal("Edit Data", sheet.ImportDataButton.Text);

                // A 2.0 file that declares commas as its decimal mark puts semicolons between
                // fields and periods between digit groups. So "0,25;1.200,5" becomes C 0.25 and
                // 1200.5 (shown grouped as 1,200.5), and the factor "1,5" becomes 1.5.
                File.WriteAllLines(file, new[] {
                    "using LMMpro version:= 2.0",
                    "For decimals, using periods or commas:= commas",
                    "Axes Conversion Factor (ACF):= 1,5",
                    "Comments:= ",
                    "==================",
                    "0,25;1.200,5;True;True" });
                sheet = Import(file);
                Assert.Equal("1 0.25 1,200.5 True True", Row(sheet, 0));
                Assert.Equal("1.5", sheet.RatioTxtBox.Text);

                // A single bad field, "abc" in the second point, rejects the whole file. The valid
                // first point is not kept either: the title stays Untitled, the grid keeps one
                // row, and Program.dataList stays empty.
                File.WriteAllLines(file, new[] {
                    "using LMMpro version:= 2.0",
                    "Comments:= ",
                    "==================",
                    "1;5;True;False", "2;abc;True;False" });
                string message = null;
                Ui.Answer(DialogResult.OK, text => message = text);
                sheet = Import(file);
                Ui.Check();
                Assert.StartsWith("The file " + file + " could not be read.", message);
                Assert.Equal("Langmuir Data: Untitled", sheet.Text);
                Assert.Equal(1, sheet.DataGridView.RowCount);
                Assert.Empty(Program.dataList);
            });
        }

        [Fact]
        public void TheCHeaderSortsThePointsByCAndRenumbersThem()
        {
            Ui.Run(() =>
            {
                LMM_DataEntry sheet = new LMM_DataEntry(true);
                sheet.Show();
                // The points go in with C 4, 1 and 2. Clicking header column 1 (row index -1 marks
                // a header click) sorts them to 1, 2, 4 and renumbers column 0 as 1 to 3.
                // Program.dataList takes the same order, as the C of 1 in its first entry shows.
                sheet.DataGridView.Rows.Insert(0, "1", 4f, 8f, true, false);
                sheet.DataGridView.Rows.Insert(1, "2", 1f, 5f, false, true);
                sheet.DataGridView.Rows.Insert(2, "3", 2f, 6f, true, false);
                Ui.Call(sheet, "DataGridView_ColumnHeaderMouseClick", null,
                    new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));

                Assert.Equal("1 1 5 False True", Row(sheet, 0));
                Assert.Equal("2 2 6 True False", Row(sheet, 1));
                Assert.Equal("3 4 8 True False", Row(sheet, 2));
                Assert.Equal(1f, ((LMM_Point)Program.dataList[0]).C);
            });
        }

        [Fact]
        public void SaveWritesANamedFileThatImportsBackWithTheChangedUsage()
        {
            Ui.Run(() =>
            {
                // The older header form, framed by Begin and End Header lines, carries every
                // setting, a comment over two lines, and semicolon-separated points. A save
                // followed by a fresh import must keep all of them.
                File.WriteAllLines(file, new[] {
                    "==================  Begin Header of  x ==================",
                    "using LMMpro version:= 2.0",
                    "Data Type:= Langmuir",
                    "For decimals, using periods or commas:= periods",
                    "Axes Conversion Factor (ACF):= 2",
                    "Fix K:= False; ",
                    "Fix Gamma_max:= True; 9",
                    "Unit For c:= mg/L",
                    "Unit For Gamma:= mg/g",
                    "Comments:= two lines",
                    "of comments",
                    "================== End Header of x ==================",
                    "1;5;True;False", "2;6.5;True;False", "4;8;True;True" });
                LMM_DataEntry sheet = Import(file);
                // A second click on the same button, now labelled Edit Data and with no path set,
                // comes before the used box of row 1 is cleared.
                Ui.Click(sheet, "BtnChooseFromFile_Click");
                sheet.DataGridView.Rows[1].Cells[3].Value = false;
                // The callback returns false until an LMM_SaveData form is open, then clicks its
                // Save button. It is set up before the save click that leads to that dialog.
                Ui.Poll(() =>
                {
                    LMM_SaveData dialog = Ui.Open<LMM_SaveData>();
                    if (dialog == null)
                        return false;
                    Ui.Click(dialog, "BtnSave_Click");
                    return true;
                });
                Ui.Click(sheet, "BtnSaveToFile_Click");
                Ui.Check();
                Assert.Equal("Langmuir Data: " + file, sheet.Text);

                // Reading the file back shows the edit was kept: point 2 is now unused and point 3
                // keeps both flags. The two comment lines come back joined by a newline, and the
                // fixed Гmax 9, the Г unit and the factor 2 all come back as written.
                sheet = Import(file);
                Assert.Equal("2 2 6.5 False False", Row(sheet, 1));
                Assert.Equal("3 4 8 True True", Row(sheet, 2));
                Assert.Equal("two lines\nof comments", sheet.CommentsTxtBox.Text);
                Assert.Equal("9", sheet.FixedGamaTxtBox.Text);
                Assert.True(sheet.FixedGamaCheckBox.Checked);
                Assert.Equal("mg/g", sheet.UnitForGamma.Text);
                Assert.Equal("2", sheet.RatioTxtBox.Text);
            });
        }

        [Fact]
        public void SavingAnUntitledSheetWhereNoFileCanBeWrittenSaysSoAndLeavesItUntitled()
        {
            Ui.Run(() =>
            {
                LMM_DataEntry sheet = new LMM_DataEntry(true);
                sheet.Show();
                sheet.DataGridView.Rows.Insert(0, "1", 1f, 5f, true, false);
                // Creating a regular file directly under /proc fails on Linux. The sheet must then
                // report the target path and keep Untitled as its FileName.
                string target = "/proc/sheet-test.lmm", message = null;
                bool typed = false;
                // When a message box is up, its text is recorded, it is closed with OK and the
                // callback returns true. Otherwise the visible save-file dialog gets the target
                // typed in and Save pressed, only once thanks to typed. The callback then returns
                // false until the error box appears.
                Ui.Poll(() =>
                {
                    Form box = Ui.MessageBox();
                    if (box != null)
                    {
                        message = Ui.MessageText(box);
                        box.DialogResult = DialogResult.OK;
                        return true;
                    }
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Save the data as a file.");
                    if (dialog == null || typed)
                        return false;
                    // all is declared null first so the lambda can call itself. It lists every
                    // control below c, each followed by its own descendants.
                    Func<Control, System.Collections.Generic.IEnumerable<Control>> all = null;
                    all = c => c.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(all(child)));
                    // The exact-type test leaves out classes derived from ComboBox, and the
                    // DropDown style selects the editable box that takes the file name.
                    all(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = target;
                    all(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    typed = true;
                    return false;
                });
                Ui.Click(sheet, "BtnSaveToFile_Click");
                Ui.Check();
                Assert.StartsWith("The data could not be saved to " + target, message);
                Assert.Equal("Untitled", sheet.FileName);
            });
        }

        [Fact]
        public void AFileThatCannotBeWrittenIsNotSavedAndSaysSo()
        {
            Ui.Run(() =>
            {
                LMM_SaveData dialog = new LMM_SaveData();
                // The temp directory's own path is given as the file name. A directory cannot be
                // opened as a file for writing, so Save must fail, leave Saved false and keep the
                // dialog visible.
                dialog.FileName = Path.GetTempPath();
                dialog.Show();
                string message = null;
                Ui.Answer(DialogResult.OK, text => message = text);
                Ui.Click(dialog, "BtnSave_Click");
                Ui.Check();
                Assert.StartsWith("The data could not be saved to " + Path.GetTempPath(), message);
                Assert.False(dialog.Saved);
                Assert.True(dialog.Visible);
            });
        }
    }
}
