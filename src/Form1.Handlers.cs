/*
 * Handles the installer form's events, stepping the user through tab pages: Welcome, Selection,
 * Install, Add Printer and Status, plus Advanced, Language and About pages. UI_NextButton_Handler
 * is the central dispatcher. It takes the name of the current tab and picks the next one from the
 * per-driver results it stores in Module1.g_Drv1InstallStatus and g_Drv2InstallStatus. Every
 * localized string is read from UI_ResourceManager[UI_SelectedLanguage], so the language index is
 * shared state for nearly every handler. The mouse down, move and up handlers must run in that
 * order to drag the window, sharing FormMoveActivated, FormLocation and MouseStartLocation.
 * Background worker completion handlers copy integer results into Module1 globals, and small
 * helpers check for or delete an unpack folder and copy a string into a null-terminated character
 * buffer.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Resources;

namespace FenriLia
{
    public partial class Form1 : Form
    {
        //========================================================================
        //== Procedure which handles "next button" events in the UI
        //========================================================================
        private void UI_NextButton_Handler(String param_CurrentTabStr)
        {
            // The tab name is compared with case-sensitive Equals, so the caller must pass a
            // non-null string. A name that matches no branch does nothing except the final
            // DoEvents call at the end of the method.
            if (param_CurrentTabStr.Equals("Welcome"))
            {
                // Puts the Selection page into a busy state before showing it: a yellow caption,
                // hidden options and certificate checkbox, and both buttons disabled. The user
                // therefore cannot continue while installed driver versions are being detected.
                Select_CaptionLabel.ForeColor = Color.Yellow;
                // Pumping messages right after the colour change lets the caption repaint before
                // the slower work below begins.
                System.Windows.Forms.Application.DoEvents();
                // This updating caption stays until UI_ChangeLanguage next resets the caption to
                // its normal text.
                Select_CaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_Select_CaptionLabel_Updating");
                Select_DriverOptionsLayoutPanel.Visible = false;
                Select_InstallCertCheckBox.Visible = false;
                Select_WarningLabel.Visible = true;
                Select_WarningInfoLabel.Visible = true;
                Select_NextButton.Enabled = false;
                Select_CancelButton.Enabled = false;
                System.Windows.Forms.Application.DoEvents();

                // The tab is switched only after the controls are locked, so the page never
                // appears with working buttons.
                MenuTabControl.SelectedTab = SelectionTabPage;

                // Detect the current driver versions
                System.Windows.Forms.Application.DoEvents();
                // A nonzero result restores the options panel, certificate checkbox, warnings and
                // both buttons. A zero result reaches the else branch, which re-enables only
                // Cancel, so the user can leave but cannot go on.
                if (UI_RefreshInstalledDriverAndPackageListTable() != 0)
                {
                    System.Windows.Forms.Application.DoEvents();
                    Select_DriverOptionsLayoutPanel.Visible = true;
                    Select_InstallCertCheckBox.Visible = true;
                    Select_WarningLabel.Visible = true;
                    Select_WarningInfoLabel.Visible = true;
                    Select_NextButton.Enabled = true;
                    Select_CancelButton.Enabled = true;
                }
                else
                {
                    // Next stays disabled here, so the wizard cannot advance past Selection when
                    // detection returns zero.
                    Select_CancelButton.Enabled = true;
                }
                System.Windows.Forms.Application.DoEvents();
            }
            else if (param_CurrentTabStr.Equals("Select"))
            {
                // Select[Next] button pressed
                Module1.g_Drv1InstallStatus = 0;
                // Both driver statuses are reset before either branch runs. A value from an
                // earlier pass through the wizard therefore cannot influence the checks on the
                // Install page.
                Module1.g_Drv2InstallStatus = 0;

                // When neither checkbox is ticked, the Install and Add Printer pages are skipped
                // entirely and the user goes straight to Status with a refreshed printer list.
                if (Select_Driver1UpdateCheckBox.Checked == false && Select_Driver2UpdateCheckBox.Checked == false)
                {
                    // No drivers were chosen to update
                    Status_CaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Status_NoUpdate");
                    // White text marks an informational result, as opposed to the yellow used for
                    // the busy caption.
                    Status_CaptionLabel.ForeColor = Color.White;
                    System.Windows.Forms.Application.DoEvents();

                    Status_PrinterListLayoutTable.Visible = true;
                    // The printer list is refreshed before the tab switch so the Status page shows
                    // current printers as soon as it appears.
                    UI_RefreshPrinterListButton_Handler();

                    System.Windows.Forms.Application.DoEvents();
                    // From Status, the Close button later returns to Welcome through the "Status"
                    // branch below.
                    MenuTabControl.SelectedTab = StatusTabPage;
                }
                else
                {
                    //===================================
                    // Install Driver 1 and Driver 2
                    //===================================
                    MenuTabControl.SelectedTab = InstallTabPage;
                    // The Install page is painted before the update calls. The handler waits for
                    // each return value before moving on.
                    System.Windows.Forms.Application.DoEvents();
                    // The first argument carries the checkbox state as 1 or 0, and the second
                    // picks the driver: 0 here, 1 for the second driver. UI_UpdateDriver is called
                    // even for an unchecked driver, and its return value still becomes that
                    // driver's status.
                    if ((Select_Driver1UpdateCheckBox.Checked == true)) {
                        Module1.g_Drv1InstallStatus = UI_UpdateDriver(1, 0);
                    }
                    else
                    {
                        // The unchecked case passes 0 as the first argument but still stores
                        // whatever status the call returns.
                        Module1.g_Drv1InstallStatus = UI_UpdateDriver(0, 0);
                    }

                    // Driver 2 is handled only after driver 1's call returns, so the two updates
                    // run one after the other.
                    System.Windows.Forms.Application.DoEvents();
                    // This mirrors the driver 1 logic with index 1, writing into
                    // g_Drv2InstallStatus.
                    if ((Select_Driver2UpdateCheckBox.Checked == true)) {
                        Module1.g_Drv2InstallStatus = UI_UpdateDriver(1, 1);
                    }
                    else 
                    {
                        Module1.g_Drv2InstallStatus = UI_UpdateDriver(0, 1);
                    }


                    // Next button only enabled if the driver installation was not cancelled or failed.
                    if (Module1.g_Drv1InstallStatus != 3 && Module1.g_Drv2InstallStatus != 3)
                    {
                        // A status of 3 from either driver blocks progress. For example, statuses
                        // (1,0) hide Cancel and enable Next, while (1,3) show Cancel and disable
                        // Next, leaving only the way out.
                        Install_CancelButton.Visible = false;
                        Install_NextButton.Enabled = true;
                    }
                    else
                    {
                        // Cancel is made visible again here because the success path above hides
                        // it.
                        Install_CancelButton.Visible = true;
                        Install_NextButton.Enabled = false;
                    }
                }
            }
            else if (param_CurrentTabStr.Equals("Install"))
            {
                // Install[Next] button pressed
                if (Module1.g_Drv1InstallStatus != 1 && Module1.g_Drv2InstallStatus != 1)
                {
                    // The driver update failed
                    Status_CaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Status_Caption2");
                    // This branch is reached only when neither status equals 1. For example, (0,0)
                    // or (3,0) lead here to the Status page, while (1,0) or (0,1) go to Add
                    // Printer instead.
                    Status_CaptionLabel.ForeColor = Color.White;
                    System.Windows.Forms.Application.DoEvents();

                    // The driver table is refreshed before the tab switch so the Status page shows
                    // the versions actually installed after the attempt.
                    UI_RefreshUpdatedDriverListTable();

                    System.Windows.Forms.Application.DoEvents();
                    MenuTabControl.SelectedTab = StatusTabPage;
                }
                else 
                {
                    // At least one status of 1 lets the user add a printer before seeing the final
                    // status.
                    MenuTabControl.SelectedTab = AddPrinterTabPage;
                }
            }
            else if (param_CurrentTabStr.Equals("Add"))
            {
                // Add[Next] button pressed
                UI_AddNewPrinter();
                // The printer is added first, so the caption and driver table below reflect the
                // state after the addition. Pumping messages shows any change made by
                // UI_AddNewPrinter.
                System.Windows.Forms.Application.DoEvents();
                
                // This uses the same caption key as the Install-failure path, so both routes into
                // Status after an install attempt show the same heading.
                Status_CaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Status_Caption2");
                Status_CaptionLabel.ForeColor = Color.White;
                System.Windows.Forms.Application.DoEvents();

                // The driver table is refreshed before the info label and printer table are shown,
                // so they do not appear with stale rows.
                UI_RefreshUpdatedDriverListTable();

                // This path sets both controls visible. The no-update path sets only the printer
                // table visible, and the Install-failure path sets neither.
                Status_InfoLabel.Visible = true;
                Status_PrinterListLayoutTable.Visible = true;

                System.Windows.Forms.Application.DoEvents();
                // Status is the last page of the normal flow; its Close button returns to Welcome.
                MenuTabControl.SelectedTab = StatusTabPage;
            }
            else if (param_CurrentTabStr.Equals("Status"))
            {
                // Table[Close] button pressed
                MenuTabControl.SelectedTab = WelcomeTabPage;
            }
            else if (param_CurrentTabStr.Equals("Admin"))
            {
                // Admin[Back] button pressed
                MenuTabControl.SelectedTab = WelcomeTabPage;
            }
            // Runs for every branch, including an unmatched tab name, so the last tab switch or
            // control change is painted before the method returns.
            System.Windows.Forms.Application.DoEvents();
            // The method returns nothing; callers learn the outcome only through the selected tab
            // and the Module1 status fields.
            return;
        }
        //========================================================================
        //== End procedure which handles "next button" events in the UI
        //========================================================================

        //========================================================================
        //== Procedure which handles the 'radio button' events in the Add Printer screen
        //========================================================================
        private void UI_AddPrinterRadioButton_Handler(String param_RadioTypeStr)
        {
            // The info text follows the PnP radio's checked state, not the parameter, so it always
            // matches the radio that is currently selected.
            if (Add_PnPRadioButton.Checked == true)
            {
                // UI_ChangeLanguage repeats this choice so the label stays correct after a
                // language switch.
                Add_PnPInfoLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Add_PnPInfo");
            }
            else 
            {
                Add_PnPInfoLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Add_NWPortInfo");
            }
            System.Windows.Forms.Application.DoEvents();
            
            // The parameter controls only panel visibility. "PnP" hides the network panel, "NW"
            // builds the port list and shows it, and any other value changes just the label text.
            if (param_RadioTypeStr.Equals("PnP"))
            {
                Add_PnPInfoLabel.Visible = true;
                Add_NWConfigPanel.Visible = false;
            }
            else if (param_RadioTypeStr.Equals("NW"))
            {
                // Generate port list every time this radio button is selected
                UI_GeneratePortList("TCP");
                // Retrieve the local IP address of the host system
                String[] MyTempIPAddrStrArray = UI_GetLocalIPAddressAndSubnetMask(false).Split('.');
                // Populate the IP address section in GUI using the local IP 
                IPTextBox1.Text = MyTempIPAddrStrArray[0];
                IPTextBox2.Text = MyTempIPAddrStrArray[1];
                IPTextBox3.Text = MyTempIPAddrStrArray[2];
                IPTextBox4.Text = "X";

                System.Windows.Forms.Application.DoEvents();
                // The panel is shown only after the port list and address boxes are filled, so it
                // never appears half populated.
                Add_NWConfigPanel.Visible = true;
                Add_PnPInfoLabel.Visible = true;
                System.Windows.Forms.Application.DoEvents();
            }
            System.Windows.Forms.Application.DoEvents();
        }
        //========================================================================
        //== End procedure which handles the 'radio button' events in the Add Printer screen.
        //========================================================================

        //========================================================================
        //== Procedure which handles "cancel button" events in the UI
        //========================================================================
        private void UI_CancelButton_Handler()
        {
            // Closing the main form ends the wizard from any page whose Cancel button calls this
            // handler.
            this.Close();
            return;
        }
        //========================================================================
        //== End procedure which handles "cancel button" events in the UI
        //========================================================================

        //========================================================================
        //== Procedure which handles "form mouse move" events in the UI
        //========================================================================
        private void UI_FormMouseMoveHandler(MouseEventArgs e)
        {
            int MouseOffsetX;
            int MouseOffsetY;
            Point MoveTarget;

            // Offsets are measured in client coordinates from the point where the mouse was
            // pressed. Because the form moves with the cursor, that point stays under the pointer.
            // For example, grabbing at (10,10) with the form at (100,100) and moving to client
            // point (15,12) gives an offset of (5,2), which moves the form to (105,102).
            MouseOffsetX = e.X - MouseStartLocation.X;
            MouseOffsetY = e.Y - MouseStartLocation.Y;

            // Without this flag, ordinary hovering would move the window. Only the time between
            // mouse down and mouse up counts as a drag.
            if (FormMoveActivated == true)
            {
                MoveTarget = new Point(FormLocation.X + MouseOffsetX, FormLocation.Y + MouseOffsetY);

                this.Location = MoveTarget;
                // The stored location must be updated because the next move adds its offset to
                // FormLocation, not to the form's position at mouse down.
                FormLocation = MoveTarget;
                System.Windows.Forms.Application.DoEvents();
            }
            return;
        }
        //========================================================================
        //== End procedure which handles "form mouse move" events in the UI
        //========================================================================

        //========================================================================
        //== Procedure which handles "form mouse down" events in the UI
        //========================================================================
        private void UI_FormMouseDownHandler(MouseEventArgs e)
        {
            // Mouse down sets the flag and records both the form position and the grab point that
            // the move handler measures offsets from.
            FormMoveActivated = true;
            FormLocation = this.Location;
            // e.Location is in client coordinates, matching the e.X and e.Y used in the move
            // handler.
            MouseStartLocation = e.Location;
            return;
        }
        //========================================================================
        //== End procedure which handles "form mouse down" events in the UI
        //========================================================================

        //========================================================================
        //== Procedure which handles "form mouse up" events in the UI
        //========================================================================
        private void UI_FormMouseUpHandler()
        {
            // Clearing the flag ends the drag, so later moves leave the window in place until the
            // next mouse down.
            FormMoveActivated = false;
            return;
        }
        //========================================================================
        //== End procedure which handles "form mouse up" events in the UI
        //========================================================================

        //========================================================================
        //== Procedure to change language
        //========================================================================
        private void UI_ChangeLanguage()
        {
            try
            {
                // The button image index is taken straight from the combo's index, so the button's
                // image list must follow the order of the combo items.
                LanguageMenuButton.ImageIndex = Lang_LanguageComboBox.SelectedIndex;
                // Every lookup below uses UI_SelectedLanguage as the index into
                // UI_ResourceManager, so it must be set and valid before this runs, as
                // UI_LangOKButton_Handler ensures.
                AppWindowCaptionLabel.Text  = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_FormCaption_idp2100_bdr");
                // The window title copies the localized caption label, so both always match after
                // a language change.
                this.Text = AppWindowCaptionLabel.Text;
                Welcome_Heading1Label.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Welcome_Heading1");
                Welcome_Heading2Label.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Welcome_Heading2");
                Welcome_Driver1InfoLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Welcome_Driver1Info");
                Welcome_Driver2InfoLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Welcome_Driver2Info");
                Welcome_CancelButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Cancel");
                Welcome_NextButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Next");
                // The Selection caption is reset to its normal text, replacing the yellow updating
                // text set before driver detection.
                Select_CaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Select_Caption1");
                Select_TableDriverNameLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_TableDriverName");
                Select_TableInstalledVerLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_TableInstalledVer");
                Select_TablePackageVerLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_TablePackageVer");
                Select_TableDriverUpdateLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_TableDriverUpdate");
                Select_Driver1NameLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Driver1Name");
                Select_Driver2NameLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Driver2Name");
                // Both update checkboxes share one resource key, so they always show the same
                // label.
                Select_Driver1UpdateCheckBox.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_DriverUpdate");
                Select_Driver2UpdateCheckBox.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_DriverUpdate");
                Select_WarningLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Warning");
                Select_WarningInfoLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Select_WarningInfo");
                Select_CancelButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Cancel");
                Select_NextButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Next");
                Status_AddButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Select_AddDevice");
                // Only the certificate checkbox text is localized here; its colour is set
                // separately by Select_InstallCertCheckBox_Handler.
                Select_InstallCertCheckBox.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Select_AutoSignature");
                Install_CaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Install_Caption");
                Install_CancelButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Cancel");
                Install_NextButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Next");
                Add_CaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Add_Caption");
                Add_PnPRadioButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Add_PnPRadio");
                Add_NWRadioButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Add_NWRadio");
                // This repeats the choice in the radio handler so the info label matches the
                // checked radio in the new language.
                if (Add_PnPRadioButton.Checked == true)
                {
                    Add_PnPInfoLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Add_PnPInfo");
                }
                else
                {
                    Add_PnPInfoLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Add_NWPortInfo");
                }
                Add_NWPortCaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Add_NWPortCaption");
                Add_IPAddrLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Add_IPAddr");
                Add_PortNameLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Add_PortName");
                Add_PortListCaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Add_PortListCaption");
                Add_CancelButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Cancel");
                Add_NextButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Next");
                // The Status caption is reset to its first text, replacing the no-update or
                // Caption2 text that the Next handler may have set.
                Status_CaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Status_Caption1");
                Status_InfoLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Status_Info");
                Status_TableDriverNameLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_TableDriverName");
                // The Status version column reuses the Selection page's installed-version key.
                Status_TableVersionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_TableInstalledVer");
                Status_TablePrinterLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Status_TablePrinter");
                Status_TablePortLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Status_TablePort");
                Status_Driver1NameLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Driver1Name");
                Status_Driver2NameLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Driver2Name");
                Status_RefreshPrinterListButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_UpdateTable");
                Status_CancelButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Close");
                Status_InstallFinishedLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Status_InstallFinished");
                Adv_DriverListDriverLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_DriverName");
                Adv_DriverListDateLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_DriverDate");
                Adv_DriverListVersionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_DriverVer");
                Adv_DriverDeleteButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_DriverDelete");
                Adv_DriverDeleteInfoLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_DriverDeleteInfo");
                // The list is cleared before items are added, so repeated language changes do not
                // duplicate entries. Driver is added first and Printer second, matching the
                // indexes 0 and 1 tested in UI_Adv_MenuListBox_Handler.
                Adv_MenuListBox.Items.Clear();
                Adv_MenuListBox.Items.Add(UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_Driver"));
                Adv_MenuListBox.Items.Add(UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_Printer"));
                Adv_CaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_Caption");
                Adv_PrinterListPrinterLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_PrinterName");
                Adv_PrinterListDriverLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_DriverName");
                Adv_PrinterListPortLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_PortName");
                Adv_AddPrinterButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_AddPrinter");
                Adv_AddPrinterInfoLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_AddPrinterInfo");
                Adv_PrinterNameChangeButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_PrinterNameChange");
                Adv_PrinterConfigButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_PrinterConfig");
                Adv_DeletePrinterButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_DeletePrinter");
                Adv_RefreshButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Refresh");
                Adv_CloseButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Close");
                Adv_PrinterNameChangeInfoLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_PrinterNameChangeInfo");
                Adv_PrinterConfigInfoLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_PrinterConfigInfo");
                Adv_DeletePrinterInfoLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Adv_DeletePrinterInfo");
                // The Advanced and About back buttons share one key.
                Adv_BackButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_BackButton");
                Lang_CaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Lang_Caption");
                Lang_LanguageLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Lang_Language");
                Lang_OKButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_UI_Apply");
                ToolVersionTextLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_AboutPage_ToolVersionTextLabel");
                About_BackButton.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_BackButton");
                About_CaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_About_Caption");
                CopyRightLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_CopyRightLabel_Text");
                // Messages are pumped once after all assignments so the whole form repaints in the
                // new language together.
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex)
            {
                // An exception stops the remaining assignments, so controls already updated show
                // the new language while later ones keep the old text. The dialog title uses the
                // caption label, which may already hold the new text.
                System.Windows.Forms.MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return;
        }
        //========================================================================
        //== End procedure to change language
        //========================================================================

        //========================================================================
        //== Procedure to handle USB PnP event
        //========================================================================
        private int UI_USBPnPEvent_Handler()
        {
            // Returns 1 only when the Add Printer tab is shown, the PnP radio is checked and
            // UI_PnPDeviceAdded returns nonzero; every other case returns 0.
            int RetVal = 0;
            if ((MenuTabControl.SelectedTab == AddPrinterTabPage) && (Add_PnPRadioButton.Checked == true))
            {
                if (UI_PnPDeviceAdded() != 0)
                {
                    // Next is enabled only here, after a plug-and-play device was accepted.
                    // Otherwise its state is left unchanged.
                    Add_NextButton.Enabled = true;
                    RetVal = 1;
                }
            }
            // The detection flag is cleared on every call, whatever the outcome, so each detected
            // event is handled once even when the wizard is on another page.
            USBPnPDetected = 0;
            return RetVal;
        }
        //========================================================================
        //== End procedure to handle USB PnP event
        //========================================================================

        //========================================================================
        //== Procedure to handle the "Status PrinterComboBox" event
        //========================================================================
        private void UI_Status_Drv1PrinterComboBox_Handler()
        {
            // With no selection (-1) the combo turns red as a visual prompt; any selection
            // restores the neutral colour.
            if (Status_Drv1PrinterComboBox.SelectedIndex == -1) {
                Status_Drv1PrinterComboBox.BackColor = Color.Red;
            }
            else {
                Status_Drv1PrinterComboBox.BackColor = Color.Gainsboro;
            }
            // The port combo follows the printer combo by index, so both must be filled in the
            // same order with the same count. A -1 clears the port selection as well.
            Status_Drv1PortComboBox.SelectedIndex = Status_Drv1PrinterComboBox.SelectedIndex;
            System.Windows.Forms.Application.DoEvents();
            return;
        }
        //========================================================================
        //== End procedure to handle the "Status PrinterComboBox" event
        //========================================================================

        //========================================================================
        //== Procedure to handle the "Status2 PrinterComboBox" event
        //========================================================================
        private void UI_Status_Drv2PrinterComboBox_Handler()
        {
            // Same logic as the driver 1 handler, applied to the second driver's printer and port
            // combos.
            if (Status_Drv2PrinterComboBox.SelectedIndex == -1)
            {
                Status_Drv2PrinterComboBox.BackColor = Color.Red;
            }
            else
            {
                Status_Drv2PrinterComboBox.BackColor = Color.Gainsboro;
            }
            // Driver 2's printer and port lists must also be parallel, item for item.
            Status_Drv2PortComboBox.SelectedIndex = Status_Drv2PrinterComboBox.SelectedIndex;
            System.Windows.Forms.Application.DoEvents();
            return;
        }
        //========================================================================
        //== End procedure to handle the "Status2 PrinterComboBox" event
        //========================================================================
        
        //========================================================================
        //== Procedure to handle Language [Apply] button events in the UI
        //========================================================================
        private void UI_LangOKButton_Handler()
        {
            // The index is stored before UI_ChangeLanguage because that method reads
            // UI_SelectedLanguage for every lookup. Choosing a language in the combo does nothing
            // until Apply is pressed.
            UI_SelectedLanguage = Lang_LanguageComboBox.SelectedIndex;
            UI_ChangeLanguage();
            System.Windows.Forms.Application.DoEvents();
            // After applying, the wizard returns to Welcome, the only tab where the Language
            // button is enabled.
            MenuTabControl.SelectedTab = WelcomeTabPage;
        }
        //========================================================================
        //== End procedure to handle Language [Apply] button events in the UI
        //========================================================================

        //========================================================================
        //== Procedure to handle "Adv_MenuListBox" event in the UI
        //========================================================================
        private void UI_Adv_MenuListBox_Handler()
        {
            // Each table is rebuilt before its page is shown, so the user sees fresh data on every
            // selection. Any index other than 0 or 1, including -1, leaves the page unchanged.
            if (Adv_MenuListBox.SelectedIndex == 0)
            {
                UI_UpdateAdvTabDriverPageTable();
                System.Windows.Forms.Application.DoEvents();
                // The driver table is rebuilt on every selection rather than cached.
                Adv_TabControl.SelectedTab = Adv_DriverTabPage;
            }
            else if (Adv_MenuListBox.SelectedIndex == 1)
            {
                UI_UpdateAdvTabPrinterPageTable();
                System.Windows.Forms.Application.DoEvents();
                // The printer page is refreshed from scratch in the same way before it is shown.
                Adv_TabControl.SelectedTab = Adv_PrinterTabPage;
            }
            // Pumping messages here paints the tab switch made in either branch.
            System.Windows.Forms.Application.DoEvents();
        }
        //========================================================================
        //== End procedure to handle "Adv_MenuListBox" event in the UI
        //========================================================================

        //========================================================================
        //== Procedure to handle MenuTabControl event in the UI
        //========================================================================
        private void UI_MenuTabControl_Handler()
        {
            // Menu buttons depend on the tab shown. Language and About work only on Welcome, Admin
            // works only on Selection and Status, and every other tab disables all three.
            if (MenuTabControl.SelectedTab == WelcomeTabPage)
            {
                LanguageMenuButton.Enabled = true;
                AboutMenuButton.Enabled = true;
                AdminMenuButton.Enabled = false;
            }
            else if (MenuTabControl.SelectedTab == SelectionTabPage)
            {
                LanguageMenuButton.Enabled = false;
                AboutMenuButton.Enabled = false;
                // Selection and Status enable the same set of buttons.
                AdminMenuButton.Enabled = true;
            }
            else if (MenuTabControl.SelectedTab == StatusTabPage)
            {
                LanguageMenuButton.Enabled = false;
                AboutMenuButton.Enabled = false;
                AdminMenuButton.Enabled = true;
            }
            else
            {
                // The Install, Add Printer, Advanced, Language and About tabs fall here, so none
                // of these buttons can open another page from them.
                LanguageMenuButton.Enabled = false;
                AboutMenuButton.Enabled = false;
                AdminMenuButton.Enabled = false;
            }
        }
        //========================================================================
        //== End procedure to handle MenuTabControl event in the UI
        //========================================================================

        //========================================================================
        //== Procedure to handle "Adv_PrinterPagePrinterListBox" event in the UI
        //========================================================================
        private void UI_Adv_PrinterPagePrinterListBox_Handler(String param_Action)
        {
            // With no selected item (-1), both actions are ignored.
            if (Adv_PrinterPagePrinterListBox.SelectedIndex != -1)
            {
                if (param_Action.Equals("DoubleClick"))
                {
                    // A double-click copies the printer name into both name text boxes and selects
                    // their text. Focus ends on the add-printer box because it is focused last.
                    Adv_PrinterNameTextBox.Text = Adv_PrinterPagePrinterListBox.SelectedItem.ToString();
                    System.Windows.Forms.Application.DoEvents();
                    Adv_PrinterNameTextBox.SelectAll();
                    Adv_PrinterNameTextBox.Focus();
                    Adv_PrinterNameTextBox.ScrollToCaret();

                    Adv_AddPrinterNameTextBox.Text = Adv_PrinterPagePrinterListBox.SelectedItem.ToString();
                    System.Windows.Forms.Application.DoEvents();
                    Adv_AddPrinterNameTextBox.SelectAll();
                    Adv_AddPrinterNameTextBox.Focus();
                    Adv_AddPrinterNameTextBox.ScrollToCaret();
                }
                else if (param_Action.Equals("Click"))
                {
                    // A single click selects the same index in the driver and port lists. The
                    // three lists must be parallel, or SetSelected throws
                    // ArgumentOutOfRangeException when the index is past the end.
                    int MySelectedIndex = Adv_PrinterPagePrinterListBox.SelectedIndex;
                    Adv_PrinterPageDriverListBox.SetSelected(MySelectedIndex, true);
                    Adv_PrinterPagePortListBox.SetSelected(MySelectedIndex, true);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }
        //========================================================================
        //== End procedure to handle "Adv_PrinterPagePrinterListBox" event in the UI
        //========================================================================

        //========================================================================
        //== Procedure to AdvMenuButton event in the UI
        //========================================================================
        private void UI_AdvMenuButton_Handler()
        {
            // This only switches tabs; the Advanced page's tables are built when an entry in
            // Adv_MenuListBox is selected.
            MenuTabControl.SelectedTab = AdvancedTabPage;
        }
        //========================================================================
        //== End procedure to handle AdvMenuButton event in the UI
        //========================================================================

        //========================================================================
        //== Procedure to handle "LanguageComboBox" event in the UI
        //========================================================================
        private void UI_LanguageComboBox_Handler()
        {
            // The flag picture comes from LangImageList at the combo's index, so the image list
            // must follow the combo's item order. This only previews the choice;
            // UI_LangOKButton_Handler applies it.
            Lang_FlagPicBox.Image = LangImageList.Images[Lang_LanguageComboBox.SelectedIndex];
            System.Windows.Forms.Application.DoEvents();
        }
        //========================================================================
        //== End procedure to handle "LanguageComboBox" event in the UI
        //========================================================================

        //========================================================================
        //== Procedure to handle Advanced Page "Back" button events in the UI
        //========================================================================
        private void UI_Adv_BackButton_Handler()
        {
            // Repeats the busy-state sequence from the Welcome branch of the Next handler. Unlike
            // that branch, it never changes the certificate checkbox's visibility.
            Select_CaptionLabel.ForeColor = Color.Yellow;
            System.Windows.Forms.Application.DoEvents();
            Select_CaptionLabel.Text = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_Select_CaptionLabel_Updating");
            Select_DriverOptionsLayoutPanel.Visible = false;
            Select_WarningLabel.Visible = true;
            Select_WarningInfoLabel.Visible = true;
            Select_NextButton.Enabled = false;
            Select_CancelButton.Enabled = false;
            System.Windows.Forms.Application.DoEvents();

            // The Selection tab is shown before detection starts, so the user sees the locked page
            // while the work runs.
            MenuTabControl.SelectedTab = SelectionTabPage;

            // Detect the current driver versions
            System.Windows.Forms.Application.DoEvents();
            // A nonzero detection result re-enables Next and Cancel; zero leaves only Cancel, as
            // on the Welcome path.
            if (UI_RefreshInstalledDriverAndPackageListTable() != 0)
            {
                System.Windows.Forms.Application.DoEvents();
                Select_DriverOptionsLayoutPanel.Visible = true;
                Select_WarningLabel.Visible = true;
                Select_WarningInfoLabel.Visible = true;
                Select_NextButton.Enabled = true;
                Select_CancelButton.Enabled = true;
            }
            else
            {
                // Next stays disabled, so the wizard cannot advance from Selection after a zero
                // detection result.
                Select_CancelButton.Enabled = true;
            }
            System.Windows.Forms.Application.DoEvents();
        }
        //========================================================================
        //== End procedure to handle Advanced Page "Back" button events in the UI
        //========================================================================

        //========================================================================
        //== Procedure to handle "Adv_DriverPageDriverListBox" event in the UI
        //========================================================================
        private void UI_Adv_DriverPageDriverListBox_Handler(String param_Action)
        {
            // No action is taken while nothing is selected (-1), and double-clicks are ignored
            // because only "Click" is handled.
            if (Adv_DriverPageDriverListBox.SelectedIndex != -1)
            {
                if (param_Action.Equals("Click"))
                {
                    // The date and version lists must be filled in the same order as the driver
                    // list, so one index selects the matching row in all three.
                    int MySelectedIndex = Adv_DriverPageDriverListBox.SelectedIndex;
                    Adv_DriverPageDateListBox.SetSelected(MySelectedIndex, true);
                    Adv_DriverPageVersionListBox.SetSelected(MySelectedIndex, true);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }
        //========================================================================
        //== End procedure to handle "Adv_DriverPageDriverListBox" event in the UI
        //========================================================================

        //========================================================================
        //== Procedure to handle About button click event in the UI
        //========================================================================
        private void UI_AboutButton_Handler()
        {
            try
            {
				// The version text comes from resources, and its "[xx" marker is replaced by "[64"
				// or "[32" depending on the bitness of the running process. Text without the
				// marker is left unchanged.
				String ToolVersionStr = UI_ResourceManager[UI_SelectedLanguage].GetString("StrRes_InstallerVersion");
				if (Environment.Is64BitProcess == true) {
					ToolVersionStr = ToolVersionStr.Replace("[xx", "[64");
				}
				else {
					ToolVersionStr = ToolVersionStr.Replace("[xx", "[32");
				}
				// The label is filled before the About tab is shown, so it never appears with
				// stale text.
				ToolVersionNumberLabel.Text = ToolVersionStr;

                System.Windows.Forms.Application.DoEvents();
                MenuTabControl.SelectedTab = AboutTabPage;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception ex)
            {
                // If the resource lookup returns null, the Replace call throws
                // NullReferenceException, which lands here and keeps the current tab.
                System.Windows.Forms.MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //========================================================================
        //== End procedure to handle About button click event in the UI
        //========================================================================

        //========================================================================
        //== Procedure to handle "Select_InstallCertCheckBox" event in the UI
        //========================================================================
        private void Select_InstallCertCheckBox_Handler()
        {
            // A checked box shows black text and an unchecked one shows red, marking the unchecked
            // state as a warning.
            if (Select_InstallCertCheckBox.Checked == true)
            {
                Select_InstallCertCheckBox.ForeColor = Color.Black;
            }
            else
            {
                Select_InstallCertCheckBox.ForeColor = Color.Red;
            }
            System.Windows.Forms.Application.DoEvents();
        }
        //========================================================================
        //== End procedure to handle "Select_InstallCertCheckBox" event in the UI
        //========================================================================

        //========================================================================
        //== Procedure to handle "Add_PortComboBox" event in the UI
        //========================================================================
        private void Add_PortComboBox_Handler()
        {
            // Next is enabled only while a port is selected; clearing the selection (-1) disables
            // it again.
            if (Add_PortComboBox.SelectedIndex != -1)
            {
                Add_NextButton.Enabled = true;
            }
            else
            {
                Add_NextButton.Enabled = false;
            }
            System.Windows.Forms.Application.DoEvents();
        }
        //========================================================================
        //== End procedure to handle "Add_PortComboBox" event in the UI
        //========================================================================

        //========================================================================
        //== Procedure to handle InstallBGWorker Progress event
        //========================================================================
        private void UI_InstallerBGWorker_ProgressHandler(ProgressChangedEventArgs e)
        {
            // Progress reports from the install worker are received but ignored.
            return;
        }
        //========================================================================
        //== End procedure to handle InstallBGWorker Progress event
        //========================================================================

        //========================================================================
        //== Procedure to handle InstallBGWorker Completed event
        //========================================================================
        private void UI_InstallerBGWorker_CompletedHandler(RunWorkerCompletedEventArgs e)
        {
            // This is called when we have finished processing all jobs and also when
            // our thread dies. At this point, it's safe to access data member.
            Module1.g_BGWInstallStatus = (int)e.Result;
            // The worker's integer result is stored in a Module1 global for other code to read.
            // Reading e.Result throws when the worker ended with an error or was cancelled, and
            // the cast throws if the result is not a boxed int.
            return;
        }
        //========================================================================
        //== End procedure to handle InstallBGWorker Completed event
        //========================================================================

        //========================================================================
        //== Procedure to handle UnInstallBGWorker Completed event
        //========================================================================
        private void UI_UnInstallBGWorker_CompletedHandler(RunWorkerCompletedEventArgs e)
        {
            // This is called when we have finished processing all jobs and also when
            // our thread dies. At this point, it's safe to access data member.
            Module1.g_BGWUninstallStatus = (int)e.Result;
            // Same pattern as the install worker: the uninstall result is stored in
            // g_BGWUninstallStatus, with the same exceptions from e.Result and the cast.
            return;
        }
        //========================================================================
        //== End procedure to handle UnInstallBGWorker Completed event
        //========================================================================

        //========================================================================
        //== Helper procedure to delete the Unpack Driver folder
        //========================================================================
        unsafe private int UI_DeleteDriverUnpackFolder(String param_UnpackDirectoryPathStr)
        {
            // Returns 1 when the directory is absent after the attempt and 0 when it still exists
            // or an exception occurs. Deletion is attempted only for non-empty paths containing
            // "KD_DriverCab_Temp". A null or empty path also returns 1, because Directory.Exists
            // returns false for it.
            int ReturnVal = 0;
            try
            {
                if ((!String.IsNullOrEmpty(param_UnpackDirectoryPathStr)) && (param_UnpackDirectoryPathStr.Contains("KD_DriverCab_Temp")))
                {
                    if (Directory.Exists(param_UnpackDirectoryPathStr))
                    {
                        // The recursive flag removes all files and subfolders along with the
                        // directory itself.
                        Directory.Delete(param_UnpackDirectoryPathStr, true);
                    }
                }
                // Existence is checked again whether or not deletion was attempted, so any path
                // that does not exist yields 1.
                if (!Directory.Exists(param_UnpackDirectoryPathStr))
                {
                    ReturnVal = 1;
                }
                else
                {
                    ReturnVal = 0;
                }
                return ReturnVal;
            }
            catch (Exception ex)
            {
                // After the error is shown, the method falls through to return 0, the same value
                // as a directory that is still present.
                System.Windows.Forms.MessageBox.Show(ex.Message, AppWindowCaptionLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return 0;
        }
        //========================================================================
        //== End procedure to delete the Unpack Driver folder
        //========================================================================

        //========================================================================
        //== Helper procedure to Copy C# string to C wchar array
        //========================================================================
        unsafe private void UI_CopyManagedStringToWcharArray(String param_ManagedStr, char* param_WcharArray)
        {
            // Copy of the string to a WCHAR array using pointers...
            int i;
            // Copies each UTF-16 character, then writes a terminating zero at index Length, so the
            // buffer must hold at least Length + 1 characters. For example, "abc" writes four
            // characters at indexes 0 to 3, and an empty string writes only the terminator at
            // index 0.
            int LocalLength = param_ManagedStr.Length;
            for (i = 0; i < LocalLength; i++)
            {
                param_WcharArray[i] = param_ManagedStr[i];
            }
            // After the loop, i equals the string's length, so the terminator lands just past the
            // last copied character.
            param_WcharArray[i] = '\0';
            return;
        }
        //========================================================================
        //== End procedure to Copy C# String to C wchar array
        //========================================================================

        //========================================================================
        //== Helper procedure to Check for the Unpack Driver folder's presence
        //========================================================================
        unsafe private int UI_DriverUnpackDirExists(String param_UnpackDirectoryPathStr)
        {
            // Returns 1 only for a non-empty path that contains "KD_DriverCab_Temp" and exists.
            // Any other path returns 0, even one that exists without the marker, unlike the delete
            // helper, which returns 1 for missing paths.
            int ReturnVal = 0;
            if ((!String.IsNullOrEmpty(param_UnpackDirectoryPathStr)) && (param_UnpackDirectoryPathStr.Contains("KD_DriverCab_Temp")))
            {
                if (Directory.Exists(param_UnpackDirectoryPathStr))
                {
                    ReturnVal = 1;
                }
                else
                {
                    ReturnVal = 0;
                }
            }

            // No exception handling is needed here because only String and Directory.Exists calls
            // are made on the path.
            return ReturnVal;
        }
        //========================================================================
        //== End procedure to Check for the Unpack Driver folder's presence
        //========================================================================
    }
}
