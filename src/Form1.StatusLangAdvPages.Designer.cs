namespace FenriLia
{
    public partial class Form1
    : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			// 
            // Add_CaptionLabel
            // 
            this.Add_CaptionLabel.ForeColor = System.Drawing.Color.White;
			this.Add_CaptionLabel.Location = new System.Drawing.Point(0, 0);
			this.Add_CaptionLabel.Name = "Add_CaptionLabel";
			this.Add_CaptionLabel.Size = new System.Drawing.Size(1234, 76);
			this.Add_CaptionLabel.TabIndex = 1;
			this.Add_CaptionLabel.Text = "Add Printer device and configure port";
			this.Add_CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusTabPage
            // 
            this.StatusTabPage.BackColor = System.Drawing.Color.White;
			this.StatusTabPage.Controls.Add(this.Status_InstallWarningPicBox);
			this.StatusTabPage.Controls.Add(this.Status_InstallFinishedLabel);
			this.StatusTabPage.Controls.Add(this.Status_PrinterListLayoutTable);
			this.StatusTabPage.Controls.Add(this.panel21);
			this.StatusTabPage.Controls.Add(this.Status_InfoLabel);
			this.StatusTabPage.Controls.Add(this.Status_CaptionLabel);
			this.StatusTabPage.Location = new System.Drawing.Point(4, 24);
			this.StatusTabPage.Margin = new System.Windows.Forms.Padding(0);
			this.StatusTabPage.Name = "StatusTabPage";
			this.StatusTabPage.Size = new System.Drawing.Size(1234, 657);
			this.StatusTabPage.TabIndex = 4;
			this.StatusTabPage.Text = "Status";
            // 
            // Status_InstallWarningPicBox
            // 
            this.Status_InstallWarningPicBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Status_InstallWarningPicBox.BackgroundImage")));
			this.Status_InstallWarningPicBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.Status_InstallWarningPicBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Status_InstallWarningPicBox.Location = new System.Drawing.Point(0, 406);
			this.Status_InstallWarningPicBox.Margin = new System.Windows.Forms.Padding(0);
			this.Status_InstallWarningPicBox.Name = "Status_InstallWarningPicBox";
			this.Status_InstallWarningPicBox.Size = new System.Drawing.Size(1234, 41);
			this.Status_InstallWarningPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.Status_InstallWarningPicBox.TabIndex = 12;
			this.Status_InstallWarningPicBox.TabStop = false;
			this.Status_InstallWarningPicBox.Visible = false;
            // 
            // Status_InstallFinishedLabel
            // 
            this.Status_InstallFinishedLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Status_InstallFinishedLabel.Location = new System.Drawing.Point(0, 447);
			this.Status_InstallFinishedLabel.Name = "Status_InstallFinishedLabel";
			this.Status_InstallFinishedLabel.Size = new System.Drawing.Size(1234, 142);
			this.Status_InstallFinishedLabel.TabIndex = 11;
			this.Status_InstallFinishedLabel.Text = "Installation completed!\r\nThank you for purchasing ZENDANEX 2100 Series printer!";
			this.Status_InstallFinishedLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.Status_InstallFinishedLabel.Visible = false;
            // 
            // Status_PrinterListLayoutTable
            // 
            this.Status_PrinterListLayoutTable.BackColor = System.Drawing.Color.White;
			this.Status_PrinterListLayoutTable.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.Status_PrinterListLayoutTable.ColumnCount = 4;
			this.Status_PrinterListLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.77236F));
			this.Status_PrinterListLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.69805F));
			this.Status_PrinterListLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.27597F));
			this.Status_PrinterListLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.37662F));
			this.Status_PrinterListLayoutTable.Controls.Add(this.Status_TableVersionLabel, 1, 0);
			this.Status_PrinterListLayoutTable.Controls.Add(this.panel12, 3, 2);
			this.Status_PrinterListLayoutTable.Controls.Add(this.panel11, 2, 2);
			this.Status_PrinterListLayoutTable.Controls.Add(this.panel10, 2, 1);
			this.Status_PrinterListLayoutTable.Controls.Add(this.Status_Driver2NameLabel, 0, 2);
			this.Status_PrinterListLayoutTable.Controls.Add(this.Status_Driver2VerLabel, 1, 2);
			this.Status_PrinterListLayoutTable.Controls.Add(this.Status_Driver1VerLabel, 1, 1);
			this.Status_PrinterListLayoutTable.Controls.Add(this.Status_TableDriverNameLabel, 0, 0);
			this.Status_PrinterListLayoutTable.Controls.Add(this.Status_TablePrinterLabel, 2, 0);
			this.Status_PrinterListLayoutTable.Controls.Add(this.Status_TablePortLabel, 3, 0);
			this.Status_PrinterListLayoutTable.Controls.Add(this.Status_Driver1NameLabel, 0, 1);
			this.Status_PrinterListLayoutTable.Controls.Add(this.panel13, 3, 1);
			this.Status_PrinterListLayoutTable.Dock = System.Windows.Forms.DockStyle.Top;
			this.Status_PrinterListLayoutTable.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_PrinterListLayoutTable.Location = new System.Drawing.Point(0, 168);
			this.Status_PrinterListLayoutTable.Name = "Status_PrinterListLayoutTable";
			this.Status_PrinterListLayoutTable.Padding = new System.Windows.Forms.Padding(1);
			this.Status_PrinterListLayoutTable.RowCount = 3;
			this.Status_PrinterListLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.50538F));
			this.Status_PrinterListLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.24731F));
			this.Status_PrinterListLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.24731F));
			this.Status_PrinterListLayoutTable.Size = new System.Drawing.Size(1234, 180);
			this.Status_PrinterListLayoutTable.TabIndex = 10;
            // 
            // Status_TableVersionLabel
            // 
            this.Status_TableVersionLabel.AutoEllipsis = true;
			this.Status_TableVersionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(175)))), ((int)(((byte)(202)))));
			this.Status_TableVersionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Status_TableVersionLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_TableVersionLabel.ForeColor = System.Drawing.Color.Black;
			this.Status_TableVersionLabel.Location = new System.Drawing.Point(319, 3);
			this.Status_TableVersionLabel.Margin = new System.Windows.Forms.Padding(1);
			this.Status_TableVersionLabel.Name = "Status_TableVersionLabel";
			this.Status_TableVersionLabel.Padding = new System.Windows.Forms.Padding(3);
			this.Status_TableVersionLabel.Size = new System.Drawing.Size(251, 35);
			this.Status_TableVersionLabel.TabIndex = 21;
			this.Status_TableVersionLabel.Text = "Date/Version";
			this.Status_TableVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.White;
			this.panel12.Controls.Add(this.Status_Drv2PortComboBox);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel12.Location = new System.Drawing.Point(945, 110);
			this.panel12.Margin = new System.Windows.Forms.Padding(1);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(286, 67);
			this.panel12.TabIndex = 20;
            // 
            // Status_Drv2PortComboBox
            // 
            this.Status_Drv2PortComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Status_Drv2PortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Status_Drv2PortComboBox.Enabled = false;
			this.Status_Drv2PortComboBox.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_Drv2PortComboBox.FormattingEnabled = true;
			this.Status_Drv2PortComboBox.Location = new System.Drawing.Point(0, 0);
			this.Status_Drv2PortComboBox.Margin = new System.Windows.Forms.Padding(1);
			this.Status_Drv2PortComboBox.MaxDropDownItems = 20;
			this.Status_Drv2PortComboBox.Name = "Status_Drv2PortComboBox";
			this.Status_Drv2PortComboBox.Size = new System.Drawing.Size(286, 36);
			this.Status_Drv2PortComboBox.TabIndex = 18;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
			this.panel11.Controls.Add(this.Status_Drv2PrinterComboBox);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel11.Location = new System.Drawing.Point(573, 110);
			this.panel11.Margin = new System.Windows.Forms.Padding(1);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(369, 67);
			this.panel11.TabIndex = 19;
            // 
            // Status_Drv2PrinterComboBox
            // 
            this.Status_Drv2PrinterComboBox.BackColor = System.Drawing.Color.Gainsboro;
			this.Status_Drv2PrinterComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Status_Drv2PrinterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Status_Drv2PrinterComboBox.Enabled = false;
			this.Status_Drv2PrinterComboBox.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_Drv2PrinterComboBox.FormattingEnabled = true;
			this.Status_Drv2PrinterComboBox.Location = new System.Drawing.Point(0, 0);
			this.Status_Drv2PrinterComboBox.Margin = new System.Windows.Forms.Padding(1);
			this.Status_Drv2PrinterComboBox.MaxDropDownItems = 20;
			this.Status_Drv2PrinterComboBox.Name = "Status_Drv2PrinterComboBox";
			this.Status_Drv2PrinterComboBox.Size = new System.Drawing.Size(369, 36);
			this.Status_Drv2PrinterComboBox.TabIndex = 18;
			this.Status_Drv2PrinterComboBox.SelectedIndexChanged += new System.EventHandler(this.Status_Drv2PrinterComboBox_SelectedIndexChanged);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
			this.panel10.Controls.Add(this.Status_Drv1PrinterComboBox);
			this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel10.Location = new System.Drawing.Point(573, 41);
			this.panel10.Margin = new System.Windows.Forms.Padding(1);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(369, 66);
			this.panel10.TabIndex = 18;
            // 
            // Status_Drv1PrinterComboBox
            // 
            this.Status_Drv1PrinterComboBox.BackColor = System.Drawing.Color.Gainsboro;
			this.Status_Drv1PrinterComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Status_Drv1PrinterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Status_Drv1PrinterComboBox.Enabled = false;
			this.Status_Drv1PrinterComboBox.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_Drv1PrinterComboBox.FormattingEnabled = true;
			this.Status_Drv1PrinterComboBox.IntegralHeight = false;
			this.Status_Drv1PrinterComboBox.Location = new System.Drawing.Point(0, 0);
			this.Status_Drv1PrinterComboBox.Margin = new System.Windows.Forms.Padding(1);
			this.Status_Drv1PrinterComboBox.MaxDropDownItems = 20;
			this.Status_Drv1PrinterComboBox.Name = "Status_Drv1PrinterComboBox";
			this.Status_Drv1PrinterComboBox.Size = new System.Drawing.Size(369, 36);
			this.Status_Drv1PrinterComboBox.TabIndex = 17;
			this.Status_Drv1PrinterComboBox.SelectedIndexChanged += new System.EventHandler(this.Status_Drv1PrinterComboBox_SelectedIndexChanged);
            // 
            // Status_Driver2NameLabel
            // 
            this.Status_Driver2NameLabel.BackColor = System.Drawing.Color.White;
			this.Status_Driver2NameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Status_Driver2NameLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_Driver2NameLabel.Location = new System.Drawing.Point(3, 110);
			this.Status_Driver2NameLabel.Margin = new System.Windows.Forms.Padding(1);
			this.Status_Driver2NameLabel.Name = "Status_Driver2NameLabel";
			this.Status_Driver2NameLabel.Padding = new System.Windows.Forms.Padding(3);
			this.Status_Driver2NameLabel.Size = new System.Drawing.Size(313, 67);
			this.Status_Driver2NameLabel.TabIndex = 16;
			this.Status_Driver2NameLabel.Text = "ZENDANEX IDP2103";
            // 
            // Status_Driver2VerLabel
            // 
            this.Status_Driver2VerLabel.BackColor = System.Drawing.Color.White;
			this.Status_Driver2VerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Status_Driver2VerLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_Driver2VerLabel.Location = new System.Drawing.Point(319, 110);
			this.Status_Driver2VerLabel.Margin = new System.Windows.Forms.Padding(1);
			this.Status_Driver2VerLabel.Name = "Status_Driver2VerLabel";
			this.Status_Driver2VerLabel.Padding = new System.Windows.Forms.Padding(3);
			this.Status_Driver2VerLabel.Size = new System.Drawing.Size(251, 67);
			this.Status_Driver2VerLabel.TabIndex = 8;
            // 
            // Status_Driver1VerLabel
            // 
            this.Status_Driver1VerLabel.BackColor = System.Drawing.Color.White;
			this.Status_Driver1VerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Status_Driver1VerLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_Driver1VerLabel.Location = new System.Drawing.Point(319, 41);
			this.Status_Driver1VerLabel.Margin = new System.Windows.Forms.Padding(1);
			this.Status_Driver1VerLabel.Name = "Status_Driver1VerLabel";
			this.Status_Driver1VerLabel.Padding = new System.Windows.Forms.Padding(3);
			this.Status_Driver1VerLabel.Size = new System.Drawing.Size(251, 66);
			this.Status_Driver1VerLabel.TabIndex = 7;
            // 
            // Status_TableDriverNameLabel
            // 
            this.Status_TableDriverNameLabel.AutoEllipsis = true;
			this.Status_TableDriverNameLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(175)))), ((int)(((byte)(202)))));
			this.Status_TableDriverNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Status_TableDriverNameLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_TableDriverNameLabel.ForeColor = System.Drawing.Color.Black;
			this.Status_TableDriverNameLabel.Location = new System.Drawing.Point(3, 3);
			this.Status_TableDriverNameLabel.Margin = new System.Windows.Forms.Padding(1);
			this.Status_TableDriverNameLabel.Name = "Status_TableDriverNameLabel";
			this.Status_TableDriverNameLabel.Padding = new System.Windows.Forms.Padding(3);
			this.Status_TableDriverNameLabel.Size = new System.Drawing.Size(313, 35);
			this.Status_TableDriverNameLabel.TabIndex = 9;
			this.Status_TableDriverNameLabel.Text = "Driver name";
			this.Status_TableDriverNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Status_TablePrinterLabel
            // 
            this.Status_TablePrinterLabel.AutoEllipsis = true;
			this.Status_TablePrinterLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(175)))), ((int)(((byte)(202)))));
			this.Status_TablePrinterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Status_TablePrinterLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_TablePrinterLabel.ForeColor = System.Drawing.Color.Black;
			this.Status_TablePrinterLabel.Location = new System.Drawing.Point(573, 3);
			this.Status_TablePrinterLabel.Margin = new System.Windows.Forms.Padding(1);
			this.Status_TablePrinterLabel.Name = "Status_TablePrinterLabel";
			this.Status_TablePrinterLabel.Padding = new System.Windows.Forms.Padding(3);
			this.Status_TablePrinterLabel.Size = new System.Drawing.Size(369, 35);
			this.Status_TablePrinterLabel.TabIndex = 11;
			this.Status_TablePrinterLabel.Text = "Printer device";
			this.Status_TablePrinterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Status_TablePortLabel
            // 
            this.Status_TablePortLabel.AutoEllipsis = true;
			this.Status_TablePortLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(175)))), ((int)(((byte)(202)))));
			this.Status_TablePortLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Status_TablePortLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_TablePortLabel.ForeColor = System.Drawing.Color.Black;
			this.Status_TablePortLabel.Location = new System.Drawing.Point(945, 3);
			this.Status_TablePortLabel.Margin = new System.Windows.Forms.Padding(1);
			this.Status_TablePortLabel.Name = "Status_TablePortLabel";
			this.Status_TablePortLabel.Padding = new System.Windows.Forms.Padding(3);
			this.Status_TablePortLabel.Size = new System.Drawing.Size(286, 35);
			this.Status_TablePortLabel.TabIndex = 12;
			this.Status_TablePortLabel.Text = "Port";
			this.Status_TablePortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Status_Driver1NameLabel
            // 
            this.Status_Driver1NameLabel.BackColor = System.Drawing.Color.White;
			this.Status_Driver1NameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Status_Driver1NameLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_Driver1NameLabel.Location = new System.Drawing.Point(3, 41);
			this.Status_Driver1NameLabel.Margin = new System.Windows.Forms.Padding(1);
			this.Status_Driver1NameLabel.Name = "Status_Driver1NameLabel";
			this.Status_Driver1NameLabel.Padding = new System.Windows.Forms.Padding(3);
			this.Status_Driver1NameLabel.Size = new System.Drawing.Size(313, 66);
			this.Status_Driver1NameLabel.TabIndex = 13;
			this.Status_Driver1NameLabel.Text = "ZENDANEX IDP 2103 BDR";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.White;
			this.panel13.Controls.Add(this.Status_Drv1PortComboBox);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel13.Location = new System.Drawing.Point(945, 41);
			this.panel13.Margin = new System.Windows.Forms.Padding(1);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(286, 66);
			this.panel13.TabIndex = 17;
            // 
            // Status_Drv1PortComboBox
            // 
            this.Status_Drv1PortComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Status_Drv1PortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Status_Drv1PortComboBox.Enabled = false;
			this.Status_Drv1PortComboBox.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_Drv1PortComboBox.FormattingEnabled = true;
			this.Status_Drv1PortComboBox.Location = new System.Drawing.Point(0, 0);
			this.Status_Drv1PortComboBox.Margin = new System.Windows.Forms.Padding(1);
			this.Status_Drv1PortComboBox.MaxDropDownItems = 20;
			this.Status_Drv1PortComboBox.Name = "Status_Drv1PortComboBox";
			this.Status_Drv1PortComboBox.Size = new System.Drawing.Size(286, 36);
			this.Status_Drv1PortComboBox.TabIndex = 18;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.panel21.Controls.Add(this.Status_AddButton);
			this.panel21.Controls.Add(this.Status_RefreshPrinterListButton);
			this.panel21.Controls.Add(this.Status_CancelButton);
			this.panel21.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel21.Location = new System.Drawing.Point(0, 589);
			this.panel21.Margin = new System.Windows.Forms.Padding(0);
			this.panel21.Name = "panel21";
			this.panel21.Padding = new System.Windows.Forms.Padding(3);
			this.panel21.Size = new System.Drawing.Size(1234, 68);
			this.panel21.TabIndex = 9;
            // 
            // Status_AddButton
            // 
            this.Status_AddButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Status_AddButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.Status_AddButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Status_AddButton.FlatAppearance.BorderSize = 2;
			this.Status_AddButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Status_AddButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
			this.Status_AddButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Status_AddButton.ForeColor = System.Drawing.Color.White;
			this.Status_AddButton.Location = new System.Drawing.Point(520, 3);
			this.Status_AddButton.Name = "Status_AddButton";
			this.Status_AddButton.Size = new System.Drawing.Size(242, 62);
			this.Status_AddButton.TabIndex = 7;
			this.Status_AddButton.Text = "Add printer";
			this.Status_AddButton.UseVisualStyleBackColor = false;
			this.Status_AddButton.Visible = false;
			this.Status_AddButton.Click += new System.EventHandler(this.Status_AddButton_Click);
            // 
            // Status_RefreshPrinterListButton
            // 
            this.Status_RefreshPrinterListButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Status_RefreshPrinterListButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.Status_RefreshPrinterListButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Status_RefreshPrinterListButton.FlatAppearance.BorderSize = 2;
			this.Status_RefreshPrinterListButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Status_RefreshPrinterListButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
			this.Status_RefreshPrinterListButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Status_RefreshPrinterListButton.ForeColor = System.Drawing.Color.White;
			this.Status_RefreshPrinterListButton.Location = new System.Drawing.Point(762, 3);
			this.Status_RefreshPrinterListButton.Name = "Status_RefreshPrinterListButton";
			this.Status_RefreshPrinterListButton.Size = new System.Drawing.Size(249, 62);
			this.Status_RefreshPrinterListButton.TabIndex = 5;
			this.Status_RefreshPrinterListButton.Text = "Update table";
			this.Status_RefreshPrinterListButton.UseVisualStyleBackColor = false;
			this.Status_RefreshPrinterListButton.Click += new System.EventHandler(this.Status_RefreshPrinterListButton_Click);
            // 
            // Status_CancelButton
            // 
            this.Status_CancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Status_CancelButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.Status_CancelButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Status_CancelButton.FlatAppearance.BorderSize = 2;
			this.Status_CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Status_CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
			this.Status_CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Status_CancelButton.ForeColor = System.Drawing.Color.White;
			this.Status_CancelButton.Location = new System.Drawing.Point(1011, 3);
			this.Status_CancelButton.Name = "Status_CancelButton";
			this.Status_CancelButton.Size = new System.Drawing.Size(220, 62);
			this.Status_CancelButton.TabIndex = 4;
			this.Status_CancelButton.Text = "Close";
			this.Status_CancelButton.UseVisualStyleBackColor = false;
			this.Status_CancelButton.Click += new System.EventHandler(this.Status_CancelButton_Click);
            // 
            // Status_InfoLabel
            // 
            this.Status_InfoLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.Status_InfoLabel.Location = new System.Drawing.Point(0, 76);
			this.Status_InfoLabel.Margin = new System.Windows.Forms.Padding(0);
			this.Status_InfoLabel.Name = "Status_InfoLabel";
			this.Status_InfoLabel.Size = new System.Drawing.Size(1234, 92);
			this.Status_InfoLabel.TabIndex = 8;
			this.Status_InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Status_CaptionLabel
            // 
            this.Status_CaptionLabel.AutoEllipsis = true;
			this.Status_CaptionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
			this.Status_CaptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.Status_CaptionLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Status_CaptionLabel.ForeColor = System.Drawing.Color.Yellow;
			this.Status_CaptionLabel.Location = new System.Drawing.Point(0, 0);
			this.Status_CaptionLabel.Name = "Status_CaptionLabel";
			this.Status_CaptionLabel.Size = new System.Drawing.Size(1234, 76);
			this.Status_CaptionLabel.TabIndex = 6;
			this.Status_CaptionLabel.Text = "Adding printer device. Please wait ...";
			this.Status_CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LangTabPage
            // 
            this.LangTabPage.BackColor = System.Drawing.Color.White;
			this.LangTabPage.Controls.Add(this.tableLayoutPanel7);
			this.LangTabPage.Controls.Add(this.panel24);
			this.LangTabPage.Controls.Add(this.Lang_LanguageLabel);
			this.LangTabPage.Controls.Add(this.Lang_CaptionLabel);
			this.LangTabPage.Location = new System.Drawing.Point(4, 24);
			this.LangTabPage.Name = "LangTabPage";
			this.LangTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.LangTabPage.Size = new System.Drawing.Size(1234, 657);
			this.LangTabPage.TabIndex = 6;
			this.LangTabPage.Text = "Lang";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.18033F));
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.81967F));
			this.tableLayoutPanel7.Controls.Add(this.Lang_FlagPicBox, 1, 0);
			this.tableLayoutPanel7.Controls.Add(this.Lang_LanguageComboBox, 0, 0);
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 139);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.Padding = new System.Windows.Forms.Padding(4);
			this.tableLayoutPanel7.RowCount = 1;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel7.Size = new System.Drawing.Size(1228, 51);
			this.tableLayoutPanel7.TabIndex = 15;
            // 
            // Lang_FlagPicBox
            // 
            this.Lang_FlagPicBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.Lang_FlagPicBox.Image = ((System.Drawing.Image)(resources.GetObject("Lang_FlagPicBox.Image")));
			this.Lang_FlagPicBox.Location = new System.Drawing.Point(363, 7);
			this.Lang_FlagPicBox.Name = "Lang_FlagPicBox";
			this.Lang_FlagPicBox.Size = new System.Drawing.Size(62, 37);
			this.Lang_FlagPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.Lang_FlagPicBox.TabIndex = 25;
			this.Lang_FlagPicBox.TabStop = false;
            // 
            // Lang_LanguageComboBox
            // 
            this.Lang_LanguageComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lang_LanguageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Lang_LanguageComboBox.FormattingEnabled = true;
			this.Lang_LanguageComboBox.IntegralHeight = false;
			this.Lang_LanguageComboBox.Items.AddRange(new object[] {
            "Deutsch",
            "English"});
			this.Lang_LanguageComboBox.Location = new System.Drawing.Point(5, 5);
			this.Lang_LanguageComboBox.Margin = new System.Windows.Forms.Padding(1);
			this.Lang_LanguageComboBox.MaxDropDownItems = 20;
			this.Lang_LanguageComboBox.Name = "Lang_LanguageComboBox";
			this.Lang_LanguageComboBox.Size = new System.Drawing.Size(354, 40);
			this.Lang_LanguageComboBox.TabIndex = 19;
			this.Lang_LanguageComboBox.SelectedIndexChanged += new System.EventHandler(this.Lang_LanguageComboBox_SelectedIndexChanged);
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.panel24.Controls.Add(this.Lang_OKButton);
			this.panel24.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel24.Location = new System.Drawing.Point(3, 586);
			this.panel24.Margin = new System.Windows.Forms.Padding(0);
			this.panel24.Name = "panel24";
			this.panel24.Padding = new System.Windows.Forms.Padding(3);
			this.panel24.Size = new System.Drawing.Size(1228, 68);
			this.panel24.TabIndex = 14;
            // 
            // Lang_OKButton
            // 
            this.Lang_OKButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Lang_OKButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.Lang_OKButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Lang_OKButton.FlatAppearance.BorderSize = 2;
			this.Lang_OKButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Lang_OKButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
			this.Lang_OKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Lang_OKButton.ForeColor = System.Drawing.Color.White;
			this.Lang_OKButton.Location = new System.Drawing.Point(1025, 3);
			this.Lang_OKButton.Name = "Lang_OKButton";
			this.Lang_OKButton.Size = new System.Drawing.Size(200, 62);
			this.Lang_OKButton.TabIndex = 4;
			this.Lang_OKButton.Text = "Apply";
			this.Lang_OKButton.UseVisualStyleBackColor = false;
			this.Lang_OKButton.Click += new System.EventHandler(this.Lang_OKButton_Click);
            // 
            // Lang_LanguageLabel
            // 
            this.Lang_LanguageLabel.AutoEllipsis = true;
			this.Lang_LanguageLabel.BackColor = System.Drawing.Color.White;
			this.Lang_LanguageLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.Lang_LanguageLabel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Lang_LanguageLabel.Location = new System.Drawing.Point(3, 79);
			this.Lang_LanguageLabel.Margin = new System.Windows.Forms.Padding(0);
			this.Lang_LanguageLabel.Name = "Lang_LanguageLabel";
			this.Lang_LanguageLabel.Size = new System.Drawing.Size(1228, 60);
			this.Lang_LanguageLabel.TabIndex = 13;
			this.Lang_LanguageLabel.Text = "Language";
			this.Lang_LanguageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lang_CaptionLabel
            // 
            this.Lang_CaptionLabel.AutoEllipsis = true;
			this.Lang_CaptionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
			this.Lang_CaptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.Lang_CaptionLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Lang_CaptionLabel.ForeColor = System.Drawing.Color.White;
			this.Lang_CaptionLabel.Location = new System.Drawing.Point(3, 3);
			this.Lang_CaptionLabel.Name = "Lang_CaptionLabel";
			this.Lang_CaptionLabel.Size = new System.Drawing.Size(1228, 76);
			this.Lang_CaptionLabel.TabIndex = 12;
			this.Lang_CaptionLabel.Text = "Select language from list";
			this.Lang_CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AdvancedTabPage
            // 
            this.AdvancedTabPage.BackColor = System.Drawing.Color.White;
			this.AdvancedTabPage.Controls.Add(this.panel16);
			this.AdvancedTabPage.Controls.Add(this.Adv_TabLayoutPanel);
			this.AdvancedTabPage.Controls.Add(this.label1);
			this.AdvancedTabPage.Controls.Add(this.Adv_CaptionLabel);
			this.AdvancedTabPage.Location = new System.Drawing.Point(4, 24);
			this.AdvancedTabPage.Name = "AdvancedTabPage";
			this.AdvancedTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.AdvancedTabPage.Size = new System.Drawing.Size(1234, 657);
			this.AdvancedTabPage.TabIndex = 7;
			this.AdvancedTabPage.Text = "Adv";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.panel16.Controls.Add(this.Adv_BackButton);
			this.panel16.Controls.Add(this.Adv_RefreshButton);
			this.panel16.Controls.Add(this.Adv_CloseButton);
			this.panel16.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel16.Location = new System.Drawing.Point(3, 586);
			this.panel16.Margin = new System.Windows.Forms.Padding(0);
			this.panel16.Name = "panel16";
			this.panel16.Padding = new System.Windows.Forms.Padding(3);
			this.panel16.Size = new System.Drawing.Size(1228, 68);
			this.panel16.TabIndex = 17;
            // 
            // Adv_BackButton
            // 
            this.Adv_BackButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Adv_BackButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.Adv_BackButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Adv_BackButton.FlatAppearance.BorderSize = 2;
			this.Adv_BackButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Adv_BackButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
			this.Adv_BackButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Adv_BackButton.ForeColor = System.Drawing.Color.White;
			this.Adv_BackButton.Location = new System.Drawing.Point(625, 3);
			this.Adv_BackButton.Name = "Adv_BackButton";
			this.Adv_BackButton.Size = new System.Drawing.Size(200, 62);
			this.Adv_BackButton.TabIndex = 7;
			this.Adv_BackButton.Text = "Back";
			this.Adv_BackButton.UseVisualStyleBackColor = false;
			this.Adv_BackButton.Click += new System.EventHandler(this.Adv_BackButton_Click);
            // 
            // Adv_RefreshButton
            // 
            this.Adv_RefreshButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Adv_RefreshButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.Adv_RefreshButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Adv_RefreshButton.FlatAppearance.BorderSize = 2;
			this.Adv_RefreshButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Adv_RefreshButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
			this.Adv_RefreshButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Adv_RefreshButton.ForeColor = System.Drawing.Color.White;
			this.Adv_RefreshButton.Location = new System.Drawing.Point(825, 3);
			this.Adv_RefreshButton.Name = "Adv_RefreshButton";
			this.Adv_RefreshButton.Size = new System.Drawing.Size(200, 62);
			this.Adv_RefreshButton.TabIndex = 6;
			this.Adv_RefreshButton.Text = "Refresh List";
			this.Adv_RefreshButton.UseVisualStyleBackColor = false;
			this.Adv_RefreshButton.Click += new System.EventHandler(this.Adv_RefreshButton_Click);
            // 
            // Adv_CloseButton
            // 
            this.Adv_CloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Adv_CloseButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.Adv_CloseButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.Adv_CloseButton.FlatAppearance.BorderSize = 2;
			this.Adv_CloseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Adv_CloseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
			this.Adv_CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Adv_CloseButton.ForeColor = System.Drawing.Color.White;
			this.Adv_CloseButton.Location = new System.Drawing.Point(1025, 3);
			this.Adv_CloseButton.Name = "Adv_CloseButton";
			this.Adv_CloseButton.Size = new System.Drawing.Size(200, 62);
			this.Adv_CloseButton.TabIndex = 5;
			this.Adv_CloseButton.Text = "Close";
			this.Adv_CloseButton.UseVisualStyleBackColor = false;
			this.Adv_CloseButton.Click += new System.EventHandler(this.Adv_CloseButton_Click);
            // 
            // Adv_TabLayoutPanel
            // 
            this.Adv_TabLayoutPanel.ColumnCount = 2;
			this.Adv_TabLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.25081F));
			this.Adv_TabLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.74919F));
			this.Adv_TabLayoutPanel.Controls.Add(this.Adv_TabControl, 1, 0);
			this.Adv_TabLayoutPanel.Controls.Add(this.panel15, 0, 0);
			this.Adv_TabLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.Adv_TabLayoutPanel.Location = new System.Drawing.Point(3, 104);
			this.Adv_TabLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.Adv_TabLayoutPanel.Name = "Adv_TabLayoutPanel";
			this.Adv_TabLayoutPanel.RowCount = 1;
			this.Adv_TabLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Adv_TabLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 480F));
			this.Adv_TabLayoutPanel.Size = new System.Drawing.Size(1228, 480);
			this.Adv_TabLayoutPanel.TabIndex = 10;
            // 
            // Adv_TabControl
            // 
            this.Adv_TabControl.Controls.Add(this.Adv_DummyFirstTabPage);
			this.Adv_TabControl.Controls.Add(this.Adv_DriverTabPage);
			this.Adv_TabControl.Controls.Add(this.Adv_PrinterTabPage);
			this.Adv_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Adv_TabControl.ItemSize = new System.Drawing.Size(97, 20);
			this.Adv_TabControl.Location = new System.Drawing.Point(174, 0);
			this.Adv_TabControl.Margin = new System.Windows.Forms.Padding(0);
			this.Adv_TabControl.Name = "Adv_TabControl";
			this.Adv_TabControl.Padding = new System.Drawing.Point(0, 0);
			this.Adv_TabControl.SelectedIndex = 0;
			this.Adv_TabControl.Size = new System.Drawing.Size(1054, 480);
			this.Adv_TabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.Adv_TabControl.TabIndex = 0;
            // 
            // Adv_DummyFirstTabPage
            // 
            this.Adv_DummyFirstTabPage.BackColor = System.Drawing.Color.White;
			this.Adv_DummyFirstTabPage.Location = new System.Drawing.Point(4, 24);
			this.Adv_DummyFirstTabPage.Name = "Adv_DummyFirstTabPage";
			this.Adv_DummyFirstTabPage.Size = new System.Drawing.Size(1046, 452);
			this.Adv_DummyFirstTabPage.TabIndex = 2;
			this.Adv_DummyFirstTabPage.Text = "Dummy";
            // 
            // Adv_DriverTabPage
            // 
            this.Adv_DriverTabPage.BackColor = System.Drawing.Color.White;
			this.Adv_DriverTabPage.Controls.Add(this.tableLayoutPanel6);
			this.Adv_DriverTabPage.Controls.Add(this.Adv_DriverLayoutTable);
			this.Adv_DriverTabPage.Location = new System.Drawing.Point(4, 24);
			this.Adv_DriverTabPage.Name = "Adv_DriverTabPage";
			this.Adv_DriverTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.Adv_DriverTabPage.Size = new System.Drawing.Size(1046, 452);
			this.Adv_DriverTabPage.TabIndex = 0;
			this.Adv_DriverTabPage.Text = "Driver";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel6.ColumnCount = 2;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 351F));
			this.tableLayoutPanel6.Controls.Add(this.Adv_DriverDeleteInfoLabel, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.Adv_DriverDeleteButton, 1, 0);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 377);
			this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.Padding = new System.Windows.Forms.Padding(2);
			this.tableLayoutPanel6.RowCount = 1;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 67F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 67F));
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 67F));
			this.tableLayoutPanel6.Size = new System.Drawing.Size(1040, 72);
			this.tableLayoutPanel6.TabIndex = 19;
            // 
            // Adv_DriverDeleteInfoLabel
            // 
            this.Adv_DriverDeleteInfoLabel.AutoEllipsis = true;
			this.Adv_DriverDeleteInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Adv_DriverDeleteInfoLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Adv_DriverDeleteInfoLabel.Location = new System.Drawing.Point(3, 3);
			this.Adv_DriverDeleteInfoLabel.Margin = new System.Windows.Forms.Padding(0);
			this.Adv_DriverDeleteInfoLabel.Name = "Adv_DriverDeleteInfoLabel";
			this.Adv_DriverDeleteInfoLabel.Size = new System.Drawing.Size(682, 66);
			this.Adv_DriverDeleteInfoLabel.TabIndex = 21;
			this.Adv_DriverDeleteInfoLabel.Text = "[1] Select printer driver\r\n* All printer devices using this driver will be automati" +
				"cally deleted!";
            // 
            // Adv_DriverDeleteButton
            // 
            this.Adv_DriverDeleteButton.AutoEllipsis = true;
			this.Adv_DriverDeleteButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Adv_DriverDeleteButton.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Adv_DriverDeleteButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(230)))));
			this.Adv_DriverDeleteButton.FlatAppearance.BorderSize = 0;
			this.Adv_DriverDeleteButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
			this.Adv_DriverDeleteButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
			this.Adv_DriverDeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Adv_DriverDeleteButton.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Adv_DriverDeleteButton.ForeColor = System.Drawing.Color.White;
			this.Adv_DriverDeleteButton.Location = new System.Drawing.Point(686, 3);
			this.Adv_DriverDeleteButton.Margin = new System.Windows.Forms.Padding(0);
			this.Adv_DriverDeleteButton.Name = "Adv_DriverDeleteButton";
			this.Adv_DriverDeleteButton.Size = new System.Drawing.Size(351, 66);
			this.Adv_DriverDeleteButton.TabIndex = 17;
			this.Adv_DriverDeleteButton.Text = "Delete Driver";
			this.Adv_DriverDeleteButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Adv_DriverDeleteButton.UseVisualStyleBackColor = false;
			this.Adv_DriverDeleteButton.Click += new System.EventHandler(this.Adv_DriverDeleteButton_Click);
            // 
            // Adv_DriverLayoutTable
            // 
            this.Adv_DriverLayoutTable.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.Adv_DriverLayoutTable.ColumnCount = 3;
			this.Adv_DriverLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.Adv_DriverLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.Adv_DriverLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.Adv_DriverLayoutTable.Controls.Add(this.Adv_DriverPageVersionListBox, 2, 1);
			this.Adv_DriverLayoutTable.Controls.Add(this.Adv_DriverPageDateListBox, 1, 1);
			this.Adv_DriverLayoutTable.Controls.Add(this.Adv_DriverListVersionLabel, 2, 0);
			this.Adv_DriverLayoutTable.Controls.Add(this.Adv_DriverListDateLabel, 1, 0);
			this.Adv_DriverLayoutTable.Controls.Add(this.Adv_DriverListDriverLabel, 0, 0);
			this.Adv_DriverLayoutTable.Controls.Add(this.Adv_DriverPageDriverListBox, 0, 1);
			this.Adv_DriverLayoutTable.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Adv_DriverLayoutTable.Location = new System.Drawing.Point(3, 3);
			this.Adv_DriverLayoutTable.Margin = new System.Windows.Forms.Padding(0);
			this.Adv_DriverLayoutTable.Name = "Adv_DriverLayoutTable";
			this.Adv_DriverLayoutTable.Padding = new System.Windows.Forms.Padding(2);
			this.Adv_DriverLayoutTable.RowCount = 2;
			this.Adv_DriverLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.36735F));
			this.Adv_DriverLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81.63265F));
			this.Adv_DriverLayoutTable.Size = new System.Drawing.Size(1040, 204);
			this.Adv_DriverLayoutTable.TabIndex = 1;
            // 
            // Adv_DriverPageVersionListBox
            // 
            this.Adv_DriverPageVersionListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Adv_DriverPageVersionListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Adv_DriverPageVersionListBox.FormattingEnabled = true;
			this.Adv_DriverPageVersionListBox.ItemHeight = 28;
			this.Adv_DriverPageVersionListBox.Items.AddRange(new object[] {
            "1.0.4.10",
            "1.2.5.14"});
			this.Adv_DriverPageVersionListBox.Location = new System.Drawing.Point(694, 41);
			this.Adv_DriverPageVersionListBox.Margin = new System.Windows.Forms.Padding(1);
			this.Adv_DriverPageVersionListBox.Name = "Adv_DriverPageVersionListBox";
			this.Adv_DriverPageVersionListBox.Size = new System.Drawing.Size(342, 159);
			this.Adv_DriverPageVersionListBox.TabIndex = 5;
            // 
            // Adv_DriverPageDateListBox
            // 
            this.Adv_DriverPageDateListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Adv_DriverPageDateListBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Adv_DriverPageDateListBox.FormattingEnabled = true;
			this.Adv_DriverPageDateListBox.ItemHeight = 28;
			this.Adv_DriverPageDateListBox.Items.AddRange(new object[] {
            "01/02/2020",
            "02/05/2021"});
			this.Adv_DriverPageDateListBox.Location = new System.Drawing.Point(349, 41);
			this.Adv_DriverPageDateListBox.Margin = new System.Windows.Forms.Padding(1);
			this.Adv_DriverPageDateListBox.Name = "Adv_DriverPageDateListBox";
			this.Adv_DriverPageDateListBox.Size = new System.Drawing.Size(342, 159);
			this.Adv_DriverPageDateListBox.TabIndex = 4;
            // 
            // Adv_DriverListVersionLabel
            // 
            this.Adv_DriverListVersionLabel.AutoEllipsis = true;
			this.Adv_DriverListVersionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(175)))), ((int)(((byte)(202)))));
			this.Adv_DriverListVersionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Adv_DriverListVersionLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Adv_DriverListVersionLabel.Location = new System.Drawing.Point(694, 4);
			this.Adv_DriverListVersionLabel.Margin = new System.Windows.Forms.Padding(1);
			this.Adv_DriverListVersionLabel.Name = "Adv_DriverListVersionLabel";
			this.Adv_DriverListVersionLabel.Size = new System.Drawing.Size(342, 34);
			this.Adv_DriverListVersionLabel.TabIndex = 2;
			this.Adv_DriverListVersionLabel.Text = "Driver Version";
            // 
            // Adv_DriverListDateLabel
            // 
            this.Adv_DriverListDateLabel.AutoEllipsis = true;
			this.Adv_DriverListDateLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(175)))), ((int)(((byte)(202)))));
			this.Adv_DriverListDateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Adv_DriverListDateLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Adv_DriverListDateLabel.Location = new System.Drawing.Point(349, 4);
			this.Adv_DriverListDateLabel.Margin = new System.Windows.Forms.Padding(1);
			this.Adv_DriverListDateLabel.Name = "Adv_DriverListDateLabel";
			this.Adv_DriverListDateLabel.Size = new System.Drawing.Size(342, 34);
			this.Adv_DriverListDateLabel.TabIndex = 1;
			this.Adv_DriverListDateLabel.Text = "Driver Date ";
            // 
            // Adv_DriverListDriverLabel
            // 
            this.Adv_DriverListDriverLabel.AutoEllipsis = true;
			this.Adv_DriverListDriverLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(175)))), ((int)(((byte)(202)))));
			this.Adv_DriverListDriverLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Adv_DriverListDriverLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
