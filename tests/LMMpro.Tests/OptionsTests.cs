/*
 * Checks the options dialog, both as the graphs window opens it and as a bare LMM_Options form. A
 * saved symbol and colour for used points restyle the open graphs and are written to the options
 * file. A bad iteration count saves nothing, and Defaults restores the first values. The options
 * file is deleted before and after every test, so anything found there was written by that test.
 * Dispose also sets Program.CurrentStartLangmuir back to true, which the second test turns off.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace LMMpro.Tests
{
    /// <summary>
    /// The options dialog, as the graphs window and the start window open it.
    /// </summary>
    public class OptionsTests : IDisposable
    {
        readonly string optionsFile;

        public OptionsTests()
        {
            Ui.Reset();
            optionsFile = Path.Combine(Program.programApplicationRootDirectory, "LMMpro-Options.opt");
            File.Delete(optionsFile);
        }

        public void Dispose()
        {
            Ui.CloseAll();
            File.Delete(optionsFile);
            Program.CurrentStartLangmuir = true;
        }

        [Fact]
        public void SavedNormalUsedColourAndSymbolRestyleTheGraphsAndAreWrittenToTheOptionsFile()
        {
            Ui.Run(() =>
            {
                Ui.AddPoints(new[] { 1.0, 2, 4 }, new[] { 3.0, 4, 4.5 });
                LMM_ShowGraphs graphs = Ui.ShowGraphs();
                // The callback returns false until LMM_Options is open. It then picks Circle and
                // blue for the normal used points and saves, answering Yes. BtnOptions_Click below
                // is what opens that form.
                Ui.Poll(() =>
                {
                    LMM_Options options = Ui.Open<LMM_Options>();
                    if (options == null)
                        return false;
                    ((ComboBox)Ui.Get(options, "comboBoxSymbolNormalUsed")).Text = "Circle";
                    ((Button)Ui.Get(options, "btnColorNormalUsed")).BackColor = Color.Blue;
                    Ui.Answer(DialogResult.Yes);
                    Ui.Click(options, "BtnSave_Click");
                    return true;
                });
                Ui.Click(graphs, "BtnOptions_Click");
                Ui.Check();

                // Curve 0 of graph 9 holds the used points, so it shows the new symbol and border
                // colour.
                LineItem used = (LineItem)Ui.Graph(graphs, 9).GraphPane.CurveList[0];
                Assert.Equal(SymbolType.Circle, used.Symbol.Type);
                Assert.Equal(Color.Blue.ToArgb(), used.Symbol.Border.Color.ToArgb());
                string file = File.ReadAllText(optionsFile);
                Assert.Contains("Normal Used Symbol : Circle", file);
                // The colour is written as its ARGB integer followed by ",False".
                Assert.Contains("Normal Used Color : " + Color.Blue.ToArgb() + ",False", file);
            });
        }

        [Fact]
        public void AnIterationCountBelowOneSavesNothingAndDefaultsRestoreTheFirstValues()
        {
            Ui.Run(() =>
            {
                Program.CurrentStartLangmuir = false;
                LMM_Options options = new LMM_Options();
                options.Show();
                TextBox iterations = (TextBox)Ui.Get(options, "txtIterations");
                CheckBox startLangmuir = (CheckBox)Ui.Get(options, "checkBoxStartLangmuir");
                Assert.False(startLangmuir.Checked);
                // Zero is below one, so the save is refused with a message. OptionsSaved stays
                // false and no options file appears.
                iterations.Text = "0";

                string message = null;
                Ui.Answer(DialogResult.OK, text => message = text);
                Ui.Click(options, "BtnSave_Click");
                Ui.Check();
                Assert.Equal("Invalid or blank entry for the Maximum Number of Iterations.", message);
                Assert.False(options.OptionsSaved);
                Assert.False(File.Exists(optionsFile));

                // Defaults puts back 500 iterations and the checked Langmuir start, and saving
                // them sets Program.CurrentStartLangmuir.
                Ui.Click(options, "BtnDefaults_Click");
                Assert.Equal("500", iterations.Text);
                Assert.True(startLangmuir.Checked);
                Ui.Click(options, "BtnSave_Click");
                Assert.True(options.OptionsSaved);
                Assert.True(Program.CurrentStartLangmuir);
            });
        }
    }
}
