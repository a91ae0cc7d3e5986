using System;
using System.Windows.Forms;

namespace LORREVEX
{
    static class Program
    {
        /// <summary>
        /// The assessment program starts at the sign-in window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LogIn());
        }
    }
}
