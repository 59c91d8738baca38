using System;
using System.Windows.Forms;

namespace FenriLia
{
    public partial class Form1 : Form
    {
        // Silent install from the command line (issue 7): returns the exit code
        public int SilentDriver_Main(String[] param_Args) { throw new NotImplementedException(); }
    }
}
