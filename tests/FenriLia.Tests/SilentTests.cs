/*
 * Runs the program as a separate mono process with command-line arguments. A FormHost in the test
 * process supplies the fresh state folder and certificate setup, which the child inherits through
 * the environment. The tests then check the exit code, the console output, the state files and the
 * certificate stores.
 */
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace FenriLia.Tests
{
    // Silent install: FenriLia.exe started with arguments, as a child process against the host's spooler state
    public class SilentTests
    {
        // Runs the program with the arguments (a newline on stdin for any key wait); returns the exit code
        static int RunSilent(string arguments, out string output)
        {
            // Started from the program folder so the relative FenriLia.exe and its package files
            // resolve.
            ProcessStartInfo MyStartInfo = new ProcessStartInfo("mono", "FenriLia.exe " + arguments);
            MyStartInfo.WorkingDirectory = FormHost.ProgramDir;
            MyStartInfo.UseShellExecute = false;
            MyStartInfo.RedirectStandardInput = true;
            MyStartInfo.RedirectStandardOutput = true;
            using (Process MyProcess = Process.Start(MyStartInfo))
            {
                // One newline written up front answers a key wait. Output is read to the end
                // before WaitForExit so a full pipe cannot stall the child.
                MyProcess.StandardInput.WriteLine();
                output = MyProcess.StandardOutput.ReadToEnd();
                MyProcess.WaitForExit();
                return MyProcess.ExitCode;
            }
        }

        [Fact]
        public void InstallsDriverPortAndPrinter()
        {
            using (FormHost MyHost = new FormHost(sampleCertificateAuthorities: true))
            {
                string MyOutput;
                // These arguments must exit with 0 and leave a driver, a port named by /port for
                // the /ip address, and a printer on that port.
                Assert.Equal(0, RunSilent("/model=3 /ip=127.0.0.1 /port=IP_127_0_0_1 /addprinter /autoclose", out MyOutput));
                Assert.Contains("Installing digital signature certificates", MyOutput);
                Assert.Contains("# ZENDANEX Sample Publisher", MyOutput);
                Assert.Contains("Installing printer driver ... OK", MyOutput);
                Assert.Contains("Adding printer ZENDANEX IDP2103 BDR ... OK", MyOutput);
                Assert.Contains("ZENDANEX IDP2103 BDR\tWindows x64\t", MyHost.State("drivers.txt"));
                Assert.Contains("IP_127_0_0_1\tStandard TCP/IP Port\t127.0.0.1", MyHost.State("ports.txt"));
                Assert.Contains("ZENDANEX IDP2103 BDR\tZENDANEX IDP2103 BDR\tIP_127_0_0_1", MyHost.State("printers.txt"));
                // The publisher certificate goes into TrustedPublisher, which the interactive test
                // never checks.
                Assert.True(FormHost.StoreHas(StoreName.TrustedPublisher, "ZENDANEX Sample Publisher"));
                Assert.False(Directory.Exists(Path.Combine(Path.GetTempPath(), "KD_DriverCab_Temp", "IDP2100_BDR")));
            }
        }

        [Fact]
        public void WrongModelShowsHelp()
        {
            using (FormHost MyHost = new FormHost())
            {
                string MyOutput;
                // An unknown model exits non-zero and prints the usage text with the /model
                // option. It then waits for a key, which the newline answers, and installs
                // nothing.
                Assert.NotEqual(0, RunSilent("/model=5 /autoclose", out MyOutput));
                Assert.Contains("/model=<n>", MyOutput);
                Assert.Contains("Press any key to exit.", MyOutput);
                Assert.Equal("", MyHost.State("drivers.txt"));
            }
        }
    }
}
