using System;
using System.Windows.Forms;
using Xunit;

namespace LMMpro.Tests
{
    public class RegressionTests
    {
        [Fact]
        public void Debug()
        {
            Program.fileNameFullAddress_UsingFileDoubleClick = "";
            var demo = new LMM_RunDemo();
            var t = new Timer { Interval = 500 };
            string all = "";
            t.Tick += (s, e) => { t.Stop(); typeof(LMM_RunDemo).GetMethod("BtnDemo1_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(demo, new object[] { null, EventArgs.Empty });
              foreach (Form f in Application.OpenForms) { all += "IN " + f.GetType().Name + " owner=" + f.Owner + " disposed=" + f.IsDisposed + "\n"; } };
            t.Start();
            demo.ShowDialog();
            foreach (Form f in Application.OpenForms) { all += f.GetType().Name + " " + f.Text + " disposed=" + f.IsDisposed + "\n"; if (f is LMM_DataEntry d) all += "rc=" + d.DataGridView.RowCount + "\n"; }
            Assert.True(false, all);
        }
    }
}
