/*
 * Drives Program.Main and the start-up windows from inside Ui.Run. Each test registers a step with
 * Ui.Poll, and the step inspects and closes the windows that Main opens, because Main does not
 * return while its windows stay open. The constructor resets the UI helper and deletes the options
 * file, so every start begins with no saved options. Dispose closes every window, deletes the file
 * again and restores CurrentStartMichaelisMenten. Between them, the tests cover the splash, the
 * registry file association, options carried from one start to the next, a data file passed on the
 * command line, the demos, the information window and the help file.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace LMMpro.Tests
{
    /// <summary>
    /// Program.Main as the start command runs it: splash, options file, start window, and a data
    /// file given on the command line.
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// This is the options file in the program root. It is deleted before and after each test,
        /// so the first start in a test never reads a file left by an earlier test.
        /// </summary>
        readonly string optionsFile;

        public StartTests()
        {
            Ui.Run(Ui.Reset);
            optionsFile = Path.Combine(Program.programApplicationRootDirectory, "LMMpro-Options.opt");
            File.Delete(optionsFile);
        }

        public void Dispose()
        {
            Ui.Run(Ui.CloseAll);
            File.Delete(optionsFile);
            // The first test saves options with this box cleared, and the flag is static. Without
            // this reset, later tests would start with it false.
            Program.CurrentStartMichaelisMenten = true;
        }

        /// <summary>
        /// Runs Program.Main while step drives its windows.
        /// </summary>
        static void Main(Func<bool> step, params string[] args)
        {
            // The step must be registered before Main runs, because Main blocks until its windows
            // close. Each step returns false while the window it waits for is not open yet, and
            // true once it has acted.
            Ui.Poll(step);
            // The array is cast to object so that reflection passes it as Main's single string[]
            // argument rather than spreading it as the params list.
            Ui.Call(typeof(Program), "Main", (object)args);
            Ui.Check();
        }

        [Fact]
        public void SplashThenStartWindowWhoseMovedPlaceAndOptionsAreReadBackAtTheNextStart()
        {
            Ui.Run(() =>
            {
                bool splashFirst = false;
                Func<bool> step = () =>
                {
                    // |= keeps the flag true once any poll has found the splash open while the
                    // start window is not yet open.
                    splashFirst |= Ui.Open<LMMpro_Splash>() != null && Ui.Open<MainForm>() == null;
                    MainForm start = Ui.Open<MainForm>();
                    if (start == null)
                        return false;
                    start.Location = new Point(100, 120);
                    Ui.Click(start, "BtnExit_Click");
                    return true;
                };
                // The false argument means no exception is thrown if a key is absent. Deleting
                // both keys makes the assertions below prove that Main wrote the association
                // itself.
                Registry.ClassesRoot.DeleteSubKeyTree(".lmm", false);
                Registry.ClassesRoot.DeleteSubKeyTree("LMMpro", false);
                Main(step);
                Assert.True(splashFirst);
                Assert.Equal("LMMpro", Registry.ClassesRoot.OpenSubKey(".lmm").GetValue(""));
                Assert.Equal("notepad.exe %1", Registry.ClassesRoot.OpenSubKey(@"LMMpro\shell\Open data\command").GetValue(""));
                int x = Program.windowCenterLocationX, y = Program.windowCenterLocationY;
                Assert.Contains("Welcome Window location : " + x + "," + y, File.ReadAllText(optionsFile));

                LMM_Options options = new LMM_Options();
                options.Show();
                ((CheckBox)Ui.Get(options, "checkBoxStartMichaelisMenten")).Checked = false;
                Ui.Click(options, "BtnSave_Click");

                // Clearing the remembered centre to -1 means the equality checks after the second
                // start can only pass if Main read the centre back from the options file.
                Program.windowCenterLocationX = Program.windowCenterLocationY = -1;
                bool michaelisShown = true;
                step = () =>
                {
                    MainForm start = Ui.Open<MainForm>();
                    if (start == null)
                        return false;
                    michaelisShown = ((Button)Ui.Get(start, "btnStartMichaelisOP")).Visible;
                    start.Close();
                    return true;
                };
                // a culture whose English name names no region
                CultureInfo culture = CultureInfo.CurrentCulture;
                // The original culture is restored in finally, so a failing Main cannot leave
                // later tests running under "en".
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en");
                try { Main(step); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                Assert.Equal(x, Program.windowCenterLocationX);
                Assert.Equal(y, Program.windowCenterLocationY);
                // The button is hidden because the options saved above cleared
                // checkBoxStartMichaelisMenten.
                Assert.False(michaelisShown);
                Assert.Equal("English (decimals = [.] periods)", Program.pcLocalLanguageEnglishName);
            });
        }

        [Fact]
        public void ADataFileOnTheCommandLineOpensInItsModeAndRunsTheRegressions()
        {
            Ui.Run(() =>
            {
                string file = Path.Combine(Path.GetTempPath(), "command-line.lmm");
                // Header lines take the form "Key:= value", and data rows are S;v;flag;flag. The v
                // values follow v = 10·S/(1+S): S=1 gives 5, S=2 gives 6.66666, S=4 gives 8 and
                // S=8 gives 8.88889. That makes Km 1 and V_max 10, which is the Km checked at the
                // end.
                File.WriteAllLines(file, new[] {
                    "==================  Begin Header of  x ==================",
                    "using LMMpro version:= 2.0",
                    "Data Type:= Michaelis-Menten",
                    "For decimals, using periods or commas:= periods",
                    "Axes Conversion Factor (ACF):= 1",
                    "Fix Km:= False; ",
                    "Fix V_max:= False; ",
                    "Unit For S:= mM",
                    "Unit For v:= mM/s",
                    "Comments:= enzyme A",
                    "================== End Header of x ==================",
                    "1;5;True;False", "2;6.66666;True;False", "4;8;True;False", "8;8.88889;True;False" });
                string message = null, title = null;
                double km = 0;
                Func<bool> step = () =>
                {
                    Form box = Ui.MessageBox();
                    // The message == null check answers only the first box. Setting DialogResult
                    // on the modal box closes it.
                    if (box != null && message == null)
                    {
                        message = Ui.MessageText(box);
                        box.DialogResult = DialogResult.OK;
                    }
                    // The graphs window clears the file name once its message box is answered and
                    // its Load is over
                    LMM_ShowGraphs graphs = Ui.Open<LMM_ShowGraphs>();
                    // The step keeps polling until the graphs window is open, the message has been
                    // captured and the file name has been cleared. Reading the table earlier could
                    // catch the window before its Load has finished.
                    if (graphs == null || message == null || Program.fileNameFullAddress_UsingFileDoubleClick != "")
                        return false;
                    title = graphs.Text;
                    // This cell is the one asserted below to equal the Km of 1, to three decimals.
                    km = Ui.Table(graphs)[5, 1];
                    // File > Exit ends the program (a message box shown in a Load leaves Mono's
                    // message loop on another form than the start window)
                        Ui.Click(graphs, "ExitToolStripMenuItem_Click");
                        return true;
                };
                    // The file path becomes args[0], the way a double-click on an .lmm file would
                    // pass it.
                    Main(step, file);
    
                Assert.Equal("Michaelis-Menten Regression Analysis: " + file, title);
                Assert.Contains("Comments: \nenzyme A", message);
                Assert.Equal(1, km, 3);
            });
        }

        [Fact]
        public void RunDemoOpensAFilledSheetInItsModeOnWhichRunRegressionsWorks()
        {
            Ui.Run(() =>
            {
                LMM_RunDemo demo = new LMM_RunDemo();
                demo.Show();
                Ui.Click(demo, "BtnDemo2_Click");
                LMM_DataEntry sheet = Ui.Open<LMM_DataEntry>();
                // Choosing a demo disposes the demo window and leaves a filled data entry sheet
                // open.
                Assert.True(demo.IsDisposed);
                Assert.Equal("Demo2", sheet.FileName);
                Assert.True(Program.LangmuirMode);
                Assert.False((bool)sheet.DataGridView.Rows[5].Cells[3].Value);
                Assert.True((bool)sheet.DataGridView.Rows[3].Cells[4].Value);
                Assert.Equal("1", sheet.RatioTxtBox.Text);
                Ui.Click(sheet, "BtnShowGraphs_Click");
                double[,] table = Ui.Table(Ui.Open<LMM_ShowGraphs>());
                // The graphs window opened by BtnShowGraphs_Click must give the same value, 48, in
                // rows 5 and 6 of column 2, to six decimals.
                Assert.Equal(48, table[5, 2], 6);
                Assert.Equal(48, table[6, 2], 6);

                demo = new LMM_RunDemo();
                demo.Show();
                Ui.Click(demo, "BtnDemo3_Click");
                sheet = Ui.Open<LMM_DataEntry>();
                // Demo3 switches Langmuir mode back off, so the static mode set by Demo2 does not
                // carry over into it.
                Assert.False(Program.LangmuirMode);
                Assert.Equal("Michaelis-Menten Data: Demo3", sheet.Text);
                Assert.Equal("S", sheet.XColumnHeader);
                Assert.Equal("Fix Km =", sheet.FixedKLabel);
                Assert.False(Program.DemoMode);
            });
        }

        [Fact]
        public void ProgramInformationShowsTheSettingsAndMovingItMovesTheStartWindow()
        {
            Ui.Run(() =>
            {
                // Main is not run in this test, so the statics that the information window shows
                // are set here directly.
                Program.LMMproVersionNumber = "2.0";
                Program.pcLocalLanguageEnglishName = "English (decimals = [.] periods)";
                MainForm start = new MainForm();
                start.Show();
                string[] shown = null;
                // The assertions after the click rely on shown being filled in, so the click
                // returns only after this step has pressed OK on the information window.
                Ui.Poll(() =>
                {
                    LMM_RegistrationInfo info = Ui.Open<LMM_RegistrationInfo>();
                    if (info == null)
                        return false;
                    shown = new[] { "labelVersion", "labelNumberSetting", "labelFolder" }.Select(n => ((Label)Ui.Get(info, n)).Text).ToArray();
                    info.Location = new Point(200, 300);
                    Ui.Click(info, "BtnOK_Click");
                    return true;
                });
                // A throwaway instance gives the information window's default size and is disposed
                // at once.
                LMM_RegistrationInfo measure = new LMM_RegistrationInfo();
                Size size = measure.Size;
                measure.Dispose();
                Ui.Click(start, "BtnRegisterationInfo_Click");

                Assert.Equal("LMMpro version 2.0", shown[0]);
                Assert.Contains("English (decimals = [.] periods)", shown[1]);
                Assert.Contains(Program.programApplicationRootDirectory, shown[2]);
                // The start window's centre must match the moved information window's centre,
                // within one pixel for integer halving. For example, a window 400 wide placed at x
                // = 200 has its centre at 400.
                Assert.InRange(start.Location.X + start.Width / 2 - (200 + size.Width / 2), -1, 1);
                Assert.InRange(start.Location.Y + start.Height / 2 - (300 + size.Height / 2), -1, 1);
            });
        }

        [Fact]
        public void TheHelpFileStandsBesideTheProgram()
        {
            Ui.Run(() =>
            {
                // CodeBase is a URI, so it is converted to a local path to find the folder of the
                // program assembly.
                string help = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Program).Assembly.CodeBase).LocalPath), "LMMpro-Help.chm");
                byte[] head = new byte[4];
                using (FileStream stream = File.OpenRead(help))
                    stream.Read(head, 0, 4);
                // "ITSF" is the four-byte signature that opens a compiled HTML Help file.
                Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(head));
            });
        }
    }
}
