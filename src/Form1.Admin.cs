using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FenriLia
{
    public partial class Form1 : Form
    {
        //========================================================================
        //== Procedure to fill the Admin driver page: every installed printer driver's name,
        //== date and version in the three parallel lists
        //========================================================================
        private void UI_UpdateAdvTabDriverPageTable()
        {
            // The designer's sample rows go too
            UI_FillParallelListBoxes(new ListBox[] { Adv_DriverPageDriverListBox, Adv_DriverPageDateListBox, Adv_DriverPageVersionListBox },
                () => Module1.Lib_EnumPrinterDrivers().ConvertAll(MyDriver => new String[] { MyDriver.pName, Module1.Lib_DriverDateString(MyDriver.ftDriverDate), Module1.Lib_DriverVersionString(MyDriver.dwlDriverVersion) }));
        }
        //========================================================================
        //== End procedure to fill the Admin driver page
        //========================================================================

        //========================================================================
        //== Procedure to fill the Admin printer page: every printer's name, driver and port
        //== in the three parallel lists
        //========================================================================
        private void UI_UpdateAdvTabPrinterPageTable()
        {
            UI_FillParallelListBoxes(new ListBox[] { Adv_PrinterPagePrinterListBox, Adv_PrinterPageDriverListBox, Adv_PrinterPagePortListBox },
                () => Module1.Lib_EnumPrinters().ConvertAll(MyPrinter => new String[] { MyPrinter.pPrinterName, MyPrinter.pDriverName, MyPrinter.pPortName }));
        }
        //========================================================================
        //== End procedure to fill the Admin printer page
        //========================================================================

        //========================================================================
        //== Procedure to handle the Admin driver page's "Delete Driver" button: the printers
        //== using the selected driver, then the driver, are deleted on UnInstallBGWorker
        //========================================================================
        private void UI_Adv_DriverDeleteButton_Handler()
        {
            if (Adv_DriverPageDriverListBox.SelectedIndex == -1)
            {
                UI_ShowWarning("StrRes_UI_NoSelection");
                return;
            }
            String MyDriverNameStr = Adv_DriverPageDriverListBox.SelectedItem.ToString();
            Adv_DriverDeleteButton.Enabled = false;
            System.Windows.Forms.Application.DoEvents();

            // The completed handler stores the worker's result; IsBusy turns false before it runs
            Module1.g_BGWUninstallStatus = -1;
            UnInstallBGWorker.RunWorkerAsync(MyDriverNameStr);
            while (Module1.g_BGWUninstallStatus == -1)
            {
                System.Windows.Forms.Application.DoEvents();
                Module1.Sleep(50);
            }
            Adv_DriverDeleteButton.Enabled = true;

            String MyResultStr = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_DeletingDriver") + ": " + MyDriverNameStr + "\r\n";
            if (Module1.g_BGWUninstallStatus == 0)
            {
                System.Windows.Forms.MessageBox.Show(MyResultStr + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Result_OK"), AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(MyResultStr + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Result_Failed") + "\r\n" + new Win32Exception(Module1.g_BGWUninstallStatus).Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            UI_UpdateAdvTabDriverPageTable();
        }
        //========================================================================
        //== End procedure to handle the Admin driver page's "Delete Driver" button
        //========================================================================

        //========================================================================
        //== Procedure to handle the Admin printer page's "Change Name" button
        //========================================================================
        private void UI_Adv_PrinterNameChangeButton_Handler()
        {
            String MyNewNameStr = Adv_PrinterNameTextBox.Text;
            if (UI_Adv_PrinterCommandAllowed(MyNewNameStr) == true)
            {
                UI_Adv_RunPrinterCommand(MyPrinterHandle => UI_RenamePrinter(MyPrinterHandle, MyNewNameStr));
            }
        }
        //========================================================================
        //== End procedure to handle the Admin printer page's "Change Name" button
        //========================================================================

        //========================================================================
        //== Procedure to handle the Admin printer page's "Configure Printer" button: the
        //== printer's properties dialog
        //========================================================================
        private void UI_Adv_PrinterConfigButton_Handler()
        {
            if (UI_Adv_PrinterCommandAllowed(null) == true)
            {
                IntPtr MyWindowHandle = this.Handle;
                UI_Adv_RunPrinterCommand(MyPrinterHandle => Module1.PrinterProperties(MyWindowHandle, MyPrinterHandle));
            }
        }
        //========================================================================
        //== End procedure to handle the Admin printer page's "Configure Printer" button
        //========================================================================

        //========================================================================
        //== Procedure to handle the Admin printer page's "Delete Printer" button
        //========================================================================
        private void UI_Adv_DeletePrinterButton_Handler()
        {
            if (UI_Adv_PrinterCommandAllowed(null) == true)
            {
                UI_Adv_RunPrinterCommand(Module1.DeletePrinter);
            }
        }
        //========================================================================
        //== End procedure to handle the Admin printer page's "Delete Printer" button
        //========================================================================

        //========================================================================
        //== Procedure to handle the Admin printer page's "Add printer" button: a printer with the
        //== typed name and the selected printer's driver and port
        //========================================================================
        private void UI_Adv_AddPrinterButton_Handler()
        {
            if (UI_Adv_PrinterCommandAllowed(Adv_AddPrinterNameTextBox.Text) == true)
            {
                int MySelectedIndex = Adv_PrinterPagePrinterListBox.SelectedIndex;
                UI_ShowWin32Error(UI_AddPrinterOnPort(Adv_AddPrinterNameTextBox.Text, Adv_PrinterPageDriverListBox.Items[MySelectedIndex].ToString(), Adv_PrinterPagePortListBox.Items[MySelectedIndex].ToString()));
                UI_UpdateAdvTabPrinterPageTable();
            }
        }
        //========================================================================
        //== End procedure to handle the Admin printer page's "Add printer" button
        //========================================================================

        //========================================================================
        //== Procedure to handle UnInstallBGWorker DoWork event: deletes the printers that use the
        //== driver (e.Argument), then the driver; e.Result is the Win32 error code (0 = success)
        //========================================================================
        private void UI_UnInstallBGWorker_DoWorkHandler(DoWorkEventArgs e)
        {
            String MyDriverNameStr = (String)e.Argument;
            int MyErrorCode = 0;
            try
            {
                foreach (Module1.PRINTER_INFO_2 MyPrinter in Module1.Lib_EnumPrinters())
                {
                    if (MyErrorCode == 0 && MyPrinter.pDriverName == MyDriverNameStr)
                    {
                        MyErrorCode = UI_PrinterCommand(MyPrinter.pPrinterName, Module1.DeletePrinter);
                    }
                }
                if (MyErrorCode == 0 && Module1.DeletePrinterDriverEx(null, Module1.g_DriverEnvironmentStr, MyDriverNameStr, Module1.DPD_DELETE_UNUSED_FILES, 0) == false)
                {
                    MyErrorCode = Marshal.GetLastWin32Error();
                }
            }
            catch (Win32Exception ex)
            {
                MyErrorCode = ex.NativeErrorCode;
            }
            e.Result = MyErrorCode;
        }
        //========================================================================
        //== End procedure to handle UnInstallBGWorker DoWork event
        //========================================================================

        //
        //  Function:   UI_PrinterCommand
        //
        //  Parameters:
        //		[in]
        //			param_PrinterNameStr		    printer to open (all access)
        //			param_Command		            spooler call on the printer's handle
        //
        //  Return value:
        //          0           success
        //          other       Win32 error code of OpenPrinter or of the call
        //
        //  Description:
        //          Touches no control, so the background worker uses it too.
        //
        private int UI_PrinterCommand(String param_PrinterNameStr, Func<IntPtr, bool> param_Command)
        {
            int MyErrorCode = 0;
            if (Module1.Lib_OpenPrinter(param_PrinterNameStr, Module1.PRINTER_ALL_ACCESS) == false || param_Command(Module1.g_hPrinter) == false)
            {
                MyErrorCode = Marshal.GetLastWin32Error();
            }
            Module1.Lib_ResetHandle();
            return MyErrorCode;
        }

        //
        //  Function:   UI_RenamePrinter
        //
        //  Parameters:
        //		[in]
        //			param_PrinterHandle		        open printer
        //			param_NewNameStr		        its new name
        //
        //  Return value:
        //          false       GetPrinter or SetPrinter failed (last error set)
        //
        private bool UI_RenamePrinter(IntPtr param_PrinterHandle, String param_NewNameStr)
        {
            int MyNeeded;
            bool MyResult = false;
            Module1.GetPrinter(param_PrinterHandle, 2, IntPtr.Zero, 0, out MyNeeded);
            IntPtr MyBuffer = Marshal.AllocHGlobal(Math.Max(MyNeeded, 1));
            try
            {
                if (Module1.GetPrinter(param_PrinterHandle, 2, MyBuffer, MyNeeded, out MyNeeded) == true)
                {
                    Module1.PRINTER_INFO_2 MyPrinterInfo = (Module1.PRINTER_INFO_2)Marshal.PtrToStructure(MyBuffer, typeof(Module1.PRINTER_INFO_2));
                    MyPrinterInfo.pPrinterName = param_NewNameStr;
                    MyResult = Module1.SetPrinter(param_PrinterHandle, 2, ref MyPrinterInfo, 0);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(MyBuffer);
            }
            return MyResult;
        }

        //
        //  Function:   UI_Adv_PrinterCommandAllowed
        //
        //  Parameters:
        //		[in]
        //			param_NewNameStr		        name the command gives a printer, or null when it gives none
        //
        //  Return value:
        //          true        a printer is selected and the name is neither empty nor in use;
        //                      otherwise the user is told why and nothing is changed
        //
        private bool UI_Adv_PrinterCommandAllowed(String param_NewNameStr)
        {
            try
            {
                if (Adv_PrinterPagePrinterListBox.SelectedIndex == -1)
                {
                    UI_ShowWarning("StrRes_UI_NoSelection");
                    return false;
                }
                if (param_NewNameStr != null && (param_NewNameStr == "" || UI_PrinterNameInUse(param_NewNameStr) == true))
                {
                    UI_ShowWarning("StrRes_UI_InvalidPrinterName");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        //
        //  Function:   UI_Adv_RunPrinterCommand
        //
        //  Parameters:
        //		[in]
        //			param_Command		            spooler call on the selected printer's handle
        //
        //  Description:
        //          Runs the call on the selected printer, shows a spooler error, refreshes the list.
        //
        private void UI_Adv_RunPrinterCommand(Func<IntPtr, bool> param_Command)
        {
            UI_ShowWin32Error(UI_PrinterCommand(Adv_PrinterPagePrinterListBox.SelectedItem.ToString(), param_Command));
            UI_UpdateAdvTabPrinterPageTable();
        }
    
        //
        //  Function:   UI_FillParallelListBoxes
        //
        //  Parameters:
        //		[in]
        //			param_ListBox		            the parallel lists, cleared first
        //			param_GetRows		            the rows from the spooler: one string per list
        //
        private void UI_FillParallelListBoxes(ListBox[] param_ListBox, Func<List<String[]>> param_GetRows)
        {
            try
            {
                for (int intLoop = 0; intLoop < param_ListBox.Length; intLoop++)
                {
                    param_ListBox[intLoop].Items.Clear();
                }
                foreach (String[] MyRow in param_GetRows())
                {
                    for (int intLoop = 0; intLoop < param_ListBox.Length; intLoop++)
                    {
                        param_ListBox[intLoop].Items.Add(MyRow[intLoop]);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            System.Windows.Forms.Application.DoEvents();
        }
    }
}
