/*
 * Reads the two driver packages stored as .cab files beside the program and installs them through
 * the print spooler. The Select page refresh and the per-driver install both call
 * UI_UnpackDriverPackage. It expands a .cab into a temp folder with a marker in its name and fills
 * an unmanaged DRIVER_PACKAGE_INSTALL_INFO block with paths, date and version. Each caller
 * allocates that block, removes the unpack folder afterwards and frees the block last. The install
 * path hands the block's pointer to InstallerBGWorker, whose DoWork handler calls
 * UI_InstallDriverPackage, while the UI thread pumps messages until the completed handler writes
 * Module1.g_BGWInstallStatus. The status codes shared with the wizard are 1 for installed, 3 for
 * failed and 0 for not asked for.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace FenriLia
{
    public partial class Form1 : Form
    {
        //========================================================================
        //== Procedure to fill the Select page: installed and package date/version of
        //== Driver 1 and Driver 2, the Update boxes and the certificate information
        //========================================================================
        unsafe private int UI_RefreshInstalledDriverAndPackageListTable()
        {
            // Starts at 1 and drops to 0 when a package cannot be read or anything throws; on 0
            // the Welcome Next handler keeps only Cancel enabled.
            int ReturnVal = 1;
            // Index 0 of each of these arrays is Driver 1 and index 1 is Driver 2, matching
            // intLoop and the order of Module1.g_DriverNameStr.
            Label[] MyInstalledLabel = { Select_Driver1InstalledVersLabel, Select_Driver2InstalledVersLabel };
            Label[] MyPackageLabel = { Select_Driver1PackageVerLabel, Select_Driver2PackageVerLabel };
            CheckBox[] MyUpdateCheckBox = { Select_Driver1UpdateCheckBox, Select_Driver2UpdateCheckBox };
            // One unmanaged block serves both loop passes because UI_UnpackDriverPackage zeroes
            // and refills it each time; the finally frees it even after an exception.
            Module1.DRIVER_PACKAGE_INSTALL_INFO* MyInfo = (Module1.DRIVER_PACKAGE_INSTALL_INFO*)Marshal.AllocHGlobal(sizeof(Module1.DRIVER_PACKAGE_INSTALL_INFO));

            try
            {
                List<Module1.DRIVER_INFO_6> MyDriverList = Module1.Lib_EnumPrinterDrivers();
                Select_CertificateInfoTextBox.Text = "";
                for (int intLoop = 0; intLoop < 2; intLoop++)
                {
                    String strDriverName = Module1.g_DriverNameStr[intLoop];
                    // Only the model name is compared, ignoring case, and -1 means no installed
                    // driver has that name.
                    int intInstalledIndex = MyDriverList.FindIndex(MyDriver => String.Equals(MyDriver.pName, strDriverName, StringComparison.OrdinalIgnoreCase));
                    if (intInstalledIndex >= 0)
                    {
                        MyInstalledLabel[intLoop].Text = Module1.Lib_DriverDateString(MyDriverList[intInstalledIndex].ftDriverDate) + "  " +
                                                         Module1.Lib_DriverVersionString(MyDriverList[intInstalledIndex].dwlDriverVersion);
                    }
                    else
                    {
                        MyInstalledLabel[intLoop].Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_NotInstalled");
                    }
                    // A missing driver is always offered for install
                    MyUpdateCheckBox[intLoop].Checked = (intInstalledIndex < 0);

                    if (UI_UnpackDriverPackage(intLoop, strDriverName, MyInfo) == 0)
                    {
                        MyPackageLabel[intLoop].Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_PackageNotFound");
                        ReturnVal = 0;
                    }
                    else
                    {
                        // The char-pointer constructor reads up to the terminator that
                        // UI_CopyManagedStringToWcharArray wrote.
                        String strPackageDate = new String(MyInfo->szPackageDate);
                        String strPackageVersion = new String(MyInfo->szPackageVersion);
                        MyPackageLabel[intLoop].Text = strPackageDate + "  " + strPackageVersion;
                        if (intInstalledIndex >= 0)
                        {
                            // The package is newer by its version first, then by its date
                            Version MyPackageVersion = new Version(strPackageVersion);
                            Version MyInstalledVersion = new Version(Module1.Lib_DriverVersionString(MyDriverList[intInstalledIndex].dwlDriverVersion));
                            // This string came from Lib_DriverDateString in
                            // UI_UnpackDriverPackage; it must fit MM/dd/yyyy here, or ParseExact
                            // throws and the catch turns the whole refresh into 0.
                            DateTime MyPackageDate = DateTime.ParseExact(strPackageDate, "MM/dd/yyyy", CultureInfo.InvariantCulture);
                            MyUpdateCheckBox[intLoop].Checked = (MyPackageVersion > MyInstalledVersion) ||
                                                                ((MyPackageVersion == MyInstalledVersion) && (MyPackageDate > DateTime.FromFileTimeUtc(MyDriverList[intInstalledIndex].ftDriverDate)));
                        }
                        // Both packages are signed by the same chain: Driver 1's catalog tells the certificates
                        if (intLoop == 0)
                        {
                            Select_CertificateInfoTextBox.Text = UI_GetCertificateInfo(MyInfo);
                        }
                    }
                    // Each pass removes its own unpack folder before the next package is expanded
                    // into the shared temp parent.
                    UI_DeleteDriverUnpackFolder(new String(MyInfo->szUnpackFolder));
                    // Lets the window repaint between the two expand runs, which block this
                    // thread.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // An exception ends the loop, so Driver 2's row can stay unfilled when Driver 1's
                // pass throws.
                ReturnVal = 0;
                System.Windows.Forms.MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Marshal.FreeHGlobal((IntPtr)MyInfo);
            }
            // Runs on success and on failure alike, replacing the yellow updating caption the
            // caller set.
            Select_CaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Select_Caption1");
            Select_CaptionLabel.ForeColor = Color.White;
            System.Windows.Forms.Application.DoEvents();
            return ReturnVal;
        }
        //========================================================================
        //== End procedure to fill the Select page
        //========================================================================

        //========================================================================
        //== Procedure to install one driver (Select page Next): unpack, certificates,
        //== the spooler work on InstallerBGWorker; returns 1 installed, 3 failed,
        //== 0 when the driver was not asked for
        //========================================================================
        unsafe private int UI_UpdateDriver(int param_Install, int param_DriverIndex)
        {
            // Defaults to failed, so an unreadable package reports 3 without setting the value
            // again.
            int ReturnVal = 3;

            // The status shows this run only
            if (param_DriverIndex == 0)
            {
                InstallStatusLabel.Text = "";
            }
            // Returns before any memory is allocated, so this path has nothing to free.
            if (param_Install == 0)
            {
                return 0;
            }
            Module1.DRIVER_PACKAGE_INSTALL_INFO* MyInfo = (Module1.DRIVER_PACKAGE_INSTALL_INFO*)Marshal.AllocHGlobal(sizeof(Module1.DRIVER_PACKAGE_INSTALL_INFO));
            try
            {
                // The status text grows line by line: the driver name, then an indented step whose
                // result is appended to the same line later.
                InstallStatusLabel.Text = InstallStatusLabel.Text + Environment.NewLine + Module1.g_DriverNameStr[param_DriverIndex] +
                                          Environment.NewLine + "   " + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Unpacking") + " ... ";
                System.Windows.Forms.Application.DoEvents();
                if (UI_UnpackDriverPackage(param_DriverIndex, Module1.g_DriverNameStr[param_DriverIndex], MyInfo) != 0)
                {
                    InstallStatusLabel.Text = InstallStatusLabel.Text + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Result_OK");
                    System.Windows.Forms.Application.DoEvents();
                    // The certificate step is optional, and its outcome does not change ReturnVal.
                    if (Select_InstallCertCheckBox.Checked == true)
                    {
                        UI_InstallCertificate(MyInfo);
                    }
                    InstallStatusLabel.Text = InstallStatusLabel.Text + Environment.NewLine + "   " + UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_InstallingDriver") + " ... ";
                    System.Windows.Forms.Application.DoEvents();

                    // The completed handler stores the result; IsBusy turns false before it runs
                    Module1.g_BGWInstallStatus = -1;
                    // The pointer stays valid for the worker because the finally that frees the
                    // block is reached only after the loop below has seen the result.
                    InstallerBGWorker.RunWorkerAsync((IntPtr)MyInfo);
                    // The completed handler runs on this UI thread and only gets its turn while
                    // DoEvents pumps messages here; Sleep keeps the wait from spinning the CPU.
                    while (Module1.g_BGWInstallStatus == -1)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        Module1.Sleep(50);
                    }
                    // This is either 1 or 3, as set by the DoWork handler.
                    ReturnVal = Module1.g_BGWInstallStatus;
                }
                // Appended to the open installing line, or to the unpacking line when unpacking
                // failed and the worker never ran.
                InstallStatusLabel.Text = InstallStatusLabel.Text + UI_ResourceManager[UI_SelectedLanguage].GetString((ReturnVal == 1) ? "StrRes_UI_Result_OK" : "StrRes_UI_Result_Failed");
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex)
            {
                // A throw from RunWorkerAsync or from any UI step also lands here and reports the
                // driver as failed.
                ReturnVal = 3;
                System.Windows.Forms.MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The folder path is read from the block before the block is freed, so these two
                // lines must stay in this order.
                UI_DeleteDriverUnpackFolder(new String(MyInfo->szUnpackFolder));
                Marshal.FreeHGlobal((IntPtr)MyInfo);
            }
            return ReturnVal;
        }
        //========================================================================
        //== End procedure to install one driver
        //========================================================================

        //========================================================================
        //== Procedure to handle InstallBGWorker DoWork event: the spooler work only
        //== (e.Argument: the info block), e.Result 1 installed, 3 failed
        //========================================================================
        unsafe private void UI_InstallerBGWorker_DoWorkHandler(DoWorkEventArgs e)
        {
            try
            {
                // An HRESULT of 0 becomes status 1 and any other value becomes 3, the same codes
                // UI_UpdateDriver passes on to the wizard.
                e.Result = (UI_InstallDriverPackage((Module1.DRIVER_PACKAGE_INSTALL_INFO*)((IntPtr)e.Argument).ToPointer()) == 0) ? 1 : 3;
            }
            catch (Exception)
            {
                // No control may be touched here: the failure shows as the result
                e.Result = 3;
            }
        }
        //========================================================================
        //== End procedure to handle InstallBGWorker DoWork event
        //========================================================================

        //
        //  Function:   UI_UnpackDriverPackage
        //
        //  Parameters:
        //		[in]
        //			param_DriverIndex		        0: Driver 1, 1: Driver 2 (its package)
        //			param_DriverNameStr		        printer driver model name to install
        //		[out]
        //			param_pInfo		                driver package install info block
        //
        //  Return value:
        //          0           package missing or unreadable
        //          1           unpacked; INF, catalog and DriverVer filled in
        //
        //  Description:
        //          Unpacks the package (.cab beside the program) with expand.exe into
        //          ..\KD_DriverCab_Temp\<package> and reads the INF's [Version] section.
        //          The caller removes the unpack folder with UI_DeleteDriverUnpackFolder.
        //
        unsafe private int UI_UnpackDriverPackage(int param_DriverIndex, String param_DriverNameStr, Module1.DRIVER_PACKAGE_INSTALL_INFO* param_pInfo)
        {
            // For a package name P, the cab is <program folder>\P.cab and the unpack target is
            // <temp>\KD_DriverCab_Temp\P.
            String strPackageFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Module1.g_DriverPackageStr[param_DriverIndex]);
            String strCabFile = strPackageFolder + ".cab";
            // The KD_DriverCab_Temp marker in this path is what lets UI_DeleteDriverUnpackFolder
            // and UI_DriverUnpackDirExists act on it; both ignore paths without it.
            String strUnpackFolder = Path.Combine(Path.GetTempPath(), "KD_DriverCab_Temp", Module1.g_DriverPackageStr[param_DriverIndex]);
            String strSection = "";
            String strDriverVer = "";
            String strCatalogFile = "";

            *param_pInfo = new Module1.DRIVER_PACKAGE_INSTALL_INFO();
            // The block was just zeroed, so every field not written below reads as an empty
            // string; these four paths are written before anything can fail, so callers can always
            // read the unpack folder back.
            UI_CopyManagedStringToWcharArray(param_DriverNameStr, param_pInfo->szDriverName);
            UI_CopyManagedStringToWcharArray(strCabFile, param_pInfo->szCabFile);
            UI_CopyManagedStringToWcharArray(strPackageFolder, param_pInfo->szPackageFolder);
            UI_CopyManagedStringToWcharArray(strUnpackFolder, param_pInfo->szUnpackFolder);
            try
            {
                // A missing cab returns 0 before any folder is created.
                if (File.Exists(strCabFile) == false)
                {
                    return 0;
                }
                // A folder left by an earlier run is removed first
                if (UI_DriverUnpackDirExists(strUnpackFolder) == 1)
                {
                    UI_DeleteDriverUnpackFolder(strUnpackFolder);
                }
                Directory.CreateDirectory(strUnpackFolder);
                Process MyExpandProcess = new Process();
                MyExpandProcess.StartInfo.FileName = Path.Combine(Environment.SystemDirectory, "expand.exe");
                // -F:* asks expand.exe to extract every file in the cabinet into the unpack
                // folder.
                MyExpandProcess.StartInfo.Arguments = "-F:* \"" + strCabFile + "\" \"" + strUnpackFolder + "\"";
                MyExpandProcess.StartInfo.UseShellExecute = false;
                MyExpandProcess.StartInfo.CreateNoWindow = true;
                // Its messages are not ours to show (a window-less expand.exe shows none)
                MyExpandProcess.StartInfo.RedirectStandardOutput = true;
                MyExpandProcess.Start();
                // The output is read to the end before WaitForExit so the child cannot stall on a
                // full redirected pipe; the exit code is not checked, so a failed expansion shows
                // up as a missing INF below.
                MyExpandProcess.StandardOutput.ReadToEnd();
                MyExpandProcess.WaitForExit();
                MyExpandProcess.Close();

                // [Version] DriverVer=mm/dd/yyyy,w.x.y.z and CatalogFile=
                String strInfFile = Directory.GetFiles(strUnpackFolder, "*.inf")[0];
                foreach (String strLine in File.ReadAllLines(strInfFile))
                {
                    String strEntry = strLine.Split(';')[0].Trim();
                    if (strEntry.StartsWith("["))
                    {
                        // Trimming the brackets and then the spaces turns "[ Version ]" into
                        // "Version"; a later section header ends the Version section.
                        strSection = strEntry.Trim('[', ']').Trim();
                    }
                    else if (strSection.Equals("Version", StringComparison.OrdinalIgnoreCase) && strEntry.Contains("="))
                    {
                        // Only the first '=' separates key from value, so the value may itself
                        // contain '='.
                        String strKey = strEntry.Substring(0, strEntry.IndexOf('=')).Trim();
                        String strValue = strEntry.Substring(strEntry.IndexOf('=') + 1).Trim();
                        if (strKey.Equals("DriverVer", StringComparison.OrdinalIgnoreCase))
                        {
                            strDriverVer = strValue;
                        }
                        else if (strKey.Equals("CatalogFile", StringComparison.OrdinalIgnoreCase))
                        {
                            strCatalogFile = strValue;
                        }
                    }
                }
                // Without a DriverVer entry the split yields one element, MyDriverVer[1] throws,
                // and the catch returns 0.
                String[] MyDriverVer = strDriverVer.Split(',');
                // M/d/yyyy accepts both one-digit and two-digit month and day values.
                DateTime MyPackageDate = DateTime.ParseExact(MyDriverVer[0].Trim(), "M/d/yyyy", CultureInfo.InvariantCulture);
                Version MyPackageVersion = new Version(MyDriverVer[1].Trim());
                UI_CopyManagedStringToWcharArray(strInfFile, param_pInfo->szInfFile);
                // The catalog name is joined to the package folder path, not to the unpack folder;
                // an empty CatalogFile leaves just the folder path.
                UI_CopyManagedStringToWcharArray(Path.Combine(strPackageFolder, strCatalogFile), param_pInfo->szCatalogFile);
                // Stored through Lib_DriverDateString, the same formatter used for installed
                // drivers, so both date labels on the Select page share one format.
                UI_CopyManagedStringToWcharArray(Module1.Lib_DriverDateString(MyPackageDate.ToFileTimeUtc()), param_pInfo->szPackageDate);
                UI_CopyManagedStringToWcharArray(MyPackageVersion.ToString(), param_pInfo->szPackageVersion);
                return 1;
            }
            catch (Exception)
            {
                // No INF, no DriverVer or a malformed one: the package cannot be read
                return 0;
            }
        }

        //
        //  Function:   UI_InstallDriverPackage
        //
        //  Parameters:
        //		[in]
        //			param_pInfo		                driver package install info block (unpacked INF, model name)
        //
        //  Return value:
        //          0           driver installed
        //          other       HRESULT of UploadPrinterDriverPackage / InstallPrinterDriverFromPackage
        //
        //  Description:
        //          Uploads the unpacked package into the driver store and installs the model from it.
        //          Touches no control (runs on InstallerBGWorker, and in the silent install).
        //
        unsafe private int UI_InstallDriverPackage(Module1.DRIVER_PACKAGE_INSTALL_INFO* param_pInfo)
        {
            // 260 characters is the starting buffer size; the length goes to
            // UploadPrinterDriverPackage by reference along with the buffer.
            int intDestInfLength = 260;
            StringBuilder MyDestInfPath = new StringBuilder(intDestInfLength);
            // A null server name targets the local machine; the call copies the unpacked package
            // into the driver store and writes the INF path of the stored copy into MyDestInfPath.
            int intResult = Module1.UploadPrinterDriverPackage(null, new String(param_pInfo->szInfFile), Module1.g_DriverEnvironmentStr, 0, IntPtr.Zero, MyDestInfPath, ref intDestInfLength);
            if (intResult == 0)
            {
                UI_CopyManagedStringToWcharArray(MyDestInfPath.ToString(), param_pInfo->szDestInfPath);
                // The model is installed from the driver store copy rather than from the temp
                // folder, which the caller deletes afterwards.
                intResult = Module1.InstallPrinterDriverFromPackage(null, MyDestInfPath.ToString(), new String(param_pInfo->szDriverName), Module1.g_DriverEnvironmentStr, 0);
            }
            return intResult;
        }
    }
}
