using System;
using System.Windows.Forms;

namespace AccountingProduction
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new StartView());
            if (Properties.Settings.Default.close==false)
            {
                Application.Run(new FormStart());
            }
        }
    }
}
