/*
 * Setup gives the printer and admin tests their starting points. Installed runs the wizard to the
 * Install page with both drivers installed and the certificate box off. UsbPlug starts a helper
 * that adds a USB port and a queue and posts the device-change message, while UsbDeviceArrives
 * posts only the message. PrinterTests follow the Add Printer page, either a network port from a
 * typed address or a plug-and-play USB printer, into the Status page, checking the combo boxes and
 * the ports and printers state files. A plug should be followed by WaitForDeviceChange, so the
 * form has handled it before the next click.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using FenriLia;
using Xunit;

namespace FenriLia.Tests
{
    // Preconditions shared by the printer and admin tests
    static class Setup
    {
        /// <summary>
        /// The driver names come from Module1's table, indexes 0 and 1, so tests follow whatever
        /// the program installs.
        /// </summary>
        public static readonly string Driver1 = Module1.g_DriverNameStr[0];
        public static readonly string Driver2 = Module1.g_DriverNameStr[1];

        // Both drivers installed through the wizard (certificates left alone); the Install page is shown
        public static FormHost Installed()
        {
            FormHost host = new FormHost();
            host.Click("Welcome_NextButton");
            // All three boxes are set explicitly, so the result does not depend on what the check
            // preselected.
            host.Get<CheckBox>("Select_Driver1UpdateCheckBox").Checked = true;
            host.Get<CheckBox>("Select_Driver2UpdateCheckBox").Checked = true;
            host.Get<CheckBox>("Select_InstallCertCheckBox").Checked = false;
            host.Click("Select_NextButton");
            // 1 is the success status for each driver; anything else stops the test here.
            Assert.True(Module1.g_Drv1InstallStatus == 1 && Module1.g_Drv2InstallStatus == 1, "drivers installed");
            return host;
        }

        // A USB printer plugged in: plug and play's port, queue and WM_DEVICECHANGE to the windows (stand-in)
        public static void UsbPlug(string driver)
        {
            // The driver name is quoted because it is passed as one argument on a command line.
            Run("usb-plug", "\"" + driver + "\"");
        }

        // Another USB device (no printer) plugged in: plug and play's WM_DEVICECHANGE alone (stand-in)
        public static void UsbDeviceArrives()
        {
            Run(Path.Combine(FormHost.ProgramDir, "devicechange"), "");
        }

        // Runs a program to its end; it must exit 0
        public static void Run(string file, string arguments)
        {
            // Output is redirected and read to the end before waiting, so the child cannot stall
            // on a full pipe while the test waits for it to exit.
            ProcessStartInfo MyStart = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process MyProcess = Process.Start(MyStart))
            {
                MyProcess.StandardOutput.ReadToEnd();
                MyProcess.WaitForExit();
                // A non-zero exit fails the calling test at this point.
                Assert.Equal(0, MyProcess.ExitCode);
            }
        }
    }

    public class PrinterTests
    {
        [Fact]
        public void NetworkPrinterOnNewTcpPort()
        {
            using (FormHost host = Setup.Installed())
            {
                host.Click("Install_NextButton");
                Assert.Equal("AddPrinterTabPage", host.Page);
                host.Click("Add_NWRadioButton");
                Assert.True(host.Get<Panel>("Add_NWConfigPanel").Visible);
                // The form's own local address helper. Its first three parts prefill the address
                // boxes and the fourth is left empty.
                string[] MyLocal = ((string)host.Call("UI_GetLocalIPAddressAndSubnetMask", false)).Split('.');
                Assert.Equal(new[] { MyLocal[0], MyLocal[1], MyLocal[2], "" }, new[] { host.Text("IPTextBox1"), host.Text("IPTextBox2"), host.Text("IPTextBox3"), host.Text("IPTextBox4") });
                Assert.Equal(Color.Red, host.Get<TextBox>("IPTextBox4").BackColor);   // the "X" asks for the fourth number
                Assert.False(host.Get<Button>("Add_NextButton").Enabled);

                host.Get<TextBox>("IPTextBox1").Text = "127";
                host.Get<TextBox>("IPTextBox2").Text = "0";
                host.Get<TextBox>("IPTextBox3").Text = "0";
                host.Get<TextBox>("IPTextBox4").Text = "25";
                // The port name joins the four boxes with underscores: 127, 0, 0 and 25 give
                // 127_0_0_25.
                Assert.Equal("127_0_0_25", host.Text("Add_PortNameTextBox"));
                // Creating the port selects it and writes a Standard TCP/IP Port line; only then
                // does Next become enabled.
                host.Click("Add_NWPortButton");
                Assert.Equal("127_0_0_25", host.Get<ComboBox>("Add_PortComboBox").SelectedItem);
                Assert.Contains("127_0_0_25\tStandard TCP/IP Port\t127.0.0.25", host.State("ports.txt"));
                Assert.True(host.Get<Button>("Add_NextButton").Enabled);

                host.Click("Add_NextButton");
                Assert.Equal("StatusTabPage", host.Page);
                Assert.Equal(Setup.Driver1, host.Get<ComboBox>("Status_Drv1PrinterComboBox").SelectedItem);
                Assert.Equal("127_0_0_25", host.Get<ComboBox>("Status_Drv1PortComboBox").SelectedItem);
                // The new queue takes the first driver's name and uses it as its driver on the new
                // port.
                Assert.Contains(Setup.Driver1 + "\t" + Setup.Driver1 + "\t127_0_0_25", host.State("printers.txt"));
                Assert.Empty(host.MessageBoxTexts);
            }
        }

        [Fact]
        public void UsbPrinterFromPlugAndPlay()
        {
            using (FormHost host = Setup.Installed())
            {
                Setup.UsbPlug(Setup.Driver2);   // there before the Add page opens: not the new one
                // The wait lets the form handle this earlier plug before the Add page opens.
                host.WaitForDeviceChange();
                host.Click("Install_NextButton");
                Assert.True(host.Get<RadioButton>("Add_PnPRadioButton").Checked);
                Setup.UsbDeviceArrives();
                host.WaitForDeviceChange();
                // A device without a printer must not enable Next.
                Assert.False(host.Get<Button>("Add_NextButton").Enabled);
                // USB001 already went to the earlier plug, so this queue lands on USB002, which
                // the Status page then shows.
                Setup.UsbPlug(Setup.Driver1);
                host.WaitForDeviceChange();
                Assert.True(host.Get<Button>("Add_NextButton").Enabled);

                host.Click("Add_NextButton");
                Assert.Equal("StatusTabPage", host.Page);
                Assert.Equal(Setup.Driver1, host.Get<ComboBox>("Status_Drv1PrinterComboBox").SelectedItem);
                Assert.Equal("USB002", host.Get<ComboBox>("Status_Drv1PortComboBox").SelectedItem);
                // One line for each of the two plugs.
                Assert.Equal(2, host.State("printers.txt").Trim().Split('\n').Length);   // nothing more added
            }
        }

        [Fact]
        public void StatusPageRefreshAddClose()
        {
            using (FormHost host = Setup.Installed())
            {
                Setup.UsbPlug(Setup.Driver2);
                host.WaitForDeviceChange();
                host.Click("Install_NextButton");
                Setup.UsbPlug(Setup.Driver1);
                host.WaitForDeviceChange();
                host.Click("Add_NextButton");
                Assert.Equal("StatusTabPage", host.Page);
                // Each version label joins the package date and version with " / ".
                Assert.Equal("05/10/2024 / 3.1.0.2", host.Text("Status_Driver1VerLabel"));
                Assert.Equal("03/15/2024 / 2.4.0.1", host.Text("Status_Driver2VerLabel"));
                Assert.Equal("USB002", host.Get<ComboBox>("Status_Drv1PortComboBox").SelectedItem);
                Assert.Equal(Setup.Driver2, host.Get<ComboBox>("Status_Drv2PrinterComboBox").SelectedItem);
                Assert.Equal("USB001", host.Get<ComboBox>("Status_Drv2PortComboBox").SelectedItem);
                Assert.True(host.Get<Label>("Status_InstallFinishedLabel").Visible);
                Assert.False(host.Get<PictureBox>("Status_InstallWarningPicBox").Visible);

                Setup.UsbPlug(Setup.Driver2);
                host.Click("Status_RefreshPrinterListButton");
                // A second queue for the same driver appears after Refresh, named with " (Copy 1)"
                // and placed on USB003.
                Assert.Equal(new object[] { Setup.Driver2, Setup.Driver2 + " (Copy 1)" }, host.Get<ComboBox>("Status_Drv2PrinterComboBox").Items.Cast<object>());
                Assert.Equal(new object[] { "USB001", "USB003" }, host.Get<ComboBox>("Status_Drv2PortComboBox").Items.Cast<object>());

                Assert.True(host.Get<Button>("Status_AddButton").Visible);
                host.Click("Status_AddButton");
                Assert.Equal("AddPrinterTabPage", host.Page);
                // With a port already chosen, Next leads straight back to the Status page, where
                // Cancel returns to Welcome.
                host.Click("Add_NextButton");
                host.Click("Status_CancelButton");
                Assert.Equal("WelcomeTabPage", host.Page);
                Assert.Empty(host.MessageBoxTexts);
            }
        }

        [Fact]
        public void AddPortRefusesIncompleteAddressAndUsedName()
        {
            using (FormHost host = Setup.Installed())
            {
                host.Click("Install_NextButton");
                host.Click("Add_NWRadioButton");
                host.Click("Add_NWPortButton");   // fourth box empty
                // Exactly one box so far, the invalid address, and no port line written.
                Assert.Equal(new[] { host.Resource("StrRes_UI_InvalidIPAddress") }, host.MessageBoxTexts);
                Assert.Equal("", host.State("ports.txt"));

                host.Get<TextBox>("IPTextBox4").Text = "25";
                host.Click("Add_NWPortButton");
                host.Click("Add_NWPortButton");   // name now in use
                // The second box is the port-name refusal, and ports.txt still holds the single
                // port from the first click.
                Assert.Equal(host.Resource("StrRes_UI_InvalidPortName"), host.MessageBoxTexts[1]);
                Assert.Single(host.State("ports.txt").Trim().Split('\n'));
            }
        }
    }
}
