/*
 * Shows the program's start window, from which the user opens Langmuir or Michaelis-Menten
 * data-entry windows and the demo, program-information and options dialogs, and which writes the
 * options file on exit. The window position is shared through Program's static fields. Each move
 * stores the window center there, and on load that center is turned back into a top-left corner
 * clamped to the maximum window width and height. On exit Update_Options compares current settings
 * with their saved copies and rewrites the options file when needed. On load the Current* flags
 * decide which buttons and titles appear, and a non-empty start-up file name opens a data-entry
 * window at once.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace LMMpro
{
	public class MainForm : System.Windows.Forms.Form
	{


		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Child controls are created and placed by InitializeComponent; MainForm_Load later
		/// changes the visibility, enabled state or position of several of them.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label LangmuireLabel;
		private System.Windows.Forms.Label PlusLabel;
		private System.Windows.Forms.Label MichaelisLabel;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btnStartLangmuirOP;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnStartMichaelisOP;
		private System.Windows.Forms.LinkLabel linkLabel;		
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnTutorial;
		private System.Windows.Forms.Button btnRunDemo;
		private System.Windows.Forms.Button btnRegisterationInfo;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btnOptions;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.Label labelMode;
		private System.Windows.Forms.Label labelDemo;
		

	//==================================
	// Start Initialize Component


		#region Initialize Component

        public MainForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();           
        }

     
        /// <summary>
        /// Opens the link label's address with the system's default handler for web addresses.
        /// </summary>
        private void LinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.dorvatia.example");
        }

        /// <summary>
        /// Program.LangmuirMode is set before the window is created, so the flag is already current
        /// while the new data-entry window is built and shown; no headers or labels are changed on
        /// this path. Show is not modal, so each click opens one more independent window.
        /// </summary>
        private void BtnStartLangmuirOP_Click(object sender, System.EventArgs e)
        {
            Program.LangmuirMode = true;
            LMM_DataEntry NewMDIChild = new LMM_DataEntry(true);
            
            NewMDIChild.Show();
        }

        /// <summary>
        /// Works like the Langmuir start, but clears LangmuirMode and relabels the data-entry
        /// window for Michaelis-Menten use.
        /// </summary>
        private void BtnStartMichaelisOP_Click(object sender, System.EventArgs e)
        {
            Program.LangmuirMode = false;
            LMM_DataEntry NewMDIChild = new LMM_DataEntry(true);

            // The x and y columns are headed S and v. The same five settings are repeated in
            // MainForm_Load for a file given at start, so a change here should be made there too.
            NewMDIChild.XColumnHeader = "S";
            NewMDIChild.YColumnHeafer = "v";

            NewMDIChild.FixedKLabel = "Fix Km =";
            NewMDIChild.FixedGammaLabel = "Fix Vmax =";

            NewMDIChild.Text = "Michaelis-Menten Data: Untitled";

            NewMDIChild.Show();
        }

 
        /// <summary>
        /// The help file is looked for next to the executable, through Application.StartupPath, and
        /// Process.Start hands it to whatever program the system associates with .chm files.
        /// </summary>
        private void BtnTutorial_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Any exception from the launch, such as one for a missing file, is caught and
                // dropped, so the click then has no visible effect.
                System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "\\LMMpro-Help.chm");
            }

            catch
            {

            }
          

        }

        /// <summary>
        /// ShowDialog blocks this handler until the demo window closes; only then is the start
        /// window sent behind the application's other windows.
        /// </summary>
        private void BtnRunDemo_Click(object sender, System.EventArgs e)
        {
            LMM_RunDemo newRunDemoWindow = new LMM_RunDemo();
            newRunDemoWindow.ShowDialog();
            this.SendToBack();
        }

        /// <summary>
        /// The information dialog can change Program.windowCenterLocationX and Y. The values are
        /// read before it opens so that a change can be detected afterwards and the start window
        /// moved to the new center.
        /// </summary>
        private void BtnRegisterationInfo_Click(object sender, System.EventArgs e)
        {
            
            int locx = Program.windowCenterLocationX;
            int locy = Program.windowCenterLocationY;

            LMM_RegistrationInfo newLMM_RegistrationInfo = new LMM_RegistrationInfo();
            newLMM_RegistrationInfo.ShowDialog();

            
            // Uses the same clamping as MainForm_Load: center minus half the size, pulled back
            // inside the maximum width or height, then raised to zero. With center X 1900, Width
            // 600 and maximum 1920, locx = 1600, whose right edge of 2200 overflows, so it becomes
            // 1320.
            if (locx != Program.windowCenterLocationX  || locy!= Program.windowCenterLocationY)
            {
                locx = Program.windowCenterLocationX - this.Width / 2;
                   
                int maxloc = Program.windowMaximumWidth;
                if (locx + this.Width > maxloc)
                {
                    locx = maxloc - this.Width;
                }
                // The zero check comes after the maximum check, so a window wider than the maximum
                // lands at the left edge: maximum 500 and Width 600 give -100, then 0.
                if (locx < 0)
                {
                    locx = 0;
                }


                locy = Program.windowCenterLocationY - this.Height / 2;

                maxloc = Program.windowMaximumHeight;
                if (locy + this.Height > maxloc)
                {
                    locy = maxloc - this.Height;
                }
                if (locy < 0)
                {
                    locy = 0;
                }
                // When this actually moves the form, LocationChanged fires and rewrites the stored
                // center from the clamped position, replacing the center the dialog set.
                this.Location = new Point(locx, locy);

            }
            
        }

        /// <summary>
        /// Options are written before Close so that the last stored window center and graph size
        /// are saved.
        /// </summary>
        private void BtnExit_Click(object sender, System.EventArgs e)
        {
            Update_Options();
            this.Close();
            
        }

        /// <summary>
        /// Rewrites the whole options file, but only when the window center or graph size differs
        /// from the last saved values, or when always is true (LMM_Options' Save). Changes to
        /// colors, mouse or regression settings alone do not trigger a write on exit.
        /// </summary>
        internal static void Update_Options(bool always = false)
        {
            if ( always || Program.savedgraphicswindowFullSize != Program.graphicswindowFullSize || 
                 Program.savedwindowCenterLocationX != Program.windowCenterLocationX ||
                 Program.savedwindowCenterLocationY != Program.windowCenterLocationY ||
                 Program.savedgraphicswindowSizeX != Program.graphicswindowSizeX ||
                 Program.savedgraphicswindowSizeY != Program.graphicswindowSizeY  )
            {
                // A StreamWriter opened on a path replaces any existing content. Each rewrite
                // therefore produces the whole file anew, with one "Label : value" line per
                // setting between the header lines.
                string OptionsFilename = Program.programApplicationRootDirectory + @"\LMMpro-Options.opt";
                TextWriter writer = null;
                try
                {
                    writer = new StreamWriter(OptionsFilename);
                    writer.WriteLine("==================  Begin Header of Colors ==================");

                      
                    // Each saved copy is updated right after its value is written, so a later call
                    // with no new move or resize skips the rewrite.
                    writer.WriteLine("Welcome Window location : " + Program.windowCenterLocationX.ToString() +
                            "," + Program.windowCenterLocationY.ToString());

                    Program.savedwindowCenterLocationX = Program.windowCenterLocationX;
                    Program.savedwindowCenterLocationY = Program.windowCenterLocationY;

                    // The graph size is stored as three comma-separated values in the order:
                    // full-size value, X size, Y size.
                    writer.WriteLine("Graph size : " + Program.graphicswindowFullSize.ToString()         +","+Program.graphicswindowSizeX.ToString() + 
                        "," + Program.graphicswindowSizeY.ToString());

                    Program.savedgraphicswindowFullSize = Program.graphicswindowFullSize;
                    Program.savedgraphicswindowSizeX = Program.graphicswindowSizeX;
                    Program.savedgraphicswindowSizeY = Program.graphicswindowSizeY;

                    // Write Colors and Patterns
                    writer.WriteLine("Normal Line : " + Program.CurrentNormalMostRecentColor.ToArgb().ToString() + "," +
                       Program.CurrentNormalMostRecentPattern.ToString());
                    // Each color line holds the ToArgb signed integer and then the pattern,
                    // comma-separated; opaque red, for example, is written as -65536.
                    writer.WriteLine("Highlighted Line : " + Program.CurrentHighlightedMostRecentColor.ToArgb().ToString() + "," +
                        Program.CurrentHighlightedMostRecentPattern.ToString());

                    writer.WriteLine("Normal Used Color : " + Program.CurrentNormalUsedColor.ToArgb().ToString() + "," +
                        Program.CurrentNormalUsedPattern.ToString());
                    writer.WriteLine("Highlighted Color : " + Program.CurrentHighlightedUsedColor.ToArgb().ToString() + "," +
                        Program.CurrentHighlightedUsedPattern.ToString());

                    writer.WriteLine("Marked Used Color : " + Program.CurrentMarkedUsedColor.ToArgb().ToString() + "," +
                        Program.CurrentMarkedUsedPattern.ToString());

                    writer.WriteLine("Normal Not Used Color : " + Program.CurrentNomalNotUsedColor.ToArgb().ToString() + "," +
                        Program.CurrentNormalNotUsedPattern.ToString());

                    writer.WriteLine("Marked Not Used Color : " + Program.CurrentMarkedNotUsedColor.ToArgb().ToString() + "," +
                        Program.CurrentMarkedNotUsedPattern.ToString());

                    // Write Symbols
                    writer.WriteLine("Normal Used Symbol : " + Program.CurrentNormalUsedSymbol);
                    writer.WriteLine("Highlighted Symbol : " + Program.CurrentHiglightedUsedSymbol);
                    writer.WriteLine("Marked Used Symbol : " + Program.CurrentMarkedUsedSymbol);
                    writer.WriteLine("Normal Not Used Symbol : " + Program.CurrentNormalNotUsedSymbol);
                    writer.WriteLine("Marked Not Used Symbol : " + Program.CurrentMarkedNotUsedSymbol);

                    // Write Symbol Sizes
                    writer.WriteLine("Normal Used Size : " + Program.CurrentNormalUsedSize.ToString());
                    writer.WriteLine("Highlighted Size : " + Program.CurrentHighlightedUsedSize.ToString());
                    writer.WriteLine("Marked Used Size : " + Program.CurrentMarkedUsedSize.ToString());
                    writer.WriteLine("Normal Not Used Size : " + Program.CurrentNormalNotUsedSize.ToString());
                    writer.WriteLine("Marked Not Used Size : " + Program.CurrentMarkedNotUsedSize.ToString());

                    writer.WriteLine("================== End Header of Colors ==================");
                    writer.WriteLine("==================  Begin Header of Mouse ==================");

                    writer.WriteLine("MouseCheck1 : " + Program.CurrentMouseCheck1.ToString());
                    writer.WriteLine("MouseCheck2 : " + Program.CurrentMouseCheck2.ToString());
                    writer.WriteLine("MouseCheck3 : " + Program.CurrentMouseCheck3.ToString());
                    writer.WriteLine("MouseCheck4 : " + Program.CurrentMouseCheck4.ToString());

                    writer.WriteLine("==================  End Header of Mouse ==================");
                    writer.WriteLine("==================  Begin Header of Regressions ==================");

                    writer.WriteLine("RegressionCheck1 : " + Program.CurrentRegressionCheck1.ToString());
                    writer.WriteLine("RegressionCheck2 : " + Program.CurrentRegressionCheck2.ToString());
                    writer.WriteLine("RegressionCheck3 : " + Program.CurrentRegressionCheck3.ToString());
                    writer.WriteLine("RegressionCheck4 : " + Program.CurrentRegressionCheck4.ToString());
                    writer.WriteLine("RegressionCheck5 : " + Program.CurrentRegressionCheck5.ToString());
                    writer.WriteLine("RegressionCheck6 : " + Program.CurrentRegressionCheck6.ToString());
                    writer.WriteLine("RegressionCheck7 : " + Program.CurrentRegressionCheck7.ToString());
                    writer.WriteLine("RegressionCheck8 : " + Program.CurrentRegressionCheck8.ToString());
                    writer.WriteLine("RegressionCheck9 : " + Program.CurrentRegressionCheck9.ToString());
                    writer.WriteLine("RegressionResultsCheck : " + Program.CurrentRegressionResults.ToString());
                    writer.WriteLine("MaxNumberofIterations : " + Program.CurrentMaxNumberofIterations.ToString());


                    writer.WriteLine("================== End Header of Regressions ==================");
                    writer.WriteLine("================== Begin Header of Regressions ==================");

                    // The last block stores the five start-window visibility flags that
                    // MainForm_Load applies to the buttons and titles.
                    writer.WriteLine("Tutorial : " + Program.CurrentTutorial.ToString());
                    writer.WriteLine("Run Demo : " + Program.CurrentRunDemo.ToString());
                    writer.WriteLine("Registration Info : " + Program.CurrentRegistrationInfo.ToString());
                    writer.WriteLine("Start Langmuir : " + Program.CurrentStartLangmuir.ToString());
                    writer.WriteLine("Start Michaelis-Menten : " + Program.CurrentStartMichaelisMenten.ToString());
                   

                    writer.WriteLine("================== End Header of Regressions ==================");

                    // Closing flushes the buffered text to the file; the lines are not guaranteed
                    // to be on disk until then.
                    writer.Close();



                }
                catch
                {
                    // On any failure the writer is closed if it was opened, and the exception goes
                    // no further than this method.
                    if (writer != null)
                        writer.Close();
                }        
            }




        }



        /// <summary>
        /// The options dialog is modal, so this window cannot be used until it closes.
        /// </summary>
        private void BtnOptions_Click(object sender, System.EventArgs e)
        {
            LMM_Options newLMM_Options = new LMM_Options();
            newLMM_Options.ShowDialog();  
        
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

    
        #region Initialize Component

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MichaelisLabel = new System.Windows.Forms.Label();
            this.PlusLabel = new System.Windows.Forms.Label();
            this.LangmuireLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelMode = new System.Windows.Forms.Label();
            this.labelDemo = new System.Windows.Forms.Label();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.btnStartMichaelisOP = new System.Windows.Forms.Button();
            this.btnStartLangmuirOP = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnTutorial = new System.Windows.Forms.Button();
            this.btnRunDemo = new System.Windows.Forms.Button();
            this.btnRegisterationInfo = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnOptions = new System.Windows.Forms.Button();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MichaelisLabel);
            this.groupBox1.Controls.Add(this.PlusLabel);
            this.groupBox1.Controls.Add(this.LangmuireLabel);
            this.groupBox1.Location = new System.Drawing.Point(6, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(575, 121);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // MichaelisLabel
            // 
            this.MichaelisLabel.AutoSize = true;
            this.MichaelisLabel.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MichaelisLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.MichaelisLabel.Location = new System.Drawing.Point(103, 84);
            this.MichaelisLabel.Name = "MichaelisLabel";
            this.MichaelisLabel.Size = new System.Drawing.Size(369, 18);
            this.MichaelisLabel.TabIndex = 2;
            this.MichaelisLabel.Text = "The Michaelis-Menten Optimization Program";
            // 
            // PlusLabel
            // 
            this.PlusLabel.AutoSize = true;
            this.PlusLabel.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PlusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.PlusLabel.Location = new System.Drawing.Point(267, 55);
            this.PlusLabel.Name = "PlusLabel";
            this.PlusLabel.Size = new System.Drawing.Size(41, 18);
            this.PlusLabel.TabIndex = 1;
            this.PlusLabel.Text = "plus";
            // 
            // LangmuireLabel
            // 
            this.LangmuireLabel.AutoSize = true;
            this.LangmuireLabel.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LangmuireLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LangmuireLabel.Location = new System.Drawing.Point(138, 23);
            this.LangmuireLabel.Name = "LangmuireLabel";
            this.LangmuireLabel.Size = new System.Drawing.Size(305, 18);
            this.LangmuireLabel.TabIndex = 0;
            this.LangmuireLabel.Text = "The Langmuir Optimization Program";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelMode);
            this.groupBox2.Controls.Add(this.labelDemo);
            this.groupBox2.Controls.Add(this.linkLabel);
            this.groupBox2.Controls.Add(this.btnStartMichaelisOP);
            this.groupBox2.Controls.Add(this.btnStartLangmuirOP);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(6, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(575, 110);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.BackColor = System.Drawing.Color.Transparent;
            this.labelMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMode.ForeColor = System.Drawing.Color.Transparent;
            this.labelMode.Location = new System.Drawing.Point(227, 60);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(99, 31);
            this.labelMode.TabIndex = 8;
            this.labelMode.Text = "MODE";
            this.labelMode.Visible = false;
            // 
            // labelDemo
            // 
            this.labelDemo.AutoSize = true;
            this.labelDemo.BackColor = System.Drawing.Color.Transparent;
            this.labelDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDemo.ForeColor = System.Drawing.Color.Transparent;
            this.labelDemo.Location = new System.Drawing.Point(227, 26);
            this.labelDemo.Name = "labelDemo";
            this.labelDemo.Size = new System.Drawing.Size(99, 31);
            this.labelDemo.TabIndex = 7;
            this.labelDemo.Text = "DEMO";
            this.labelDemo.Visible = false;
            // 
            // linkLabel
            // 
            this.linkLabel.AutoSize = true;
            this.linkLabel.Location = new System.Drawing.Point(418, 87);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(83, 13);
            this.linkLabel.TabIndex = 6;
            this.linkLabel.TabStop = true;
            this.linkLabel.Text = "www.dorvatia.example";
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
            // 
            // btnStartMichaelisOP
            // 
            this.btnStartMichaelisOP.Location = new System.Drawing.Point(46, 60);
            this.btnStartMichaelisOP.Name = "btnStartMichaelisOP";
            this.btnStartMichaelisOP.Size = new System.Drawing.Size(175, 32);
            this.btnStartMichaelisOP.TabIndex = 5;
            this.btnStartMichaelisOP.Text = "Start Michaelis-Menten O.P.";
            this.btnStartMichaelisOP.UseVisualStyleBackColor = true;
            this.btnStartMichaelisOP.Click += new System.EventHandler(this.BtnStartMichaelisOP_Click);
            // 
            // btnStartLangmuirOP
            // 
            this.btnStartLangmuirOP.Location = new System.Drawing.Point(46, 25);
            this.btnStartLangmuirOP.Name = "btnStartLangmuirOP";
            this.btnStartLangmuirOP.Size = new System.Drawing.Size(175, 32);
            this.btnStartLangmuirOP.TabIndex = 4;
            this.btnStartLangmuirOP.Text = "Start Langmuir O.P. ";
            this.btnStartLangmuirOP.UseVisualStyleBackColor = true;
            this.btnStartLangmuirOP.Click += new System.EventHandler(this.BtnStartLangmuirOP_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(407, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Distributed by Dorvatia";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(370, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(182, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Copyright © 2020 by C.P. Dalbenia";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(405, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "LMMpro (version 2.0)";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(477, 11);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(90, 32);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // btnTutorial
            // 
            this.helpProvider.SetHelpKeyword(this.btnTutorial, "Help.chm");
            this.helpProvider.SetHelpNavigator(this.btnTutorial, System.Windows.Forms.HelpNavigator.Topic);
            this.btnTutorial.Location = new System.Drawing.Point(9, 12);
            this.btnTutorial.Name = "btnTutorial";
            this.helpProvider.SetShowHelp(this.btnTutorial, true);
            this.btnTutorial.Size = new System.Drawing.Size(107, 32);
            this.btnTutorial.TabIndex = 6;
            this.btnTutorial.Text = "Tutorial";
            this.btnTutorial.UseVisualStyleBackColor = true;
            this.btnTutorial.Click += new System.EventHandler(this.BtnTutorial_Click);
            // 
            // btnRunDemo
            // 
            this.btnRunDemo.Location = new System.Drawing.Point(122, 12);
            this.btnRunDemo.Name = "btnRunDemo";
            this.btnRunDemo.Size = new System.Drawing.Size(98, 32);
            this.btnRunDemo.TabIndex = 7;
            this.btnRunDemo.Text = "Run Demo";
            this.btnRunDemo.UseVisualStyleBackColor = true;
            this.btnRunDemo.Click += new System.EventHandler(this.BtnRunDemo_Click);
            // 
            // btnRegisterationInfo
            // 
            this.btnRegisterationInfo.Location = new System.Drawing.Point(226, 12);
            this.btnRegisterationInfo.Name = "btnRegisterationInfo";
            this.btnRegisterationInfo.Size = new System.Drawing.Size(135, 32);
            this.btnRegisterationInfo.TabIndex = 8;
            this.btnRegisterationInfo.Text = "Program Information";
            this.btnRegisterationInfo.UseVisualStyleBackColor = true;
            this.btnRegisterationInfo.Click += new System.EventHandler(this.BtnRegisterationInfo_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnOptions);
            this.groupBox3.Controls.Add(this.btnTutorial);
            this.groupBox3.Controls.Add(this.btnRunDemo);
            this.groupBox3.Controls.Add(this.btnExit);
            this.groupBox3.Controls.Add(this.btnRegisterationInfo);
            this.groupBox3.Location = new System.Drawing.Point(7, 242);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(573, 49);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            // 
            // btnOptions
            // 
            this.btnOptions.Location = new System.Drawing.Point(367, 12);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(104, 32);
            this.btnOptions.TabIndex = 10;
            this.btnOptions.Text = "Options";
            this.btnOptions.UseVisualStyleBackColor = true;
            this.btnOptions.Click += new System.EventHandler(this.BtnOptions_Click);
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = "D:\\Work - LMM\\LMMpro\\LMM-2007\\bin\\Debug\\LMMpro-Help.chm";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 298);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.helpProvider.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LMMpro";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
 

		#endregion
	

		#endregion








		
		#region Other Functions
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			// A stored center X of -1 or less means there is no position to restore, so the window
			// is centered on the screen instead.
			if (Program.windowCenterLocationX > -1)
			{
				// The center is turned into a top-left corner: with center X 500 and Width 600,
				// locx = 500 - 300 = 200.
				int locx = Program.windowCenterLocationX - this.Width / 2;
					
				int maxloc = Program.windowMaximumWidth;
				if (locx + this.Width > maxloc)
				{
					locx = maxloc - this.Width;
				}
				if (locx < 0)
				{
					locx = 0;
				}


                // The vertical position follows the same rules; with center Y 100 and Height 330,
                // locy = 100 - 165 = -65, which is raised to 0.
                int locy = Program.windowCenterLocationY - this.Height / 2;
				
				maxloc = Program.windowMaximumHeight;
				if (locy + this.Height > maxloc)
				{
					locy = maxloc - this.Height;
				}
				if (locy < 0)
				{
					locy = 0;
				}


				// If this moves the form, MainForm_LocationChanged writes the clamped center back
				// to Program, so the stored value matches where the window really is.
				this.Location = new Point(locx,locy);

			}
			else
			{
				CenterToScreen();
			}
			
			
			
			
			// Demo mode only disables the two start buttons and shows the two labels; the
			// visibility settings below still apply on top of it.
			if (Program.DemoMode)
			{
				// Do not allow new data entry in the demo mode
				btnStartLangmuirOP.Enabled = false;
				btnStartMichaelisOP.Enabled = false;
				labelDemo.Visible = true;
				labelMode.Visible = true;
			}
			
			// Show/Hide Buttons and Labels and Rearrange the labels
			btnStartLangmuirOP.Visible = Program.CurrentStartLangmuir;
			btnStartMichaelisOP.Visible = Program.CurrentStartMichaelisMenten;
			btnTutorial.Visible = Program.CurrentTutorial;
			btnRunDemo.Visible = Program.CurrentRunDemo;
			btnRegisterationInfo.Visible = Program.CurrentRegistrationInfo;
			LangmuireLabel.Visible = Program.CurrentStartLangmuir;
			MichaelisLabel.Visible = Program.CurrentStartMichaelisMenten;
			// The "plus" title is shown only when both program titles are visible.
			PlusLabel.Visible = (Program.CurrentStartMichaelisMenten && Program.CurrentStartLangmuir);

			// Help
			helpProvider.HelpNamespace = "LMMpro-Help.chm";
			helpProvider.SetHelpNavigator(btnTutorial, System.Windows.Forms.HelpNavigator.Topic);
			helpProvider.SetHelpKeyword(btnTutorial, "Help.chm");
		
			
			// When only one title stays visible, it moves to Y 55, the row of the hidden plus
			// label.
			if (!Program.CurrentStartLangmuir)
				MichaelisLabel.Location = new Point(103,55);
			if (!Program.CurrentStartMichaelisMenten)
				LangmuireLabel.Location = new Point(138,55);



			// A non-empty path here opens a data-entry window right away, in the mode already held
			// in Program.LangmuirMode.
			if (Program.fileNameFullAddress_UsingFileDoubleClick.Length > 0)
			{
				if (Program.LangmuirMode)
				{
					LMM_DataEntry dataEntryLangmuirInputMode = new LMM_DataEntry(true);                     
					dataEntryLangmuirInputMode.Show();  
				}
				else
				{
					// This repeats the relabelling in BtnStartMichaelisOP_Click, and the two
					// copies must be kept in step.
					LMM_DataEntry dataEntryMMInputMode = new LMM_DataEntry(true);
                    dataEntryMMInputMode.XColumnHeader = "S";
                    dataEntryMMInputMode.YColumnHeafer = "v";

                    dataEntryMMInputMode.FixedKLabel = "Fix Km =";
                    dataEntryMMInputMode.FixedGammaLabel = "Fix Vmax =";

                    dataEntryMMInputMode.Text = "Michaelis-Menten Data: Untitled";

                    dataEntryMMInputMode.Show();

				}
			}
		}

		/// <summary>
		/// Stores the window's center rather than its corner, using integer halves: Location X 200
		/// and Width 600 give 500, which MainForm_Load turns back into exactly 200.
		/// </summary>
		private void MainForm_LocationChanged(object sender, System.EventArgs e)
		{

			// the new window location is the center of the window
			Program.windowCenterLocationX = this.Location.X + this.Width/2;
			Program.windowCenterLocationY = this.Location.Y + this.Height/2;

		}

		#endregion

	}
}
