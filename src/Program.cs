/*
 * Starts the application and holds its global settings: Main shows a splash form, measures the
 * screens, stops on decimal or group separators it cannot handle, loads display and regression
 * options from a text file beside the executable, registers the .lmm file type, and, when given an
 * .lmm path, reads that file's data type and comments before running the main form. All of this
 * state lives in internal or public static fields of the one class. Each Default field has a
 * Current counterpart; Current fields start from the defaults or from literals, are overwritten
 * line by line from the options file, and go back to the defaults if reading that file throws
 * anywhere. The saved window fields keep the values that came from the options file. The four
 * helpers at the end split an options line of the form "name: value" or "name: argb, pattern".
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Drawing;
using System.Collections;
using BrendanGrant.Helpers.FileAssociation;

namespace LMMpro
{
    static class Program
    {
        internal static ArrayList dataList = new ArrayList();
        internal static string Ratio = "1";
        
        // The background graph window initializes with the full display size
        internal static bool graphicswindowFullSize = true;
        /// <summary>
        /// Overwritten by the second and third values of the "Graph size" options line, which go
        /// through Convert.ToInt16, so a value outside -32768..32767 throws and sends the whole
        /// options read to its fallback; that fallback does not reset these size fields.
        /// </summary>
        internal static int graphicswindowSizeX = 1026;
        internal static int graphicswindowSizeY = 677;

        // the starting sign-on window initializes in the center of the screen
        internal static int windowCenterLocationX = -1;
        /// <summary>
        /// Holds -1 until Main computes the real center, and it is still -1 while the splash form
        /// runs, because Main sets it only after that form closes.
        /// </summary>
        internal static int windowCenterLocationY = -1;

        // the original window defaults are saved so that they can be recalled if needed later - using the reset button in the options window
        internal static bool savedgraphicswindowFullSize = graphicswindowFullSize;
        /// <summary>
        /// These copies are taken at static initialization, before Main runs, so they start as the
        /// literal values above; the center copies change only when the options file has a "Welcome
        /// Window location" line, not when Main computes the screen center.
        /// </summary>
        internal static int savedgraphicswindowSizeX = graphicswindowSizeX;
        internal static int savedgraphicswindowSizeY = graphicswindowSizeY;
        internal static int savedwindowCenterLocationX = windowCenterLocationX;
        internal static int savedwindowCenterLocationY = windowCenterLocationY;

        // The maximum size to which the graphics window can extend - this is determined when the program starts and saved
        internal static int windowMaximumWidth = 0;
        /// <summary>
        /// Both stay 0 while the splash form runs; Main fills them afterwards, the width from the
        /// union of all monitor bounds and the height from the primary screen's working area.
        /// </summary>
        internal static int windowMaximumHeight = 0;

        internal static string FixedK;
        internal static string FixedGammaMax;
        internal static bool FixedKCheck;
        internal static bool FixedGammaMaxCheck;
        internal static bool dataFileUsesPeriodsForDecimals = true;

        internal static string Comments;
        internal static string UnitForC;
        internal static string UnitForGamma;
        /// <summary>
        /// Set only from the "Data Type:=" line of an .lmm file passed as an argument; any other
        /// value, or no such file, leaves it at false.
        /// </summary>
        internal static bool LangmuirMode;
        internal static bool DemoMode;
        /// <summary>
        /// Set in Main to "2.0" after the separator checks, so it stays null if startup ends at
        /// those checks.
        /// </summary>
        internal static string LMMproVersionNumber;
        /// <summary>
        /// Full path of an .lmm file passed as the first argument; Main sets it to the empty string
        /// whenever no such file was given or its read failed.
        /// </summary>
        internal static string fileNameFullAddress_UsingFileDoubleClick;
        internal static string programApplicationRootDirectory;
        /// <summary>
        /// Comment text from that .lmm file, its lines joined with "\n"; empty after a failed read,
        /// and null when no .lmm argument is given or the file has no Comments line.
        /// </summary>
        internal static string fileName_comments;
        internal static string decimalSeparationStr;
        internal static string thousandSepartionStr;
        /// <summary>
        /// True for a "." separator, false for ","; it also picks the description added to
        /// pcLocalLanguageEnglishName.
        /// </summary>
        internal static bool usingPeriod_DecimalSeparation;
        /// <summary>
        /// Built in Main as the culture's language name plus a decimal note; for example "English
        /// (United States)" becomes "English (decimals = [.] periods)".
        /// </summary>
        internal static string pcLocalLanguageEnglishName;

        /// <summary>
        /// The Default values are the fallback: the catch block after the options read copies every
        /// one of them into its Current counterpart.
        /// </summary>
        public static System.Drawing.Color DefaultNormalMostRecentColor = System.Drawing.Color.Black;
        public static bool DefaultNormalMostRecentPattern = false;
        public static System.Drawing.Color DefaultHighlightedMostRecentColor = System.Drawing.Color.Red;
        public static bool DefaultHighlightedMostRecentPattern = true;

        /// <summary>
        /// FromArgb with three components gives a fully opaque color.
        /// </summary>
        public static System.Drawing.Color DefaultNormalUsedColor = Color.FromArgb(128, 0, 0);
        public static bool DefaultNormalUsedPattern = false;
        public static System.Drawing.Color DefaultHighlightedUsedColor = Color.Black;
        public static bool DefaultHighlightedUsedPattern = true;

        public static System.Drawing.Color DefaultMarkedUsedColor = Color.FromArgb(128, 0, 0);
        public static bool DefaultMarkedUsedPattern = true;

        public static System.Drawing.Color DefaultNomalNotUsedColor = System.Drawing.Color.Red;
        public static bool DefaultNormalNotUsedPattern = false;

        public static System.Drawing.Color DefaultMarkedNotUsedColor = System.Drawing.Color.Red;
        public static bool DefaultMarkedNotUsedPattern = true;

        /// <summary>
        /// Symbol names are plain strings; the options file value is stored as read, with no check
        /// against a known list.
        /// </summary>
        public static string DefaultNormalUsedSymbol = "Square";
        public static string DefaultNormalNotUsedSymbol = "Triangle";

        public static string DefaultHiglightedUsedSymbol = "Square";

        public static string DefaultMarkedUsedSymbol = "Square";
        public static string DefaultMarkedNotUsedSymbol = "Triangle";
        
        /// <summary>
        /// Sizes are floats; values from the options file go through float.Parse with the current
        /// culture.
        /// </summary>
        public static float DefaultNormalUsedSize = 12;
        public static float DefaultNormalNotUsedSize = 12;

        public static float DefaultHighlightedUsedSize = 16;

        public static float DefaultMarkedUsedSize = 12;
        public static float DefaultMarkedNotUsedSize = 12;

        /// <summary>
        /// All ten mouse defaults are true, unlike the Current mouse values below, where only 2 and
        /// 10 start true; a missing or unreadable options file turns all ten on, while a readable
        /// file that omits these lines keeps the Current literals.
        /// </summary>
        public static bool DefaultMouseCheck1 = true;
        public static bool DefaultMouseCheck2 = true;
        public static bool DefaultMouseCheck3 = true;
        public static bool DefaultMouseCheck4 = true;
        public static bool DefaultMouseCheck5 = true;
        public static bool DefaultMouseCheck6 = true;
        public static bool DefaultMouseCheck7 = true;
        public static bool DefaultMouseCheck8 = true;
        public static bool DefaultMouseCheck9 = true;
        public static bool DefaultMouseCheck10 = true;

        public static bool DefaultRegressionCheck1 = true;
        public static bool DefaultRegressionCheck2 = true;
        public static bool DefaultRegressionCheck3 = true;
        public static bool DefaultRegressionCheck4 = true;
        public static bool DefaultRegressionCheck5 = true;
        public static bool DefaultRegressionCheck6 = true;
        public static bool DefaultRegressionCheck7 = true;
        public static bool DefaultRegressionCheck8 = true;
        public static bool DefaultRegressionCheck9 = true;
        public static bool DefaultRegressionResults = true;

        /// <summary>
        /// Copied into CurrentMaxNumberofIterations on fallback; the options line for it goes
        /// through int.Parse with no range check.
        /// </summary>
        public static int DefaultMaxNumberofIterations = 500;

        public static bool DefaultTutorial = true;
        public static bool DefaultRunDemo = true;
        public static bool DefaultRegistrationInfo = true;
        public static bool DefaultStartLangmuir = true;
        public static bool DefaultStartMichaelisMenten = true;

        // Current Static variables - initialized to the defaults (above) These are set when LMMpro starts, based on the LMMpro-Options.opt file. 
        // If this file cannot be read, the defaults are used - (above)

        public static System.Drawing.Color CurrentNormalMostRecentColor = DefaultNormalMostRecentColor;
        public static bool CurrentNormalMostRecentPattern = DefaultNormalMostRecentPattern;
        public static System.Drawing.Color CurrentHighlightedMostRecentColor = DefaultHighlightedMostRecentColor;
        public static bool CurrentHighlightedMostRecentPattern = DefaultHighlightedMostRecentPattern;

        public static System.Drawing.Color CurrentNormalUsedColor = DefaultNormalUsedColor;
        public static bool CurrentNormalUsedPattern = DefaultNormalUsedPattern;
        public static System.Drawing.Color CurrentHighlightedUsedColor = DefaultHighlightedUsedColor;
        public static bool CurrentHighlightedUsedPattern = DefaultHighlightedUsedPattern;

        public static System.Drawing.Color CurrentMarkedUsedColor = DefaultMarkedUsedColor;
        public static bool CurrentMarkedUsedPattern = DefaultMarkedUsedPattern;

        public static System.Drawing.Color CurrentNomalNotUsedColor = DefaultNomalNotUsedColor;
        public static bool CurrentNormalNotUsedPattern = DefaultNormalNotUsedPattern;

        public static System.Drawing.Color CurrentMarkedNotUsedColor = DefaultMarkedNotUsedColor;
        public static bool CurrentMarkedNotUsedPattern = DefaultMarkedNotUsedPattern;


        public static string CurrentNormalUsedSymbol = DefaultNormalUsedSymbol;
        public static string CurrentNormalNotUsedSymbol = DefaultNormalNotUsedSymbol;
        public static string CurrentHiglightedUsedSymbol = DefaultHiglightedUsedSymbol;
        public static string CurrentMarkedUsedSymbol = DefaultMarkedUsedSymbol;
        public static string CurrentMarkedNotUsedSymbol = DefaultMarkedNotUsedSymbol;

        public static float CurrentNormalUsedSize = DefaultNormalUsedSize;
        public static float CurrentNormalNotUsedSize = DefaultNormalNotUsedSize;

        public static float CurrentHighlightedUsedSize = DefaultHighlightedUsedSize;

        public static float CurrentMarkedUsedSize = DefaultMarkedUsedSize;
        public static float CurrentMarkedNotUsedSize = DefaultMarkedNotUsedSize;

        /// <summary>
        /// Started from literals, not from the mouse defaults; the "MouseCheck1" to "MouseCheck9"
        /// and "MouseCheck-10" option lines replace them, and the fallback sets all ten to true.
        /// </summary>
        public static bool CurrentMouseCheck1 = false;
        public static bool CurrentMouseCheck2 = true;
        public static bool CurrentMouseCheck3 = false;
        public static bool CurrentMouseCheck4 = false;
        public static bool CurrentMouseCheck5 = false;
        public static bool CurrentMouseCheck6 = false;
        public static bool CurrentMouseCheck7 = false;
        public static bool CurrentMouseCheck8 = false;
        public static bool CurrentMouseCheck9 = false;
        public static bool CurrentMouseCheck10 = true;

        public static bool CurrentRegressionCheck1 = true;
        public static bool CurrentRegressionCheck2 = true;
        public static bool CurrentRegressionCheck3 = true;
        public static bool CurrentRegressionCheck4 = true;
        public static bool CurrentRegressionCheck5 = true;
        public static bool CurrentRegressionCheck6 = true;
        public static bool CurrentRegressionCheck7 = true;
        public static bool CurrentRegressionCheck8 = true;
        public static bool CurrentRegressionCheck9 = true;
        public static bool CurrentRegressionResults = true;


        public static int CurrentMaxNumberofIterations = DefaultMaxNumberofIterations;

        /// <summary>
        /// Literal starts equal to their defaults, so after a fallback they read the same as if the
        /// file had never set them.
        /// </summary>
        public static bool CurrentTutorial = true;
        public static bool CurrentRunDemo = true;
        public static bool CurrentRegistrationInfo = true;
        public static bool CurrentStartLangmuir = true;
        public static bool CurrentStartMichaelisMenten = true;


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Application.Run blocks until the splash form closes, so everything below, including
            // the separator checks that can end the program, happens after the splash has been
            // shown.
            Application.Run(new LMMpro_Splash());
            

            // Take the union of the bounds of all monitors.
            Rectangle allScreens = new Rectangle(Int32.MaxValue, Int32.MaxValue, Int32.MinValue, Int32.MinValue);
            // The seed rectangle has X at Int32.MaxValue and a right edge of Int32.MaxValue +
            // Int32.MinValue = -1, so the first union yields that screen's own bounds: for a
            // screen at (0, 0, 1920, 1080) the left is min(MaxValue, 0) = 0 and the right is
            // max(-1, 1920) = 1920. Two side-by-side 1920-wide screens then give a width of 3840.
            foreach (Screen screen in Screen.AllScreens)
            {
                allScreens = Rectangle.Union(allScreens, screen.Bounds);
            }

            windowMaximumWidth = allScreens.Width;
            // The height comes from the primary screen's working area only, which leaves out the
            // taskbar, while the width spans every monitor.
            windowMaximumHeight = Screen.PrimaryScreen.WorkingArea.Height;

            // compute the natural center of the screen
            windowCenterLocationX = windowMaximumWidth / 2;
            // Integer division: a 3840 by 1040 span gives a center of (1920, 520). A "Welcome
            // Window location" options line overwrites both values later in Main.
            windowCenterLocationY = windowMaximumHeight / 2;

            // get application root directory so that I can open/read settings/etc.
            programApplicationRootDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

            // ---------------------------------------------------------------------------

            // Only periods or commas are accepted as decimal separators
            decimalSeparationStr = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            thousandSepartionStr = NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
            usingPeriod_DecimalSeparation = true;
            // A period or comma sets the flag; any other decimal separator shows a message and
            // returns from Main, so neither the options file nor MainForm is reached.
            if (decimalSeparationStr == ".")
                usingPeriod_DecimalSeparation = true;
            else if (decimalSeparationStr == ",")
                usingPeriod_DecimalSeparation = false;
            else
            {
                MessageBox.Show("Your computer setting for decimal places is: " + decimalSeparationStr
                                + "\r\n\r\nThis is not allowed when using LMMpro."
                                + "\r\nThe only choices allowed are periods (.) or commas (,). "
                                + "\r\n\r\nPlease change this computer setting to one of the allowed choices before starting LMMpro."
                                + "\r\n\r\nProgram will now end.",
                                "Decimal Notation Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A semicolon or a space as group separator also ends startup, before the options file
            // is read.
            if ((thousandSepartionStr == ";") || (thousandSepartionStr == " "))
            {
                MessageBox.Show("Your computer setting for number group separator is: " + thousandSepartionStr
                                + "\r\n\r\nThis is not allowed when using LMMpro."
                                + "\r\n\r\nPlease change this computer setting before starting LMMpro."
                                + "\r\n\r\nProgram will now end.",
                                "Thousands/Group Notation Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // This text is appended to pcLocalLanguageEnglishName below.
            string decimalsDescription = "[.] periods";
            if (!usingPeriod_DecimalSeparation)
                decimalsDescription = "[,] commas";

            pcLocalLanguageEnglishName = CultureInfo.CurrentCulture.EnglishName;
            // An EnglishName in the form "Language (Region)" keeps the text before the space and
            // parenthesis. For example, "French (France)" becomes "French", then
            // "French (decimals = [,] commas)". A name with no region, such as "French", stays whole.
            if (pcLocalLanguageEnglishName.LastIndexOf("(") > 0)
                pcLocalLanguageEnglishName = pcLocalLanguageEnglishName.Substring(0, pcLocalLanguageEnglishName.LastIndexOf("(") - 1);
            pcLocalLanguageEnglishName = pcLocalLanguageEnglishName + " (decimals = " + decimalsDescription + ")";

            // Program version date
            LMMproVersionNumber = "2.0";

            // Read the saved options; any error falls back to the defaults
            string optionsFileName = programApplicationRootDirectory + "\\LMMpro-Options.opt";
            // Declared outside the try so the catch can close a reader opened before the error; it
            // is reused for the .lmm file further down.
            System.IO.TextReader tr = null;
            try
            {
                // A missing options file throws here and goes straight to the defaults in the
                // catch.
                tr = new StreamReader(optionsFileName);
                string option = null;
                // Lines are matched by prefix in the order below, and the first matching branch
                // wins; lines matching no prefix are ignored. "MouseCheck1" is also a prefix of
                // "MouseCheck10", so the tenth flag is read from "MouseCheck-10", which no earlier
                // branch matches.
                while ((option = tr.ReadLine()) != null)
                {
                    // Lines starting with "==" act as separators and are skipped.
                    if (option.StartsWith("=="))
                        continue;

                    if (option.StartsWith("Welcome Window location"))
                    {
                        // Expects "Welcome Window location: x, y"; for example ": 640, 400" gives
                        // X 640 and Y 400. A line without a comma makes Substring throw, which
                        // triggers the fallback.
                        option = option.Substring(option.IndexOf(":") + 1).Trim();
                        windowCenterLocationX = Convert.ToInt16(option.Substring(0, option.IndexOf(",")).Trim());
                        windowCenterLocationY = Convert.ToInt16(option.Substring(option.IndexOf(",") + 1).Trim());
                        savedwindowCenterLocationX = windowCenterLocationX;
                        savedwindowCenterLocationY = windowCenterLocationY;
                    }
                    else if (option.StartsWith("Graph size"))
                    {
                        option = option.Substring(option.IndexOf(":") + 1).Trim();
                        // Expects "Graph size: flag, x, y"; Convert.ToBoolean accepts "True" or
                        // "False" in any case and throws on other text. Once the flag is cut off,
                        // the rest is split at its first comma into X and Y.
                        graphicswindowFullSize = Convert.ToBoolean(option.Substring(0, option.IndexOf(",")).Trim());
                        option = option.Substring(option.IndexOf(",") + 1);
                        graphicswindowSizeX = Convert.ToInt16(option.Substring(0, option.IndexOf(",")).Trim());
                        graphicswindowSizeY = Convert.ToInt16(option.Substring(option.IndexOf(",") + 1).Trim());
                        savedgraphicswindowFullSize = graphicswindowFullSize;
                        savedgraphicswindowSizeX = graphicswindowSizeX;
                        savedgraphicswindowSizeY = graphicswindowSizeY;
                    }
                    else if (option.StartsWith("Normal Line"))
                    {
                        // The color lines share the form "name: argb, pattern"; the two helpers
                        // each scan the same line on their own.
                        CurrentNormalMostRecentColor = ReadOptionColor(option);
                        CurrentNormalMostRecentPattern = ReadOptionPattern(option);
                    }
                    else if (option.StartsWith("Highlighted Line"))
                    {
                        CurrentHighlightedMostRecentColor = ReadOptionColor(option);
                        CurrentHighlightedMostRecentPattern = ReadOptionPattern(option);
                    }
                    else if (option.StartsWith("Normal Used Color"))
                    {
                        CurrentNormalUsedColor = ReadOptionColor(option);
                        CurrentNormalUsedPattern = ReadOptionPattern(option);
                    }
                    else if (option.StartsWith("Highlighted Color"))
                    {
                        CurrentHighlightedUsedColor = ReadOptionColor(option);
                        CurrentHighlightedUsedPattern = ReadOptionPattern(option);
                    }
                    else if (option.StartsWith("Marked Used Color"))
                    {
                        CurrentMarkedUsedColor = ReadOptionColor(option);
                        CurrentMarkedUsedPattern = ReadOptionPattern(option);
                    }
                    else if (option.StartsWith("Normal Not Used Color"))
                    {
                        CurrentNomalNotUsedColor = ReadOptionColor(option);
                        CurrentNormalNotUsedPattern = ReadOptionPattern(option);
                    }
                    else if (option.StartsWith("Marked Not Used Color"))
                    {
                        CurrentMarkedNotUsedColor = ReadOptionColor(option);
                        CurrentMarkedNotUsedPattern = ReadOptionPattern(option);
                    }
                    else if (option.StartsWith("Normal Used Symbol"))
                        CurrentNormalUsedSymbol = ReadOptionValue(option);
                    else if (option.StartsWith("Highlighted Symbol"))
                        CurrentHiglightedUsedSymbol = ReadOptionValue(option);
                    else if (option.StartsWith("Marked Used Symbol"))
                        CurrentMarkedUsedSymbol = ReadOptionValue(option);
                    else if (option.StartsWith("Normal Not Used Symbol"))
                        CurrentNormalNotUsedSymbol = ReadOptionValue(option);
                    else if (option.StartsWith("Marked Not Used Symbol"))
                        CurrentMarkedNotUsedSymbol = ReadOptionValue(option);
                    else if (option.StartsWith("Normal Used Size"))
                        CurrentNormalUsedSize = float.Parse(ReadOptionValue(option));
                    else if (option.StartsWith("Highlighted Size"))
                        CurrentHighlightedUsedSize = float.Parse(ReadOptionValue(option));
                    else if (option.StartsWith("Marked Used Size"))
                        CurrentMarkedUsedSize = float.Parse(ReadOptionValue(option));
                    else if (option.StartsWith("Normal Not Used Size"))
                        CurrentNormalNotUsedSize = float.Parse(ReadOptionValue(option));
                    else if (option.StartsWith("Marked Not Used Size"))
                        CurrentMarkedNotUsedSize = float.Parse(ReadOptionValue(option));
                    else if (option.StartsWith("MouseCheck1"))
                        CurrentMouseCheck1 = ReadOptionFlag(option);
                    else if (option.StartsWith("MouseCheck2"))
                        CurrentMouseCheck2 = ReadOptionFlag(option);
                    else if (option.StartsWith("MouseCheck3"))
                        CurrentMouseCheck3 = ReadOptionFlag(option);
                    else if (option.StartsWith("MouseCheck4"))
                        CurrentMouseCheck4 = ReadOptionFlag(option);
                    else if (option.StartsWith("MouseCheck5"))
                        CurrentMouseCheck5 = ReadOptionFlag(option);
                    else if (option.StartsWith("MouseCheck6"))
                        CurrentMouseCheck6 = ReadOptionFlag(option);
                    else if (option.StartsWith("MouseCheck7"))
                        CurrentMouseCheck7 = ReadOptionFlag(option);
                    else if (option.StartsWith("MouseCheck8"))
                        CurrentMouseCheck8 = ReadOptionFlag(option);
                    else if (option.StartsWith("MouseCheck9"))
                        CurrentMouseCheck9 = ReadOptionFlag(option);
                    else if (option.StartsWith("MouseCheck-10"))
                        CurrentMouseCheck10 = ReadOptionFlag(option);
                    else if (option.StartsWith("RegressionCheck1"))
                        CurrentRegressionCheck1 = ReadOptionFlag(option);
                    else if (option.StartsWith("RegressionCheck2"))
                        CurrentRegressionCheck2 = ReadOptionFlag(option);
                    else if (option.StartsWith("RegressionCheck3"))
                        CurrentRegressionCheck3 = ReadOptionFlag(option);
                    else if (option.StartsWith("RegressionCheck4"))
                        CurrentRegressionCheck4 = ReadOptionFlag(option);
                    else if (option.StartsWith("RegressionCheck5"))
                        CurrentRegressionCheck5 = ReadOptionFlag(option);
                    else if (option.StartsWith("RegressionCheck6"))
                        CurrentRegressionCheck6 = ReadOptionFlag(option);
                    else if (option.StartsWith("RegressionCheck7"))
                        CurrentRegressionCheck7 = ReadOptionFlag(option);
                    else if (option.StartsWith("RegressionCheck8"))
                        CurrentRegressionCheck8 = ReadOptionFlag(option);
                    else if (option.StartsWith("RegressionCheck9"))
                        CurrentRegressionCheck9 = ReadOptionFlag(option);
                    else if (option.StartsWith("RegressionResultsCheck"))
                        CurrentRegressionResults = ReadOptionFlag(option);
                    else if (option.StartsWith("MaxNumberofIterations"))
                        CurrentMaxNumberofIterations = int.Parse(option.Substring(option.IndexOf(':') + 1).Trim());
                    else if (option.StartsWith("Tutorial"))
                        CurrentTutorial = ReadOptionFlag(option);
                    else if (option.StartsWith("Run Demo"))
                        CurrentRunDemo = ReadOptionFlag(option);
                    else if (option.StartsWith("Registration Info"))
                        CurrentRegistrationInfo = ReadOptionFlag(option);
                    else if (option.StartsWith("Start Langmuir"))
                        CurrentStartLangmuir = ReadOptionFlag(option);
                    else if (option.StartsWith("Start Michaelis-Menten"))
                        CurrentStartMichaelisMenten = ReadOptionFlag(option);
                }
                // Closed here on success; on failure the catch closes it instead.
                tr.Close();
            }
            catch
            {
                // Any exception from opening, reading or parsing lands here, including a missing
                // file or a single bad line anywhere in the file.
                if (tr != null)
                    tr.Close();

                // Every Current display, regression, iteration and startup setting goes back to
                // its default, discarding lines already read; the window location and graph size
                // fields are not reset, so values parsed before the error stay in effect.
                CurrentNormalMostRecentColor = DefaultNormalMostRecentColor;
                CurrentNormalMostRecentPattern = DefaultNormalMostRecentPattern;
                CurrentHighlightedMostRecentColor = DefaultHighlightedMostRecentColor;
                CurrentHighlightedMostRecentPattern = DefaultHighlightedMostRecentPattern;
                CurrentNormalUsedColor = DefaultNormalUsedColor;
                CurrentNormalUsedPattern = DefaultNormalUsedPattern;
                CurrentHighlightedUsedColor = DefaultHighlightedUsedColor;
                CurrentHighlightedUsedPattern = DefaultHighlightedUsedPattern;
                CurrentMarkedUsedColor = DefaultMarkedUsedColor;
                CurrentMarkedUsedPattern = DefaultMarkedUsedPattern;
                CurrentNomalNotUsedColor = DefaultNomalNotUsedColor;
                CurrentNormalNotUsedPattern = DefaultNormalNotUsedPattern;
                CurrentMarkedNotUsedColor = DefaultMarkedNotUsedColor;
                CurrentMarkedNotUsedPattern = DefaultMarkedNotUsedPattern;

                CurrentNormalUsedSymbol = DefaultNormalUsedSymbol;
                CurrentNormalNotUsedSymbol = DefaultNormalNotUsedSymbol;
                CurrentHiglightedUsedSymbol = DefaultHiglightedUsedSymbol;
                CurrentMarkedUsedSymbol = DefaultMarkedUsedSymbol;
                CurrentMarkedNotUsedSymbol = DefaultMarkedNotUsedSymbol;

                CurrentNormalUsedSize = DefaultNormalUsedSize;
                CurrentNormalNotUsedSize = DefaultNormalNotUsedSize;
                CurrentHighlightedUsedSize = DefaultHighlightedUsedSize;
                CurrentMarkedUsedSize = DefaultMarkedUsedSize;
                CurrentMarkedNotUsedSize = DefaultMarkedNotUsedSize;

                CurrentMouseCheck1 = DefaultMouseCheck1;
                CurrentMouseCheck2 = DefaultMouseCheck2;
                CurrentMouseCheck3 = DefaultMouseCheck3;
                CurrentMouseCheck4 = DefaultMouseCheck4;
                CurrentMouseCheck5 = DefaultMouseCheck5;
                CurrentMouseCheck6 = DefaultMouseCheck6;
                CurrentMouseCheck7 = DefaultMouseCheck7;
                CurrentMouseCheck8 = DefaultMouseCheck8;
                CurrentMouseCheck9 = DefaultMouseCheck9;
                CurrentMouseCheck10 = DefaultMouseCheck10;

                CurrentRegressionCheck1 = DefaultRegressionCheck1;
                CurrentRegressionCheck2 = DefaultRegressionCheck2;
                CurrentRegressionCheck3 = DefaultRegressionCheck3;
                CurrentRegressionCheck4 = DefaultRegressionCheck4;
                CurrentRegressionCheck5 = DefaultRegressionCheck5;
                CurrentRegressionCheck6 = DefaultRegressionCheck6;
                CurrentRegressionCheck7 = DefaultRegressionCheck7;
                CurrentRegressionCheck8 = DefaultRegressionCheck8;
                CurrentRegressionCheck9 = DefaultRegressionCheck9;
                CurrentRegressionResults = DefaultRegressionResults;

                CurrentMaxNumberofIterations = DefaultMaxNumberofIterations;

                CurrentTutorial = DefaultTutorial;
                CurrentRegistrationInfo = DefaultRegistrationInfo;
                CurrentRunDemo = DefaultRunDemo;
                CurrentStartLangmuir = DefaultStartLangmuir;
                CurrentStartMichaelisMenten = DefaultStartMichaelisMenten;
            }

            // Demo mode is cleared at every start.
            DemoMode = false;

            // Register the data file type
            try
            {
                // Uses the helper library's wrappers for the .lmm association; a new one is
                // created only when .lmm has none, with ProgID "LMMpro", a content type and an
                // open-with list. Any exception in this block is ignored and startup continues.
                FileAssociationInfo fileAssociation = new FileAssociationInfo(".lmm");
                if (!fileAssociation.Exists)
                {
                    fileAssociation.Create("LMMpro");
                    fileAssociation.ContentType = "application/myfile";
                    fileAssociation.OpenWithList = new string[] { "notepad.exe", "wordpad.exe" };
                }

                // Uses whatever ProgID .lmm now has, which may be one created elsewhere, and adds
                // a program entry only when that ProgID has none yet.
                ProgramAssociationInfo programAssociation = new ProgramAssociationInfo(fileAssociation.ProgID);
                if (!programAssociation.Exists)
                {
                    // The registered verb opens the file in notepad.exe, %1 standing for the
                    // file's path.
                    programAssociation.Create("LMMpro Data File", new ProgramVerb("Open data", "notepad.exe %1"));
                }
            }
            catch
            {
            }


            // Only the first argument is looked at, and only when its extension is .lmm in any
            // letter case; otherwise the path stays empty.
            if (args.Length > 0)
            {
                // Check if the file was opened by double-clicking on the file name which has association with LMMpro.
                if ((System.IO.Path.GetExtension(args[0]).ToLowerInvariant() == ".lmm") ||
                    (System.IO.Path.GetExtension(args[0]).ToLowerInvariant() == "lmm"))
                {
                    // The trimmed path is stored before reading, and the catch below clears it if
                    // reading fails, so a non-empty value means the file was read without an
                    // error.
                    fileNameFullAddress_UsingFileDoubleClick = args[0].Trim();

                    // Gets the Data Type and Comments
                    string line;
                    try
                    {
                        tr = new StreamReader(fileNameFullAddress_UsingFileDoubleClick);
                        while ((line = tr.ReadLine()) != null)
                        {
                            // The value after ":=" is compared exactly: "Langmuir" sets Langmuir
                            // mode, "Michaelis-Menten" clears it, and anything else leaves the
                            // flag as it was.
                            if (line.StartsWith("Data Type:="))
                            {
                                line = line.Substring(line.IndexOf(":=") + 2).Trim();
                                if (line == "Langmuir")
                                    LangmuirMode = true;
                                else if (line == "Michaelis-Menten")
                                    LangmuirMode = false;
                            }

                            else if (line.StartsWith("Comments"))
                            {
                                // The text after ":=" starts the comment, so "Comments:= first
                                // line" gives "first line"; later lines are appended with "\n"
                                // until one starts with "==". Reaching the end of the file first
                                // gives a null line, StartsWith throws, and the catch clears both
                                // path and comments.
                                fileName_comments = line.Substring(line.IndexOf(":=") + 2).Trim();
                                while (!(line = tr.ReadLine()).StartsWith("=="))
                                {
                                    fileName_comments = fileName_comments + "\n" + line;
                                }
                                // Reading stops after the comments, so a Data Type line placed
                                // later in the file is never read.
                                break;
                            }
                        }
                        tr.Close();
                    }
                    catch
                    {
                        // LangmuirMode is not reset here, so a Data Type read before the error
                        // still applies.
                        fileNameFullAddress_UsingFileDoubleClick = "";
                        fileName_comments = "";
                        if (tr != null)
                            tr.Close();
                    }
                }
                else
                {
                    fileNameFullAddress_UsingFileDoubleClick = "";
                }
            }
            else
            {
                fileNameFullAddress_UsingFileDoubleClick = "";
            }
            // Reached only if the separator checks passed; the main form starts with all the
            // fields set above.
            Application.Run(new MainForm());

        }

        // Option line "name: argb, pattern" - returns the color
        private static System.Drawing.Color ReadOptionColor(string option)
        {
            // Parses the text between the first colon and the first comma as a signed ARGB
            // integer; for example "Normal Line: -16777216, False" gives -16777216, which is
            // opaque black. A line without a comma gives a negative length and throws, ending the
            // options read in its fallback.
            return Color.FromArgb(int.Parse(option.Substring(option.IndexOf(":") + 1, option.IndexOf(',') - option.IndexOf(":") - 1).Trim()));
        }

        // Option line "name: argb, pattern" - returns the pattern
        private static bool ReadOptionPattern(string option)
        {
            // Everything after the first comma must equal "True" exactly, case included; "true" or
            // any other text gives false, with no exception.
            return option.Substring(option.IndexOf(',') + 1).Trim() == "True";
        }

        // Option line "name: True/False"
        private static bool ReadOptionFlag(string option)
        {
            // The same exact "True" test, applied to the text after the first colon; a line with
            // no colon tests the whole trimmed line, which gives false.
            return option.Substring(option.IndexOf(':') + 1).Trim() == "True";
        }

        // Option line "name: value"
        private static string ReadOptionValue(string option)
        {
            // Returns the trimmed text after the first colon, or the whole trimmed line when there
            // is no colon; the size lines pass this to float.Parse, which reads it with the
            // current culture's separators.
            return option.Substring(option.IndexOf(":") + 1).Trim();
        }
    }
}
