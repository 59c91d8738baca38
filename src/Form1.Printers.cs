using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace FenriLia
{
    public partial class Form1 : Form
    {
        // Printers there when the Add page was opened: a USB printer not among them is the one plug and play added
        List<Module1.PRINTER_INFO_2> UI_PrinterInfoDataList;

        //========================================================================
        //== Procedure to list the printer ports of one type in the Add page's port list
        //========================================================================
        private void UI_GeneratePortList(String param_PortTypeStr)
        {
            try
            {
                Add_PortComboBox.Items.Clear();
                foreach (Module1.PORT_INFO_2 MyPort in Module1.Lib_EnumPorts())
                {
                    // "TCP": the ports of the Standard TCP/IP port monitor
                    if (param_PortTypeStr.Equals("TCP") && MyPort.pMonitorName == Module1.g_TCPMonitorStr)
                    {
                        Add_PortComboBox.Items.Add(MyPort.pPortName);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Nothing is selected, so Next waits until the user chooses a port
            Add_PortComboBox.SelectedIndex = -1;
            Add_PortComboBox_Handler();
        }
        //========================================================================
        //== End procedure to list the printer ports of one type
        //========================================================================

        //========================================================================
        //== Procedure to handle the Add page's "add port" button: creates a Standard TCP/IP port
        //== for the address in the IP boxes, named by the port name box
        //========================================================================
        private void UI_AddNWPortButton_Handler()
        {
            TextBox[] MyIPTextBox = { IPTextBox1, IPTextBox2, IPTextBox3, IPTextBox4 };
            String MyIPAddressStr = "";
            String MyPortNameStr = Add_PortNameTextBox.Text;
            int MyOctet;

            try
            {
                // Each box must hold a number from 0 to 255 (digits only)
                for (int intLoop = 0; intLoop < MyIPTextBox.Length; intLoop++)
                {
                    if (int.TryParse(MyIPTextBox[intLoop].Text, NumberStyles.None, CultureInfo.InvariantCulture, out MyOctet) == false || MyOctet > 255)
                    {
                        UI_ShowWarning("StrRes_UI_InvalidIPAddress");
                        return;
                    }
                    MyIPAddressStr = MyIPAddressStr + ((intLoop == 0) ? "" : ".") + MyOctet.ToString(CultureInfo.InvariantCulture);
                }
                // The spooler compares port names without regard to case
                if (MyPortNameStr == "" || Module1.Lib_EnumPorts().Exists(MyPort => String.Equals(MyPort.pPortName, MyPortNameStr, StringComparison.OrdinalIgnoreCase)))
                {
                    UI_ShowWarning("StrRes_UI_InvalidPortName");
                    return;
                }
                UI_ShowWin32Error(UI_AddStandardTCPIPPort(MyPortNameStr, MyIPAddressStr));
                UI_GeneratePortList("TCP");
                // Selecting the new port enables Next (Add_PortComboBox_Handler)
                Add_PortComboBox.SelectedItem = MyPortNameStr;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //========================================================================
        //== End procedure to handle the Add page's "add port" button
        //========================================================================

        //========================================================================
        //== Procedure to add the new printer when Next is pressed on the Add page
        //========================================================================
        private void UI_AddNewPrinter()
        {
            // USB: plug and play already made the printer queue
            if (Add_NWRadioButton.Checked == false || Add_PortComboBox.SelectedIndex == -1)
            {
                return;
            }
            try
            {
                String MyDriverNameStr = (Module1.g_Drv1InstallStatus == 1) ? Module1.g_DriverNameStr[0] : Module1.g_DriverNameStr[1];
                // Named as Windows names copies: "<driver>", then "<driver> (Copy 1)", "<driver> (Copy 2)", ...
                String MyPrinterNameStr = MyDriverNameStr;
                for (int intLoop = 1; UI_PrinterNameInUse(MyPrinterNameStr) == true; intLoop++)
                {
                    MyPrinterNameStr = MyDriverNameStr + " (Copy " + intLoop.ToString(CultureInfo.InvariantCulture) + ")";
                }
                UI_ShowWin32Error(UI_AddPrinterOnPort(MyPrinterNameStr, MyDriverNameStr, Add_PortComboBox.SelectedItem.ToString()));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //========================================================================
        //== End procedure to add the new printer
        //========================================================================

        //========================================================================
        //== Procedure to keep the printer list in memory (the Add page is opened)
        //========================================================================
        private void UI_GetPrinterInfoDataList()
        {
            try
            {
                UI_PrinterInfoDataList = Module1.Lib_EnumPrinters();
            }
            catch (Exception ex)
            {
                UI_PrinterInfoDataList = null;
                System.Windows.Forms.MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //========================================================================
        //== End procedure to keep the printer list in memory
        //========================================================================

        //========================================================================
        //== Procedure to detect the printer plug and play added: 1 when a printer with Driver 1
        //== or Driver 2 on a USB port is there that was not in the kept list, else 0
        //========================================================================
        private int UI_PnPDeviceAdded()
        {
            List<Module1.PRINTER_INFO_2> MyKeptList = UI_PrinterInfoDataList ?? new List<Module1.PRINTER_INFO_2>();
            try
            {
                List<Module1.PORT_INFO_2> MyPortList = Module1.Lib_EnumPorts();
                foreach (Module1.PRINTER_INFO_2 MyPrinter in Module1.Lib_EnumPrinters())
                {
                    if (Array.IndexOf(Module1.g_DriverNameStr, MyPrinter.pDriverName) != -1 &&
                        MyPortList.Exists(MyPort => MyPort.pPortName == MyPrinter.pPortName && MyPort.pMonitorName == Module1.g_USBMonitorStr) &&
                        MyKeptList.Exists(MyKeptPrinter => MyKeptPrinter.pPrinterName == MyPrinter.pPrinterName) == false)
                    {
                        return 1;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return 0;
        }
        //========================================================================
        //== End procedure to detect the printer plug and play added
        //========================================================================

        //========================================================================
        //== Procedure to release the printer list kept in memory
        //========================================================================
        private void UI_ReleasePrinterInfoDataListMemory()
        {
            UI_PrinterInfoDataList = null;
        }
        //========================================================================
        //== End procedure to release the printer list kept in memory
        //========================================================================

        //========================================================================
        //== Procedure to refresh the Status table: each driver's installed date / version,
        //== and its printers and their ports in the parallel combo boxes
        //========================================================================
        private void UI_RefreshPrinterListButton_Handler()
        {
            Label[] MyVerLabel = { Status_Driver1VerLabel, Status_Driver2VerLabel };
            ComboBox[] MyPrinterComboBox = { Status_Drv1PrinterComboBox, Status_Drv2PrinterComboBox };
            ComboBox[] MyPortComboBox = { Status_Drv1PortComboBox, Status_Drv2PortComboBox };

            try
            {
                List<Module1.DRIVER_INFO_6> MyDriverList = Module1.Lib_EnumPrinterDrivers();
                List<Module1.PRINTER_INFO_2> MyPrinterList = Module1.Lib_EnumPrinters();
                for (int intLoop = 0; intLoop < Module1.g_DriverNameStr.Length; intLoop++)
                {
                    int MyDriverIndex = MyDriverList.FindIndex(MyDriver => MyDriver.pName == Module1.g_DriverNameStr[intLoop]);
                    if (MyDriverIndex == -1)
                    {
                        MyVerLabel[intLoop].Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_NotInstalled");
                    }
                    else
                    {
                        MyVerLabel[intLoop].Text = Module1.Lib_DriverDateString(MyDriverList[MyDriverIndex].ftDriverDate) + " / " + Module1.Lib_DriverVersionString(MyDriverList[MyDriverIndex].dwlDriverVersion);
                    }
                    MyPrinterComboBox[intLoop].Items.Clear();
                    MyPortComboBox[intLoop].Items.Clear();
                    foreach (Module1.PRINTER_INFO_2 MyPrinter in MyPrinterList)
                    {
                        if (MyPrinter.pDriverName == Module1.g_DriverNameStr[intLoop])
                        {
                            MyPrinterComboBox[intLoop].Items.Add(MyPrinter.pPrinterName);
                            MyPortComboBox[intLoop].Items.Add(MyPrinter.pPortName);
                        }
                    }
                    MyPrinterComboBox[intLoop].SelectedIndex = (MyPrinterComboBox[intLoop].Items.Count > 0) ? 0 : -1;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The combo boxes' own handlers colour them (red when empty) and select the port row
            UI_Status_Drv1PrinterComboBox_Handler();
            UI_Status_Drv2PrinterComboBox_Handler();
        }
        //========================================================================
        //== End procedure to refresh the Status table
        //========================================================================

        //========================================================================
        //== Procedure to show the install result on the Status page and refresh its table
        //========================================================================
        private void UI_RefreshUpdatedDriverListTable()
        {
            bool MyInstalled = (Module1.g_Drv1InstallStatus == 1 || Module1.g_Drv2InstallStatus == 1);
            Status_InstallFinishedLabel.Visible = MyInstalled;
            Status_InstallWarningPicBox.Visible = (Module1.g_Drv1InstallStatus == 3 || Module1.g_Drv2InstallStatus == 3);
            Status_AddButton.Visible = MyInstalled;
            System.Windows.Forms.Application.DoEvents();
            UI_RefreshPrinterListButton_Handler();
        }
        //========================================================================
        //== End procedure to show the install result on the Status page
        //========================================================================

        //
        //  Function:   UI_PrinterNameInUse
        //
        //  Parameters:
        //		[in]
        //			param_PrinterNameStr		    printer name
        //
        //  Return value:
        //          true        a printer has this name (the spooler compares without regard to case)
        //
        private bool UI_PrinterNameInUse(String param_PrinterNameStr)
        {
            return Module1.Lib_EnumPrinters().Exists(MyPrinter => String.Equals(MyPrinter.pPrinterName, param_PrinterNameStr, StringComparison.OrdinalIgnoreCase));
        }

        //
        //  Function:   UI_ShowWarning
        //
        //  Parameters:
        //		[in]
        //			param_ResourceNameStr		    "StrRes_…" key of the text
        //
        //  Description:
        //          Tells the user why the input was refused.
        //
        private void UI_ShowWarning(String param_ResourceNameStr)
        {
            System.Windows.Forms.MessageBox.Show(UI_ResourceManager[UI_SelectedLanguage].GetString(param_ResourceNameStr), AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        //
        //  Function:   UI_ShowWin32Error
        //
        //  Parameters:
        //		[in]
        //			param_ErrorCode		            Win32 error code of a spooler call (0 = success: nothing shown)
        //
        private void UI_ShowWin32Error(int param_ErrorCode)
        {
            if (param_ErrorCode != 0)
            {
                System.Windows.Forms.MessageBox.Show(new Win32Exception(param_ErrorCode).Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
