using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FenriLia
{
    public partial class Form1 : Form
    {
        //
        //  Function:   SilentDriver_Main
        //
        //  Parameters:
        //		[in]
        //			param_Args		                /model=<n> [/port=<port name>] [/ip=<IPv4 address>]
        //			                                [/cert=<certificate file>] [/addprinter] [/autoclose]
        //
        //  Return value:
        //          0           installed
        //          1           a step failed
        //          2           missing or wrong arguments (help shown, nothing installed)
        //
        //  Description:
        //          Silent install without the window (g_SilentInstall set, Form1_Load not run):
        //          unpack, publish the certificates, install the driver, and with /addprinter
        //          create the Standard TCP/IP port and add the printer; each step to the console.
        //
        public unsafe int SilentDriver_Main(String[] param_Args)
        {
            int intExitCode = 1;
            int intModelNumber = 0;
            bool blnArgumentsOK = true;
            System.Net.IPAddress MyIPAddress;

            UI_SelectedLanguage = UI_GetStartLanguage();
            SilentDriver_DriverNameStr = "";
            SilentDriver_PrinterPortNameStr = "";
            SilentDriver_EthIPAddressStr = "";
            SilentDriver_CertificateFullPath = "";
            SilentDriver_AutoCloseConsole = 0;
            SilentDriver_AddPrinter = 0;
            foreach (String strArg in param_Args)
            {
                String strOption = (strArg.IndexOf('=') < 0) ? strArg.ToLowerInvariant() : strArg.Substring(0, strArg.IndexOf('=') + 1).ToLowerInvariant();
                String strValue = (strArg.IndexOf('=') < 0) ? "" : strArg.Substring(strArg.IndexOf('=') + 1);
                if (strOption == "/model=" && int.TryParse(strValue, out intModelNumber) && intModelNumber >= 1 && intModelNumber <= 4)
                {
                    SilentDriver_DriverNameStr = "ZENDANEX IDP210" + intModelNumber + " BDR";
                }
                else if (strOption == "/port=" && strValue != "")
                {
                    SilentDriver_PrinterPortNameStr = strValue;
                }
                else if (strOption == "/ip=" && System.Net.IPAddress.TryParse(strValue, out MyIPAddress) &&
                         MyIPAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && strValue.Split('.').Length == 4)
                {
                    SilentDriver_EthIPAddressStr = strValue;
                }
                else if (strOption == "/cert=" && strValue != "")
                {
                    SilentDriver_CertificateFullPath = strValue;
                }
                else if (strOption == "/addprinter")
                {
                    SilentDriver_AddPrinter = 1;
                }
                else if (strOption == "/autoclose")
                {
                    SilentDriver_AutoCloseConsole = 1;
                }
                else
                {
                    blnArgumentsOK = false;
                }
            }
            if ((blnArgumentsOK == false) || (SilentDriver_DriverNameStr == "") ||
                ((SilentDriver_AddPrinter != 0) && ((SilentDriver_PrinterPortNameStr == "") || (SilentDriver_EthIPAddressStr == ""))))
            {
                SilentDriver_HelpMenu();
                return 2;
            }

            // All four models are in Driver 1's package
            Module1.DRIVER_PACKAGE_INSTALL_INFO* MyInfo = (Module1.DRIVER_PACKAGE_INSTALL_INFO*)Marshal.AllocHGlobal(sizeof(Module1.DRIVER_PACKAGE_INSTALL_INFO));
            try
            {
                Console.WriteLine(SilentDriver_DriverNameStr);
                Console.Write("   " + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Unpacking") + " ... ");
                if (SilentDriver_WriteResult((UI_UnpackDriverPackage(0, SilentDriver_DriverNameStr, MyInfo) != 0) ? 0 : 2))
                {
                    // The certificate file given, else the package's catalog
                    if (SilentDriver_CertificateFullPath == "")
                    {
                        SilentDriver_CertificateFullPath = new String(MyInfo->szCatalogFile);
                    }
                    UI_CopyManagedStringToWcharArray(SilentDriver_CertificateFullPath, MyInfo->szCatalogFile);
                    if (SilentDriver_PublishCertificate(MyInfo) == 0)
                    {
                        Console.Write("   +" + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_InstallingCert") + " ");
                        SilentDriver_WriteResult(1);
                    }
                    else
                    {
                        Console.Write("   " + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_InstallingDriver") + " ... ");
                        if (SilentDriver_WriteResult(UI_InstallDriverPackage(MyInfo)))
                        {
                            intExitCode = 0;
                            if (SilentDriver_AddPrinter != 0)
                            {
                                Console.Write("   " + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_AddingPort") + " " + SilentDriver_PrinterPortNameStr + " (" + SilentDriver_EthIPAddressStr + ") ... ");
                                intExitCode = 1;
                                if (SilentDriver_WriteResult(UI_AddStandardTCPIPPort(SilentDriver_PrinterPortNameStr, SilentDriver_EthIPAddressStr)))
                                {
                                    Console.Write("   " + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_AddingPrinter") + " " + SilentDriver_DriverNameStr + " ... ");
                                    intExitCode = SilentDriver_WriteResult(UI_AddPrinterOnPort(SilentDriver_DriverNameStr, SilentDriver_DriverNameStr, SilentDriver_PrinterPortNameStr)) ? 0 : 1;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                intExitCode = 1;
                Console.WriteLine("\n************ " + "ERROR: **********\n" + ex.Message);
            }
            finally
            {
                UI_DeleteDriverUnpackFolder(new String(MyInfo->szUnpackFolder));
                Marshal.FreeHGlobal((IntPtr)MyInfo);
            }

            if (SilentDriver_AutoCloseConsole == 0)
            {
                Console.WriteLine("\n" + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_SilentDriver_PressExitKey"));
                Console.ReadKey();
            }
            return intExitCode;
        }

        //
        //  Function:   SilentDriver_WriteResult
        //
        //  Parameters:
        //		[in]
        //			param_ErrorCode		            0: the step succeeded, else its error code
        //
        //  Return value:
        //          true when the step succeeded
        //
        //  Description:
        //          Ends the console line of a step with its result.
        //
        private bool SilentDriver_WriteResult(int param_ErrorCode)
        {
            if (param_ErrorCode == 0)
            {
                Console.WriteLine(UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Result_OK"));
            }
            else
            {
                Console.WriteLine(UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Result_Failed") + String.Format(" (0x{0:X8})", param_ErrorCode));
            }
            return (param_ErrorCode == 0);
        }

        //
        //  Function:   UI_AddStandardTCPIPPort
        //
        //  Parameters:
        //		[in]
        //			param_PortNameStr		        name of the new port
        //			param_IPAddressStr		        IPv4 address of the printer (RAW, port 9100)
        //
        //  Return value:
        //          0           port created
        //          other       Win32 error code (from XcvData or its dwStatus)
        //
        //  Description:
        //          Creates a Standard TCP/IP port through the port monitor's XcvData "AddPort".
        //
        private int UI_AddStandardTCPIPPort(string param_PortNameStr, string param_IPAddressStr)
        {
            int intError;
            int intNeeded;
            int intStatus;
            Module1.PORT_DATA_1 MyPortData = new Module1.PORT_DATA_1();

            if (Module1.Lib_OpenPrinter(",XcvMonitor " + Module1.g_TCPMonitorStr, Module1.SERVER_ACCESS_ADMINISTER) == false)
            {
                return Marshal.GetLastWin32Error();
            }
            MyPortData.dwVersion = 1;
            MyPortData.dwProtocol = 1;					// RAW
            MyPortData.cbSize = (uint)Marshal.SizeOf(typeof(Module1.PORT_DATA_1));
            MyPortData.sztPortName = param_PortNameStr;
            MyPortData.sztHostAddress = param_IPAddressStr;
            MyPortData.dwPortNumber = 9100;
            MyPortData.Reserved = new byte[540];
            // Both must succeed: the call itself, and the port monitor's status for "AddPort"
            if (Module1.XcvData(Module1.g_hPrinter, "AddPort", ref MyPortData, (int)MyPortData.cbSize, IntPtr.Zero, 0, out intNeeded, out intStatus) == false)
            {
                intError = Marshal.GetLastWin32Error();
            }
            else
            {
                intError = intStatus;
            }
            Module1.Lib_ResetHandle();
            return intError;
        }

        //
        //  Function:   UI_AddPrinterOnPort
        //
        //  Parameters:
        //		[in]
        //			param_PrinterNameStr		    name of the new printer
        //			param_DriverNameStr		        installed printer driver
        //			param_PortNameStr		        existing port
        //
        //  Return value:
        //          0           printer added
        //          other       Win32 error code of AddPrinter
        //
        //  Description:
        //          Adds a local printer (level 2, winprint, RAW) with the driver on the port.
        //
        private int UI_AddPrinterOnPort(string param_PrinterNameStr, string param_DriverNameStr, string param_PortNameStr)
        {
            Module1.PRINTER_INFO_2 MyPrinterInfo = new Module1.PRINTER_INFO_2();
            MyPrinterInfo.pPrinterName = param_PrinterNameStr;
            MyPrinterInfo.pDriverName = param_DriverNameStr;
            MyPrinterInfo.pPortName = param_PortNameStr;
            MyPrinterInfo.pPrintProcessor = "winprint";
            MyPrinterInfo.pDatatype = "RAW";
            IntPtr MyPrinterHandle = Module1.AddPrinter(null, 2, ref MyPrinterInfo);
            if (MyPrinterHandle == IntPtr.Zero)
            {
                return Marshal.GetLastWin32Error();
            }
            Module1.ClosePrinter(MyPrinterHandle);
            return 0;
        }
    }
}
