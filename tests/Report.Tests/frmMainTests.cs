/*
 * Opens the main MDI window and clicks each entry of its report menu in turn. For every entry it
 * checks that the active MDI child names its own type in QueryStrings[0], is still open, has its
 * own title and records no message. The child is closed before the next entry, and the main window
 * is closed in finally even when an entry fails.
 */
using System.Linq;
using System.Windows.Forms;
using Core.Mes.ClientFrameWork.BaseFrame;
using Core.TelreNex.Client.ZLGL.Main;
using Xunit;

namespace Report.Tests
{
    [Collection("services")]
    public class frmMainTests
    {
        [Fact]
        public void EveryMenuEntryOpensItsReport()
        {
            frmMain main = Ui.Run(() => { frmMain m = new frmMain(); m.Show(); return m; });
            try
            {
                foreach (ToolStripItem entry in Ui.Run(() => main.ReportMenu.DropDownItems.Cast<ToolStripItem>().ToList()))
                {
                    // Messages are cleared per entry, so any that remain belong to the entry just
                    // clicked.
                    Ui.Messages.Clear();
                    Ui.Run(entry.PerformClick);
                    FrmBase report = Ui.Run(() => (FrmBase)main.ActiveMdiChild);
                    // entry.Text is passed as the failure message, so a failed assertion names the
                    // menu entry.
                    Assert.True(report.GetType().Name == report.QueryStrings[0], entry.Text);
                    Assert.False(Ui.Run(() => report.IsDisposed), entry.Text);
                    Assert.NotEqual("frmNormalRptBase", Ui.Run(() => report.Text));
                    Assert.True(Ui.Messages.Count == 0, entry.Text + ": " + string.Join(" / ", Ui.Messages));
                    Ui.Run(report.Close);
                }
            }
            finally
            {
                Ui.Run(main.Close);
            }
        }
    }
}
