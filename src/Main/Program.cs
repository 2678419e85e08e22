using System;
using System.Windows.Forms;

namespace Core.TelreNex.Client.ZLGL.Main
{
    static class Program
    {
        /// <summary>
        /// Windows Forms dialogs and controls need a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // 未处理的界面异常提示给用户，不退出客户端
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { MessageBox.Show(e.Exception.Message); };
            Application.Run(new frmMain());
        }
    }
}
