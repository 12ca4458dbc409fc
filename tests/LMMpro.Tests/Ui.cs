using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Collections.Concurrent;
using System.Windows.Forms;
using Timer = System.Threading.Timer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LMMpro.Tests
{
    /// <summary>
    /// Drives the program's windows from a test: resets Program's state, reaches private members,
    /// and answers modal dialogs from a timer that ticks inside their message loop.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        /// <summary>
        /// Every window of every test lives on one thread, as in the program: Mono posts the
        /// quit message that ends Application.Run to the thread that first used the display.
        /// </summary>
        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { body(); Check(); }
                catch (Exception ex) { error = ex; }
                finally { done.Set(); }
            });
            if (!done.Wait(TimeSpan.FromSeconds(90)))
                throw new TimeoutException("the windows' thread is stuck");
            if (error != null)
                ExceptionDispatchInfo.Capture(error is TargetInvocationException ? error.InnerException : error).Throw();
        }

        public static void Reset()
        {
            CloseAll();
            Program.dataList.Clear();
            Program.LangmuirMode = true;
            Program.Ratio = "1";
            Program.FixedK = Program.FixedGammaMax = "";
            Program.FixedKCheck = Program.FixedGammaMaxCheck = false;
            Program.UnitForC = Program.UnitForGamma = Program.Comments = "";
            Program.fileNameFullAddress_UsingFileDoubleClick = "";
            Program.fileName_comments = "";
            Program.usingPeriod_DecimalSeparation = true;
            Program.thousandSepartionStr = ",";
            Program.programApplicationRootDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            Program.windowCenterLocationX = Program.windowCenterLocationY = -1;
            Program.windowMaximumWidth = 1280;
            Program.windowMaximumHeight = 1024;
            Program.graphicswindowFullSize = false;
            Program.CurrentMaxNumberofIterations = 500;
            Program.CurrentRegressionCheck1 = Program.CurrentRegressionCheck9 = Program.CurrentRegressionResults = true;
            Program.CurrentNormalUsedSymbol = Program.DefaultNormalUsedSymbol;
            Program.CurrentNormalUsedColor = Program.DefaultNormalUsedColor;
        }

        public static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        public static object Get(object o, string name)
        {
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            Type type = o as Type ?? o.GetType();
            return type.GetMethod(name, Any).Invoke(o is Type ? null : o, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
        }

        public static Form MessageBox()
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
        }

        public static string MessageText(Form box)
        {
            return (string)Get(box, "msgbox_text");
        }

        /// <summary>
        /// Calls step on this thread every 100 ms until it returns true; a modal dialog opened
        /// meanwhile keeps the calls coming. An exception inside step is kept for Check. The calls
        /// come from a thread timer, as Mono stops the thread's Forms timers after a message box
        /// that a form's Load showed.
        /// </summary>
        public static void Poll(Func<bool> step)
        {
            Control marshal = new Control();
            IntPtr handle = marshal.Handle;
            DateTime start = DateTime.Now;
            bool busy = false, stopped = false;
            Timer timer = null;
            Action tick = () =>
            {
                if (busy || stopped)
                    return;
                busy = true;
                bool done;
                try { done = step(); }
                catch (Exception ex) { Failures.Add(ex); done = true; }
                bool late = (DateTime.Now - start).TotalSeconds > 20;
                if (done || late)
                {
                    stopped = true;
                    timer.Dispose();
                }
                // A failed or stuck step closes every window, so that no message loop waits on
                if (late || Failures.Count > 0)
                    CloseAll();
                busy = false;
            };
            timer = new Timer(state =>
            {
                try { if (!stopped) marshal.BeginInvoke(tick); }
                catch (Exception) { }
            }, null, 100, 100);
        }

        public static readonly List<Exception> Failures = new List<Exception>();

        public static void Check()
        {
            if (Failures.Count > 0)
            {
                Exception first = Failures[0];
                Failures.Clear();
                throw new Exception("in a timer step", first);
            }
        }

        /// <summary>
        /// Answers the next message box with the given result and returns its text through
        /// the callback.
        /// </summary>
        public static void Answer(DialogResult result, Action<string> text = null)
        {
            Poll(() =>
            {
                Form box = MessageBox();
                if (box == null)
                    return false;
                text?.Invoke(MessageText(box));
                box.DialogResult = result;
                return true;
            });
        }

        public static void AddPoints(double[] c, double[] gamma, bool[] usage = null)
        {
            for (int i = 0; i < c.Length; i++)
                Program.dataList.Add(new LMM_Point((float)c[i], (float)gamma[i], usage == null || usage[i], false));
        }

        public static LMM_ShowGraphs ShowGraphs()
        {
            LMM_ShowGraphs graphs = new LMM_ShowGraphs();
            graphs.FileName = "test.lmm";
            graphs.Show();
            return graphs;
        }

        /// <summary>
        /// Cells 1 to 5 of the results table as numbers (NaN for blank or n/a).
        /// </summary>
        public static double[,] Table(LMM_ShowGraphs graphs)
        {
            DataGridView grid = (DataGridView)Get(graphs, "dataGridView");
            double[,] t = new double[7, 6];
            for (int r = 0; r < 7; r++)
                for (int c = 1; c < 6; c++)
                {
                    double v;
                    object value = grid.Rows[r].Cells[c].Value;
                    t[r, c] = value != null && double.TryParse(value.ToString(), out v) ? v : double.NaN;
                }
            return t;
        }

        public static ZedGraph.ZedGraphControl Graph(LMM_ShowGraphs graphs, int n)
        {
            return (ZedGraph.ZedGraphControl)Get(graphs, "Graph" + n);
        }
    }
}
