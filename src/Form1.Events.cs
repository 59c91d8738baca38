/*
 * Sets up the installer's main window and routes every designer-wired control event to a UI_
 * handler. Start-up fills the language list, picks a language from the system UI culture, applies
 * it and shows the Welcome page. It then asks UI_CanInstallerRun whether the installer may
 * continue, and closes the form if not. Disposal adds a call to UI_ReleaseFormResources before the
 * base cleanup. The handlers pass a short string naming the page or gesture, so one handler can
 * serve several controls.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace FenriLia
{
    public partial class Form1 : Form
    {
        //========================================================================
        //== Procedure to initialize the main window (Form1_Load)
        //========================================================================
        private void UI_InitMainWindow()
        {
            // Filled through ref by UI_CanInstallerRun and shown only when that call returns 0.
            String MyErrorStr = "";

            // The language list follows UI_ResourceManager, so a list index is a language index
            Lang_LanguageComboBox.Items.Clear();
            for (int intLoop = 0; intLoop < UI_ResourceManager.Length; intLoop++)
            {
                // Each resource manager is read with the same key, StrRes_LanguageName, so every
                // manager must define it.
                Lang_LanguageComboBox.Items.Add(UI_ResourceManager[intLoop].GetString("StrRes_LanguageName"));
            }
            // The index returned here is used directly as a combo box index, so the array order in
            // UI_GetStartLanguage must match the order of UI_ResourceManager.
            UI_SelectedLanguage = UI_GetStartLanguage();
            Lang_LanguageComboBox.SelectedIndex = UI_SelectedLanguage;
            UI_ChangeLanguage();
            // Selecting a tab that is already selected raises no SelectedIndexChanged, so the page
            // handler is called explicitly to make sure the Welcome page is set up.
            MenuTabControl.SelectedTab = WelcomeTabPage;
            UI_MenuTabControl_Handler();
            // Lets the window paint the translated Welcome page before the check below, which may
            // end in a message box and a close.
            System.Windows.Forms.Application.DoEvents();

            // A return of 0 stops start-up: the error text appears under the window caption and
            // the form closes; any other value lets the installer go on.
            if (UI_CanInstallerRun(ref MyErrorStr) == 0)
            {
                System.Windows.Forms.MessageBox.Show(MyErrorStr, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }
        //========================================================================
        //== End procedure to initialize the main window
        //========================================================================

        //========================================================================
        //== Procedure to pick the starting language: the system's UI language where it
        //== is one of UI_ResourceManager's, else English
        //========================================================================
        private int UI_GetStartLanguage()
        {
            // A position in this array is a language index; for example, culture de-DE gives "de"
            // at 2, and zh-TW gives "zh-Hant" at 8.
            String[] MyLanguageStr = { "ja", "en", "de", "fr", "it", "es", "nl", "ko", "zh-Hant", "zh-Hans" };
            CultureInfo MyCulture = CultureInfo.CurrentUICulture;
            String MyCultureStr = MyCulture.Name;
            // The two-letter code "zh" cannot tell the scripts apart. Names starting with zh-Hant,
            // plus zh-TW, zh-HK and zh-MO, map to zh-Hant; every other Chinese culture, plain "zh"
            // included, maps to zh-Hans.
            if (MyCulture.TwoLetterISOLanguageName == "zh")
            {
                MyCultureStr = (MyCultureStr.StartsWith("zh-Hant") || MyCultureStr == "zh-TW" || MyCultureStr == "zh-HK" || MyCultureStr == "zh-MO") ? "zh-Hant" : "zh-Hans";
            }
            else
            {
                MyCultureStr = MyCulture.TwoLetterISOLanguageName;
            }
            int MyIndex = Array.IndexOf(MyLanguageStr, MyCultureStr);
            // Cultures not in the array, such as pt-BR ("pt", IndexOf -1), fall back to 1, the
            // position of "en".
            return (MyIndex >= 0) ? MyIndex : 1;
        }

        // Cleanup of the form: UI_ReleaseFormResources holds it
        protected override void Dispose(bool disposing)
        {
            // The resource release runs only on explicit disposal; when disposing is false, only
            // the base cleanup runs.
            if (disposing) { UI_ReleaseFormResources(); }
            base.Dispose(disposing);
        }

        //========================================================================
        //== Designer-wired event handlers
        //========================================================================
        private void Welcome_NextButton_Click(object sender, EventArgs e) { UI_NextButton_Handler("Welcome"); }
        /// <summary>
        /// The string names the page the click came from. The Status page's cancel button and the
        /// admin close button also go through this handler, with "Status" and "Admin", not through
        /// UI_CancelButton_Handler.
        /// </summary>
        private void Select_NextButton_Click(object sender, EventArgs e) { UI_NextButton_Handler("Select"); }
        private void Install_NextButton_Click(object sender, EventArgs e) { UI_NextButton_Handler("Install"); }
        private void Add_NextButton_Click(object sender, EventArgs e) { UI_NextButton_Handler("Add"); }
        private void Status_CancelButton_Click(object sender, EventArgs e) { UI_NextButton_Handler("Status"); }
        private void Adv_CloseButton_Click(object sender, EventArgs e) { UI_NextButton_Handler("Admin"); }
        private void Welcome_CancelButton_Click(object sender, EventArgs e) { UI_CancelButton_Handler(); }
        private void Select_CancelButton_Click(object sender, EventArgs e) { UI_CancelButton_Handler(); }
        private void Install_CancelButton_Click(object sender, EventArgs e) { UI_CancelButton_Handler(); }
        private void Add_CancelButton_Click(object sender, EventArgs e) { UI_CancelButton_Handler(); }
        /// <summary>
        /// The designer attaches these two handlers to the radio buttons' Click events, not
        /// CheckedChanged, so they run on every click, even on the button that is already checked.
        /// </summary>
        private void Add_NWRadioButton_CheckedChanged(object sender, EventArgs e) { UI_AddPrinterRadioButton_Handler("NW"); }
        private void Add_PnPRadioButton_CheckedChanged(object sender, EventArgs e) { UI_AddPrinterRadioButton_Handler("PnP"); }
        private void Add_PortComboBox_SelectedIndexChanged(object sender, EventArgs e) { Add_PortComboBox_Handler(); }
        /// <summary>
        /// The refresh button rebuilds the port list, always with "TCP".
        /// </summary>
        private void Add_PortRefreshButton_Click(object sender, EventArgs e) { UI_GeneratePortList("TCP"); }
        private void Add_NWPortButton_Click(object sender, EventArgs e) { UI_AddNWPortButton_Handler(); }
        /// <summary>
        /// All four address boxes share one handler, so the port name is rebuilt on every change to
        /// any octet.
        /// </summary>
        private void IPTextBox1_TextChanged(object sender, EventArgs e) { UI_AutofillTCPPortName(); }
        private void IPTextBox2_TextChanged(object sender, EventArgs e) { UI_AutofillTCPPortName(); }
        private void IPTextBox3_TextChanged(object sender, EventArgs e) { UI_AutofillTCPPortName(); }
        private void IPTextBox4_TextChanged(object sender, EventArgs e) { UI_AutofillTCPPortName(); }
        private void Status_AddButton_Click(object sender, EventArgs e) { MenuTabControl.SelectedTab = AddPrinterTabPage; }
        private void Status_RefreshPrinterListButton_Click(object sender, EventArgs e) { UI_RefreshPrinterListButton_Handler(); }
        private void Status_Drv1PrinterComboBox_SelectedIndexChanged(object sender, EventArgs e) { UI_Status_Drv1PrinterComboBox_Handler(); }
        private void Status_Drv2PrinterComboBox_SelectedIndexChanged(object sender, EventArgs e) { UI_Status_Drv2PrinterComboBox_Handler(); }
        private void Select_InstallCertCheckBox_CheckedChanged(object sender, EventArgs e) { Select_InstallCertCheckBox_Handler(); }
        private void AboutMenuButton_Click(object sender, EventArgs e) { UI_AboutButton_Handler(); }
        private void About_BackButton_Click(object sender, EventArgs e) { MenuTabControl.SelectedTab = WelcomeTabPage; }
        private void AdminMenuButton_Click(object sender, EventArgs e) { UI_AdvMenuButton_Handler(); }
        private void LanguageMenuButton_Click(object sender, EventArgs e)
        {
            // Resets the list to the language now in use, so the page opens on it rather than on
            // whatever the list last showed.
            Lang_LanguageComboBox.SelectedIndex = UI_SelectedLanguage;
            MenuTabControl.SelectedTab = LangTabPage;
        }
        private void Lang_LanguageComboBox_SelectedIndexChanged(object sender, EventArgs e) { UI_LanguageComboBox_Handler(); }
        private void Lang_OKButton_Click(object sender, EventArgs e) { UI_LangOKButton_Handler(); }
        private void MenuTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            UI_MenuTabControl_Handler();
            // The printers there when the Add page opens: a USB printer that plug and play adds later is the new one
            if (MenuTabControl.SelectedTab == AddPrinterTabPage) { UI_GetPrinterInfoDataList(); }
        }
        private void Adv_MenuListBox_SelectedIndexChanged(object sender, EventArgs e) { UI_Adv_MenuListBox_Handler(); }
        /// <summary>
        /// Refresh reruns the menu-list handler, which rebuilds the view for the current list
        /// selection.
        /// </summary>
        private void Adv_RefreshButton_Click(object sender, EventArgs e) { UI_Adv_MenuListBox_Handler(); }
        private void Adv_BackButton_Click(object sender, EventArgs e) { UI_Adv_BackButton_Handler(); }
        /// <summary>
        /// The shared printer-list handler tells a single click from a double click by this string.
        /// </summary>
        private void Adv_DriverPageDriverListBox_Click(object sender, EventArgs e) { UI_Adv_DriverPageDriverListBox_Handler("Click"); }
        private void Adv_PrinterPagePrinterListBox_Click(object sender, EventArgs e) { UI_Adv_PrinterPagePrinterListBox_Handler("Click"); }
        private void Adv_PrinterPagePrinterListBox_DoubleClick(object sender, EventArgs e) { UI_Adv_PrinterPagePrinterListBox_Handler("DoubleClick"); }
        private void Adv_DriverDeleteButton_Click(object sender, EventArgs e) { UI_Adv_DriverDeleteButton_Handler(); }
        private void Adv_PrinterNameChangeButton_Click(object sender, EventArgs e) { UI_Adv_PrinterNameChangeButton_Handler(); }
        private void Adv_PrinterConfigButton_Click(object sender, EventArgs e) { UI_Adv_PrinterConfigButton_Handler(); }
        private void Adv_DeletePrinterButton_Click(object sender, EventArgs e) { UI_Adv_DeletePrinterButton_Handler(); }
        private void Adv_AddPrinterButton_Click(object sender, EventArgs e) { UI_Adv_AddPrinterButton_Handler(); }
        /// <summary>
        /// For BackgroundWorker, DoWork runs on a worker thread, while ProgressChanged and
        /// RunWorkerCompleted are raised on the thread that started it. Only the installer worker
        /// has a progress handler here.
        /// </summary>
        private void InstallerBGWorker_DoWork(object sender, DoWorkEventArgs e) { UI_InstallerBGWorker_DoWorkHandler(e); }
        private void InstallerBGWorker_ProgressChanged(object sender, ProgressChangedEventArgs e) { UI_InstallerBGWorker_ProgressHandler(e); }
        private void InstallerBGWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) { UI_InstallerBGWorker_CompletedHandler(e); }
        private void UnInstallBGWorker_DoWork(object sender, DoWorkEventArgs e) { UI_UnInstallBGWorker_DoWorkHandler(e); }
        private void UnInstallBGWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) { UI_UnInstallBGWorker_CompletedHandler(e); }
    }
}
