/*
 * Lets the user edit the program's shared display, tooltip, graph and start-up settings, which
 * live as static Program.Current... and Program.Default... values. On Load, ShowValues copies the
 * current values into the controls. The user then edits them, or presses Defaults to reload the
 * controls from the default set. Save first checks the iteration count and then copies every
 * control back into Program. Program keeps its old values until Save succeeds, except that Reset
 * Window writes the window values into Program immediately.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LMMpro
{
	/// <summary>
	/// Options dialog for every Program.Current... value the program reads: graph colours,
	/// patterns, symbols and sizes, the point tooltips, the graphs shown, the NLLS iteration limit
	/// and the start window's buttons. Save writes LMMpro-Options.opt through
	/// MainForm.Update_Options and sets OptionsSaved.
	/// </summary>
	public class LMM_Options : Form
	{
		/// <summary>
		/// Container for designer-created components; Dispose releases it together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The four group boxes only arrange controls; no handler reads them.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBoxColors;
		private System.Windows.Forms.GroupBox groupBoxMouse;
		private System.Windows.Forms.GroupBox groupBoxRegressions;
		private System.Windows.Forms.GroupBox groupBoxStart;
		/// <summary>
		/// The two line rows have only a colour button and a pattern check box. Each of the five
		/// point rows below adds a symbol list and a size box.
		/// </summary>
		private System.Windows.Forms.Label labelNormalLine;
		/// <summary>
		/// The colour buttons hold the picked colour in their BackColor. No other field stores it,
		/// so Save reads the colour from the button.
		/// </summary>
		private System.Windows.Forms.Button btnColorNormalLine;
		private System.Windows.Forms.CheckBox checkBoxPatternNormalLine;
		private System.Windows.Forms.Label labelHighlightedLine;
		private System.Windows.Forms.Button btnColorHighlightedLine;
		private System.Windows.Forms.CheckBox checkBoxPatternHighlightedLine;
		private System.Windows.Forms.Label labelNormalUsed;
		private System.Windows.Forms.Button btnColorNormalUsed;
		private System.Windows.Forms.CheckBox checkBoxPatternNormalUsed;
		private System.Windows.Forms.ComboBox comboBoxSymbolNormalUsed;
		private System.Windows.Forms.NumericUpDown numericSizeNormalUsed;
		private System.Windows.Forms.Label labelHighlighted;
		private System.Windows.Forms.Button btnColorHighlighted;
		private System.Windows.Forms.CheckBox checkBoxPatternHighlighted;
		private System.Windows.Forms.ComboBox comboBoxSymbolHighlighted;
		private System.Windows.Forms.NumericUpDown numericSizeHighlighted;
		private System.Windows.Forms.Label labelMarkedUsed;
		private System.Windows.Forms.Button btnColorMarkedUsed;
		private System.Windows.Forms.CheckBox checkBoxPatternMarkedUsed;
		private System.Windows.Forms.ComboBox comboBoxSymbolMarkedUsed;
		private System.Windows.Forms.NumericUpDown numericSizeMarkedUsed;
		private System.Windows.Forms.Label labelNormalNotUsed;
		private System.Windows.Forms.Button btnColorNormalNotUsed;
		private System.Windows.Forms.CheckBox checkBoxPatternNormalNotUsed;
		private System.Windows.Forms.ComboBox comboBoxSymbolNormalNotUsed;
		private System.Windows.Forms.NumericUpDown numericSizeNormalNotUsed;
		private System.Windows.Forms.Label labelMarkedNotUsed;
		private System.Windows.Forms.Button btnColorMarkedNotUsed;
		private System.Windows.Forms.CheckBox checkBoxPatternMarkedNotUsed;
		private System.Windows.Forms.ComboBox comboBoxSymbolMarkedNotUsed;
		private System.Windows.Forms.NumericUpDown numericSizeMarkedNotUsed;
		/// <summary>
		/// Check boxes 1 to 4 map by number to Program.CurrentMouseCheck1 to 4, both in ShowValues
		/// and in Save.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxMouse1;
		private System.Windows.Forms.CheckBox checkBoxMouse2;
		private System.Windows.Forms.CheckBox checkBoxMouse3;
		private System.Windows.Forms.CheckBox checkBoxMouse4;
		/// <summary>
		/// Regression check boxes 1 to 9 map by number to Program.CurrentRegressionCheck1 to 9.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxRegression1;
		private System.Windows.Forms.CheckBox checkBoxRegression2;
		private System.Windows.Forms.CheckBox checkBoxRegression3;
		private System.Windows.Forms.CheckBox checkBoxRegression4;
		private System.Windows.Forms.CheckBox checkBoxRegression5;
		private System.Windows.Forms.CheckBox checkBoxRegression6;
		private System.Windows.Forms.CheckBox checkBoxRegression7;
		private System.Windows.Forms.CheckBox checkBoxRegression8;
		private System.Windows.Forms.CheckBox checkBoxRegression9;
		private System.Windows.Forms.CheckBox checkBoxRegressionResults;
		private System.Windows.Forms.CheckBox checkBoxTutorial;
		private System.Windows.Forms.CheckBox checkBoxRunDemo;
		private System.Windows.Forms.CheckBox checkBoxRegistrationInfo;
		private System.Windows.Forms.CheckBox checkBoxStartLangmuir;
		private System.Windows.Forms.CheckBox checkBoxStartMichaelisMenten;
		private System.Windows.Forms.Label labelIterations;
		/// <summary>
		/// Free text, checked only when Save is pressed, so invalid text can stay here until then.
		/// </summary>
		private System.Windows.Forms.TextBox txtIterations;
		private System.Windows.Forms.Button btnDefaults;
		private System.Windows.Forms.Button btnResetWindow;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Set only at the end of a successful BtnSave_Click.
		/// </summary>
		private bool optionsSaved;

		/// <summary>
		/// True only after Save wrote the values; Cancel or closing the window leaves it false.
		/// </summary>
		public bool OptionsSaved
		{
			get { return optionsSaved; }
		}

		/// <summary>
		/// Only builds the controls; the values are filled in later, on Load.
		/// </summary>
		public LMM_Options()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void LMM_Options_Load(object sender, EventArgs e)
		{
			// Runs every time the dialog opens, so it always starts from the current values, never
			// the defaults.
			ShowValues(false);
		}

		/// <summary>
		/// Puts the Program.Current... values, or the Program.Default... values, into the dialog.
		/// </summary>
		private void ShowValues(bool defaults)
		{
			// Every line uses the same flag, so the dialog shows either all defaults or all
			// current values, never a mix. Any new option needs a line here and a matching line in
			// BtnSave_Click.
			btnColorNormalLine.BackColor = defaults ? Program.DefaultNormalMostRecentColor : Program.CurrentNormalMostRecentColor;
			checkBoxPatternNormalLine.Checked = defaults ? Program.DefaultNormalMostRecentPattern : Program.CurrentNormalMostRecentPattern;
			btnColorHighlightedLine.BackColor = defaults ? Program.DefaultHighlightedMostRecentColor : Program.CurrentHighlightedMostRecentColor;
			checkBoxPatternHighlightedLine.Checked = defaults ? Program.DefaultHighlightedMostRecentPattern : Program.CurrentHighlightedMostRecentPattern;
			btnColorNormalUsed.BackColor = defaults ? Program.DefaultNormalUsedColor : Program.CurrentNormalUsedColor;
			checkBoxPatternNormalUsed.Checked = defaults ? Program.DefaultNormalUsedPattern : Program.CurrentNormalUsedPattern;
			// The symbol lists are DropDownList boxes holding eight symbol names, so the stored
			// text is expected to be one of them.
			comboBoxSymbolNormalUsed.Text = defaults ? Program.DefaultNormalUsedSymbol : Program.CurrentNormalUsedSymbol;
			// The size boxes accept 0 to 1000. NumericUpDown throws ArgumentOutOfRangeException if
			// a stored size outside that range is assigned here.
			numericSizeNormalUsed.Value = (decimal)(defaults ? Program.DefaultNormalUsedSize : Program.CurrentNormalUsedSize);
			btnColorHighlighted.BackColor = defaults ? Program.DefaultHighlightedUsedColor : Program.CurrentHighlightedUsedColor;
			checkBoxPatternHighlighted.Checked = defaults ? Program.DefaultHighlightedUsedPattern : Program.CurrentHighlightedUsedPattern;
			comboBoxSymbolHighlighted.Text = defaults ? Program.DefaultHiglightedUsedSymbol : Program.CurrentHiglightedUsedSymbol;
			numericSizeHighlighted.Value = (decimal)(defaults ? Program.DefaultHighlightedUsedSize : Program.CurrentHighlightedUsedSize);
			btnColorMarkedUsed.BackColor = defaults ? Program.DefaultMarkedUsedColor : Program.CurrentMarkedUsedColor;
			checkBoxPatternMarkedUsed.Checked = defaults ? Program.DefaultMarkedUsedPattern : Program.CurrentMarkedUsedPattern;
			comboBoxSymbolMarkedUsed.Text = defaults ? Program.DefaultMarkedUsedSymbol : Program.CurrentMarkedUsedSymbol;
			numericSizeMarkedUsed.Value = (decimal)(defaults ? Program.DefaultMarkedUsedSize : Program.CurrentMarkedUsedSize);
			btnColorNormalNotUsed.BackColor = defaults ? Program.DefaultNomalNotUsedColor : Program.CurrentNomalNotUsedColor;
			checkBoxPatternNormalNotUsed.Checked = defaults ? Program.DefaultNormalNotUsedPattern : Program.CurrentNormalNotUsedPattern;
			comboBoxSymbolNormalNotUsed.Text = defaults ? Program.DefaultNormalNotUsedSymbol : Program.CurrentNormalNotUsedSymbol;
			numericSizeNormalNotUsed.Value = (decimal)(defaults ? Program.DefaultNormalNotUsedSize : Program.CurrentNormalNotUsedSize);
			btnColorMarkedNotUsed.BackColor = defaults ? Program.DefaultMarkedNotUsedColor : Program.CurrentMarkedNotUsedColor;
			checkBoxPatternMarkedNotUsed.Checked = defaults ? Program.DefaultMarkedNotUsedPattern : Program.CurrentMarkedNotUsedPattern;
			comboBoxSymbolMarkedNotUsed.Text = defaults ? Program.DefaultMarkedNotUsedSymbol : Program.CurrentMarkedNotUsedSymbol;
			numericSizeMarkedNotUsed.Value = (decimal)(defaults ? Program.DefaultMarkedNotUsedSize : Program.CurrentMarkedNotUsedSize);
			// Tooltip choices for points, taken in the same order as the check boxes' captions.
			checkBoxMouse1.Checked = defaults ? Program.DefaultMouseCheck1 : Program.CurrentMouseCheck1;
			checkBoxMouse2.Checked = defaults ? Program.DefaultMouseCheck2 : Program.CurrentMouseCheck2;
			checkBoxMouse3.Checked = defaults ? Program.DefaultMouseCheck3 : Program.CurrentMouseCheck3;
			checkBoxMouse4.Checked = defaults ? Program.DefaultMouseCheck4 : Program.CurrentMouseCheck4;
			checkBoxRegression1.Checked = defaults ? Program.DefaultRegressionCheck1 : Program.CurrentRegressionCheck1;
			checkBoxRegression2.Checked = defaults ? Program.DefaultRegressionCheck2 : Program.CurrentRegressionCheck2;
			checkBoxRegression3.Checked = defaults ? Program.DefaultRegressionCheck3 : Program.CurrentRegressionCheck3;
			checkBoxRegression4.Checked = defaults ? Program.DefaultRegressionCheck4 : Program.CurrentRegressionCheck4;
			checkBoxRegression5.Checked = defaults ? Program.DefaultRegressionCheck5 : Program.CurrentRegressionCheck5;
			checkBoxRegression6.Checked = defaults ? Program.DefaultRegressionCheck6 : Program.CurrentRegressionCheck6;
			checkBoxRegression7.Checked = defaults ? Program.DefaultRegressionCheck7 : Program.CurrentRegressionCheck7;
			checkBoxRegression8.Checked = defaults ? Program.DefaultRegressionCheck8 : Program.CurrentRegressionCheck8;
			checkBoxRegression9.Checked = defaults ? Program.DefaultRegressionCheck9 : Program.CurrentRegressionCheck9;
			// Result check box, kept apart from the nine regression check boxes.
			checkBoxRegressionResults.Checked = defaults ? Program.DefaultRegressionResults : Program.CurrentRegressionResults;
			// Start window buttons, shown or hidden according to these values.
			checkBoxTutorial.Checked = defaults ? Program.DefaultTutorial : Program.CurrentTutorial;
			checkBoxRunDemo.Checked = defaults ? Program.DefaultRunDemo : Program.CurrentRunDemo;
			checkBoxRegistrationInfo.Checked = defaults ? Program.DefaultRegistrationInfo : Program.CurrentRegistrationInfo;
			checkBoxStartLangmuir.Checked = defaults ? Program.DefaultStartLangmuir : Program.CurrentStartLangmuir;
			checkBoxStartMichaelisMenten.Checked = defaults ? Program.DefaultStartMichaelisMenten : Program.CurrentStartMichaelisMenten;
			// Written as plain digits, for example 100 becomes "100", so Save can parse it back
			// unchanged.
			txtIterations.Text = (defaults ? Program.DefaultMaxNumberofIterations : Program.CurrentMaxNumberofIterations).ToString();
		}

		/// <summary>
		/// Changes only the controls. Program stays as it was until Save, so Cancel after Defaults
		/// keeps the old settings. The window position and size are not among the defaults.
		/// </summary>
		private void BtnDefaults_Click(object sender, EventArgs e)
		{
			ShowValues(true);
		}

		/// <summary>
		/// Shared by all seven colour buttons; sender tells which button's colour to edit.
		/// </summary>
		private void BtnColor_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			// Opens the picker on the button's current colour, so closing the picker without OK
			// leaves that colour unchanged.
			colorDialog.Color = ((Button)sender).BackColor;
			if (colorDialog.ShowDialog() == DialogResult.OK)
			{
				((Button)sender).BackColor = colorDialog.Color;
			}
		}

		/// <summary>
		/// Puts the start window's centre and the graphs window's size back to the values read
		/// from the options file at start.
		/// </summary>
		private void BtnResetWindow_Click(object sender, EventArgs e)
		{
			// Writes to Program at once, without waiting for Save, so Cancel does not undo it.
			Program.windowCenterLocationX = Program.savedwindowCenterLocationX;
			Program.windowCenterLocationY = Program.savedwindowCenterLocationY;
			Program.graphicswindowFullSize = Program.savedgraphicswindowFullSize;
			Program.graphicswindowSizeX = Program.savedgraphicswindowSizeX;
			Program.graphicswindowSizeY = Program.savedgraphicswindowSizeY;
		}

		private void BtnSave_Click(object sender, EventArgs e)
		{
			int iterations;
			// TryParse rejects blank, decimal and out-of-range text. The second test rejects zero
			// and negative numbers. For example, "250" passes, while "0", "-3" and "12.5" fail.
			if (!int.TryParse(txtIterations.Text, out iterations) || iterations <= 0)
			{
				MessageBox.Show("Invalid or blank entry for the Maximum Number of Iterations.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// Returns before any assignment, so a rejected entry leaves every Program value
				// untouched and the dialog open.
				return;
			}
			// Copies each control back to the Program value that ShowValues read it from.
			Program.CurrentNormalMostRecentColor = btnColorNormalLine.BackColor;
			Program.CurrentNormalMostRecentPattern = checkBoxPatternNormalLine.Checked;
			Program.CurrentHighlightedMostRecentColor = btnColorHighlightedLine.BackColor;
			Program.CurrentHighlightedMostRecentPattern = checkBoxPatternHighlightedLine.Checked;
			Program.CurrentNormalUsedColor = btnColorNormalUsed.BackColor;
			Program.CurrentNormalUsedPattern = checkBoxPatternNormalUsed.Checked;
			Program.CurrentNormalUsedSymbol = comboBoxSymbolNormalUsed.Text;
			// The decimal size is converted to float; for example, 5 becomes 5f.
			Program.CurrentNormalUsedSize = (float)numericSizeNormalUsed.Value;
			Program.CurrentHighlightedUsedColor = btnColorHighlighted.BackColor;
			Program.CurrentHighlightedUsedPattern = checkBoxPatternHighlighted.Checked;
			Program.CurrentHiglightedUsedSymbol = comboBoxSymbolHighlighted.Text;
			Program.CurrentHighlightedUsedSize = (float)numericSizeHighlighted.Value;
			Program.CurrentMarkedUsedColor = btnColorMarkedUsed.BackColor;
			Program.CurrentMarkedUsedPattern = checkBoxPatternMarkedUsed.Checked;
			Program.CurrentMarkedUsedSymbol = comboBoxSymbolMarkedUsed.Text;
			Program.CurrentMarkedUsedSize = (float)numericSizeMarkedUsed.Value;
			Program.CurrentNomalNotUsedColor = btnColorNormalNotUsed.BackColor;
			Program.CurrentNormalNotUsedPattern = checkBoxPatternNormalNotUsed.Checked;
			Program.CurrentNormalNotUsedSymbol = comboBoxSymbolNormalNotUsed.Text;
			Program.CurrentNormalNotUsedSize = (float)numericSizeNormalNotUsed.Value;
			Program.CurrentMarkedNotUsedColor = btnColorMarkedNotUsed.BackColor;
			Program.CurrentMarkedNotUsedPattern = checkBoxPatternMarkedNotUsed.Checked;
			Program.CurrentMarkedNotUsedSymbol = comboBoxSymbolMarkedNotUsed.Text;
			Program.CurrentMarkedNotUsedSize = (float)numericSizeMarkedNotUsed.Value;
			Program.CurrentMouseCheck1 = checkBoxMouse1.Checked;
			Program.CurrentMouseCheck2 = checkBoxMouse2.Checked;
			Program.CurrentMouseCheck3 = checkBoxMouse3.Checked;
			Program.CurrentMouseCheck4 = checkBoxMouse4.Checked;
			Program.CurrentRegressionCheck1 = checkBoxRegression1.Checked;
			Program.CurrentRegressionCheck2 = checkBoxRegression2.Checked;
			Program.CurrentRegressionCheck3 = checkBoxRegression3.Checked;
			Program.CurrentRegressionCheck4 = checkBoxRegression4.Checked;
			Program.CurrentRegressionCheck5 = checkBoxRegression5.Checked;
			Program.CurrentRegressionCheck6 = checkBoxRegression6.Checked;
			Program.CurrentRegressionCheck7 = checkBoxRegression7.Checked;
			Program.CurrentRegressionCheck8 = checkBoxRegression8.Checked;
			Program.CurrentRegressionCheck9 = checkBoxRegression9.Checked;
			Program.CurrentRegressionResults = checkBoxRegressionResults.Checked;
			Program.CurrentTutorial = checkBoxTutorial.Checked;
			Program.CurrentRunDemo = checkBoxRunDemo.Checked;
			Program.CurrentRegistrationInfo = checkBoxRegistrationInfo.Checked;
			Program.CurrentStartLangmuir = checkBoxStartLangmuir.Checked;
			Program.CurrentStartMichaelisMenten = checkBoxStartMichaelisMenten.Checked;
			// Uses the number already parsed for the check above.
			Program.CurrentMaxNumberofIterations = iterations;
			// Called only after every Current value is set, so it sees the complete new set. The
			// true argument is passed as it stands.
			MainForm.Update_Options(true);
			// Set after Update_Options returns. If that call throws, the flag stays false and the
			// window stays open.
			optionsSaved = true;
			Close();
		}

		/// <summary>
		/// Closes without writing anything; optionsSaved stays false.
		/// </summary>
		private void BtnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is non-null once InitializeComponent has run; the null check covers
			// disposal before that.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base Form disposes its child controls and its window handle.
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
			this.groupBoxColors = new System.Windows.Forms.GroupBox();
			this.groupBoxMouse = new System.Windows.Forms.GroupBox();
			this.groupBoxRegressions = new System.Windows.Forms.GroupBox();
			this.groupBoxStart = new System.Windows.Forms.GroupBox();
			this.labelNormalLine = new System.Windows.Forms.Label();
			this.btnColorNormalLine = new System.Windows.Forms.Button();
			this.checkBoxPatternNormalLine = new System.Windows.Forms.CheckBox();
			this.labelHighlightedLine = new System.Windows.Forms.Label();
			this.btnColorHighlightedLine = new System.Windows.Forms.Button();
			this.checkBoxPatternHighlightedLine = new System.Windows.Forms.CheckBox();
			this.labelNormalUsed = new System.Windows.Forms.Label();
			this.btnColorNormalUsed = new System.Windows.Forms.Button();
			this.checkBoxPatternNormalUsed = new System.Windows.Forms.CheckBox();
			this.comboBoxSymbolNormalUsed = new System.Windows.Forms.ComboBox();
			this.numericSizeNormalUsed = new System.Windows.Forms.NumericUpDown();
			this.labelHighlighted = new System.Windows.Forms.Label();
			this.btnColorHighlighted = new System.Windows.Forms.Button();
			this.checkBoxPatternHighlighted = new System.Windows.Forms.CheckBox();
			this.comboBoxSymbolHighlighted = new System.Windows.Forms.ComboBox();
			this.numericSizeHighlighted = new System.Windows.Forms.NumericUpDown();
			this.labelMarkedUsed = new System.Windows.Forms.Label();
			this.btnColorMarkedUsed = new System.Windows.Forms.Button();
			this.checkBoxPatternMarkedUsed = new System.Windows.Forms.CheckBox();
			this.comboBoxSymbolMarkedUsed = new System.Windows.Forms.ComboBox();
			this.numericSizeMarkedUsed = new System.Windows.Forms.NumericUpDown();
			this.labelNormalNotUsed = new System.Windows.Forms.Label();
			this.btnColorNormalNotUsed = new System.Windows.Forms.Button();
			this.checkBoxPatternNormalNotUsed = new System.Windows.Forms.CheckBox();
			this.comboBoxSymbolNormalNotUsed = new System.Windows.Forms.ComboBox();
			this.numericSizeNormalNotUsed = new System.Windows.Forms.NumericUpDown();
			this.labelMarkedNotUsed = new System.Windows.Forms.Label();
			this.btnColorMarkedNotUsed = new System.Windows.Forms.Button();
			this.checkBoxPatternMarkedNotUsed = new System.Windows.Forms.CheckBox();
			this.comboBoxSymbolMarkedNotUsed = new System.Windows.Forms.ComboBox();
			this.numericSizeMarkedNotUsed = new System.Windows.Forms.NumericUpDown();
			this.checkBoxMouse1 = new System.Windows.Forms.CheckBox();
			this.checkBoxMouse2 = new System.Windows.Forms.CheckBox();
			this.checkBoxMouse3 = new System.Windows.Forms.CheckBox();
			this.checkBoxMouse4 = new System.Windows.Forms.CheckBox();
			this.checkBoxRegression1 = new System.Windows.Forms.CheckBox();
			this.checkBoxRegression2 = new System.Windows.Forms.CheckBox();
			this.checkBoxRegression3 = new System.Windows.Forms.CheckBox();
			this.checkBoxRegression4 = new System.Windows.Forms.CheckBox();
			this.checkBoxRegression5 = new System.Windows.Forms.CheckBox();
			this.checkBoxRegression6 = new System.Windows.Forms.CheckBox();
			this.checkBoxRegression7 = new System.Windows.Forms.CheckBox();
			this.checkBoxRegression8 = new System.Windows.Forms.CheckBox();
			this.checkBoxRegression9 = new System.Windows.Forms.CheckBox();
			this.checkBoxRegressionResults = new System.Windows.Forms.CheckBox();
			this.checkBoxTutorial = new System.Windows.Forms.CheckBox();
			this.checkBoxRunDemo = new System.Windows.Forms.CheckBox();
			this.checkBoxRegistrationInfo = new System.Windows.Forms.CheckBox();
			this.checkBoxStartLangmuir = new System.Windows.Forms.CheckBox();
			this.checkBoxStartMichaelisMenten = new System.Windows.Forms.CheckBox();
			this.labelIterations = new System.Windows.Forms.Label();
			this.txtIterations = new System.Windows.Forms.TextBox();
			this.btnDefaults = new System.Windows.Forms.Button();
			this.btnResetWindow = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// groupBoxColors
			// 
			this.groupBoxColors.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.labelNormalLine,
			this.btnColorNormalLine,
			this.checkBoxPatternNormalLine,
			this.labelHighlightedLine,
			this.btnColorHighlightedLine,
			this.checkBoxPatternHighlightedLine,
			this.labelNormalUsed,
			this.btnColorNormalUsed,
			this.checkBoxPatternNormalUsed,
			this.comboBoxSymbolNormalUsed,
			this.numericSizeNormalUsed,
			this.labelHighlighted,
			this.btnColorHighlighted,
			this.checkBoxPatternHighlighted,
			this.comboBoxSymbolHighlighted,
			this.numericSizeHighlighted,
			this.labelMarkedUsed,
			this.btnColorMarkedUsed,
			this.checkBoxPatternMarkedUsed,
			this.comboBoxSymbolMarkedUsed,
			this.numericSizeMarkedUsed,
			this.labelNormalNotUsed,
			this.btnColorNormalNotUsed,
			this.checkBoxPatternNormalNotUsed,
			this.comboBoxSymbolNormalNotUsed,
			this.numericSizeNormalNotUsed,
			this.labelMarkedNotUsed,
			this.btnColorMarkedNotUsed,
			this.checkBoxPatternMarkedNotUsed,
			this.comboBoxSymbolMarkedNotUsed,
			this.numericSizeMarkedNotUsed});
			this.groupBoxColors.Location = new System.Drawing.Point(8, 8);
			this.groupBoxColors.Name = "groupBoxColors";
			this.groupBoxColors.Size = new System.Drawing.Size(560, 224);
			this.groupBoxColors.TabStop = false;
			this.groupBoxColors.Text = "Colors, Patterns, Symbols and Sizes";
			// 
			// groupBoxMouse
			// 
			this.groupBoxMouse.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.checkBoxMouse1,
			this.checkBoxMouse2,
			this.checkBoxMouse3,
			this.checkBoxMouse4});
			this.groupBoxMouse.Location = new System.Drawing.Point(8, 240);
			this.groupBoxMouse.Name = "groupBoxMouse";
			this.groupBoxMouse.Size = new System.Drawing.Size(270, 125);
			this.groupBoxMouse.TabStop = false;
			this.groupBoxMouse.Text = "Mouse Over Points";
			// 
			// groupBoxRegressions
			// 
			this.groupBoxRegressions.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.checkBoxRegression1,
			this.checkBoxRegression2,
			this.checkBoxRegression3,
			this.checkBoxRegression4,
			this.checkBoxRegression5,
			this.checkBoxRegression6,
			this.checkBoxRegression7,
			this.checkBoxRegression8,
			this.checkBoxRegression9,
			this.checkBoxRegressionResults,
			this.labelIterations,
			this.txtIterations});
			this.groupBoxRegressions.Location = new System.Drawing.Point(290, 240);
			this.groupBoxRegressions.Name = "groupBoxRegressions";
			this.groupBoxRegressions.Size = new System.Drawing.Size(278, 180);
			this.groupBoxRegressions.TabStop = false;
			this.groupBoxRegressions.Text = "Regressions Shown";
			// 
			// groupBoxStart
			// 
			this.groupBoxStart.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.checkBoxTutorial,
			this.checkBoxRunDemo,
			this.checkBoxRegistrationInfo,
			this.checkBoxStartLangmuir,
			this.checkBoxStartMichaelisMenten});
			this.groupBoxStart.Location = new System.Drawing.Point(8, 372);
			this.groupBoxStart.Name = "groupBoxStart";
			this.groupBoxStart.Size = new System.Drawing.Size(270, 145);
			this.groupBoxStart.TabStop = false;
			this.groupBoxStart.Text = "Start Window Buttons";
			// 
			// labelNormalLine
			// 
			this.labelNormalLine.AutoSize = true;
			this.labelNormalLine.Location = new System.Drawing.Point(10, 27);
			this.labelNormalLine.Name = "labelNormalLine";
			this.labelNormalLine.Text = "Normal Line";
			// 
			// btnColorNormalLine
			// 
			this.btnColorNormalLine.Location = new System.Drawing.Point(120, 22);
			this.btnColorNormalLine.Name = "btnColorNormalLine";
			this.btnColorNormalLine.Size = new System.Drawing.Size(60, 23);
			this.btnColorNormalLine.TabIndex = 0;
			this.btnColorNormalLine.Click += new System.EventHandler(this.BtnColor_Click);
			// 
			// checkBoxPatternNormalLine
			// 
			this.checkBoxPatternNormalLine.AutoSize = true;
			this.checkBoxPatternNormalLine.Location = new System.Drawing.Point(195, 25);
			this.checkBoxPatternNormalLine.Name = "checkBoxPatternNormalLine";
			this.checkBoxPatternNormalLine.TabIndex = 1;
			this.checkBoxPatternNormalLine.Text = "Bold / Filled";
			this.checkBoxPatternNormalLine.UseVisualStyleBackColor = true;
			// 
			// labelHighlightedLine
			// 
			this.labelHighlightedLine.AutoSize = true;
			this.labelHighlightedLine.Location = new System.Drawing.Point(10, 55);
			this.labelHighlightedLine.Name = "labelHighlightedLine";
			this.labelHighlightedLine.Text = "Highlighted Line";
			// 
			// btnColorHighlightedLine
			// 
			this.btnColorHighlightedLine.Location = new System.Drawing.Point(120, 50);
			this.btnColorHighlightedLine.Name = "btnColorHighlightedLine";
			this.btnColorHighlightedLine.Size = new System.Drawing.Size(60, 23);
			this.btnColorHighlightedLine.TabIndex = 2;
			this.btnColorHighlightedLine.Click += new System.EventHandler(this.BtnColor_Click);
			// 
			// checkBoxPatternHighlightedLine
			// 
			this.checkBoxPatternHighlightedLine.AutoSize = true;
			this.checkBoxPatternHighlightedLine.Location = new System.Drawing.Point(195, 53);
			this.checkBoxPatternHighlightedLine.Name = "checkBoxPatternHighlightedLine";
			this.checkBoxPatternHighlightedLine.TabIndex = 3;
			this.checkBoxPatternHighlightedLine.Text = "Bold / Filled";
			this.checkBoxPatternHighlightedLine.UseVisualStyleBackColor = true;
			// 
			// labelNormalUsed
			// 
			this.labelNormalUsed.AutoSize = true;
			this.labelNormalUsed.Location = new System.Drawing.Point(10, 83);
			this.labelNormalUsed.Name = "labelNormalUsed";
			this.labelNormalUsed.Text = "Normal Used";
			// 
			// btnColorNormalUsed
			// 
			this.btnColorNormalUsed.Location = new System.Drawing.Point(120, 78);
			this.btnColorNormalUsed.Name = "btnColorNormalUsed";
			this.btnColorNormalUsed.Size = new System.Drawing.Size(60, 23);
			this.btnColorNormalUsed.TabIndex = 4;
			this.btnColorNormalUsed.Click += new System.EventHandler(this.BtnColor_Click);
			// 
			// checkBoxPatternNormalUsed
			// 
			this.checkBoxPatternNormalUsed.AutoSize = true;
			this.checkBoxPatternNormalUsed.Location = new System.Drawing.Point(195, 81);
			this.checkBoxPatternNormalUsed.Name = "checkBoxPatternNormalUsed";
			this.checkBoxPatternNormalUsed.TabIndex = 5;
			this.checkBoxPatternNormalUsed.Text = "Bold / Filled";
			this.checkBoxPatternNormalUsed.UseVisualStyleBackColor = true;
			// 
			// comboBoxSymbolNormalUsed
			// 
			this.comboBoxSymbolNormalUsed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSymbolNormalUsed.Items.AddRange(new object[] {
			"Circle",
			"Diamond",
			"Square",
			"Star",
			"Triangle",
			"VDash",
			"Plus",
			"XCross"});
			this.comboBoxSymbolNormalUsed.Location = new System.Drawing.Point(310, 79);
			this.comboBoxSymbolNormalUsed.Name = "comboBoxSymbolNormalUsed";
			this.comboBoxSymbolNormalUsed.Size = new System.Drawing.Size(110, 21);
			this.comboBoxSymbolNormalUsed.TabIndex = 6;
			// 
			// numericSizeNormalUsed
			// 
			this.numericSizeNormalUsed.Location = new System.Drawing.Point(435, 79);
			this.numericSizeNormalUsed.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericSizeNormalUsed.Name = "numericSizeNormalUsed";
			this.numericSizeNormalUsed.Size = new System.Drawing.Size(60, 20);
			this.numericSizeNormalUsed.TabIndex = 7;
			// 
			// labelHighlighted
			// 
			this.labelHighlighted.AutoSize = true;
			this.labelHighlighted.Location = new System.Drawing.Point(10, 111);
			this.labelHighlighted.Name = "labelHighlighted";
			this.labelHighlighted.Text = "Highlighted";
			// 
			// btnColorHighlighted
			// 
			this.btnColorHighlighted.Location = new System.Drawing.Point(120, 106);
			this.btnColorHighlighted.Name = "btnColorHighlighted";
			this.btnColorHighlighted.Size = new System.Drawing.Size(60, 23);
			this.btnColorHighlighted.TabIndex = 8;
			this.btnColorHighlighted.Click += new System.EventHandler(this.BtnColor_Click);
			// 
			// checkBoxPatternHighlighted
			// 
			this.checkBoxPatternHighlighted.AutoSize = true;
			this.checkBoxPatternHighlighted.Location = new System.Drawing.Point(195, 109);
			this.checkBoxPatternHighlighted.Name = "checkBoxPatternHighlighted";
			this.checkBoxPatternHighlighted.TabIndex = 9;
			this.checkBoxPatternHighlighted.Text = "Bold / Filled";
			this.checkBoxPatternHighlighted.UseVisualStyleBackColor = true;
			// 
			// comboBoxSymbolHighlighted
			// 
			this.comboBoxSymbolHighlighted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSymbolHighlighted.Items.AddRange(new object[] {
			"Circle",
			"Diamond",
			"Square",
			"Star",
			"Triangle",
			"VDash",
			"Plus",
			"XCross"});
			this.comboBoxSymbolHighlighted.Location = new System.Drawing.Point(310, 107);
			this.comboBoxSymbolHighlighted.Name = "comboBoxSymbolHighlighted";
			this.comboBoxSymbolHighlighted.Size = new System.Drawing.Size(110, 21);
			this.comboBoxSymbolHighlighted.TabIndex = 10;
			// 
			// numericSizeHighlighted
			// 
			this.numericSizeHighlighted.Location = new System.Drawing.Point(435, 107);
			this.numericSizeHighlighted.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericSizeHighlighted.Name = "numericSizeHighlighted";
			this.numericSizeHighlighted.Size = new System.Drawing.Size(60, 20);
			this.numericSizeHighlighted.TabIndex = 11;
			// 
			// labelMarkedUsed
			// 
			this.labelMarkedUsed.AutoSize = true;
			this.labelMarkedUsed.Location = new System.Drawing.Point(10, 139);
			this.labelMarkedUsed.Name = "labelMarkedUsed";
			this.labelMarkedUsed.Text = "Marked Used";
			// 
			// btnColorMarkedUsed
			// 
			this.btnColorMarkedUsed.Location = new System.Drawing.Point(120, 134);
			this.btnColorMarkedUsed.Name = "btnColorMarkedUsed";
			this.btnColorMarkedUsed.Size = new System.Drawing.Size(60, 23);
			this.btnColorMarkedUsed.TabIndex = 12;
			this.btnColorMarkedUsed.Click += new System.EventHandler(this.BtnColor_Click);
			// 
			// checkBoxPatternMarkedUsed
			// 
			this.checkBoxPatternMarkedUsed.AutoSize = true;
			this.checkBoxPatternMarkedUsed.Location = new System.Drawing.Point(195, 137);
			this.checkBoxPatternMarkedUsed.Name = "checkBoxPatternMarkedUsed";
			this.checkBoxPatternMarkedUsed.TabIndex = 13;
			this.checkBoxPatternMarkedUsed.Text = "Bold / Filled";
			this.checkBoxPatternMarkedUsed.UseVisualStyleBackColor = true;
			// 
			// comboBoxSymbolMarkedUsed
			// 
			this.comboBoxSymbolMarkedUsed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSymbolMarkedUsed.Items.AddRange(new object[] {
			"Circle",
			"Diamond",
			"Square",
			"Star",
			"Triangle",
			"VDash",
			"Plus",
			"XCross"});
			this.comboBoxSymbolMarkedUsed.Location = new System.Drawing.Point(310, 135);
			this.comboBoxSymbolMarkedUsed.Name = "comboBoxSymbolMarkedUsed";
			this.comboBoxSymbolMarkedUsed.Size = new System.Drawing.Size(110, 21);
			this.comboBoxSymbolMarkedUsed.TabIndex = 14;
			// 
			// numericSizeMarkedUsed
			// 
			this.numericSizeMarkedUsed.Location = new System.Drawing.Point(435, 135);
			this.numericSizeMarkedUsed.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericSizeMarkedUsed.Name = "numericSizeMarkedUsed";
			this.numericSizeMarkedUsed.Size = new System.Drawing.Size(60, 20);
			this.numericSizeMarkedUsed.TabIndex = 15;
			// 
			// labelNormalNotUsed
			// 
			this.labelNormalNotUsed.AutoSize = true;
			this.labelNormalNotUsed.Location = new System.Drawing.Point(10, 167);
			this.labelNormalNotUsed.Name = "labelNormalNotUsed";
			this.labelNormalNotUsed.Text = "Normal Not Used";
			// 
			// btnColorNormalNotUsed
			// 
			this.btnColorNormalNotUsed.Location = new System.Drawing.Point(120, 162);
			this.btnColorNormalNotUsed.Name = "btnColorNormalNotUsed";
			this.btnColorNormalNotUsed.Size = new System.Drawing.Size(60, 23);
			this.btnColorNormalNotUsed.TabIndex = 16;
			this.btnColorNormalNotUsed.Click += new System.EventHandler(this.BtnColor_Click);
			// 
			// checkBoxPatternNormalNotUsed
			// 
			this.checkBoxPatternNormalNotUsed.AutoSize = true;
			this.checkBoxPatternNormalNotUsed.Location = new System.Drawing.Point(195, 165);
			this.checkBoxPatternNormalNotUsed.Name = "checkBoxPatternNormalNotUsed";
			this.checkBoxPatternNormalNotUsed.TabIndex = 17;
			this.checkBoxPatternNormalNotUsed.Text = "Bold / Filled";
			this.checkBoxPatternNormalNotUsed.UseVisualStyleBackColor = true;
			// 
			// comboBoxSymbolNormalNotUsed
			// 
			this.comboBoxSymbolNormalNotUsed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSymbolNormalNotUsed.Items.AddRange(new object[] {
			"Circle",
			"Diamond",
			"Square",
			"Star",
			"Triangle",
			"VDash",
			"Plus",
			"XCross"});
			this.comboBoxSymbolNormalNotUsed.Location = new System.Drawing.Point(310, 163);
			this.comboBoxSymbolNormalNotUsed.Name = "comboBoxSymbolNormalNotUsed";
			this.comboBoxSymbolNormalNotUsed.Size = new System.Drawing.Size(110, 21);
			this.comboBoxSymbolNormalNotUsed.TabIndex = 18;
			// 
			// numericSizeNormalNotUsed
			// 
			this.numericSizeNormalNotUsed.Location = new System.Drawing.Point(435, 163);
			this.numericSizeNormalNotUsed.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericSizeNormalNotUsed.Name = "numericSizeNormalNotUsed";
			this.numericSizeNormalNotUsed.Size = new System.Drawing.Size(60, 20);
			this.numericSizeNormalNotUsed.TabIndex = 19;
			// 
			// labelMarkedNotUsed
			// 
			this.labelMarkedNotUsed.AutoSize = true;
			this.labelMarkedNotUsed.Location = new System.Drawing.Point(10, 195);
			this.labelMarkedNotUsed.Name = "labelMarkedNotUsed";
			this.labelMarkedNotUsed.Text = "Marked Not Used";
			// 
			// btnColorMarkedNotUsed
			// 
			this.btnColorMarkedNotUsed.Location = new System.Drawing.Point(120, 190);
			this.btnColorMarkedNotUsed.Name = "btnColorMarkedNotUsed";
			this.btnColorMarkedNotUsed.Size = new System.Drawing.Size(60, 23);
			this.btnColorMarkedNotUsed.TabIndex = 20;
			this.btnColorMarkedNotUsed.Click += new System.EventHandler(this.BtnColor_Click);
			// 
			// checkBoxPatternMarkedNotUsed
			// 
			this.checkBoxPatternMarkedNotUsed.AutoSize = true;
			this.checkBoxPatternMarkedNotUsed.Location = new System.Drawing.Point(195, 193);
			this.checkBoxPatternMarkedNotUsed.Name = "checkBoxPatternMarkedNotUsed";
			this.checkBoxPatternMarkedNotUsed.TabIndex = 21;
			this.checkBoxPatternMarkedNotUsed.Text = "Bold / Filled";
			this.checkBoxPatternMarkedNotUsed.UseVisualStyleBackColor = true;
			// 
			// comboBoxSymbolMarkedNotUsed
			// 
			this.comboBoxSymbolMarkedNotUsed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSymbolMarkedNotUsed.Items.AddRange(new object[] {
			"Circle",
			"Diamond",
			"Square",
			"Star",
			"Triangle",
			"VDash",
			"Plus",
			"XCross"});
			this.comboBoxSymbolMarkedNotUsed.Location = new System.Drawing.Point(310, 191);
			this.comboBoxSymbolMarkedNotUsed.Name = "comboBoxSymbolMarkedNotUsed";
			this.comboBoxSymbolMarkedNotUsed.Size = new System.Drawing.Size(110, 21);
			this.comboBoxSymbolMarkedNotUsed.TabIndex = 22;
			// 
			// numericSizeMarkedNotUsed
			// 
			this.numericSizeMarkedNotUsed.Location = new System.Drawing.Point(435, 191);
			this.numericSizeMarkedNotUsed.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.numericSizeMarkedNotUsed.Name = "numericSizeMarkedNotUsed";
			this.numericSizeMarkedNotUsed.Size = new System.Drawing.Size(60, 20);
			this.numericSizeMarkedNotUsed.TabIndex = 23;
			// 
			// checkBoxMouse1
			// 
			this.checkBoxMouse1.AutoSize = true;
			this.checkBoxMouse1.Location = new System.Drawing.Point(10, 20);
			this.checkBoxMouse1.Name = "checkBoxMouse1";
			this.checkBoxMouse1.TabIndex = 24;
			this.checkBoxMouse1.Text = "Show point values";
			this.checkBoxMouse1.UseVisualStyleBackColor = true;
			// 
			// checkBoxMouse2
			// 
			this.checkBoxMouse2.AutoSize = true;
			this.checkBoxMouse2.Location = new System.Drawing.Point(10, 44);
			this.checkBoxMouse2.Name = "checkBoxMouse2";
			this.checkBoxMouse2.TabIndex = 25;
			this.checkBoxMouse2.Text = "Original values";
			this.checkBoxMouse2.UseVisualStyleBackColor = true;
			// 
			// checkBoxMouse3
			// 
			this.checkBoxMouse3.AutoSize = true;
			this.checkBoxMouse3.Location = new System.Drawing.Point(10, 68);
			this.checkBoxMouse3.Name = "checkBoxMouse3";
			this.checkBoxMouse3.TabIndex = 26;
			this.checkBoxMouse3.Text = "Modified values";
			this.checkBoxMouse3.UseVisualStyleBackColor = true;
			// 
			// checkBoxMouse4
			// 
			this.checkBoxMouse4.AutoSize = true;
			this.checkBoxMouse4.Location = new System.Drawing.Point(10, 92);
			this.checkBoxMouse4.Name = "checkBoxMouse4";
			this.checkBoxMouse4.TabIndex = 27;
			this.checkBoxMouse4.Text = "Slope and intercept";
			this.checkBoxMouse4.UseVisualStyleBackColor = true;
			// 
			// checkBoxRegression1
			// 
			this.checkBoxRegression1.AutoSize = true;
			this.checkBoxRegression1.Location = new System.Drawing.Point(10, 20);
			this.checkBoxRegression1.Name = "checkBoxRegression1";
			this.checkBoxRegression1.TabIndex = 28;
			this.checkBoxRegression1.Text = "Lineweaver-Burk";
			this.checkBoxRegression1.UseVisualStyleBackColor = true;
			// 
			// checkBoxRegression2
			// 
			this.checkBoxRegression2.AutoSize = true;
			this.checkBoxRegression2.Location = new System.Drawing.Point(10, 44);
			this.checkBoxRegression2.Name = "checkBoxRegression2";
			this.checkBoxRegression2.TabIndex = 29;
			this.checkBoxRegression2.Text = "Eadie-Hofstee";
			this.checkBoxRegression2.UseVisualStyleBackColor = true;
			// 
			// checkBoxRegression3
			// 
			this.checkBoxRegression3.AutoSize = true;
			this.checkBoxRegression3.Location = new System.Drawing.Point(10, 68);
			this.checkBoxRegression3.Name = "checkBoxRegression3";
			this.checkBoxRegression3.TabIndex = 30;
			this.checkBoxRegression3.Text = "Scatchard";
			this.checkBoxRegression3.UseVisualStyleBackColor = true;
			// 
			// checkBoxRegression4
			// 
			this.checkBoxRegression4.AutoSize = true;
			this.checkBoxRegression4.Location = new System.Drawing.Point(10, 92);
			this.checkBoxRegression4.Name = "checkBoxRegression4";
			this.checkBoxRegression4.TabIndex = 31;
			this.checkBoxRegression4.Text = "Langmuir / Hanes-Woolf";
			this.checkBoxRegression4.UseVisualStyleBackColor = true;
			// 
			// checkBoxRegression5
			// 
			this.checkBoxRegression5.AutoSize = true;
			this.checkBoxRegression5.Location = new System.Drawing.Point(10, 116);
			this.checkBoxRegression5.Name = "checkBoxRegression5";
			this.checkBoxRegression5.TabIndex = 32;
			this.checkBoxRegression5.Text = "Log-Log";
			this.checkBoxRegression5.UseVisualStyleBackColor = true;
			// 
			// checkBoxRegression6
			// 
			this.checkBoxRegression6.AutoSize = true;
			this.checkBoxRegression6.Location = new System.Drawing.Point(145, 20);
			this.checkBoxRegression6.Name = "checkBoxRegression6";
			this.checkBoxRegression6.TabIndex = 33;
			this.checkBoxRegression6.Text = "v-NLLS";
			this.checkBoxRegression6.UseVisualStyleBackColor = true;
			// 
			// checkBoxRegression7
			// 
			this.checkBoxRegression7.AutoSize = true;
			this.checkBoxRegression7.Location = new System.Drawing.Point(145, 44);
			this.checkBoxRegression7.Name = "checkBoxRegression7";
			this.checkBoxRegression7.TabIndex = 34;
			this.checkBoxRegression7.Text = "n-NLLS";
			this.checkBoxRegression7.UseVisualStyleBackColor = true;
			// 
			// checkBoxRegression8
			// 
			this.checkBoxRegression8.AutoSize = true;
			this.checkBoxRegression8.Location = new System.Drawing.Point(145, 68);
			this.checkBoxRegression8.Name = "checkBoxRegression8";
			this.checkBoxRegression8.TabIndex = 35;
			this.checkBoxRegression8.Text = "Semilog Isotherm";
			this.checkBoxRegression8.UseVisualStyleBackColor = true;
			// 
			// checkBoxRegression9
			// 
			this.checkBoxRegression9.AutoSize = true;
			this.checkBoxRegression9.Location = new System.Drawing.Point(145, 92);
			this.checkBoxRegression9.Name = "checkBoxRegression9";
			this.checkBoxRegression9.TabIndex = 36;
			this.checkBoxRegression9.Text = "Isotherm";
			this.checkBoxRegression9.UseVisualStyleBackColor = true;
			// 
			// checkBoxRegressionResults
			// 
			this.checkBoxRegressionResults.AutoSize = true;
			this.checkBoxRegressionResults.Location = new System.Drawing.Point(145, 116);
			this.checkBoxRegressionResults.Name = "checkBoxRegressionResults";
			this.checkBoxRegressionResults.TabIndex = 37;
			this.checkBoxRegressionResults.Text = "Regression Results";
			this.checkBoxRegressionResults.UseVisualStyleBackColor = true;
			// 
			// checkBoxTutorial
			// 
			this.checkBoxTutorial.AutoSize = true;
			this.checkBoxTutorial.Location = new System.Drawing.Point(10, 20);
			this.checkBoxTutorial.Name = "checkBoxTutorial";
			this.checkBoxTutorial.TabIndex = 38;
			this.checkBoxTutorial.Text = "Tutorial";
			this.checkBoxTutorial.UseVisualStyleBackColor = true;
			// 
			// checkBoxRunDemo
			// 
			this.checkBoxRunDemo.AutoSize = true;
			this.checkBoxRunDemo.Location = new System.Drawing.Point(10, 44);
			this.checkBoxRunDemo.Name = "checkBoxRunDemo";
			this.checkBoxRunDemo.TabIndex = 39;
			this.checkBoxRunDemo.Text = "Run Demo";
			this.checkBoxRunDemo.UseVisualStyleBackColor = true;
			// 
			// checkBoxRegistrationInfo
			// 
			this.checkBoxRegistrationInfo.AutoSize = true;
			this.checkBoxRegistrationInfo.Location = new System.Drawing.Point(10, 68);
			this.checkBoxRegistrationInfo.Name = "checkBoxRegistrationInfo";
			this.checkBoxRegistrationInfo.TabIndex = 40;
			this.checkBoxRegistrationInfo.Text = "Program Information";
			this.checkBoxRegistrationInfo.UseVisualStyleBackColor = true;
			// 
			// checkBoxStartLangmuir
			// 
			this.checkBoxStartLangmuir.AutoSize = true;
			this.checkBoxStartLangmuir.Location = new System.Drawing.Point(10, 92);
			this.checkBoxStartLangmuir.Name = "checkBoxStartLangmuir";
			this.checkBoxStartLangmuir.TabIndex = 41;
			this.checkBoxStartLangmuir.Text = "Start Langmuir";
			this.checkBoxStartLangmuir.UseVisualStyleBackColor = true;
			// 
			// checkBoxStartMichaelisMenten
			// 
			this.checkBoxStartMichaelisMenten.AutoSize = true;
			this.checkBoxStartMichaelisMenten.Location = new System.Drawing.Point(10, 116);
			this.checkBoxStartMichaelisMenten.Name = "checkBoxStartMichaelisMenten";
			this.checkBoxStartMichaelisMenten.TabIndex = 42;
			this.checkBoxStartMichaelisMenten.Text = "Start Michaelis-Menten";
			this.checkBoxStartMichaelisMenten.UseVisualStyleBackColor = true;
			// 
			// labelIterations
			// 
			this.labelIterations.AutoSize = true;
			this.labelIterations.Location = new System.Drawing.Point(10, 150);
			this.labelIterations.Name = "labelIterations";
			this.labelIterations.Text = "Maximum Number of Iterations:";
			// 
			// txtIterations
			// 
			this.txtIterations.Location = new System.Drawing.Point(180, 147);
			this.txtIterations.Name = "txtIterations";
			this.txtIterations.Size = new System.Drawing.Size(80, 20);
			this.txtIterations.TabIndex = 47;
			// 
			// btnDefaults
			// 
			this.btnDefaults.Location = new System.Drawing.Point(8, 528);
			this.btnDefaults.Name = "btnDefaults";
			this.btnDefaults.Size = new System.Drawing.Size(84, 30);
			this.btnDefaults.TabIndex = 43;
			this.btnDefaults.Text = "Defaults";
			this.btnDefaults.UseVisualStyleBackColor = true;
			this.btnDefaults.Click += new System.EventHandler(this.BtnDefaults_Click);
			// 
			// btnResetWindow
			// 
			this.btnResetWindow.Location = new System.Drawing.Point(100, 528);
			this.btnResetWindow.Name = "btnResetWindow";
			this.btnResetWindow.Size = new System.Drawing.Size(84, 30);
			this.btnResetWindow.TabIndex = 44;
			this.btnResetWindow.Text = "Reset Window";
			this.btnResetWindow.UseVisualStyleBackColor = true;
			this.btnResetWindow.Click += new System.EventHandler(this.BtnResetWindow_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(396, 528);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(84, 30);
			this.btnSave.TabIndex = 45;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(484, 528);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(84, 30);
			this.btnCancel.TabIndex = 46;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// LMM_Options
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(576, 566);
			this.Controls.Add(this.groupBoxColors);
			this.Controls.Add(this.groupBoxMouse);
			this.Controls.Add(this.groupBoxRegressions);
			this.Controls.Add(this.groupBoxStart);
			this.Controls.Add(this.btnDefaults);
			this.Controls.Add(this.btnResetWindow);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LMM_Options";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "LMMpro Options";
			this.Load += new System.EventHandler(this.LMM_Options_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
