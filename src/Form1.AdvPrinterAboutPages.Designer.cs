namespace FenriLia
{
    public partial class Form1
    {
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Adv_DriverListDriverLabel.Location = new System.Drawing.Point(4, 4);
            this.Adv_DriverListDriverLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Adv_DriverListDriverLabel.Name = "Adv_DriverListDriverLabel";
            this.Adv_DriverListDriverLabel.Size = new System.Drawing.Size(342, 34);
            this.Adv_DriverListDriverLabel.TabIndex = 0;
            this.Adv_DriverListDriverLabel.Text = "Driver Name";
            // 
            // Adv_DriverPageDriverListBox
            // 
            this.Adv_DriverPageDriverListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Adv_DriverPageDriverListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_DriverPageDriverListBox.FormattingEnabled = true;
            this.Adv_DriverPageDriverListBox.ItemHeight = 28;
            this.Adv_DriverPageDriverListBox.Items.AddRange(new object[] {
            "Driver_1",
            "Driver_2"});
            this.Adv_DriverPageDriverListBox.Location = new System.Drawing.Point(4, 41);
            this.Adv_DriverPageDriverListBox.Margin = new System.Windows.Forms.Padding(1);
            this.Adv_DriverPageDriverListBox.Name = "Adv_DriverPageDriverListBox";
            this.Adv_DriverPageDriverListBox.Size = new System.Drawing.Size(342, 159);
            this.Adv_DriverPageDriverListBox.TabIndex = 3;
            this.Adv_DriverPageDriverListBox.Click += new System.EventHandler(this.Adv_DriverPageDriverListBox_Click);
            //
            // Adv_PrinterTabPage
            //
            this.Adv_PrinterTabPage.BackColor = System.Drawing.Color.White;
            this.Adv_PrinterTabPage.Controls.Add(this.Adv_PrinterPageCmdTabLayoutPanel);
            this.Adv_PrinterTabPage.Controls.Add(this.Adv_PrinterTabLayoutpanel);
            this.Adv_PrinterTabPage.Location = new System.Drawing.Point(4, 24);
            this.Adv_PrinterTabPage.Name = "Adv_PrinterTabPage";
            this.Adv_PrinterTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.Adv_PrinterTabPage.Size = new System.Drawing.Size(1046, 452);
            this.Adv_PrinterTabPage.TabIndex = 1;
            this.Adv_PrinterTabPage.Text = "Printer";
            //
            // Adv_PrinterPageCmdTabLayoutPanel
            //
            this.Adv_PrinterPageCmdTabLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Adv_PrinterPageCmdTabLayoutPanel.ColumnCount = 2;
            this.Adv_PrinterPageCmdTabLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Adv_PrinterPageCmdTabLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 326F));
            this.Adv_PrinterPageCmdTabLayoutPanel.Controls.Add(this.Adv_PrinterNameChangeButton, 1, 1);
            this.Adv_PrinterPageCmdTabLayoutPanel.Controls.Add(this.Adv_DeletePrinterInfoLabel, 0, 3);
            this.Adv_PrinterPageCmdTabLayoutPanel.Controls.Add(this.Adv_PrinterConfigInfoLabel, 0, 2);
            this.Adv_PrinterPageCmdTabLayoutPanel.Controls.Add(this.Adv_PrinterConfigButton, 1, 2);
            this.Adv_PrinterPageCmdTabLayoutPanel.Controls.Add(this.Adv_DeletePrinterButton, 1, 3);
            this.Adv_PrinterPageCmdTabLayoutPanel.Controls.Add(this.panel17, 0, 1);
            this.Adv_PrinterPageCmdTabLayoutPanel.Controls.Add(this.Adv_AddPrinterButton, 1, 0);
            this.Adv_PrinterPageCmdTabLayoutPanel.Controls.Add(this.panel22, 0, 0);

            this.Adv_PrinterPageCmdTabLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Adv_PrinterPageCmdTabLayoutPanel.Location = new System.Drawing.Point(3, 222);
            this.Adv_PrinterPageCmdTabLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Adv_PrinterPageCmdTabLayoutPanel.Name = "Adv_PrinterPageCmdTabLayoutPanel";
            this.Adv_PrinterPageCmdTabLayoutPanel.Padding = new System.Windows.Forms.Padding(2);
            this.Adv_PrinterPageCmdTabLayoutPanel.RowCount = 4;
            this.Adv_PrinterPageCmdTabLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.99813F));
            this.Adv_PrinterPageCmdTabLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.Adv_PrinterPageCmdTabLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.Adv_PrinterPageCmdTabLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.00062F));
            this.Adv_PrinterPageCmdTabLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Adv_PrinterPageCmdTabLayoutPanel.Size = new System.Drawing.Size(1040, 227);
            this.Adv_PrinterPageCmdTabLayoutPanel.TabIndex = 19;
            //
            // Adv_PrinterNameChangeButton
            //
            this.Adv_PrinterNameChangeButton.AutoEllipsis = true;
            this.Adv_PrinterNameChangeButton.BackColor =  System.Drawing.Color.FromArgb(40, 70, 120);
            this.Adv_PrinterNameChangeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_PrinterNameChangeButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Adv_PrinterNameChangeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.Adv_PrinterNameChangeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 100, 160);
            this.Adv_PrinterNameChangeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Adv_PrinterNameChangeButton.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_PrinterNameChangeButton.ForeColor = System.Drawing.Color.White;
            this.Adv_PrinterNameChangeButton.Location = new System.Drawing.Point(711, 58);
            this.Adv_PrinterNameChangeButton.Margin = new System.Windows.Forms.Padding(0);
            this.Adv_PrinterNameChangeButton.Name = "Adv_PrinterNameChangeButton";
            this.Adv_PrinterNameChangeButton.Size = new System.Drawing.Size(326, 54);
            this.Adv_PrinterNameChangeButton.TabIndex = 22;
            this.Adv_PrinterNameChangeButton.Text = "Change Name";
            this.Adv_PrinterNameChangeButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Adv_PrinterNameChangeButton.UseVisualStyleBackColor = false;
            this.Adv_PrinterNameChangeButton.Click += new System.EventHandler(this.Adv_PrinterNameChangeButton_Click);
            //
            // Adv_DeletePrinterInfoLabel
            //
            this.Adv_DeletePrinterInfoLabel.AutoEllipsis = true;
            this.Adv_DeletePrinterInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_DeletePrinterInfoLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_DeletePrinterInfoLabel.Location = new System.Drawing.Point(3, 168);
            this.Adv_DeletePrinterInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.Adv_DeletePrinterInfoLabel.Name = "Adv_DeletePrinterInfoLabel";
            this.Adv_DeletePrinterInfoLabel.Size = new System.Drawing.Size(707, 56);
            this.Adv_DeletePrinterInfoLabel.TabIndex = 20;
            this.Adv_DeletePrinterInfoLabel.Text = "[1] Select printer device";
            this.Adv_DeletePrinterInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Adv_PrinterConfigInfoLabel
            //
            this.Adv_PrinterConfigInfoLabel.AutoEllipsis = true;
            this.Adv_PrinterConfigInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_PrinterConfigInfoLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_PrinterConfigInfoLabel.Location = new System.Drawing.Point(3, 113);
            this.Adv_PrinterConfigInfoLabel.Margin = new System.Windows.Forms.Padding(0);
            this.Adv_PrinterConfigInfoLabel.Name = "Adv_PrinterConfigInfoLabel";
            this.Adv_PrinterConfigInfoLabel.Size = new System.Drawing.Size(707, 54);
            this.Adv_PrinterConfigInfoLabel.TabIndex = 19;
            this.Adv_PrinterConfigInfoLabel.Text = "[1] Select printer device [2] Select driver and/or port to change";
            this.Adv_PrinterConfigInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // Adv_PrinterConfigButton
            //
            this.Adv_PrinterConfigButton.AutoEllipsis = true;
            this.Adv_PrinterConfigButton.BackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.Adv_PrinterConfigButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_PrinterConfigButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Adv_PrinterConfigButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.Adv_PrinterConfigButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 100, 160);
            this.Adv_PrinterConfigButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Adv_PrinterConfigButton.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_PrinterConfigButton.ForeColor = System.Drawing.Color.White;
            this.Adv_PrinterConfigButton.Location = new System.Drawing.Point(711, 113);
            this.Adv_PrinterConfigButton.Margin = new System.Windows.Forms.Padding(0);
            this.Adv_PrinterConfigButton.Name = "Adv_PrinterConfigButton";
            this.Adv_PrinterConfigButton.Size = new System.Drawing.Size(326, 54);
            this.Adv_PrinterConfigButton.TabIndex = 15;
            this.Adv_PrinterConfigButton.Text = "Configure Printer";
            this.Adv_PrinterConfigButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Adv_PrinterConfigButton.UseVisualStyleBackColor = false;
            this.Adv_PrinterConfigButton.Click += new System.EventHandler(this.Adv_PrinterConfigButton_Click);
            //
            // Adv_DeletePrinterButton
            //
            this.Adv_DeletePrinterButton.AutoEllipsis = true;
            this.Adv_DeletePrinterButton.BackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.Adv_DeletePrinterButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_DeletePrinterButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Adv_DeletePrinterButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.Adv_DeletePrinterButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 100, 160);
            this.Adv_DeletePrinterButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Adv_DeletePrinterButton.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_DeletePrinterButton.ForeColor = System.Drawing.Color.White;
            this.Adv_DeletePrinterButton.Location = new System.Drawing.Point(711, 168);
            this.Adv_DeletePrinterButton.Margin = new System.Windows.Forms.Padding(0);
            this.Adv_DeletePrinterButton.Name = "Adv_DeletePrinterButton";
            this.Adv_DeletePrinterButton.Size = new System.Drawing.Size(326, 56);
            this.Adv_DeletePrinterButton.TabIndex = 16;
            this.Adv_DeletePrinterButton.Text = "Delete Printer";
            this.Adv_DeletePrinterButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Adv_DeletePrinterButton.UseVisualStyleBackColor = false;
            this.Adv_DeletePrinterButton.Click += new System.EventHandler(this.Adv_DeletePrinterButton_Click);
            //
            // panel17
            //
            this.panel17.Controls.Add(this.Adv_PrinterNameTextBox);
            this.panel17.Controls.Add(this.Adv_PrinterNameChangeInfoLabel);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(3, 65);
            this.panel17.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.panel17.Name = "panel17";

            this.panel17.Padding = new System.Windows.Forms.Padding(3);

            this.panel17.Size = new System.Drawing.Size(707, 47);

            this.panel17.TabIndex = 23;
            //
            // Adv_PrinterNameTextBox
            //
            this.Adv_PrinterNameTextBox.BackColor = System.Drawing.Color.White;
            this.Adv_PrinterNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Adv_PrinterNameTextBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.Adv_PrinterNameTextBox.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_PrinterNameTextBox.HideSelection = false;
            this.Adv_PrinterNameTextBox.Location = new System.Drawing.Point(375, 3);
            this.Adv_PrinterNameTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.Adv_PrinterNameTextBox.Name = "Adv_PrinterNameTextBox";
            this.Adv_PrinterNameTextBox.Size = new System.Drawing.Size(333, 34);
            this.Adv_PrinterNameTextBox.TabIndex = 23;
            //
            // Adv_PrinterNameChangeInfoLabel
            //
            this.Adv_PrinterNameChangeInfoLabel.AutoEllipsis = true;
            this.Adv_PrinterNameChangeInfoLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.Adv_PrinterNameChangeInfoLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_PrinterNameChangeInfoLabel.Location = new System.Drawing.Point(3, 3);
            this.Adv_PrinterNameChangeInfoLabel.Margin = new System.Windows.Forms.Padding(2);
            this.Adv_PrinterNameChangeInfoLabel.Name = "Adv_PrinterNameChangeInfoLabel";
            this.Adv_PrinterNameChangeInfoLabel.Size = new System.Drawing.Size(372, 41);
            this.Adv_PrinterNameChangeInfoLabel.TabIndex = 22;
            this.Adv_PrinterNameChangeInfoLabel.Text = "[1] Double-click on printer";
            //
            // Adv_AddPrinterButton
            //
            this.Adv_AddPrinterButton.AutoEllipsis = true;
            this.Adv_AddPrinterButton.BackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.Adv_AddPrinterButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_AddPrinterButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Adv_AddPrinterButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.Adv_AddPrinterButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 100, 160);
            this.Adv_AddPrinterButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Adv_AddPrinterButton.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_AddPrinterButton.ForeColor = System.Drawing.Color.White;
            this.Adv_AddPrinterButton.Location = new System.Drawing.Point(711, 3);
            this.Adv_AddPrinterButton.Margin = new System.Windows.Forms.Padding(0);
            this.Adv_AddPrinterButton.Name = "Adv_AddPrinterButton";
            this.Adv_AddPrinterButton.Size = new System.Drawing.Size(326, 54);
            this.Adv_AddPrinterButton.TabIndex = 25;
            this.Adv_AddPrinterButton.Text = "Add printer";
            this.Adv_AddPrinterButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Adv_AddPrinterButton.UseVisualStyleBackColor = false;
            this.Adv_AddPrinterButton.Click += new System.EventHandler(this.Adv_AddPrinterButton_Click);
            //
            // panel22
            //
            this.panel22.Controls.Add(this.Adv_AddPrinterNameTextBox);
            this.panel22.Controls.Add(this.Adv_AddPrinterInfoLabel);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Location = new System.Drawing.Point(3, 10);
            this.panel22.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(707, 47);
            this.panel22.TabIndex = 26;
            //
            // Adv_AddPrinterNameTextBox
            //
            this.Adv_AddPrinterNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Adv_AddPrinterNameTextBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.Adv_AddPrinterNameTextBox.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_AddPrinterNameTextBox.Location = new System.Drawing.Point(375, 0);
            this.Adv_AddPrinterNameTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.Adv_AddPrinterNameTextBox.Name = "Adv_AddPrinterNameTextBox";
            this.Adv_AddPrinterNameTextBox.Size = new System.Drawing.Size(333, 34);
            this.Adv_AddPrinterNameTextBox.TabIndex = 26;
            //
            // Adv_AddPrinterInfoLabel
            //
            this.Adv_AddPrinterInfoLabel.AutoEllipsis = true;
            this.Adv_AddPrinterInfoLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.Adv_AddPrinterInfoLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_AddPrinterInfoLabel.Location = new System.Drawing.Point(0, 0);
            this.Adv_AddPrinterInfoLabel.Name = "Adv_AddPrinterInfoLabel";
            this.Adv_AddPrinterInfoLabel.Size = new System.Drawing.Size(375, 47);
            this.Adv_AddPrinterInfoLabel.TabIndex = 25;
            this.Adv_AddPrinterInfoLabel.Text = "[1] Select printer";

            //
            // Adv_PrinterTabLayoutpanel
            //
            this.Adv_PrinterTabLayoutpanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Adv_PrinterTabLayoutpanel.ColumnCount = 3;
            this.Adv_PrinterTabLayoutpanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Adv_PrinterTabLayoutpanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Adv_PrinterTabLayoutpanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Adv_PrinterTabLayoutpanel.Controls.Add(this.Adv_PrinterPagePortListBox, 2, 1);
            this.Adv_PrinterTabLayoutpanel.Controls.Add(this.Adv_PrinterPageDriverListBox, 1, 1);
            this.Adv_PrinterTabLayoutpanel.Controls.Add(this.Adv_PrinterListPortLabel, 2, 0);
            this.Adv_PrinterTabLayoutpanel.Controls.Add(this.Adv_PrinterListDriverLabel, 1, 0);
            this.Adv_PrinterTabLayoutpanel.Controls.Add(this.Adv_PrinterListPrinterLabel, 0, 0);
            this.Adv_PrinterTabLayoutpanel.Controls.Add(this.Adv_PrinterPagePrinterListBox, 0, 1);
            this.Adv_PrinterTabLayoutpanel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_PrinterTabLayoutpanel.Location = new System.Drawing.Point(3, 3);
            this.Adv_PrinterTabLayoutpanel.Margin = new System.Windows.Forms.Padding(0);
            this.Adv_PrinterTabLayoutpanel.Name = "Adv_PrinterTabLayoutpanel";
            this.Adv_PrinterTabLayoutpanel.Padding = new System.Windows.Forms.Padding(2);
            this.Adv_PrinterTabLayoutpanel.RowCount = 2;
            this.Adv_PrinterTabLayoutpanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.49711F));
            this.Adv_PrinterTabLayoutpanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81.50289F));
            this.Adv_PrinterTabLayoutpanel.Size = new System.Drawing.Size(1040, 204);
            this.Adv_PrinterTabLayoutpanel.TabIndex = 2;
            //
            // Adv_PrinterPagePortListBox
            //
            this.Adv_PrinterPagePortListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Adv_PrinterPagePortListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_PrinterPagePortListBox.FormattingEnabled = true;
            this.Adv_PrinterPagePortListBox.HorizontalScrollbar = true;
            this.Adv_PrinterPagePortListBox.ItemHeight = 28;
            this.Adv_PrinterPagePortListBox.Items.AddRange(new object[] {
            "Port_1",
            "Port_2"});
            this.Adv_PrinterPagePortListBox.Location = new System.Drawing.Point(694, 41);
            this.Adv_PrinterPagePortListBox.Margin = new System.Windows.Forms.Padding(1);
            this.Adv_PrinterPagePortListBox.Name = "Adv_PrinterPagePortListBox";
            this.Adv_PrinterPagePortListBox.Size = new System.Drawing.Size(342, 159);
            this.Adv_PrinterPagePortListBox.TabIndex = 5;
            //
            // Adv_PrinterPageDriverListBox
            //
            this.Adv_PrinterPageDriverListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Adv_PrinterPageDriverListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_PrinterPageDriverListBox.FormattingEnabled = true;
            this.Adv_PrinterPageDriverListBox.HorizontalScrollbar = true;
            this.Adv_PrinterPageDriverListBox.ItemHeight = 28;
            this.Adv_PrinterPageDriverListBox.Items.AddRange(new object[] {
            "Driver_1",
            "Driver_2"});
            this.Adv_PrinterPageDriverListBox.Location = new System.Drawing.Point(349, 41);
            this.Adv_PrinterPageDriverListBox.Margin = new System.Windows.Forms.Padding(1);
            this.Adv_PrinterPageDriverListBox.Name = "Adv_PrinterPageDriverListBox";
            this.Adv_PrinterPageDriverListBox.Size = new System.Drawing.Size(342, 159);
            this.Adv_PrinterPageDriverListBox.TabIndex = 4;
            //
            // Adv_PrinterListPortLabel
            //
            this.Adv_PrinterListPortLabel.AutoEllipsis = true;
            this.Adv_PrinterListPortLabel.BackColor = System.Drawing.Color.FromArgb(119, 175, 202);
            this.Adv_PrinterListPortLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_PrinterListPortLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_PrinterListPortLabel.Location = new System.Drawing.Point(694, 4);
            this.Adv_PrinterListPortLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Adv_PrinterListPortLabel.Name = "Adv_PrinterListPortLabel";
            this.Adv_PrinterListPortLabel.Size = new System.Drawing.Size(342, 34);
            this.Adv_PrinterListPortLabel.TabIndex = 2;
            this.Adv_PrinterListPortLabel.Text = "Port Name";
            //
            // Adv_PrinterListDriverLabel
            //
            this.Adv_PrinterListDriverLabel.AutoEllipsis = true;
            this.Adv_PrinterListDriverLabel.BackColor = System.Drawing.Color.FromArgb(119, 175, 202);
            this.Adv_PrinterListDriverLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_PrinterListDriverLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_PrinterListDriverLabel.Location = new System.Drawing.Point(349, 4);
            this.Adv_PrinterListDriverLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Adv_PrinterListDriverLabel.Name = "Adv_PrinterListDriverLabel";
            this.Adv_PrinterListDriverLabel.Size = new System.Drawing.Size(342, 34);
            this.Adv_PrinterListDriverLabel.TabIndex = 1;
            this.Adv_PrinterListDriverLabel.Text = "Driver Name";
            //
            // Adv_PrinterListPrinterLabel
            //
            this.Adv_PrinterListPrinterLabel.AutoEllipsis = true;
            this.Adv_PrinterListPrinterLabel.BackColor = System.Drawing.Color.FromArgb(119, 175, 202);
            this.Adv_PrinterListPrinterLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_PrinterListPrinterLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_PrinterListPrinterLabel.Location = new System.Drawing.Point(4, 4);
            this.Adv_PrinterListPrinterLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Adv_PrinterListPrinterLabel.Name = "Adv_PrinterListPrinterLabel";
            this.Adv_PrinterListPrinterLabel.Size = new System.Drawing.Size(342, 34);
            this.Adv_PrinterListPrinterLabel.TabIndex = 0;
            this.Adv_PrinterListPrinterLabel.Text = "Printer Name";
            //
            // Adv_PrinterPagePrinterListBox
            //
            this.Adv_PrinterPagePrinterListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Adv_PrinterPagePrinterListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_PrinterPagePrinterListBox.FormattingEnabled = true;
            this.Adv_PrinterPagePrinterListBox.HorizontalScrollbar = true;
            this.Adv_PrinterPagePrinterListBox.ItemHeight = 28;
            this.Adv_PrinterPagePrinterListBox.Items.AddRange(new object[] {
            "Printer_1",
            "Printer_2"});
            this.Adv_PrinterPagePrinterListBox.Location = new System.Drawing.Point(4, 41);
            this.Adv_PrinterPagePrinterListBox.Margin = new System.Windows.Forms.Padding(1);
            this.Adv_PrinterPagePrinterListBox.Name = "Adv_PrinterPagePrinterListBox";
            this.Adv_PrinterPagePrinterListBox.Size = new System.Drawing.Size(342, 159);
            this.Adv_PrinterPagePrinterListBox.TabIndex = 3;
            this.Adv_PrinterPagePrinterListBox.Click += new System.EventHandler(this.Adv_PrinterPagePrinterListBox_Click);
            this.Adv_PrinterPagePrinterListBox.DoubleClick += new System.EventHandler(this.Adv_PrinterPagePrinterListBox_DoubleClick);
            //
            // panel15
            //
            this.panel15.Controls.Add(this.Adv_MenuListBox);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(5, 5);
            this.panel15.Margin = new System.Windows.Forms.Padding(5);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(164, 470);
            this.panel15.TabIndex = 1;
            //
            // Adv_MenuListBox
            //
            this.Adv_MenuListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Adv_MenuListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adv_MenuListBox.FormattingEnabled = true;
            this.Adv_MenuListBox.ItemHeight = 32;
            this.Adv_MenuListBox.Items.AddRange(new object[] {
            "Drivers",
            "Printers"});
            this.Adv_MenuListBox.Location = new System.Drawing.Point(0, 0);
            this.Adv_MenuListBox.Margin = new System.Windows.Forms.Padding(0);
            this.Adv_MenuListBox.Name = "Adv_MenuListBox";
            this.Adv_MenuListBox.Size = new System.Drawing.Size(164, 470);
            this.Adv_MenuListBox.TabIndex = 0;
            this.Adv_MenuListBox.SelectedIndexChanged += new System.EventHandler(this.Adv_MenuListBox_SelectedIndexChanged);
            //
            // label1
            //
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(3, 79);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1228, 25);
            this.label1.TabIndex = 9;
            //
            // Adv_CaptionLabel
            //
            this.Adv_CaptionLabel.AutoEllipsis = true;
            this.Adv_CaptionLabel.BackColor = System.Drawing.Color.FromArgb(50, 100, 160);
            this.Adv_CaptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Adv_CaptionLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Adv_CaptionLabel.ForeColor = System.Drawing.Color.White;
            this.Adv_CaptionLabel.Image = ((System.Drawing.Image)(resources.GetObject("Adv_CaptionLabel.Image")));
            this.Adv_CaptionLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Adv_CaptionLabel.Location = new System.Drawing.Point(3, 3);
            this.Adv_CaptionLabel.Name = "Adv_CaptionLabel";
            this.Adv_CaptionLabel.Size = new System.Drawing.Size(1228, 76);
            this.Adv_CaptionLabel.TabIndex = 8;
            this.Adv_CaptionLabel.Text = "       Erweiterte Optionen: Nur für geschultes IT-Personal";
            this.Adv_CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // AboutTabPage
            //
            this.AboutTabPage.BackColor = System.Drawing.Color.White;
            this.AboutTabPage.Controls.Add(this.panel18);
            this.AboutTabPage.Controls.Add(this.tableLayoutPanel1);
            this.AboutTabPage.Controls.Add(this.CopyRightLabel);
            this.AboutTabPage.Controls.Add(this.LogoPicBox);
            this.AboutTabPage.Controls.Add(this.About_CaptionLabel);
            this.AboutTabPage.Location = new System.Drawing.Point(4, 24);
            this.AboutTabPage.Name = "AboutTabPage";
            this.AboutTabPage.Size = new System.Drawing.Size(1234, 657);
            this.AboutTabPage.TabIndex = 8;
            this.AboutTabPage.Text = "About";
            //
            // panel18
            //
            this.panel18.BackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.panel18.Controls.Add(this.About_BackButton);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel18.Location = new System.Drawing.Point(0, 589);
            this.panel18.Margin = new System.Windows.Forms.Padding(0);
            this.panel18.Name = "panel18";
            this.panel18.Padding = new System.Windows.Forms.Padding(3);
            this.panel18.Size = new System.Drawing.Size(1234, 68);
            this.panel18.TabIndex = 17;
            //
            // About_BackButton
            //
            this.About_BackButton.BackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.About_BackButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.About_BackButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.About_BackButton.FlatAppearance.BorderSize = 2;
            this.About_BackButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 70, 120);
            this.About_BackButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(50, 100, 160);
            this.About_BackButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.About_BackButton.ForeColor = System.Drawing.Color.White;
            this.About_BackButton.Location = new System.Drawing.Point(1031, 3);
            this.About_BackButton.Name = "About_BackButton";
            this.About_BackButton.Size = new System.Drawing.Size(200, 62);
            this.About_BackButton.TabIndex = 4;
            this.About_BackButton.Text = "Back";
            this.About_BackButton.UseVisualStyleBackColor = false;
            this.About_BackButton.Click += new System.EventHandler(this.About_BackButton_Click);
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ToolVersionNumberLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ToolVersionTextLabel, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 298);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1234, 77);
            this.tableLayoutPanel1.TabIndex = 16;
            //
            // ToolVersionNumberLabel
            //
            this.ToolVersionNumberLabel.BackColor = System.Drawing.Color.White;
            this.ToolVersionNumberLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolVersionNumberLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolVersionNumberLabel.Location = new System.Drawing.Point(618, 2);
            this.ToolVersionNumberLabel.Margin = new System.Windows.Forms.Padding(1);
            this.ToolVersionNumberLabel.Name = "ToolVersionNumberLabel";
            this.ToolVersionNumberLabel.Size = new System.Drawing.Size(614, 73);
            this.ToolVersionNumberLabel.TabIndex = 1;
            this.ToolVersionNumberLabel.Text = "1.0";
            this.ToolVersionNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ToolVersionTextLabel
            //
            this.ToolVersionTextLabel.AutoEllipsis = true;
            this.ToolVersionTextLabel.BackColor = System.Drawing.Color.White;
            this.ToolVersionTextLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolVersionTextLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ToolVersionTextLabel.Location = new System.Drawing.Point(2, 2);
            this.ToolVersionTextLabel.Margin = new System.Windows.Forms.Padding(1);
            this.ToolVersionTextLabel.Name = "ToolVersionTextLabel";
            this.ToolVersionTextLabel.Size = new System.Drawing.Size(613, 73);
            this.ToolVersionTextLabel.TabIndex = 0;
            this.ToolVersionTextLabel.Text = "Installer version";
            this.ToolVersionTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // CopyRightLabel
            //
            this.CopyRightLabel.AutoEllipsis = true;
            this.CopyRightLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CopyRightLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CopyRightLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CopyRightLabel.Location = new System.Drawing.Point(0, 133);
            this.CopyRightLabel.Name = "CopyRightLabel";
            this.CopyRightLabel.Size = new System.Drawing.Size(1234, 165);
            this.CopyRightLabel.TabIndex = 15;
            this.CopyRightLabel.Text = "Copyright 2022 ZENDANEX AG.\r\nAll rights reserved.";
            this.CopyRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // LogoPicBox
            //
            this.LogoPicBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LogoPicBox.BackgroundImage")));
            this.LogoPicBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.LogoPicBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.LogoPicBox.Location = new System.Drawing.Point(0, 76);
            this.LogoPicBox.Name = "LogoPicBox";
            this.LogoPicBox.Size = new System.Drawing.Size(1234, 57);
            this.LogoPicBox.TabIndex = 14;
            this.LogoPicBox.TabStop = false;
            //
            // About_CaptionLabel
            //
            this.About_CaptionLabel.AutoEllipsis = true;
            this.About_CaptionLabel.BackColor = System.Drawing.Color.FromArgb(50, 100, 160);
            this.About_CaptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.About_CaptionLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.About_CaptionLabel.ForeColor = System.Drawing.Color.White;
            this.About_CaptionLabel.Location = new System.Drawing.Point(0, 0);
            this.About_CaptionLabel.Name = "About_CaptionLabel";
            this.About_CaptionLabel.Size = new System.Drawing.Size(1234, 76);
            this.About_CaptionLabel.TabIndex = 13;
            this.About_CaptionLabel.Text = "About Installer";
            this.About_CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CertTabPage
            //
            this.CertTabPage.BackColor = System.Drawing.Color.White;
            this.CertTabPage.Controls.Add(this.Cert_CaptionLabel);
            this.CertTabPage.Location = new System.Drawing.Point(4, 24);
            this.CertTabPage.Name = "CertTabPage";
            this.CertTabPage.Size = new System.Drawing.Size(1234, 657);
            this.CertTabPage.TabIndex = 9;
            this.CertTabPage.Text = "Cert";
            //
            // Cert_CaptionLabel
            //
            this.Cert_CaptionLabel.AutoEllipsis = true;
            this.Cert_CaptionLabel.BackColor = System.Drawing.Color.FromArgb(50, 100, 160);
            this.Cert_CaptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Cert_CaptionLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cert_CaptionLabel.ForeColor = System.Drawing.Color.White;
            this.Cert_CaptionLabel.Location = new System.Drawing.Point(0, 0);
            this.Cert_CaptionLabel.Name = "Cert_CaptionLabel";
            this.Cert_CaptionLabel.Size = new System.Drawing.Size(1234, 76);
            this.Cert_CaptionLabel.TabIndex = 13;
            this.Cert_CaptionLabel.Text = "Install digital signature";
            this.Cert_CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ExitTabPage
            //
            this.ExitTabPage.BackColor = System.Drawing.Color.White;
            this.ExitTabPage.Location = new System.Drawing.Point(4, 24);
            this.ExitTabPage.Name = "ExitTabPage";
            this.ExitTabPage.Size = new System.Drawing.Size(1234, 657);
            this.ExitTabPage.TabIndex = 10;
            this.ExitTabPage.Text = "Exit";
            //
            // InstallerBGWorker
            //
            this.InstallerBGWorker.WorkerSupportsCancellation = true;
            this.InstallerBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.InstallerBGWorker_DoWork);
            this.InstallerBGWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.InstallerBGWorker_ProgressChanged);
            this.InstallerBGWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.InstallerBGWorker_RunWorkerCompleted);
            //
            // UnInstallBGWorker
            //
            this.UnInstallBGWorker.WorkerSupportsCancellation = true;
            this.UnInstallBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.UnInstallBGWorker_DoWork);
            this.UnInstallBGWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UnInstallBGWorker_RunWorkerCompleted);
            // 
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(0, 40, 85);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1258, 744);
            this.Controls.Add(this.FormTabLayoutPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Software";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormTabLayoutPanel.ResumeLayout(false);
            this.CaptionTabLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IconPicBox)).EndInit();
            this.MenuTabControl.ResumeLayout(false);
            this.WelcomeTabPage.ResumeLayout(false);
            this.WelcomeMainLayoutPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.SelectionTabPage.ResumeLayout(false);
            this.Select_DriverOptionsLayoutPanel.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.Select_WarningLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Select_WarningPicBox)).EndInit();
            this.panel5.ResumeLayout(false);
            this.InstallTabPage.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.AddPrinterTabPage.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.Add_PnPPanel.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.Add_NWConfigPanel.ResumeLayout(false);
            this.Add_IPConfigLayoutPanel.ResumeLayout(false);
            this.Add_IPConfigLayoutPanel.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.StatusTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Status_InstallWarningPicBox)).EndInit();
            this.Status_PrinterListLayoutTable.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.LangTabPage.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lang_FlagPicBox)).EndInit();
            this.panel24.ResumeLayout(false);
            this.AdvancedTabPage.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.Adv_TabLayoutPanel.ResumeLayout(false);
            this.Adv_TabControl.ResumeLayout(false);
            this.Adv_DriverTabPage.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.Adv_DriverLayoutTable.ResumeLayout(false);
            this.Adv_PrinterTabPage.ResumeLayout(false);
            this.Adv_PrinterPageCmdTabLayoutPanel.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.Adv_PrinterTabLayoutpanel.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.AboutTabPage.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicBox)).EndInit();
            this.CertTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
