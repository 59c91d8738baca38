/*
 * Runs the driver check (Welcome > Next) and the install (Select > Next) end to end through
 * FormHost. Each test checks the page labels, the install status text, drivers.txt, the
 * certificate stores, the temporary unpack folder and Module1's per-driver install status. Two
 * tests move the IDP2100.cab package out of the program folder, or swap in a rebuilt one. Both put
 * the saved file back in a finally block, because every later test needs it in place.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Xunit;

namespace FenriLia.Tests
{
    // Checking the drivers (Welcome > Next) and installing them (Select > Next), with their error paths
    public class DriverTests
    {
        /// <summary>
        /// The installer unpacks packages here, and a finished install leaves none of its
        /// per-package subfolders behind.
        /// </summary>
        static readonly string UnpackDir = Path.Combine(Path.GetTempPath(), "KD_DriverCab_Temp");

        // Check the drivers, install both with the certificates, check again
        [Fact]
        public void CheckInstallAndCheckAgain()
        {
            // Root and intermediate both go into the intermediate-authority store only, so the
            // certificate box reports the intermediate as installed and the root and the publisher
            // as not installed.
            using (FormHost MyHost = new FormHost(sampleCertificateAuthorities: true))
            {
                MyHost.Click("Welcome_NextButton");
                Assert.Equal("SelectionTabPage", MyHost.Page);
                Assert.Equal("Not installed", MyHost.Text("Select_Driver1InstalledVersLabel"));
                Assert.Equal("Not installed", MyHost.Text("Select_Driver2InstalledVersLabel"));
                Assert.Contains("3.1.0.2", MyHost.Text("Select_Driver1PackageVerLabel"));
                Assert.Contains("05/10/2024", MyHost.Text("Select_Driver1PackageVerLabel"));
                // Both update boxes start checked because neither driver is installed yet.
                Assert.True(MyHost.Get<CheckBox>("Select_Driver1UpdateCheckBox").Checked);
                Assert.True(MyHost.Get<CheckBox>("Select_Driver2UpdateCheckBox").Checked);
                Assert.Matches("^Root CA: .* \\(not installed\\)\r?\nIntermediate CA: .* \\(installed\\)\r?\nPublisher: .* \\(not installed\\)", MyHost.Text("Select_CertificateInfoTextBox"));
                Assert.True(MyHost.Get<Button>("Select_NextButton").Enabled);
                Assert.Equal("Select the drivers to install or update", MyHost.Text("Select_CaptionLabel"));

                // With this box checked, the install also adds the sample chain, and the Root
                // store is checked for it afterwards.
                MyHost.Get<CheckBox>("Select_InstallCertCheckBox").Checked = true;
                MyHost.Click("Select_NextButton");
                Assert.Equal("InstallTabPage", MyHost.Page);
                string MyStatus = MyHost.Text("InstallStatusLabel");
                Assert.Contains("ZENDANEX IDP2103 BDR", MyStatus);
                Assert.Contains("Unpacking driver package", MyStatus);
                Assert.Contains("Installing digital signature certificates", MyStatus);
                Assert.Contains("Installing printer driver ... OK", MyStatus);
                Assert.DoesNotContain("FAILED", MyStatus);
                string MyDrivers = MyHost.State("drivers.txt");
                // Each driver line starts with the driver name, then a tab, then the architecture.
                Assert.Contains("ZENDANEX IDP2103 BDR\tWindows x64\t", MyDrivers);
                Assert.Contains("ZENDANEX IDP2103\tWindows x64\t", MyDrivers);
                Assert.True(FormHost.StoreHas(StoreName.Root, "ZENDANEX Sample"));
                Assert.False(Directory.Exists(Path.Combine(UnpackDir, "IDP2100")));
                Assert.False(Directory.Exists(Path.Combine(UnpackDir, "IDP2100_BDR")));
                Assert.True(MyHost.Get<Button>("Install_NextButton").Enabled);
                // 1 is the status a successful install leaves for each driver; the failing-package
                // test below expects 3 instead.
                Assert.Equal(1, Module1.g_Drv1InstallStatus);
                Assert.Equal(1, Module1.g_Drv2InstallStatus);

                // Invoking the Next handler with "Welcome" runs the driver check again without a
                // click. Afterwards the installed versions match the package versions and both
                // update boxes are cleared.
                MyHost.Call("UI_NextButton_Handler", "Welcome");
                Assert.Equal(MyHost.Text("Select_Driver1PackageVerLabel"), MyHost.Text("Select_Driver1InstalledVersLabel"));
                Assert.Equal(MyHost.Text("Select_Driver2PackageVerLabel"), MyHost.Text("Select_Driver2InstalledVersLabel"));
                Assert.False(MyHost.Get<CheckBox>("Select_Driver1UpdateCheckBox").Checked);
                Assert.False(MyHost.Get<CheckBox>("Select_Driver2UpdateCheckBox").Checked);
                Assert.Empty(MyHost.MessageBoxTexts);
            }
        }

        // Driver check without a package: only Cancel is enabled
        [Fact]
        public void MissingPackageLeavesOnlyCancel()
        {
            string MyCab = Path.Combine(FormHost.ProgramDir, "IDP2100.cab");
            // With the package moved aside the check cannot find it; the finally block moves it
            // back even when an assertion fails.
            File.Move(MyCab, MyCab + ".away");
            try
            {
                using (FormHost MyHost = new FormHost())
                {
                    MyHost.Click("Welcome_NextButton");
                    // The second driver's package label reports the missing file, and Next stays
                    // disabled so nothing can be installed.
                    Assert.Equal("Driver package not found", MyHost.Text("Select_Driver2PackageVerLabel"));
                    Assert.False(MyHost.Get<Button>("Select_NextButton").Enabled);
                    Assert.True(MyHost.Get<Button>("Select_CancelButton").Enabled);
                }
            }
            finally
            {
                File.Move(MyCab + ".away", MyCab);
            }
        }

        // Install from a package whose INF lacks the model: status 3, Next disabled, Cancel shown
        [Fact]
        public void PackageWithoutModelFails()
        {
            string MyCab = Path.Combine(FormHost.ProgramDir, "IDP2100.cab");
            // A unique work folder, so runs never share unpacked files.
            string MyWorkDir = Path.Combine(Path.GetTempPath(), "fenrilia-cab-" + Guid.NewGuid().ToString("N"));
            File.Move(MyCab, MyCab + ".away");
            try
            {
                // Unpacks the saved package and renames the model in its INF so the second
                // driver's model is no longer declared. Every file is then packed again under the
                // package's usual name.
                Setup.Run("cabextract", "-q -d \"" + MyWorkDir + "\" \"" + MyCab + ".away\"");
                string MyInf = Directory.GetFiles(MyWorkDir, "*.inf")[0];
                File.WriteAllText(MyInf, File.ReadAllText(MyInf).Replace("\"ZENDANEX IDP2103\"", "\"ZENDANEX IDP2199\""));
                Setup.Run("gcab", "-c -n \"" + MyCab + "\" " + string.Join(" ", Array.ConvertAll(Directory.GetFiles(MyWorkDir), MyFile => "\"" + MyFile + "\"")));
                using (FormHost MyHost = new FormHost())
                {
                    MyHost.Click("Welcome_NextButton");
                    // Only the second driver is selected, so the status and the text reflect that
                    // single failure.
                    MyHost.Get<CheckBox>("Select_Driver1UpdateCheckBox").Checked = false;
                    MyHost.Click("Select_NextButton");
                    Assert.Equal(3, Module1.g_Drv2InstallStatus);
                    Assert.Contains("Installing printer driver ... FAILED", MyHost.Text("InstallStatusLabel"));
                    Assert.False(MyHost.Get<Button>("Install_NextButton").Enabled);
                    Assert.True(MyHost.Get<Button>("Install_CancelButton").Visible);
                    // The failed install writes no driver line, so State returns an empty string.
                    Assert.Equal("", MyHost.State("drivers.txt"));
                    MyHost.Click("Install_CancelButton");
                    // Cancel may either dispose the form or hide it, and both count as closed.
                    Assert.True(MyHost.Form.IsDisposed || !MyHost.Form.Visible);
                }
            }
            finally
            {
                // The rebuilt package is deleted first, because File.Move fails when the target
                // already exists.
                File.Delete(MyCab);
                File.Move(MyCab + ".away", MyCab);
                Directory.Delete(MyWorkDir, true);
            }
        }
    }
}
