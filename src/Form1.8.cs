using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenriLia
{
    public partial class Form1 : Form
    {
        // Admin pages (issue 6)
        private void UI_UpdateAdvTabDriverPageTable() { throw new NotImplementedException(); }
        private void UI_UpdateAdvTabPrinterPageTable() { throw new NotImplementedException(); }
        private void UI_Adv_DriverDeleteButton_Handler() { throw new NotImplementedException(); }
        private void UI_Adv_PrinterNameChangeButton_Handler() { throw new NotImplementedException(); }
        private void UI_Adv_PrinterConfigButton_Handler() { throw new NotImplementedException(); }
        private void UI_Adv_DeletePrinterButton_Handler() { throw new NotImplementedException(); }
        private void UI_Adv_AddPrinterButton_Handler() { throw new NotImplementedException(); }
        private void UI_UnInstallBGWorker_DoWorkHandler(DoWorkEventArgs e) { throw new NotImplementedException(); }
    }
}
