using System;
using System.Windows.Forms;

namespace Core.TelreNex.Client.ZLGL.Main
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmMain());
        }
    }
}
