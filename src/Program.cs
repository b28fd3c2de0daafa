/*
 * Entry point that sets rendering defaults, then runs FormMain's message loop until that form
 * closes.
 */
using System;
using System.Windows.Forms;

namespace RalneTec
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(true);
            Application.Run(new FormMain());
        }
    }
}
