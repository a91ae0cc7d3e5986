using System;
using System.Windows.Forms;

namespace LORREVEX
{
    /// <summary>
    /// The store program's start: its main window FrmMDI, which offers recovery or sign-in.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMDI());
        }
    }
}
