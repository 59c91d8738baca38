using System;
using System.Windows.Forms;

namespace FenriLia
{
    static class Program
    {
        //  Without arguments the wizard window opens; with arguments the driver is installed silently
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
                return 0;
            }
            Module1.g_SilentInstall = 1;
            using (Form1 MySilentForm = new Form1())
            {
                return MySilentForm.SilentDriver_Main(args);
            }
        }
    }
}
