using System;
using System.Windows.Forms;

namespace FenriLia
{
    public partial class Form1 : Form
    {
        // Add printers, Status page (issue 5)
        private void UI_GeneratePortList(String param_PortTypeStr) { throw new NotImplementedException(); }
        private void UI_AddNWPortButton_Handler() { throw new NotImplementedException(); }
        private void UI_AddNewPrinter() { throw new NotImplementedException(); }
        private void UI_GetPrinterInfoDataList() { }
        private int UI_PnPDeviceAdded() { throw new NotImplementedException(); }
        private void UI_ReleasePrinterInfoDataListMemory() { }
        private void UI_RefreshPrinterListButton_Handler() { throw new NotImplementedException(); }
        private void UI_RefreshUpdatedDriverListTable() { throw new NotImplementedException(); }
    }
}
