/*
 * Holds the installer's shared static state (driver install results, the silent-mode flag,
 * background worker results and one open printer handle) and the driver names, packages and
 * environment used when asking the print spooler about drivers. It declares the winspool.drv
 * structures and entry points, and wraps the three enumerations in one helper that sizes a native
 * buffer, fills it and copies each fixed-size record into a managed list. Printer handles pass
 * through g_hPrinter: Lib_OpenPrinter closes any earlier handle before opening a new one, and
 * Lib_ResetHandle releases the last one. Two helpers turn the level 6 driver date and version into
 * the text shown in tables.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FenriLia
{
    //
    //  Module1: install state shared by the wizard, the silent install and the background workers,
    //  and the print spooler (winspool.drv) interface.
    //
    public static class Module1
    {
        // Install status of the two drivers as UI_NextButton_Handler reads them: 1 installed, 3 failed or cancelled
        public static int g_Drv1InstallStatus;
        public static int g_Drv2InstallStatus;
        // Nonzero while the installer runs from the command line without a window
        public static int g_SilentInstall;
        // Results stored by the completed handlers of InstallerBGWorker / UnInstallBGWorker (-1: still running)
        public static int g_BGWInstallStatus;
        public static int g_BGWUninstallStatus;
        // Printer handle opened with OpenPrinter and not yet closed
        public static IntPtr g_hPrinter = IntPtr.Zero;

        // Printer driver model names of Driver 1 and Driver 2, and the driver packages (.cab beside the program) holding them
        public static readonly string[] g_DriverNameStr = { "ZENDANEX IDP2103 BDR", "ZENDANEX IDP2103" };
        public static readonly string[] g_DriverPackageStr = { "IDP2100_BDR", "IDP2100" };
        // Windows x64 environment of the printer drivers
        public const string g_DriverEnvironmentStr = "Windows x64";

        //  Sleep: waits param_Milliseconds
        public static void Sleep(int param_Milliseconds)
        {
            // Blocks the calling thread for the whole wait, so a call from the window's thread
            // freezes the window for that time.
            System.Threading.Thread.Sleep(param_Milliseconds);
        }

        //  Lib_ResetHandle: closes the printer handle still held and resets it
        public static void Lib_ResetHandle()
        {
            // The zero check makes repeated calls harmless: a second call finds Zero and does
            // nothing.
            if (g_hPrinter != IntPtr.Zero)
            {
                ClosePrinter(g_hPrinter);
                // Resetting to Zero keeps a later Lib_ResetHandle or Lib_OpenPrinter from closing
                // the same handle twice.
                g_hPrinter = IntPtr.Zero;
            }
        }

        //========================================================================
        //== Driver package install info block: WCHAR[260] strings
        //== (byte offsets: 1040 package folder, 1560 catalog file, 4160 unpack folder)
        //========================================================================
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public unsafe struct DRIVER_PACKAGE_INSTALL_INFO
        {
            /// <summary>
            /// Each field is 260 UTF-16 characters, 520 bytes, which is why the byte offsets step
            /// by 520 and the block ends at byte 4680; a string fills its field up to a terminating
            /// null.
            /// </summary>
            public fixed char szDriverName[260];        //    0: printer driver model name
            public fixed char szCabFile[260];           //  520: driver package (.cab)
            public fixed char szPackageFolder[260];     // 1040: package folder
            public fixed char szCatalogFile[260];       // 1560: catalog file (signature) in the package folder
            public fixed char szInfFile[260];           // 2080: INF file in the unpack folder
            public fixed char szPackageDate[260];       // 2600: package DriverVer date
            public fixed char szPackageVersion[260];    // 3120: package DriverVer version
            public fixed char szDestInfPath[260];       // 3640: INF path of the uploaded package in the driver store
            public fixed char szUnpackFolder[260];      // 4160: unpack folder (..\KD_DriverCab_Temp\..)
        }

        //========================================================================
        //== winspool.drv
        //========================================================================
        public const int PRINTER_ENUM_LOCAL = 0x00000002;
        public const int SERVER_ACCESS_ADMINISTER = 0x00000001;
        public const int PRINTER_ALL_ACCESS = 0x000F000C;
        /// <summary>
        /// Passed as the delete flag of DeletePrinterDriverEx so that driver files no other
        /// installed driver uses are removed with the driver.
        /// </summary>
        public const int DPD_DELETE_UNUSED_FILES = 0x00000001;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct DRIVER_INFO_6
        {
            /// <summary>
            /// Field order and types must match the native level 6 record exactly, because
            /// Lib_Enumerate reads records at a fixed stride of Marshal.SizeOf of this struct.
            /// </summary>
            public uint cVersion;
            public string pName;
            public string pEnvironment;
            public string pDriverPath;
            public string pDataFile;
            public string pConfigFile;
            public string pHelpFile;
            /// <summary>
            /// Kept as raw pointers because this field and pszzPreviousNames are multi-strings
            /// ending in a double null, which string marshaling would cut at the first null.
            /// </summary>
            public IntPtr pDependentFiles;
            public string pMonitorName;
            public string pDefaultDataType;
            public IntPtr pszzPreviousNames;
            /// <summary>
            /// FILETIME read as one 64-bit count of 100-nanosecond ticks, the form
            /// Lib_DriverDateString expects.
            /// </summary>
            public long ftDriverDate;
            public ulong dwlDriverVersion;
            public string pszMfgName;
            public string pszOEMUrl;
            public string pszHardwareID;
            public string pszProvider;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PRINTER_INFO_2
        {
            public string pServerName;
            public string pPrinterName;
            public string pShareName;
            public string pPortName;
            public string pDriverName;
            public string pComment;
            public string pLocation;
            /// <summary>
            /// The device mode and security descriptor stay raw pointers into the spooler's buffer;
            /// they are not converted with the rest of the record.
            /// </summary>
            public IntPtr pDevMode;
            public string pSepFile;
            public string pPrintProcessor;
            public string pDatatype;
            public string pParameters;
            public IntPtr pSecurityDescriptor;
            public uint Attributes;
            public uint Priority;
            public uint DefaultPriority;
            public uint StartTime;
            public uint UntilTime;
            public uint Status;
            public uint cJobs;
            public uint AveragePPM;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PORT_INFO_2
        {
            public string pPortName;
            public string pMonitorName;
            public string pDescription;
            public uint fPortType;
            public uint Reserved;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PRINTER_DEFAULTS
        {
            /// <summary>
            /// Lib_OpenPrinter fills only DesiredAccess, leaving the data type null and the device
            /// mode Zero.
            /// </summary>
            public string pDatatype;
            public IntPtr pDevMode;
            public int DesiredAccess;
        }

        // Standard TCP/IP port monitor: XcvData "AddPort" input
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct PORT_DATA_1
        {
            /// <summary>
            /// With the Unicode charset the SizeConst values count characters including the
            /// terminating null, so a longer name or address is cut short; every size here fixes
            /// the native layout XcvData receives.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)] public string sztPortName;
            public uint dwVersion;
            public uint dwProtocol;
            public uint cbSize;
            public uint dwReserved;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 49)] public string sztHostAddress;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)] public string sztSNMPCommunity;
            public uint dwDoubleSpool;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)] public string sztQueue;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)] public string sztIPAddress;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 540)] public byte[] Reserved;
            public uint dwPortNumber;
            public uint dwSNMPEnabled;
            public uint dwSNMPDevIndex;
        }
        public const string g_TCPMonitorStr = "Standard TCP/IP Port";
        // Port monitor of the USB ports that plug and play creates
        public const string g_USBMonitorStr = "USB Monitor";

        /// <summary>
        /// SetLastError is set on every import so that Marshal.GetLastWin32Error can read the
        /// spooler's error after a failed call, as Lib_Enumerate does.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "EnumPrinterDriversW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool EnumPrinterDrivers(string pName, string pEnvironment, int Level, IntPtr pDriverInfo, int cbBuf, out int pcbNeeded, out int pcReturned);

        /// <summary>
        /// The package calls return an HRESULT as an int rather than a bool; pcchDestInfPath is a
        /// count of characters and gives the room in pszDestInfPath.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "UploadPrinterDriverPackageW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int UploadPrinterDriverPackage(string pszServer, string pszInfPath, string pszEnvironment, int dwFlags, IntPtr hwnd, System.Text.StringBuilder pszDestInfPath, ref int pcchDestInfPath);

        [DllImport("winspool.drv", EntryPoint = "InstallPrinterDriverFromPackageW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int InstallPrinterDriverFromPackage(string pszServer, string pszInfPath, string pszDriverName, string pszEnvironment, int dwFlags);

        [DllImport("winspool.drv", EntryPoint = "DeletePrinterDriverExW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool DeletePrinterDriverEx(string pName, string pEnvironment, string pDriverName, int dwDeleteFlag, int dwVersionFlag);

        [DllImport("winspool.drv", EntryPoint = "EnumPrintersW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool EnumPrinters(int Flags, string Name, int Level, IntPtr pPrinterEnum, int cbBuf, out int pcbNeeded, out int pcReturned);

        /// <summary>
        /// Returns an open printer handle, or Zero on failure; a returned handle still has to be
        /// closed with ClosePrinter.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "AddPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern IntPtr AddPrinter(string pName, int Level, ref PRINTER_INFO_2 pPrinter);

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, ref PRINTER_DEFAULTS pDefault);

        [DllImport("winspool.drv", EntryPoint = "ClosePrinter", SetLastError = true)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        /// <summary>
        /// Acts on an open handle such as g_hPrinter from Lib_OpenPrinter, and that handle still
        /// needs closing afterwards.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "DeletePrinter", SetLastError = true)]
        public static extern bool DeletePrinter(IntPtr hPrinter);

        /// <summary>
        /// Uses the same size-first, then-fill calling pattern as the enumerations, but the caller
        /// must size and free the buffer itself.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "GetPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool GetPrinter(IntPtr hPrinter, int Level, IntPtr pPrinter, int cbBuf, out int pcbNeeded);

        [DllImport("winspool.drv", EntryPoint = "SetPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool SetPrinter(IntPtr hPrinter, int Level, ref PRINTER_INFO_2 pPrinter, int Command);

        [DllImport("winspool.drv", EntryPoint = "PrinterProperties", SetLastError = true)]
        public static extern bool PrinterProperties(IntPtr hWnd, IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "EnumPortsW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool EnumPorts(string pName, int Level, IntPtr pPortInfo, int cbBuf, out int pcbNeeded, out int pcReturned);

        /// <summary>
        /// Expects a handle opened on ",XcvMonitor" plus a monitor name; pdwStatus carries the
        /// monitor's own result apart from the bool return.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint = "XcvDataW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool XcvData(IntPtr hXcv, string pszDataName, ref PORT_DATA_1 pInputData, int cbInputData, IntPtr pOutputData, int cbOutputData, out int pcbOutputNeeded, out int pdwStatus);

        //========================================================================
        //== Enumerations: the spooler is asked for the size first, then for the data
        //========================================================================
        private delegate bool EnumFunction(IntPtr param_Buffer, int param_BufferSize, out int param_Needed, out int param_Returned);

        /// <summary>
        /// Calls the spooler twice, once to learn the byte size and once to fill a buffer of that
        /// size, then copies Returned records of type T out of it.
        /// </summary>
        private static List<T> Lib_Enumerate<T>(EnumFunction param_Function)
        {
            List<T> MyList = new List<T>();
            int Needed;
            int Returned;
            // The return value of the sizing call is ignored; with a null buffer only Needed
            // matters.
            param_Function(IntPtr.Zero, 0, out Needed, out Returned);
            // A size of zero means nothing is installed of that kind, so an empty list comes back
            // and nothing is allocated.
            if (Needed == 0)
            {
                return MyList;
            }
            // The spooler puts the fixed-size records first and the strings they point to later in
            // the same block, so all copying must finish before the block is freed.
            IntPtr MyBuffer = Marshal.AllocHGlobal(Needed);
            try
            {
                // If the count grows between the two calls, Needed is too small and this call
                // fails; that surfaces as a Win32Exception, not a retry.
                if (param_Function(MyBuffer, Needed, out Needed, out Returned) == false)
                {
                    throw new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error());
                }
                int MyStructSize = Marshal.SizeOf(typeof(T));
                for (int intLoop = 0; intLoop < Returned; intLoop++)
                {
                    // Record i lies at i times the struct size; for PORT_INFO_2 on x64 that is
                    // three pointers plus two uints, 32 bytes, so record 2 starts at byte 64.
                    // PtrToStructure copies each string into a managed string, so the list stays
                    // valid after the buffer is freed.
                    MyList.Add((T)Marshal.PtrToStructure(new IntPtr(MyBuffer.ToInt64() + intLoop * MyStructSize), typeof(T)));
                }
            }
            finally
            {
                // Runs on success and on the thrown exception alike, so the native buffer never
                // outlives the call.
                Marshal.FreeHGlobal(MyBuffer);
            }
            return MyList;
        }

        //  Installed printer drivers (level 6: name, date, version)
        public static List<DRIVER_INFO_6> Lib_EnumPrinterDrivers()
        {
            // A null server means the local machine; only drivers of the x64 environment are
            // listed.
            return Lib_Enumerate<DRIVER_INFO_6>((IntPtr b, int s, out int n, out int r) => EnumPrinterDrivers(null, g_DriverEnvironmentStr, 6, b, s, out n, out r));
        }

        //  Local printers (level 2: name, driver, port)
        public static List<PRINTER_INFO_2> Lib_EnumPrinters()
        {
            // PRINTER_ENUM_LOCAL with a null name lists only printers of this machine.
            return Lib_Enumerate<PRINTER_INFO_2>((IntPtr b, int s, out int n, out int r) => EnumPrinters(PRINTER_ENUM_LOCAL, null, 2, b, s, out n, out r));
        }

        //  Printer ports (level 2: name, monitor)
        public static List<PORT_INFO_2> Lib_EnumPorts()
        {
            return Lib_Enumerate<PORT_INFO_2>((IntPtr b, int s, out int n, out int r) => EnumPorts(null, 2, b, s, out n, out r));
        }

        //  Opens a printer (or ",XcvMonitor ..." for a port monitor) into g_hPrinter; Lib_ResetHandle closes it
        public static bool Lib_OpenPrinter(string param_PrinterName, int param_DesiredAccess)
        {
            // Only one handle is ever held: any earlier one is closed before the new open.
            Lib_ResetHandle();
            PRINTER_DEFAULTS MyDefaults = new PRINTER_DEFAULTS();
            MyDefaults.DesiredAccess = param_DesiredAccess;
            // The handle is written straight into g_hPrinter, so callers use it from there; the
            // bool reports whether the open worked.
            return OpenPrinter(param_PrinterName, out g_hPrinter, ref MyDefaults);
        }

        //  Driver date as shown in the tables (DriverVer order: mm/dd/yyyy)
        public static string Lib_DriverDateString(long param_FileTime)
        {
            // The UTC conversion keeps the date from moving by the machine's time zone, and the
            // invariant culture keeps the slashes and digit order fixed.
            return DateTime.FromFileTimeUtc(param_FileTime).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
        }

        //  Driver version as shown in the tables (w.x.y.z from the four 16-bit parts)
        public static string Lib_DriverVersionString(ulong param_Version)
        {
            // Each part is 16 bits, highest first: 0x000A000000010002 gives 10.0.1.2.
            return String.Format("{0}.{1}.{2}.{3}", (param_Version >> 48) & 0xFFFF, (param_Version >> 32) & 0xFFFF, (param_Version >> 16) & 0xFFFF, param_Version & 0xFFFF);
        }
    }
}
