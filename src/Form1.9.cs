using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FenriLia
{
    public partial class Form1 : Form
    {
        // Silent install from the command line (issue 7): returns the exit code
        public int SilentDriver_Main(String[] param_Args) { throw new NotImplementedException(); }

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
            Module1.Lib_RESTHandle();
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
