namespace FenriLia
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.FormTabLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.CaptionTabLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.AppWindowCaptionLabel = new System.Windows.Forms.Label();
            this.IconPicBox = new System.Windows.Forms.PictureBox();
            this.AboutMenuButton = new System.Windows.Forms.Button();
            this.LanguageMenuButton = new System.Windows.Forms.Button();
            this.LangImageList = new System.Windows.Forms.ImageList(this.components);
            this.AdminMenuButton = new System.Windows.Forms.Button();
            this.MenuTabControl = new System.Windows.Forms.TabControl();
            this.WelcomeTabPage = new System.Windows.Forms.TabPage();
            this.WelcomeMainLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Welcome_Heading2Label = new System.Windows.Forms.Label();
            this.Welcome_Heading1Label = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.Welcome_Driver1NameLabel = new System.Windows.Forms.Label();
            this.Welcome_Driver2NameLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Welcome_Driver2InfoLabel = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.Welcome_Driver1InfoLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Welcome_CancelButton = new System.Windows.Forms.Button();
            this.Welcome_NextButton = new System.Windows.Forms.Button();
            this.SelectionTabPage = new System.Windows.Forms.TabPage();
            this.Select_DriverOptionsLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Select_Driver2NameLabel = new System.Windows.Forms.Label();
            this.Select_Driver2UpdateCheckBox = new System.Windows.Forms.CheckBox();
            this.Select_Driver1UpdateCheckBox = new System.Windows.Forms.CheckBox();
            this.Select_Driver2InstalledVersLabel = new System.Windows.Forms.Label();
            this.Select_Driver1InstalledVersLabel = new System.Windows.Forms.Label();
            this.Select_TableDriverNameLabel = new System.Windows.Forms.Label();
            this.Select_TableInstalledVerLabel = new System.Windows.Forms.Label();
            this.Select_TablePackageVerLabel = new System.Windows.Forms.Label();
            this.Select_TableDriverUpdateLabel = new System.Windows.Forms.Label();
            this.Select_Driver1NameLabel = new System.Windows.Forms.Label();
            this.Select_Driver1PackageVerLabel = new System.Windows.Forms.Label();
            this.Select_Driver2PackageVerLabel = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.Select_CertificateInfoTextBox = new System.Windows.Forms.TextBox();
            this.Select_InstallCertCheckBox = new System.Windows.Forms.CheckBox();
            this.Select_WarningLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Select_WarningPicBox = new System.Windows.Forms.PictureBox();
            this.Select_WarningLabel = new System.Windows.Forms.Label();
            this.Select_WarningInfoLabel = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Select_CancelButton = new System.Windows.Forms.Button();
            this.Select_NextButton = new System.Windows.Forms.Button();
            this.Select_CaptionLabel = new System.Windows.Forms.Label();
            this.InstallTabPage = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Install_CancelButton = new System.Windows.Forms.Button();
            this.Install_NextButton = new System.Windows.Forms.Button();
            this.InstallStatusLabel = new System.Windows.Forms.Label();
            this.Install_CaptionLabel = new System.Windows.Forms.Label();
            this.AddPrinterTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.Add_PnPPanel = new System.Windows.Forms.Panel();
            this.Add_PnPInfoLabel = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.Add_NWConfigPanel = new System.Windows.Forms.Panel();
            this.Add_IPConfigLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Add_PortListCaptionLabel = new System.Windows.Forms.Label();
            this.Add_NWPortButton = new System.Windows.Forms.Button();
            this.Add_NWPortCaptionLabel = new System.Windows.Forms.Label();
            this.Add_PortComboBox = new System.Windows.Forms.ComboBox();
            this.Add_PortNameTextBox = new System.Windows.Forms.TextBox();
            this.Add_PortNameLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.IPTextBox2 = new System.Windows.Forms.TextBox();
            this.IPTextBox1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.IPTextBox3 = new System.Windows.Forms.TextBox();
            this.IPTextBox4 = new System.Windows.Forms.TextBox();
            this.Add_IPAddrLabel = new System.Windows.Forms.Label();
            this.Add_PortRefreshButton = new System.Windows.Forms.Button();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Add_NWRadioButton = new System.Windows.Forms.RadioButton();
            this.Add_PnPRadioButton = new System.Windows.Forms.RadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.Add_CancelButton = new System.Windows.Forms.Button();
            this.Add_NextButton = new System.Windows.Forms.Button();
            this.Add_CaptionLabel = new System.Windows.Forms.Label();
            this.StatusTabPage = new System.Windows.Forms.TabPage();
            this.Status_InstallWarningPicBox = new System.Windows.Forms.PictureBox();
            this.Status_InstallFinishedLabel = new System.Windows.Forms.Label();
            this.Status_PrinterListLayoutTable = new System.Windows.Forms.TableLayoutPanel();
            this.Status_TableVersionLabel = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.Status_Drv2PortComboBox = new System.Windows.Forms.ComboBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.Status_Drv2PrinterComboBox = new System.Windows.Forms.ComboBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.Status_Drv1PrinterComboBox = new System.Windows.Forms.ComboBox();
            this.Status_Driver2NameLabel = new System.Windows.Forms.Label();
            this.Status_Driver2VerLabel = new System.Windows.Forms.Label();
            this.Status_Driver1VerLabel = new System.Windows.Forms.Label();
            this.Status_TableDriverNameLabel = new System.Windows.Forms.Label();
            this.Status_TablePrinterLabel = new System.Windows.Forms.Label();
            this.Status_TablePortLabel = new System.Windows.Forms.Label();
            this.Status_Driver1NameLabel = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.Status_Drv1PortComboBox = new System.Windows.Forms.ComboBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.Status_AddButton = new System.Windows.Forms.Button();
            this.Status_RefreshPrinterListButton = new System.Windows.Forms.Button();
            this.Status_CancelButton = new System.Windows.Forms.Button();
            this.Status_InfoLabel = new System.Windows.Forms.Label();
            this.Status_CaptionLabel = new System.Windows.Forms.Label();
            this.LangTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.Lang_FlagPicBox = new System.Windows.Forms.PictureBox();
            this.Lang_LanguageComboBox = new System.Windows.Forms.ComboBox();
            this.panel24 = new System.Windows.Forms.Panel();
            this.Lang_OKButton = new System.Windows.Forms.Button();
            this.Lang_LanguageLabel = new System.Windows.Forms.Label();
            this.Lang_CaptionLabel = new System.Windows.Forms.Label();
            this.AdvancedTabPage = new System.Windows.Forms.TabPage();
            this.panel16 = new System.Windows.Forms.Panel();
            this.Adv_BackButton = new System.Windows.Forms.Button();
            this.Adv_RefreshButton = new System.Windows.Forms.Button();
            this.Adv_CloseButton = new System.Windows.Forms.Button();
            this.Adv_TabLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Adv_TabControl = new System.Windows.Forms.TabControl();
            this.Adv_DummyFirstTabPage = new System.Windows.Forms.TabPage();
            this.Adv_DriverTabPage = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.Adv_DriverDeleteInfoLabel = new System.Windows.Forms.Label();
            this.Adv_DriverDeleteButton = new System.Windows.Forms.Button();
            this.Adv_DriverLayoutTable = new System.Windows.Forms.TableLayoutPanel();
            this.Adv_DriverPageVersionListBox = new System.Windows.Forms.ListBox();
            this.Adv_DriverPageDateListBox = new System.Windows.Forms.ListBox();
            this.Adv_DriverListVersionLabel = new System.Windows.Forms.Label();
            this.Adv_DriverListDateLabel = new System.Windows.Forms.Label();
            this.Adv_DriverListDriverLabel = new System.Windows.Forms.Label();
            this.Adv_DriverPageDriverListBox = new System.Windows.Forms.ListBox();
            this.Adv_PrinterTabPage = new System.Windows.Forms.TabPage();
            this.Adv_PrinterPageCmdTabLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.Adv_PrinterNameChangeButton = new System.Windows.Forms.Button();
            this.Adv_DeletePrinterInfoLabel = new System.Windows.Forms.Label();
            this.Adv_PrinterConfigInfoLabel = new System.Windows.Forms.Label();
            this.Adv_PrinterConfigButton = new System.Windows.Forms.Button();
            this.Adv_DeletePrinterButton = new System.Windows.Forms.Button();
            this.panel17 = new System.Windows.Forms.Panel();
            this.Adv_PrinterNameTextBox = new System.Windows.Forms.TextBox();
            this.Adv_PrinterNameChangeInfoLabel = new System.Windows.Forms.Label();
            this.Adv_AddPrinterButton = new System.Windows.Forms.Button();
            this.panel22 = new System.Windows.Forms.Panel();
            this.Adv_AddPrinterNameTextBox = new System.Windows.Forms.TextBox();
            this.Adv_AddPrinterInfoLabel = new System.Windows.Forms.Label();
            this.Adv_PrinterTabLayoutpanel = new System.Windows.Forms.TableLayoutPanel();
            this.Adv_PrinterPagePortListBox = new System.Windows.Forms.ListBox();
            this.Adv_PrinterPageDriverListBox = new System.Windows.Forms.ListBox();
            this.Adv_PrinterListPortLabel = new System.Windows.Forms.Label();
            this.Adv_PrinterListDriverLabel = new System.Windows.Forms.Label();
            this.Adv_PrinterListPrinterLabel = new System.Windows.Forms.Label();
            this.Adv_PrinterPagePrinterListBox = new System.Windows.Forms.ListBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.Adv_MenuListBox = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Adv_CaptionLabel = new System.Windows.Forms.Label();
            this.AboutTabPage = new System.Windows.Forms.TabPage();
            this.panel18 = new System.Windows.Forms.Panel();
            this.About_BackButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ToolVersionNumberLabel = new System.Windows.Forms.Label();
            this.ToolVersionTextLabel = new System.Windows.Forms.Label();
            this.CopyRightLabel = new System.Windows.Forms.Label();
            this.LogoPicBox = new System.Windows.Forms.PictureBox();
            this.About_CaptionLabel = new System.Windows.Forms.Label();
            this.CertTabPage = new System.Windows.Forms.TabPage();
            this.Cert_CaptionLabel = new System.Windows.Forms.Label();
            this.ExitTabPage = new System.Windows.Forms.TabPage();
            this.InstallerBGWorker = new System.ComponentModel.BackgroundWorker();
            this.UnInstallBGWorker = new System.ComponentModel.BackgroundWorker();
            this.FormTabLayoutPanel.SuspendLayout();
            this.CaptionTabLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IconPicBox)).BeginInit();
            this.MenuTabControl.SuspendLayout();
            this.WelcomeTabPage.SuspendLayout();
            this.WelcomeMainLayoutPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel4.SuspendLayout();
            this.SelectionTabPage.SuspendLayout();
            this.Select_DriverOptionsLayoutPanel.SuspendLayout();
            this.panel14.SuspendLayout();
            this.Select_WarningLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Select_WarningPicBox)).BeginInit();
            this.panel5.SuspendLayout();
            this.InstallTabPage.SuspendLayout();
            this.panel6.SuspendLayout();
            this.AddPrinterTabPage.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.Add_PnPPanel.SuspendLayout();
            this.panel8.SuspendLayout();
            this.Add_NWConfigPanel.SuspendLayout();
            this.Add_IPConfigLayoutPanel.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.StatusTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Status_InstallWarningPicBox)).BeginInit();
            this.Status_PrinterListLayoutTable.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel21.SuspendLayout();
            this.LangTabPage.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Lang_FlagPicBox)).BeginInit();
            this.panel24.SuspendLayout();
            this.AdvancedTabPage.SuspendLayout();
            this.panel16.SuspendLayout();
            this.Adv_TabLayoutPanel.SuspendLayout();
            this.Adv_TabControl.SuspendLayout();
            this.Adv_DriverTabPage.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.Adv_DriverLayoutTable.SuspendLayout();
            this.Adv_PrinterTabPage.SuspendLayout();
            this.Adv_PrinterPageCmdTabLayoutPanel.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel22.SuspendLayout();
            this.Adv_PrinterTabLayoutpanel.SuspendLayout();
            this.panel15.SuspendLayout();
            this.AboutTabPage.SuspendLayout();
            this.panel18.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicBox)).BeginInit();
            this.CertTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // FormTabLayoutPanel
            // 
            this.FormTabLayoutPanel.BackColor = System.Drawing.Color.White;
            this.FormTabLayoutPanel.ColumnCount = 1;
            this.FormTabLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FormTabLayoutPanel.Controls.Add(this.CaptionTabLayoutPanel, 0, 0);
            this.FormTabLayoutPanel.Controls.Add(this.MenuTabControl, 0, 1);
            this.FormTabLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormTabLayoutPanel.Location = new System.Drawing.Point(8, 8);
            this.FormTabLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FormTabLayoutPanel.Name = "FormTabLayoutPanel";
            this.FormTabLayoutPanel.RowCount = 2;
            this.FormTabLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.043956F));
            this.FormTabLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 93.95605F));
            this.FormTabLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.FormTabLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.FormTabLayoutPanel.Size = new System.Drawing.Size(1242, 728);
            this.FormTabLayoutPanel.TabIndex = 0;
            // 
            // CaptionTabLayoutPanel
            // 
            this.CaptionTabLayoutPanel.ColumnCount = 5;
            this.CaptionTabLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.823799F));
            this.CaptionTabLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.69379F));
            this.CaptionTabLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.82747F));
            this.CaptionTabLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.82747F));
            this.CaptionTabLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.82747F));
            this.CaptionTabLayoutPanel.Controls.Add(this.AppWindowCaptionLabel, 1, 0);
            this.CaptionTabLayoutPanel.Controls.Add(this.IconPicBox, 0, 0);
            this.CaptionTabLayoutPanel.Controls.Add(this.AboutMenuButton, 2, 0);
            this.CaptionTabLayoutPanel.Controls.Add(this.LanguageMenuButton, 4, 0);
            this.CaptionTabLayoutPanel.Controls.Add(this.AdminMenuButton, 3, 0);
            this.CaptionTabLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CaptionTabLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.CaptionTabLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CaptionTabLayoutPanel.Name = "CaptionTabLayoutPanel";
            this.CaptionTabLayoutPanel.RowCount = 1;
            this.CaptionTabLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.CaptionTabLayoutPanel.Size = new System.Drawing.Size(1242, 43);
            this.CaptionTabLayoutPanel.TabIndex = 26;
            // 
            // AppWindowCaptionLabel
            // 
            this.AppWindowCaptionLabel.AutoEllipsis = true;
            this.AppWindowCaptionLabel.BackColor = System.Drawing.Color.FromArgb(0, 70, 120);
            this.AppWindowCaptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AppWindowCaptionLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AppWindowCaptionLabel.ForeColor = System.Drawing.Color.White;
            this.AppWindowCaptionLabel.Location = new System.Drawing.Point(47, 0);
            this.AppWindowCaptionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AppWindowCaptionLabel.Name = "AppWindowCaptionLabel";
            this.AppWindowCaptionLabel.Size = new System.Drawing.Size(977, 43);
            this.AppWindowCaptionLabel.TabIndex = 28;
            this.AppWindowCaptionLabel.Text = "ZENDANEX IDP2100 Series Driver Installer";
            this.AppWindowCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AppWindowCaptionLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AppWindowCaptionLabel_MouseDown);
            this.AppWindowCaptionLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AppWindowCaptionLabel_MouseMove);
            this.AppWindowCaptionLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.AppWindowCaptionLabel_MouseUp);
            // 
            // IconPicBox
            // 
            this.IconPicBox.BackColor = System.Drawing.Color.FromArgb(0, 70, 120);
            this.IconPicBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IconPicBox.BackgroundImage")));
            this.IconPicBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.IconPicBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IconPicBox.Location = new System.Drawing.Point(0, 0);
            this.IconPicBox.Margin = new System.Windows.Forms.Padding(0);
            this.IconPicBox.Name = "IconPicBox";
            this.IconPicBox.Size = new System.Drawing.Size(47, 43);
            this.IconPicBox.TabIndex = 20;
            this.IconPicBox.TabStop = false;
            // 
            // AboutMenuButton
            // 
            this.AboutMenuButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 120);
            this.AboutMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AboutMenuButton.BackgroundImage")));
            this.AboutMenuButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AboutMenuButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AboutMenuButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 100, 150);
            this.AboutMenuButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 70, 120);
            this.AboutMenuButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 135, 215);
            this.AboutMenuButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AboutMenuButton.Location = new System.Drawing.Point(1024, 0);
            this.AboutMenuButton.Margin = new System.Windows.Forms.Padding(0);
            this.AboutMenuButton.Name = "AboutMenuButton";
            this.AboutMenuButton.Size = new System.Drawing.Size(72, 43);
            this.AboutMenuButton.TabIndex = 27;
            this.AboutMenuButton.UseVisualStyleBackColor = false;
            this.AboutMenuButton.Click += new System.EventHandler(this.AboutMenuButton_Click);
            // 
            // LanguageMenuButton
            // 
            this.LanguageMenuButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 120);
            this.LanguageMenuButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.LanguageMenuButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LanguageMenuButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 100, 150);
            this.LanguageMenuButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 70, 120);
            this.LanguageMenuButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 135, 215);
            this.LanguageMenuButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.LanguageMenuButton.ImageIndex = 1;
            this.LanguageMenuButton.ImageList = this.LangImageList;
            this.LanguageMenuButton.Location = new System.Drawing.Point(1168, 0);
            this.LanguageMenuButton.Margin = new System.Windows.Forms.Padding(0);
            this.LanguageMenuButton.Name = "LanguageMenuButton";
            this.LanguageMenuButton.Size = new System.Drawing.Size(74, 43);
            this.LanguageMenuButton.TabIndex = 25;
            this.LanguageMenuButton.UseVisualStyleBackColor = false;
            this.LanguageMenuButton.Click += new System.EventHandler(this.LanguageMenuButton_Click);
            // 
            // LangImageList
            // 
            this.LangImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("LangImageList.ImageStream")));
            this.LangImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.LangImageList.Images.SetKeyName(0, "DE.png");
            this.LangImageList.Images.SetKeyName(1, "EN.png");
            // 
            // AdminMenuButton
            // 
            this.AdminMenuButton.BackColor = System.Drawing.Color.FromArgb(0, 70, 120);
            this.AdminMenuButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AdminMenuButton.BackgroundImage")));
            this.AdminMenuButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.AdminMenuButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AdminMenuButton.Enabled = false;
            this.AdminMenuButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 100, 150);
            this.AdminMenuButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 70, 120);
            this.AdminMenuButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 135, 215);
            this.AdminMenuButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AdminMenuButton.Location = new System.Drawing.Point(1096, 0);
            this.AdminMenuButton.Margin = new System.Windows.Forms.Padding(0);
            this.AdminMenuButton.Name = "AdminMenuButton";
            this.AdminMenuButton.Size = new System.Drawing.Size(72, 43);
            this.AdminMenuButton.TabIndex = 26;
            this.AdminMenuButton.UseVisualStyleBackColor = false;
            this.AdminMenuButton.Click += new System.EventHandler(this.AdminMenuButton_Click);
            // 
            // MenuTabControl
            // 
            this.MenuTabControl.Controls.Add(this.WelcomeTabPage);
            this.MenuTabControl.Controls.Add(this.SelectionTabPage);
            this.MenuTabControl.Controls.Add(this.InstallTabPage);
            this.MenuTabControl.Controls.Add(this.AddPrinterTabPage);
            this.MenuTabControl.Controls.Add(this.StatusTabPage);
            this.MenuTabControl.Controls.Add(this.LangTabPage);
            this.MenuTabControl.Controls.Add(this.AdvancedTabPage);
            this.MenuTabControl.Controls.Add(this.AboutTabPage);
            this.MenuTabControl.Controls.Add(this.CertTabPage);
            this.MenuTabControl.Controls.Add(this.ExitTabPage);
            this.MenuTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuTabControl.ItemSize = new System.Drawing.Size(111, 20);
            this.MenuTabControl.Location = new System.Drawing.Point(0, 43);
            this.MenuTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.MenuTabControl.Name = "MenuTabControl";
            this.MenuTabControl.Padding = new System.Drawing.Point(0, 0);
            this.MenuTabControl.SelectedIndex = 0;
            this.MenuTabControl.Size = new System.Drawing.Size(1242, 685);
            this.MenuTabControl.TabIndex = 23;
            this.MenuTabControl.SelectedIndexChanged += new System.EventHandler(this.MenuTabControl_SelectedIndexChanged);
            // 
            // WelcomeTabPage
            // 
            this.WelcomeTabPage.BackColor = System.Drawing.Color.White;
            this.WelcomeTabPage.Controls.Add(this.WelcomeMainLayoutPanel);
            this.WelcomeTabPage.Location = new System.Drawing.Point(4, 24);
            this.WelcomeTabPage.Margin = new System.Windows.Forms.Padding(0);
            this.WelcomeTabPage.Name = "WelcomeTabPage";
            this.WelcomeTabPage.Size = new System.Drawing.Size(1234, 657);
            this.WelcomeTabPage.TabIndex = 0;
            this.WelcomeTabPage.Text = "Welcome";
            // 
            // WelcomeMainLayoutPanel
            // 
            this.WelcomeMainLayoutPanel.BackColor = System.Drawing.Color.White;
            this.WelcomeMainLayoutPanel.ColumnCount = 2;
            this.WelcomeMainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.83633F));
            this.WelcomeMainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.16367F));
            this.WelcomeMainLayoutPanel.Controls.Add(this.panel3, 0, 0);
            this.WelcomeMainLayoutPanel.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.WelcomeMainLayoutPanel.Controls.Add(this.panel4, 0, 2);
            this.WelcomeMainLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WelcomeMainLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.WelcomeMainLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.WelcomeMainLayoutPanel.Name = "WelcomeMainLayoutPanel";
            this.WelcomeMainLayoutPanel.RowCount = 3;
            this.WelcomeMainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.38879F));
            this.WelcomeMainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60.61121F));
            this.WelcomeMainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.WelcomeMainLayoutPanel.Size = new System.Drawing.Size(1234, 657);
            this.WelcomeMainLayoutPanel.TabIndex = 0;
            // 
            // panel3
            // 
            this.WelcomeMainLayoutPanel.SetColumnSpan(this.panel3, 2);
            this.panel3.Controls.Add(this.Welcome_Heading2Label);
            this.panel3.Controls.Add(this.Welcome_Heading1Label);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1234, 222);
            this.panel3.TabIndex = 5;
            // 
            // Welcome_Heading2Label
            // 
            this.Welcome_Heading2Label.BackColor = System.Drawing.Color.FromArgb(50, 100, 160);
            this.Welcome_Heading2Label.Dock = System.Windows.Forms.DockStyle.Top;
            this.Welcome_Heading2Label.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Welcome_Heading2Label.ForeColor = System.Drawing.Color.White;
            this.Welcome_Heading2Label.Location = new System.Drawing.Point(0, 55);
            this.Welcome_Heading2Label.Margin = new System.Windows.Forms.Padding(0);
            this.Welcome_Heading2Label.Name = "Welcome_Heading2Label";
            this.Welcome_Heading2Label.Padding = new System.Windows.Forms.Padding(3);
            this.Welcome_Heading2Label.Size = new System.Drawing.Size(1234, 103);
            this.Welcome_Heading2Label.TabIndex = 11;
            this.Welcome_Heading2Label.Text = "This installer will guide you through installing printer driver and adding new pr" +
                "inter device.\r\nRun the installer from local machine!";
            // 
            // Welcome_Heading1Label
            // 
            this.Welcome_Heading1Label.AutoEllipsis = true;
            this.Welcome_Heading1Label.BackColor = System.Drawing.Color.FromArgb(50, 100, 160);
            this.Welcome_Heading1Label.Dock = System.Windows.Forms.DockStyle.Top;
            this.Welcome_Heading1Label.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Welcome_Heading1Label.ForeColor = System.Drawing.Color.White;
            this.Welcome_Heading1Label.Location = new System.Drawing.Point(0, 0);
            this.Welcome_Heading1Label.Margin = new System.Windows.Forms.Padding(0);
            this.Welcome_Heading1Label.Name = "Welcome_Heading1Label";
            this.Welcome_Heading1Label.Size = new System.Drawing.Size(1234, 55);
            this.Welcome_Heading1Label.TabIndex = 10;
            this.Welcome_Heading1Label.Text = "Thank you for purchasing ZENDANEX IDP2103 printer.";
            this.Welcome_Heading1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.WelcomeMainLayoutPanel.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.93388F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.06612F));
            this.tableLayoutPanel2.Controls.Add(this.Welcome_Driver1NameLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.Welcome_Driver2NameLabel, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel19, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 222);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1234, 341);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // Welcome_Driver1NameLabel
            // 
            this.Welcome_Driver1NameLabel.AutoEllipsis = true;
            this.Welcome_Driver1NameLabel.BackColor = System.Drawing.Color.White;
            this.Welcome_Driver1NameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Welcome_Driver1NameLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Welcome_Driver1NameLabel.Location = new System.Drawing.Point(3, 3);
            this.Welcome_Driver1NameLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Welcome_Driver1NameLabel.Name = "Welcome_Driver1NameLabel";
            this.Welcome_Driver1NameLabel.Padding = new System.Windows.Forms.Padding(3);
            this.Welcome_Driver1NameLabel.Size = new System.Drawing.Size(464, 166);
            this.Welcome_Driver1NameLabel.TabIndex = 1;
            this.Welcome_Driver1NameLabel.Text = "ZENDANEX IDP 2103 BDR";
            this.Welcome_Driver1NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Welcome_Driver2NameLabel
            // 
            this.Welcome_Driver2NameLabel.AutoEllipsis = true;
            this.Welcome_Driver2NameLabel.BackColor = System.Drawing.Color.White;
            this.Welcome_Driver2NameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Welcome_Driver2NameLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Welcome_Driver2NameLabel.Location = new System.Drawing.Point(3, 172);
            this.Welcome_Driver2NameLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Welcome_Driver2NameLabel.Name = "Welcome_Driver2NameLabel";
            this.Welcome_Driver2NameLabel.Padding = new System.Windows.Forms.Padding(3);
            this.Welcome_Driver2NameLabel.Size = new System.Drawing.Size(464, 166);
            this.Welcome_Driver2NameLabel.TabIndex = 0;
            this.Welcome_Driver2NameLabel.Text = "ZENDANEX IDP 2103";
            this.Welcome_Driver2NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.Welcome_Driver2InfoLabel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(470, 172);
            this.panel2.Margin = new System.Windows.Forms.Padding(1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(761, 166);
            this.panel2.TabIndex = 13;
            // 
            // Welcome_Driver2InfoLabel
            // 
            this.Welcome_Driver2InfoLabel.AutoEllipsis = true;
            this.Welcome_Driver2InfoLabel.BackColor = System.Drawing.Color.White;
            this.Welcome_Driver2InfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Welcome_Driver2InfoLabel.Location = new System.Drawing.Point(0, 0);
            this.Welcome_Driver2InfoLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Welcome_Driver2InfoLabel.Name = "Welcome_Driver2InfoLabel";
            this.Welcome_Driver2InfoLabel.Size = new System.Drawing.Size(761, 166);
            this.Welcome_Driver2InfoLabel.TabIndex = 14;
            this.Welcome_Driver2InfoLabel.Text = "For printing documents on normal paper (non-VISA)! \r\n(Paper type and print quality" +
                " settings can be changed from printer properties).";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.Welcome_Driver1InfoLabel);
            this.panel19.Controls.Add(this.pictureBox1);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(470, 3);
            this.panel19.Margin = new System.Windows.Forms.Padding(1);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(761, 166);
            this.panel19.TabIndex = 14;
            // 
            // Welcome_Driver1InfoLabel
            // 
            this.Welcome_Driver1InfoLabel.AutoEllipsis = true;
            this.Welcome_Driver1InfoLabel.BackColor = System.Drawing.Color.White;
            this.Welcome_Driver1InfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Welcome_Driver1InfoLabel.ForeColor = System.Drawing.Color.Red;
            this.Welcome_Driver1InfoLabel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.Welcome_Driver1InfoLabel.Location = new System.Drawing.Point(0, 31);
            this.Welcome_Driver1InfoLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Welcome_Driver1InfoLabel.Name = "Welcome_Driver1InfoLabel";
            this.Welcome_Driver1InfoLabel.Size = new System.Drawing.Size(761, 135);
            this.Welcome_Driver1InfoLabel.TabIndex = 19;
            this.Welcome_Driver1InfoLabel.Text = "Exclusively for printing on VISA paper!\r\n(Paper type and print quality settings ar" +
                "e fixed for optimal results)";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(761, 31);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.WelcomeMainLayoutPanel.SetColumnSpan(this.panel4, 2);
            this.panel4.Controls.Add(this.Welcome_CancelButton);
            this.panel4.Controls.Add(this.Welcome_NextButton);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 591);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(1234, 66);
            this.panel4.TabIndex = 4;
            // 
            // Welcome_CancelButton
            // 
            this.Welcome_CancelButton.BackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.Welcome_CancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.Welcome_CancelButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Welcome_CancelButton.FlatAppearance.BorderSize = 2;
            this.Welcome_CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.Welcome_CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 100, 160);
            this.Welcome_CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Welcome_CancelButton.ForeColor = System.Drawing.Color.White;
            this.Welcome_CancelButton.Location = new System.Drawing.Point(831, 3);
            this.Welcome_CancelButton.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.Welcome_CancelButton.Name = "Welcome_CancelButton";
            this.Welcome_CancelButton.Size = new System.Drawing.Size(200, 60);
            this.Welcome_CancelButton.TabIndex = 4;
            this.Welcome_CancelButton.Text = "Cancel";
            this.Welcome_CancelButton.UseVisualStyleBackColor = false;
            this.Welcome_CancelButton.Click += new System.EventHandler(this.Welcome_CancelButton_Click);
            // 
            // Welcome_NextButton
            // 
            this.Welcome_NextButton.BackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.Welcome_NextButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.Welcome_NextButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Welcome_NextButton.FlatAppearance.BorderSize = 2;
            this.Welcome_NextButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.Welcome_NextButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(60, 110, 190);
            this.Welcome_NextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Welcome_NextButton.ForeColor = System.Drawing.Color.White;
            this.Welcome_NextButton.Location = new System.Drawing.Point(1031, 3);
            this.Welcome_NextButton.Margin = new System.Windows.Forms.Padding(0);
            this.Welcome_NextButton.Name = "Welcome_NextButton";
            this.Welcome_NextButton.Size = new System.Drawing.Size(200, 60);
            this.Welcome_NextButton.TabIndex = 3;
            this.Welcome_NextButton.Text = "Next";
            this.Welcome_NextButton.UseVisualStyleBackColor = false;
            this.Welcome_NextButton.Click += new System.EventHandler(this.Welcome_NextButton_Click);
            // 
            // SelectionTabPage
            // 
            this.SelectionTabPage.BackColor = System.Drawing.Color.White;
            this.SelectionTabPage.Controls.Add(this.Select_DriverOptionsLayoutPanel);
            this.SelectionTabPage.Controls.Add(this.panel14);
            this.SelectionTabPage.Controls.Add(this.Select_WarningLayoutPanel);
            this.SelectionTabPage.Controls.Add(this.panel5);
            this.SelectionTabPage.Controls.Add(this.Select_CaptionLabel);
            this.SelectionTabPage.Location = new System.Drawing.Point(4, 24);
            this.SelectionTabPage.Margin = new System.Windows.Forms.Padding(0);
            this.SelectionTabPage.Name = "SelectionTabPage";
            this.SelectionTabPage.Size = new System.Drawing.Size(1234, 657);
            this.SelectionTabPage.TabIndex = 1;
            this.SelectionTabPage.Text = "Select";
            // 
            // Select_DriverOptionsLayoutPanel
            // 
            this.Select_DriverOptionsLayoutPanel.BackColor = System.Drawing.Color.White;
            this.Select_DriverOptionsLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Select_DriverOptionsLayoutPanel.ColumnCount = 4;
            this.Select_DriverOptionsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.89796F));
            this.Select_DriverOptionsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.22449F));
            this.Select_DriverOptionsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.42648F));
            this.Select_DriverOptionsLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.5524F));
            this.Select_DriverOptionsLayoutPanel.Controls.Add(this.Select_Driver2NameLabel, 0, 2);
            this.Select_DriverOptionsLayoutPanel.Controls.Add(this.Select_Driver2UpdateCheckBox, 3, 2);
            this.Select_DriverOptionsLayoutPanel.Controls.Add(this.Select_Driver1UpdateCheckBox, 3, 1);
            this.Select_DriverOptionsLayoutPanel.Controls.Add(this.Select_Driver2InstalledVersLabel, 1, 2);
            this.Select_DriverOptionsLayoutPanel.Controls.Add(this.Select_Driver1InstalledVersLabel, 1, 1);
            this.Select_DriverOptionsLayoutPanel.Controls.Add(this.Select_TableDriverNameLabel, 0, 0);
            this.Select_DriverOptionsLayoutPanel.Controls.Add(this.Select_TableInstalledVerLabel, 1, 0);
            this.Select_DriverOptionsLayoutPanel.Controls.Add(this.Select_TablePackageVerLabel, 2, 0);
            this.Select_DriverOptionsLayoutPanel.Controls.Add(this.Select_TableDriverUpdateLabel, 3, 0);
            this.Select_DriverOptionsLayoutPanel.Controls.Add(this.Select_Driver1NameLabel, 0, 1);
            this.Select_DriverOptionsLayoutPanel.Controls.Add(this.Select_Driver1PackageVerLabel, 2, 1);
            this.Select_DriverOptionsLayoutPanel.Controls.Add(this.Select_Driver2PackageVerLabel, 2, 2);
            this.Select_DriverOptionsLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Select_DriverOptionsLayoutPanel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_DriverOptionsLayoutPanel.Location = new System.Drawing.Point(0, 219);
            this.Select_DriverOptionsLayoutPanel.Name = "Select_DriverOptionsLayoutPanel";
            this.Select_DriverOptionsLayoutPanel.Padding = new System.Windows.Forms.Padding(1);
            this.Select_DriverOptionsLayoutPanel.RowCount = 3;
            this.Select_DriverOptionsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.1573F));
            this.Select_DriverOptionsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.92135F));
            this.Select_DriverOptionsLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.92135F));
            this.Select_DriverOptionsLayoutPanel.Size = new System.Drawing.Size(1234, 158);
            this.Select_DriverOptionsLayoutPanel.TabIndex = 19;
            this.Select_DriverOptionsLayoutPanel.Visible = false;
            // 
            // Select_Driver2NameLabel
            // 
            this.Select_Driver2NameLabel.BackColor = System.Drawing.Color.White;
            this.Select_Driver2NameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Select_Driver2NameLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_Driver2NameLabel.Location = new System.Drawing.Point(3, 98);
            this.Select_Driver2NameLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Select_Driver2NameLabel.Name = "Select_Driver2NameLabel";
            this.Select_Driver2NameLabel.Padding = new System.Windows.Forms.Padding(3);
            this.Select_Driver2NameLabel.Size = new System.Drawing.Size(352, 57);
            this.Select_Driver2NameLabel.TabIndex = 16;
            this.Select_Driver2NameLabel.Text = "ZENDANEX IDP2103";
            this.Select_Driver2NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Select_Driver2UpdateCheckBox
            // 
            this.Select_Driver2UpdateCheckBox.BackColor = System.Drawing.Color.White;
            this.Select_Driver2UpdateCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Select_Driver2UpdateCheckBox.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.Select_Driver2UpdateCheckBox.FlatAppearance.BorderSize = 2;
            this.Select_Driver2UpdateCheckBox.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_Driver2UpdateCheckBox.Location = new System.Drawing.Point(980, 98);
            this.Select_Driver2UpdateCheckBox.Margin = new System.Windows.Forms.Padding(1);
            this.Select_Driver2UpdateCheckBox.Name = "Select_Driver2UpdateCheckBox";
            this.Select_Driver2UpdateCheckBox.Padding = new System.Windows.Forms.Padding(10);
            this.Select_Driver2UpdateCheckBox.Size = new System.Drawing.Size(251, 57);
            this.Select_Driver2UpdateCheckBox.TabIndex = 2;
            this.Select_Driver2UpdateCheckBox.Text = "Update";
            this.Select_Driver2UpdateCheckBox.UseVisualStyleBackColor = false;
            // 
            // Select_Driver1UpdateCheckBox
            // 
            this.Select_Driver1UpdateCheckBox.BackColor = System.Drawing.Color.White;
            this.Select_Driver1UpdateCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Select_Driver1UpdateCheckBox.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_Driver1UpdateCheckBox.Location = new System.Drawing.Point(980, 40);
            this.Select_Driver1UpdateCheckBox.Margin = new System.Windows.Forms.Padding(1);
            this.Select_Driver1UpdateCheckBox.Name = "Select_Driver1UpdateCheckBox";
            this.Select_Driver1UpdateCheckBox.Padding = new System.Windows.Forms.Padding(10);
            this.Select_Driver1UpdateCheckBox.Size = new System.Drawing.Size(251, 55);
            this.Select_Driver1UpdateCheckBox.TabIndex = 0;
            this.Select_Driver1UpdateCheckBox.Text = "Update";
            this.Select_Driver1UpdateCheckBox.UseVisualStyleBackColor = false;
            // 
            // Select_Driver2InstalledVersLabel
            // 
            this.Select_Driver2InstalledVersLabel.BackColor = System.Drawing.Color.White;
            this.Select_Driver2InstalledVersLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Select_Driver2InstalledVersLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_Driver2InstalledVersLabel.Location = new System.Drawing.Point(358, 98);
            this.Select_Driver2InstalledVersLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Select_Driver2InstalledVersLabel.Name = "Select_Driver2InstalledVersLabel";
            this.Select_Driver2InstalledVersLabel.Padding = new System.Windows.Forms.Padding(3);
            this.Select_Driver2InstalledVersLabel.Size = new System.Drawing.Size(307, 57);
            this.Select_Driver2InstalledVersLabel.TabIndex = 8;
            this.Select_Driver2InstalledVersLabel.Text = "x";
            this.Select_Driver2InstalledVersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Select_Driver1InstalledVersLabel
            // 
            this.Select_Driver1InstalledVersLabel.BackColor = System.Drawing.Color.White;
            this.Select_Driver1InstalledVersLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Select_Driver1InstalledVersLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_Driver1InstalledVersLabel.Location = new System.Drawing.Point(358, 40);
            this.Select_Driver1InstalledVersLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Select_Driver1InstalledVersLabel.Name = "Select_Driver1InstalledVersLabel";
            this.Select_Driver1InstalledVersLabel.Padding = new System.Windows.Forms.Padding(3);
            this.Select_Driver1InstalledVersLabel.Size = new System.Drawing.Size(307, 55);
            this.Select_Driver1InstalledVersLabel.TabIndex = 7;
            this.Select_Driver1InstalledVersLabel.Text = "x";
            this.Select_Driver1InstalledVersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Select_TableDriverNameLabel
            // 
            this.Select_TableDriverNameLabel.AutoEllipsis = true;
            this.Select_TableDriverNameLabel.BackColor = System.Drawing.Color.FromArgb(119, 175, 202);
            this.Select_TableDriverNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Select_TableDriverNameLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_TableDriverNameLabel.ForeColor = System.Drawing.Color.Black;
            this.Select_TableDriverNameLabel.Location = new System.Drawing.Point(3, 3);
            this.Select_TableDriverNameLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Select_TableDriverNameLabel.Name = "Select_TableDriverNameLabel";
            this.Select_TableDriverNameLabel.Padding = new System.Windows.Forms.Padding(3);
            this.Select_TableDriverNameLabel.Size = new System.Drawing.Size(352, 34);
            this.Select_TableDriverNameLabel.TabIndex = 9;
            this.Select_TableDriverNameLabel.Text = "Driver name";
            this.Select_TableDriverNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Select_TableInstalledVerLabel
            // 
            this.Select_TableInstalledVerLabel.AutoEllipsis = true;
            this.Select_TableInstalledVerLabel.BackColor = System.Drawing.Color.FromArgb(119, 175, 202);
            this.Select_TableInstalledVerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Select_TableInstalledVerLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_TableInstalledVerLabel.ForeColor = System.Drawing.Color.Black;
            this.Select_TableInstalledVerLabel.Location = new System.Drawing.Point(358, 3);
            this.Select_TableInstalledVerLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Select_TableInstalledVerLabel.Name = "Select_TableInstalledVerLabel";
            this.Select_TableInstalledVerLabel.Padding = new System.Windows.Forms.Padding(3);
            this.Select_TableInstalledVerLabel.Size = new System.Drawing.Size(307, 34);
            this.Select_TableInstalledVerLabel.TabIndex = 10;
            this.Select_TableInstalledVerLabel.Text = "Installed date/version\r\n";
            this.Select_TableInstalledVerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Select_TablePackageVerLabel
            // 
            this.Select_TablePackageVerLabel.AutoEllipsis = true;
            this.Select_TablePackageVerLabel.BackColor = System.Drawing.Color.FromArgb(119, 175, 202);
            this.Select_TablePackageVerLabel.Dock =  System.Windows.Forms.DockStyle.Fill;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
