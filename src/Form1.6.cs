using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenriLia
{
    public partial class Form1 : Form
    {
        // Check and install the drivers (issue 4)
        private int UI_RefreshInstalledDriverAndPackageListTable() { throw new NotImplementedException(); }
        private int UI_UpdateDriver(int param_Install, int param_DriverIndex) { throw new NotImplementedException(); }
        private void UI_InstallerBGWorker_DoWorkHandler(DoWorkEventArgs e) { throw new NotImplementedException(); }
    }
}
