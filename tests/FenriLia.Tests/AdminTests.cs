/*
 * Drives Form1's Admin page through a FormHost. AdminPage builds the shared starting point, then
 * each test clicks rows and buttons and checks the lists, the message boxes the host caught, and
 * the drivers.txt and printers.txt state files. The starting point has both drivers installed by
 * the wizard, one USB printer plugged in for each, and Admin opened from the Select page on a
 * chosen menu row. Row 0 shows the driver page lists and row 1 the printer page lists. Select sets
 * a row before raising the list's Click, because the form's handlers read the selection when the
 * click arrives.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FenriLia.Tests
{
    public class AdminTests
    {
        // Both drivers installed, a USB printer for each, the Admin page (from the Select page) open on menu row menu
        static FormHost AdminPage(int menu)
        {
            FormHost host = Setup.Installed();
            // Plugging in after installation gives each driver a queue named after itself on
            // USB001 and USB002 in plug order, which the printer page asserts rely on.
            Setup.UsbPlug(Setup.Driver1);
            Setup.UsbPlug(Setup.Driver2);
            host.Click("Welcome_NextButton");
            // Admin is reached only after the Select page has enabled this button, so a failed
            // setup is reported here rather than as a missing list later.
            Assert.True(host.Get<Button>("AdminMenuButton").Enabled);
            host.Click("AdminMenuButton");
            Select(host, "Adv_MenuListBox", menu);
            return host;
        }

        static object[] Items(FormHost host, string list)
        {
            // Copies the rows into an array so xunit can compare them in order with an expected
            // object array.
            return host.Get<ListBox>(list).Items.Cast<object>().ToArray();
        }

        // A click on a list row (item: the row's text or index)
        static void Select(FormHost host, string list, object item)
        {
            // An int picks the row by position; anything else picks it by an item equal to it.
            if (item is int) host.Get<ListBox>(list).SelectedIndex = (int)item;
            else host.Get<ListBox>(list).SelectedItem = item;
            // The Click is raised after the selection is set, so the form's handler sees the new
            // row.
            host.Click(list);
        }

        [Fact]
        public void DriverPageListsAndDeletesDriver()
        {
            using (FormHost host = AdminPage(0))
            {
                Assert.Equal("AdvancedTabPage", host.Page);
                Assert.Equal(new object[] { Setup.Driver1, Setup.Driver2 }, Items(host, "Adv_DriverPageDriverListBox"));
                Select(host, "Adv_DriverPageDriverListBox", Setup.Driver2);
                // Selecting a driver row moves the date and version lists to the same index, so
                // the three driver lists stay parallel.
                Assert.Equal("03/15/2024", host.Get<ListBox>("Adv_DriverPageDateListBox").SelectedItem);
                Assert.Equal("2.4.0.1", host.Get<ListBox>("Adv_DriverPageVersionListBox").SelectedItem);

                // Delete on the selected driver must show exactly one message box, and that box
                // holds the success text.
                host.Click("Adv_DriverDeleteButton");
                Assert.Contains(host.Resource("StrRes_UI_Result_OK"), host.MessageBoxTexts.Single());
                Assert.Equal(new object[] { Setup.Driver1 }, Items(host, "Adv_DriverPageDriverListBox"));
                Assert.Equal(new object[] { "05/10/2024" }, Items(host, "Adv_DriverPageDateListBox"));
                // The tab after the name marks the start of a driver line in drivers.txt, so this
                // checks for the entry itself and not for any other mention of the name.
                Assert.DoesNotContain(Setup.Driver2 + "\t", host.State("drivers.txt"));
                // The deleted driver's queue on USB002 goes with it, leaving one line with name,
                // driver and port separated by tabs.
                Assert.Equal(Setup.Driver1 + "\t" + Setup.Driver1 + "\tUSB001", host.State("printers.txt").Trim());
            }
        }

        [Fact]
        public void PrinterPageRenameConfigureAddDelete()
        {
            using (FormHost host = AdminPage(1))
            {
                Assert.Equal(new object[] { Setup.Driver1, Setup.Driver2 }, Items(host, "Adv_PrinterPagePrinterListBox"));
                Assert.Equal(new object[] { "USB001", "USB002" }, Items(host, "Adv_PrinterPagePortListBox"));
                Select(host, "Adv_PrinterPagePrinterListBox", Setup.Driver2);
                // A double click on a printer row loads its name into both name boxes and selects
                // its driver in the driver list.
                host.DoubleClick("Adv_PrinterPagePrinterListBox");
                Assert.Equal(Setup.Driver2, host.Get<ListBox>("Adv_PrinterPageDriverListBox").SelectedItem);
                Assert.Equal(new[] { Setup.Driver2, Setup.Driver2 }, new[] { host.Text("Adv_PrinterNameTextBox"), host.Text("Adv_AddPrinterNameTextBox") });

                host.Get<TextBox>("Adv_PrinterNameTextBox").Text = "Front Desk";
                host.Click("Adv_PrinterNameChangeButton");
                Assert.Equal(new object[] { Setup.Driver1, "Front Desk" }, Items(host, "Adv_PrinterPagePrinterListBox"));
                // Renaming keeps the queue's driver and port; only the first column of its line
                // changes.
                Assert.Contains("Front Desk\t" + Setup.Driver2 + "\tUSB002", host.State("printers.txt"));

                Select(host, "Adv_PrinterPagePrinterListBox", "Front Desk");
                host.Click("Adv_PrinterConfigButton");
                // The row is selected again after Config, so Add works from a selected source
                // printer.
                Select(host, "Adv_PrinterPagePrinterListBox", "Front Desk");
                host.Get<TextBox>("Adv_AddPrinterNameTextBox").Text = "Back Office";
                host.Click("Adv_AddPrinterButton");
                // The new printer copies the selected one's driver and port under the typed name.
                Assert.Contains("Back Office\t" + Setup.Driver2 + "\tUSB002", host.State("printers.txt"));
                Assert.Equal(3, Items(host, "Adv_PrinterPagePrinterListBox").Length);

                Select(host, "Adv_PrinterPagePrinterListBox", "Back Office");
                host.Click("Adv_DeletePrinterButton");
                Assert.DoesNotContain("Back Office", host.State("printers.txt"));
                Assert.Equal(new object[] { Setup.Driver1, "Front Desk" }, Items(host, "Adv_PrinterPagePrinterListBox"));
                // None of the steps above may show a message box, whether success or error.
                Assert.Empty(host.MessageBoxTexts);
            }
        }

        [Fact]
        public void AdminRefreshBackAndClose()
        {
            using (FormHost host = AdminPage(1))
            {
                // A third queue for the first driver shows up only after Refresh, which brings the
                // list to three rows.
                Setup.UsbPlug(Setup.Driver1);
                host.Click("Adv_RefreshButton");
                Assert.Equal(3, Items(host, "Adv_PrinterPagePrinterListBox").Length);

                // Back checks the drivers again: both are installed at the package versions
                host.Click("Adv_BackButton");
                Assert.Equal("SelectionTabPage", host.Page);
                Assert.Equal(host.Text("Select_Driver2PackageVerLabel"), host.Text("Select_Driver2InstalledVersLabel"));
                Assert.True(host.Get<Button>("Select_NextButton").Enabled);

                // Admin can be opened again from the Select page. Close then leaves for the
                // Welcome page rather than for the page Admin came from.
                host.Click("AdminMenuButton");
                host.Click("Adv_CloseButton");
                Assert.Equal("WelcomeTabPage", host.Page);
            }
        }

        [Fact]
        public void AdminRefusesNoSelectionAndBadNames()
        {
            using (FormHost host = AdminPage(0))
            {
                // With no row selected, the driver page's Delete, then the printer page's Add and
                // Delete each show the no-selection text, three boxes in this order.
                host.Click("Adv_DriverDeleteButton");
                Select(host, "Adv_MenuListBox", 1);
                // Snapshot of printers.txt, used to prove that the refused actions below write
                // nothing.
                string MyPrinters = host.State("printers.txt");
                host.Get<TextBox>("Adv_AddPrinterNameTextBox").Text = "Back Office";
                host.Click("Adv_AddPrinterButton");
                host.Click("Adv_DeletePrinterButton");
                Assert.Equal(Enumerable.Repeat(host.Resource("StrRes_UI_NoSelection"), 3), host.MessageBoxTexts);

                Select(host, "Adv_PrinterPagePrinterListBox", Setup.Driver1);
                host.Click("Adv_PrinterNameChangeButton");   // empty name
                // A lower-case copy of an existing queue name still counts as in use, so the name
                // check ignores case.
                host.Get<TextBox>("Adv_AddPrinterNameTextBox").Text = Setup.Driver2.ToLowerInvariant();
                host.Click("Adv_AddPrinterButton");   // name in use
                // Skip(3) passes over the three no-selection boxes, leaving the two invalid-name
                // boxes from the empty rename and the name already in use.
                Assert.Equal(Enumerable.Repeat(host.Resource("StrRes_UI_InvalidPrinterName"), 2), host.MessageBoxTexts.Skip(3));
                Assert.Equal(MyPrinters, host.State("printers.txt"));
                // The refused driver delete left the second driver's line in place.
                Assert.Contains(Setup.Driver2 + "\t", host.State("drivers.txt"));
            }
        }
    }
}
