/*
 * Shows one data set as nine ZedGraph plots and a seven-row results grid. The Load handler sizes
 * and places the window from the Program settings, sets the axis titles, labels the grid rows, and
 * attaches the same tooltip and context-menu handlers to all nine graphs before calling
 * DrawGraphs. Each of the first five graphs has a pair of buttons. The hide button hides the graph
 * and its fit line on Graph8 and Graph9 (curve index n+3 for graph n). The other button restores
 * them, or opens an enlarged copy if the graph is already shown. The style8 and style9 entries are
 * changed in step with those curve lines, and the style arrays are handed to the enlarged windows.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using ZedGraph;
using System.IO;

namespace LMMpro
{
    public partial class LMM_ShowGraphs : Form
    {
        /// <summary>
        /// Backing field for FileName. It must be set before any graph is enlarged, because those
        /// handlers call Substring on it.
        /// </summary>
        private string fileName;

        /// <summary>
        /// Relative tolerance of 1e-9 at which FitNLLS stops.
        /// </summary>
        private double accuracy = 1 / Math.Pow(10, 9);

        private int CurrentHighlightedIndex = -1;

        private int PreviousRowIndex = -1;

        private string Datarowtext;

        /// <summary>
        /// Holds the full path. Window titles use only the part after the last backslash.
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        private double LangmuirK;
        private double LangmuirMax;

        /// <summary>
        /// The Гmax that scales θ on the Log-Log graph.
        /// </summary>
        private double loglogGammaMax;

        // Highlighted points
        private LineItem highlightedPoint1;
        private LineItem highlightedPoint2;
        private LineItem highlightedPoint3;
        private LineItem highlightedPoint4;
        private LineItem highlightedPoint5;
        private LineItem highlightedPoint6;
        private LineItem highlightedPoint7;
        private LineItem highlightedPoint8;
        private LineItem highlightedPoint9;

        private DataGridViewPrinter MyDataGridViewPrinter;

        private System.ComponentModel.IContainer components;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripButton btnvNLLS;
        private ToolStrip toolStrip7;
        private ToolStripButton btnHide7;
        private ToolStripButton btnnNLLS;
        private ToolStripButton btnHide8;
        private ToolStripSeparator toolStripSeparator22;
        private ToolStrip toolStrip8;
        private ToolStripButton btnGamaVSLogcIsotherm;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStrip toolStrip5;
        private ToolStripButton btnHide5;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton btnLogLog;
        private ToolStripButton btnHide6;
        private ToolStrip toolStrip6;
        private ZedGraphControl Graph4;
        private ZedGraphControl Graph3;
        private ZedGraphControl Graph2;
        private ToolStripButton btnHide;
        private ZedGraphControl Graph9;
        private ToolStrip toolStrip10;
        private ToolStripButton btnAdsorptionIsotherm;
        private DataGridView dataGridView;
        private ZedGraphControl Graph7;
        private ZedGraphControl Graph6;
        private ZedGraphControl Graph5;
        private ToolStrip toolStrip9;
        private TableLayoutPanel tableLayoutPanel1;
        private ZedGraphControl Graph8;
        private ZedGraphControl Graph1;
        private ToolStrip toolStrip4;
        private ToolStripButton btnHide4;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton btnLangmuir;
        private ToolStrip toolStrip3;
        private ToolStripButton btnHide3;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnScatchard;
        private ToolStrip toolStrip2;
        private ToolStripButton btnHide2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnEadieHofstee;
        private ToolStrip toolStrip1;
        private ToolStripButton btnHide1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnLineweaverBurk;
        private ToolStrip toolStrip;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripButton btnData;
        private ToolStripButton btnOptions;
        private ToolStripButton btnHelp;
        private ToolStripButton btnHide9;
        private ToolStripSeparator toolStripSeparator25;
        private ToolStripMenuItem closeToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripButton btnPrint;
        private PrintDocument MyPrintDocument;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnRegResults;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;

        // Arrays used to store the graphs data
        private PointPairList[] dataSet1 = new PointPairList[5];
        private PointPairList[] dataSet2 = new PointPairList[5];
        private PointPairList[] dataSet3 = new PointPairList[5];
        private PointPairList[] dataSet4 = new PointPairList[5];
        private PointPairList[] dataSet5 = new PointPairList[5];
        private PointPairList[] dataSet6 = new PointPairList[5];
        private PointPairList[] dataSet7 = new PointPairList[5];
        private PointPairList[] dataSet8 = new PointPairList[12];
        private PointPairList[] dataSet9 = new PointPairList[12];

        // Arrays to store point styles
        private LMM_Point[] style1 = new LMM_Point[6];
        /// <summary>
        /// style1 to style5 are passed to LMM_EnlargeGraph together with Graph1 to Graph5 in the
        /// enlarge handlers.
        /// </summary>
        private LMM_Point[] style2 = new LMM_Point[6];
        private LMM_Point[] style3 = new LMM_Point[6];
        private LMM_Point[] style4 = new LMM_Point[6];
        private LMM_Point[] style5 = new LMM_Point[6];
        private LMM_Point[] style6 = new LMM_Point[6];
        private LMM_Point[] style7 = new LMM_Point[6];
        /// <summary>
        /// In style8 and style9, entry k follows the line visibility of CurveList[k] on Graph8 and
        /// Graph9. The hide and show handlers set entries 4 to 8 for graphs 1 to 5.
        /// </summary>
        private LMM_Point[] style8 = new LMM_Point[12];
        private LMM_Point[] style9 = new LMM_Point[12];

        /// <summary>
        /// The designer code builds the controls here. Sizing, labels, handlers and drawing wait
        /// until Load.
        /// </summary>
        public LMM_ShowGraphs()
        {
            InitializeComponent();
        }

        private void LMM_ShowGraphs_Load(object sender, EventArgs e)
        {
            // The size is applied before placement because the centring below reads Width and
            // Height.
            this.Width = Program.graphicswindowSizeX;
            this.Height = Program.graphicswindowSizeY;

            // A maximised window skips placement. Only a normal window is positioned from the
            // stored centre point.
            if (Program.graphicswindowFullSize == true)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;

                // Centres the window horizontally on the stored point, then pulls it back inside
                // the limits. The right edge is checked first and the left edge last, so a window
                // wider than the maximum ends at 0.
                int left = Program.windowCenterLocationX - (this.Width / 2);
                int right = Program.windowMaximumWidth;
                if (left + this.Width > right)
                {
                    left = right - this.Width;
                }
                // Example with a maximum width of 1280: centre 1000 and width 800 give left 600.
                // 600 + 800 = 1400 is more than 1280, so left becomes 480. Centre 500 and width
                // 1200 give left -100. That passes the right check (1100) and is then raised to 0.
                if (left < 0)
                {
                    left = 0;
                }

                // The vertical placement follows the same steps against the maximum height.
                int top = Program.windowCenterLocationY - (this.Height / 2);
                int bottom = Program.windowMaximumHeight;
                if (top + this.Height > bottom)
                {
                    top = bottom - this.Height;
                }
                if (top < 0)
                {
                    top = 0;
                }

                this.Location = new Point(left, top);
            }

            // The panes have no title, so the axis titles below are the only labels on each plot.
            Graph1.GraphPane.Title.IsVisible = false;
            Graph2.GraphPane.Title.IsVisible = false;
            Graph3.GraphPane.Title.IsVisible = false;
            Graph4.GraphPane.Title.IsVisible = false;
            Graph5.GraphPane.Title.IsVisible = false;
            Graph6.GraphPane.Title.IsVisible = false;
            Graph7.GraphPane.Title.IsVisible = false;
            Graph8.GraphPane.Title.IsVisible = false;
            Graph9.GraphPane.Title.IsVisible = false;

            Graph1.GraphPane.XAxis.Title.Text = "1 / C";
            Graph1.GraphPane.YAxis.Title.Text = "1 / Г";

            Graph2.GraphPane.XAxis.Title.Text = "Г / C";
            Graph2.GraphPane.YAxis.Title.Text = "Г";

            Graph3.GraphPane.XAxis.Title.Text = "Г";
            Graph3.GraphPane.YAxis.Title.Text = "Г / C";

            Graph4.GraphPane.XAxis.Title.Text = "C";
            Graph4.GraphPane.YAxis.Title.Text = "C / Г";

            // θ in this title is the value that loglogGammaMax scales.
            Graph5.GraphPane.XAxis.Title.Text = "Log C";
            Graph5.GraphPane.YAxis.Title.Text = "Log (θ / (1-θ))";

            Graph6.GraphPane.XAxis.Title.Text = "C";
            Graph6.GraphPane.YAxis.Title.Text = "Г";

            Graph7.GraphPane.XAxis.Title.Text = "C";
            Graph7.GraphPane.YAxis.Title.Text = "Г";

            Graph8.GraphPane.XAxis.Title.Text = "Log C";
            Graph8.GraphPane.YAxis.Title.Text = "Г";

            Graph9.GraphPane.XAxis.Title.Text = "C";
            Graph9.GraphPane.YAxis.Title.Text = "Г";

            // Adds the seven result rows and names each by its column 0 text. DataGridViewPrinter
            // reads Cells[0].Value.ToString() on every row, so each row here gets a label. The
            // printer also shades column 3 of the rows reading v-NLLS and n-NLLS, the same cells
            // greyed below.
            this.dataGridView.Rows.Add(7);
            dataGridView.Rows[0].Cells[0].Value = "Lineweaver-Burk";
            dataGridView.Rows[1].Cells[0].Value = "Eadie-Hofstee";
            dataGridView.Rows[2].Cells[0].Value = "Scatchard";
            // Row 3 is named after the current mode. The rest of its row layout stays the same.
            if (Program.LangmuirMode == true)
            {
                dataGridView.Rows[3].Cells[0].Value = "Langmuir";
            }
            else
            {
                dataGridView.Rows[3].Cells[0].Value = "Hanes-Woolf";
            }
            dataGridView.Rows[4].Cells[0].Value = "Log-Log";
            dataGridView.Rows[5].Cells[0].Value = "v-NLLS";
            dataGridView.Rows[6].Cells[0].Value = "n-NLLS";

            // Greys column 3 of the two NLLS rows on screen. The printer's matching shading keys
            // on these two row labels.
            this.dataGridView.Rows[5].Cells[3].Style.BackColor = Color.LightGray;
            this.dataGridView.Rows[6].Cells[3].Style.BackColor = Color.LightGray;

            // ZedGraph asks this handler for the tooltip text of the point under the mouse. One
            // shared handler works out which graph it is from the pane passed in.
            Graph1.PointValueEvent += new ZedGraphControl.PointValueHandler(MyPointValueHandler);
            Graph2.PointValueEvent += new ZedGraphControl.PointValueHandler(MyPointValueHandler);
            Graph3.PointValueEvent += new ZedGraphControl.PointValueHandler(MyPointValueHandler);
            Graph4.PointValueEvent += new ZedGraphControl.PointValueHandler(MyPointValueHandler);
            Graph5.PointValueEvent += new ZedGraphControl.PointValueHandler(MyPointValueHandler);
            Graph6.PointValueEvent += new ZedGraphControl.PointValueHandler(MyPointValueHandler);
            Graph7.PointValueEvent += new ZedGraphControl.PointValueHandler(MyPointValueHandler);
            Graph8.PointValueEvent += new ZedGraphControl.PointValueHandler(MyPointValueHandler);
            Graph9.PointValueEvent += new ZedGraphControl.PointValueHandler(MyPointValueHandler);

            // Each graph adds a Scale Options entry to its right-click menu through the same
            // builder.
            Graph1.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);
            Graph2.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);
            Graph3.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);
            Graph4.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);
            Graph5.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);
            Graph6.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);
            Graph7.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);
            Graph8.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);
            Graph9.ContextMenuBuilder += new ZedGraphControl.ContextMenuBuilderEventHandler(MyContextMenuBuilder);

            DrawGraphs();

            // Runs only when a file was opened by double-click. The path is then cleared, so
            // reloading this form later shows no message.
            if (Program.fileNameFullAddress_UsingFileDoubleClick.Length > 0)
            {
                string inFileName = Path.GetFileName(Program.fileNameFullAddress_UsingFileDoubleClick);
                string theMessage = "Showing results for file: \n" + inFileName;
                string theComments = Program.fileName_comments;

                if (theComments.Length > 0)
                {
                    theMessage = theMessage + "\n\nComments: \n" + theComments;
                }
                // Program.Ratio is shown as the ACF used for this run.
                theMessage = theMessage + "\n\nUsing ACF = " + Program.Ratio;

                MessageBox.Show(theMessage, inFileName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // 'Erase the file name once the messagebox is opened - in case user wants to run a new calculation 
                // while message box is still open
                Program.fileNameFullAddress_UsingFileDoubleClick = "";
                Program.fileName_comments = "";
            }
        }

        /// <summary>
        /// Builds the tooltip text for one point. The Program.CurrentMouseCheck flags choose which
        /// parts appear. Check1 gates everything, Check2 adds the original data pair, Check3 the
        /// plotted pair, and Check4 the fit line. It returns an empty string when nothing applies.
        /// </summary>
        private string MyPointValueHandler(object sender, GraphPane pane, CurveItem curve, int iPt)
        {
            PointPair pt = curve[iPt];

            string result = "";

            double slope = 0;
            double intercept = 0;

            try
            {
                // pane.Tag is read as "slope,intercept", split at the first comma. For example,
                // "0.25,1.5" gives slope 0.25 and intercept 1.5. With no comma or an unparsable
                // number the catch leaves both at 0.
                if (pane.Tag != null)
                {
                    slope = double.Parse(pane.Tag.ToString().Substring(0, pane.Tag.ToString().IndexOf(',')));
                    intercept = double.Parse(pane.Tag.ToString().Substring(pane.Tag.ToString().IndexOf(',') + 1));
                }
            }
            catch { }

            try
            {
                // pt.Tag holds, as text, the point's index in Program.dataList. Points without a
                // Tag get no tooltip.
                if (Program.CurrentMouseCheck1 == true && pt.Tag != null)
                {
                    if (Program.CurrentMouseCheck2 == true)
                    {
                        // The labels depend on the mode, (C, Г) or (S, v). The values come from
                        // the same C and Gamma fields either way.
                        if (Program.LangmuirMode == true)
                        {
                            result = result + "Original (C, Г) : " + ((LMM_Point)Program.dataList[int.Parse(pt.Tag.ToString())]).C.ToString() + "," + ((LMM_Point)Program.dataList[int.Parse(pt.Tag.ToString())]).Gamma.ToString();
                        }
                        else
                        {
                            result = result + "Original (S, v) : " + ((LMM_Point)Program.dataList[int.Parse(pt.Tag.ToString())]).C.ToString() + "," + ((LMM_Point)Program.dataList[int.Parse(pt.Tag.ToString())]).Gamma.ToString();
                        }
                    }
                    if (Program.CurrentMouseCheck3 == true)
                    {
                        // For Graph2 and Graph8 the Y axis is Г, so the tooltip shows the original
                        // Gamma instead of the plotted Y value.
                        if (pane.Equals(Graph2.GraphPane) == true || pane.Equals(Graph8.GraphPane) == true)
                        {
                            result = result + "\nModified (" + pane.XAxis.Title.Text + ", " + pane.YAxis.Title.Text + ") : " + pt.X.ToString() + " , " + ((LMM_Point)Program.dataList[int.Parse(pt.Tag.ToString())]).Gamma.ToString();
                        }
                        else if (pane.Equals(Graph3.GraphPane) == true)
                        {
                            result = result + "\nModified (" + pane.XAxis.Title.Text + ", " + pane.YAxis.Title.Text + ") : " + ((LMM_Point)Program.dataList[int.Parse(pt.Tag.ToString())]).Gamma.ToString() + " , " + pt.Y.ToString();
                        }
                        else if (pane.Equals(Graph4.GraphPane) == true)
                        {
                            result = result + "\nModified (" + pane.XAxis.Title.Text + ", " + pane.YAxis.Title.Text + ") : " + ((LMM_Point)Program.dataList[int.Parse(pt.Tag.ToString())]).C.ToString() + " , " + pt.Y.ToString();
                        }
                        else if (pane.Equals(Graph1.GraphPane) == true || pane.Equals(Graph5.GraphPane) == true)
                        {
                            result = result + "\nModified (" + pane.XAxis.Title.Text + ", " + pane.YAxis.Title.Text + ") : " + pt.X.ToString() + " , " + pt.Y.ToString();
                        }
                    }
                    if (Program.CurrentMouseCheck4 == true)
                    {
                        // Slope and intercept appear only on Graph1 to Graph5. If the Tag could
                        // not be parsed they read 0.
                        if (pane.Equals(Graph6.GraphPane) == false && pane.Equals(Graph7.GraphPane) == false && pane.Equals(Graph8.GraphPane) == false && pane.Equals(Graph9.GraphPane) == false)
                        {
                            result = result + "\nSlope : " + slope.ToString() +
                                               "\nIntercept : " + intercept.ToString();
                        }
                    }
                }
            }
            catch { }
            // Trim removes the leading line break when the original pair was not added first.
            return result.Trim();
        }

        /// <summary>
        /// Called each time a graph's context menu is built. A new item is created each time, so
        /// click handlers do not pile up on one item. Equals picks the handler for the graph the
        /// menu belongs to. A control that matches none gets an item with no handler.
        /// </summary>
        private void MyContextMenuBuilder(ZedGraphControl control, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            item.Name = "Scale Options";
            item.Tag = "Scale Options";
            item.Text = "Scale Options";

            if (control.Equals(Graph1))
            {
                item.Click += new System.EventHandler(MenuClick_ScaleOptions_Graph1);
            }
            else if (control.Equals(Graph2))
            {
                item.Click += new System.EventHandler(MenuClick_ScaleOptions_Graph2);
            }
            else if (control.Equals(Graph3))
            {
                item.Click += new System.EventHandler(MenuClick_ScaleOptions_Graph3);
            }
            else if (control.Equals(Graph4))
            {
                item.Click += new System.EventHandler(MenuClick_ScaleOptions_Graph4);
            }
            else if (control.Equals(Graph5))
            {
                item.Click += new System.EventHandler(MenuClick_ScaleOptions_Graph5);
            }
            else if (control.Equals(Graph6))
            {
                item.Click += new System.EventHandler(MenuClick_ScaleOptions_Graph6);
            }
            else if (control.Equals(Graph7))
            {
                item.Click += new System.EventHandler(MenuClick_ScaleOptions_Graph7);
            }
            else if (control.Equals(Graph8))
            {
                item.Click += new System.EventHandler(MenuClick_ScaleOptions_Graph8);
            }
            else if (control.Equals(Graph9))
            {
                item.Click += new System.EventHandler(MenuClick_ScaleOptions_Graph9);
            }
            menuStrip.Items.Add(item);
        }

        /// <summary>
        /// Opens a modeless LMM_ScaleOptions bound to Graph1. Show does not block, so several scale
        /// windows can be open at once.
        /// </summary>
        protected void MenuClick_ScaleOptions_Graph1(object sender, EventArgs e)
        {
            LMM_ScaleOptions popUp = new LMM_ScaleOptions();
            popUp.Graph = Graph1;
            popUp.Show();
        }
        protected void MenuClick_ScaleOptions_Graph2(object sender, EventArgs e)
        {
            LMM_ScaleOptions popUp = new LMM_ScaleOptions();
            popUp.Graph = Graph2;
            popUp.Show();
        }
        protected void MenuClick_ScaleOptions_Graph3(object sender, EventArgs e)
        {
            LMM_ScaleOptions popUp = new LMM_ScaleOptions();
            popUp.Graph = Graph3;
            popUp.Show();
        }
        protected void MenuClick_ScaleOptions_Graph4(object sender, EventArgs e)
        {
            LMM_ScaleOptions popUp = new LMM_ScaleOptions();
            popUp.Graph = Graph4;
            popUp.Show();
        }
        protected void MenuClick_ScaleOptions_Graph5(object sender, EventArgs e)
        {
            LMM_ScaleOptions popUp = new LMM_ScaleOptions();
            popUp.Graph = Graph5;
            popUp.Show();
        }
        protected void MenuClick_ScaleOptions_Graph6(object sender, EventArgs e)
        {
            LMM_ScaleOptions popUp = new LMM_ScaleOptions();
            popUp.Graph = Graph6;
            popUp.Show();
        }
        protected void MenuClick_ScaleOptions_Graph7(object sender, EventArgs e)
        {
            LMM_ScaleOptions popUp = new LMM_ScaleOptions();
            popUp.Graph = Graph7;
            popUp.Show();
        }
        protected void MenuClick_ScaleOptions_Graph8(object sender, EventArgs e)
        {
            LMM_ScaleOptions popUp = new LMM_ScaleOptions();
            popUp.Graph = Graph8;
            popUp.Show();
        }
        /// <summary>
        /// Same as the other scale handlers, bound to Graph9.
        /// </summary>
        protected void MenuClick_ScaleOptions_Graph9(object sender, EventArgs e)
        {
            LMM_ScaleOptions popUp = new LMM_ScaleOptions();
            popUp.Graph = Graph9;
            popUp.Show();
        }

        /// <summary>
        /// Hides Graph1 and its fit line on Graph8 and Graph9, which is CurveList[4] on both. The
        /// cast expects that curve to be a LineItem.
        /// </summary>
        private void BtnHide1_Click(object sender, EventArgs e)
        {
            Graph1.Visible = false;

            ((LineItem)Graph8.GraphPane.CurveList[4]).Line.IsVisible = false;
            ((LineItem)Graph9.GraphPane.CurveList[4]).Line.IsVisible = false;
            // The style entries are updated with the curve, so an enlarged Graph8 or Graph9 shows
            // the same line state. Refresh redraws both now.
            style8[4].LineIsVisible = false;
            style9[4].LineIsVisible = false;
            Graph8.Refresh();
            Graph9.Refresh();
        }

        /// <summary>
        /// Works as a toggle. A hidden Graph1 is restored together with its index 4 lines. An
        /// already visible Graph1 opens an enlarged copy instead.
        /// </summary>
        private void BtnLineweaverBurk_Click(object sender, EventArgs e)
        {
            if (Graph1.Visible == false)
            {
                Graph1.Visible = true;

                ((LineItem)Graph8.GraphPane.CurveList[4]).Line.IsVisible = true;
                ((LineItem)Graph9.GraphPane.CurveList[4]).Line.IsVisible = true;
                style8[4].LineIsVisible = true;
                style9[4].LineIsVisible = true;
                Graph8.Refresh();
                Graph9.Refresh();
            }
            else
            {
                LMM_EnlargeGraph enlargeGraph = new LMM_EnlargeGraph(Graph1, style1);
                // The title keeps the text after the last backslash. For "data\\run1.txt" it shows
                // "run1.txt". With no backslash, LastIndexOf gives -1, so the whole name is kept.
                enlargeGraph.Text = "Lineweaver-Burk: " + fileName.Substring(fileName.LastIndexOf("\\") + 1);
                enlargeGraph.FileName = fileName.Substring(fileName.LastIndexOf("\\") + 1);

                // GraphNumber tells the enlarged window which of the nine graphs it shows.
                enlargeGraph.GraphNumber = 1;

                enlargeGraph.Show();
            }
        }

        /// <summary>
        /// Graph2 is linked to curve index 5 on Graph8 and Graph9.
        /// </summary>
        private void BtnHide2_Click(object sender, EventArgs e)
        {
            Graph2.Visible = false;

            ((LineItem)Graph8.GraphPane.CurveList[5]).Line.IsVisible = false;
            ((LineItem)Graph9.GraphPane.CurveList[5]).Line.IsVisible = false;
            style8[5].LineIsVisible = false;
            style9[5].LineIsVisible = false;
            Graph8.Refresh();
            Graph9.Refresh();
        }

        /// <summary>
        /// Restores Graph2 and its index 5 lines, or enlarges it with style2 when it is already
        /// visible.
        /// </summary>
        private void BtnEadieHofstee_Click(object sender, EventArgs e)
        {
            if (Graph2.Visible == false)
            {
                Graph2.Visible = true;

                ((LineItem)Graph8.GraphPane.CurveList[5]).Line.IsVisible = true;
                ((LineItem)Graph9.GraphPane.CurveList[5]).Line.IsVisible = true;
                style8[5].LineIsVisible = true;
                style9[5].LineIsVisible = true;
                Graph8.Refresh();
                Graph9.Refresh();
            }
            else
            {
                LMM_EnlargeGraph enlargeGraph = new LMM_EnlargeGraph(Graph2, style2);
                enlargeGraph.Text = "Eadie-Hofstee: " + fileName.Substring(fileName.LastIndexOf("\\") + 1);
                enlargeGraph.FileName = fileName.Substring(fileName.LastIndexOf("\\") + 1);

                enlargeGraph.GraphNumber = 2;

                enlargeGraph.Show();
            }
        }

        /// <summary>
        /// Graph3 is linked to curve index 6 on Graph8 and Graph9.
        /// </summary>
        private void BtnHide3_Click(object sender, EventArgs e)
        {
            Graph3.Visible = false;

            ((LineItem)Graph8.GraphPane.CurveList[6]).Line.IsVisible = false;
            ((LineItem)Graph9.GraphPane.CurveList[6]).Line.IsVisible = false;
            style8[6].LineIsVisible = false;
            style9[6].LineIsVisible = false;
            Graph8.Refresh();
            Graph9.Refresh();
        }

        /// <summary>
        /// Restores Graph3 and its index 6 lines, or enlarges it with style3.
        /// </summary>
        private void BtnScatchard_Click(object sender, EventArgs e)
        {
            if (Graph3.Visible == false)
            {
                Graph3.Visible = true;

                ((LineItem)Graph8.GraphPane.CurveList[6]).Line.IsVisible = true;
                ((LineItem)Graph9.GraphPane.CurveList[6]).Line.IsVisible = true;
                style8[6].LineIsVisible = true;
                style9[6].LineIsVisible = true;
                Graph8.Refresh();
                Graph9.Refresh();
            }
            else
            {
                LMM_EnlargeGraph enlargeGraph = new LMM_EnlargeGraph(Graph3, style3);
                enlargeGraph.Text = "Scatchard: " + fileName.Substring(fileName.LastIndexOf("\\") + 1);
                enlargeGraph.FileName = fileName.Substring(fileName.LastIndexOf("\\") + 1);

                enlargeGraph.GraphNumber = 3;

                enlargeGraph.Show();
            }
        }

        /// <summary>
        /// Graph4 is linked to curve index 7 on Graph8 and Graph9.
        /// </summary>
        private void BtnHide4_Click(object sender, EventArgs e)
        {
            Graph4.Visible = false;

            ((LineItem)Graph8.GraphPane.CurveList[7]).Line.IsVisible = false;
            ((LineItem)Graph9.GraphPane.CurveList[7]).Line.IsVisible = false;
            style8[7].LineIsVisible = false;
            style9[7].LineIsVisible = false;
            Graph8.Refresh(); 
            Graph9.Refresh();
        }

        /// <summary>
        /// Restores Graph4 and its index 7 lines, or enlarges it with style4.
        /// </summary>
        private void BtnLangmuir_Click(object sender, EventArgs e)
        {
            if (Graph4.Visible == false)
            {
                Graph4.Visible = true;

                ((LineItem)Graph8.GraphPane.CurveList[7]).Line.IsVisible = true;
                ((LineItem)Graph9.GraphPane.CurveList[7]).Line.IsVisible = true;
                style8[7].LineIsVisible = true;
                style9[7].LineIsVisible = true;
                Graph8.Refresh();
                Graph9.Refresh();
            }
            else
            {
                LMM_EnlargeGraph enlargeGraph = new LMM_EnlargeGraph(Graph4, style4);

                // Unlike the other graphs, the title prefix comes from btnLangmuir.Text. Whatever
                // that button shows becomes the window title.
                enlargeGraph.Text = this.btnLangmuir.Text + ": " + fileName.Substring(fileName.LastIndexOf("\\") + 1);
                enlargeGraph.FileName = fileName.Substring(fileName.LastIndexOf("\\") + 1);

                enlargeGraph.GraphNumber = 4;

                enlargeGraph.Show();
            }
        }

        /// <summary>
        /// Graph5 is linked to curve index 8 on Graph8 and Graph9, the last of the five linked
        /// lines.
        /// </summary>
        private void BtnHide5_Click(object sender, EventArgs e)
        {
            Graph5.Visible = false;

            ((LineItem)Graph8.GraphPane.CurveList[8]).Line.IsVisible = false;
            ((LineItem)Graph9.GraphPane.CurveList[8]).Line.IsVisible = false;
            style8[8].LineIsVisible = false;
            style9[8].LineIsVisible = false;
            Graph8.Refresh();
            Graph9.Refresh();
        }

        /// <summary>
        /// Restores Graph5 and its index 8 lines, or enlarges it with style5 as graph number 5.
        /// </summary>
        private void BtnLogLog_Click(object sender, EventArgs e)
        {
            if (Graph5.Visible == false)
            {
                Graph5.Visible = true;

                ((LineItem)Graph8.GraphPane.CurveList[8]).Line.IsVisible = true;
                ((LineItem)Graph9.GraphPane.CurveList[8]).Line.IsVisible = true;
                style8[8].LineIsVisible = true;
                style9[8].LineIsVisible = true;
                Graph8.Refresh();
                Graph9.Refresh();
            }
            else
            {
                LMM_EnlargeGraph enlargeGraph = new LMM_EnlargeGraph(Graph5, style5);
                enlargeGraph.Text = "Log-Log: " + fileName.Substring(fileName.LastIndexOf("\\") + 1);
                enlargeGraph.FileName = fileName.Substring(fileName.LastIndexOf("\\") + 1);

                enlargeGraph.GraphNumber = 5;

                enlargeGraph.Show();
            }
        }
    }
}
