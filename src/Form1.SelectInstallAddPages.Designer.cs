using System;
using System.Drawing;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Windows.Forms;

namespace FenriLia
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Image resources are looked up by "ControlName.Property" keys, so renaming a control
        /// breaks loading.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Select_TablePackageVerLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_TablePackageVerLabel.ForeColor = System.Drawing.Color.Black;
            this.Select_TablePackageVerLabel.Location = new System.Drawing.Point(668, 3);
            this.Select_TablePackageVerLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Select_TablePackageVerLabel.Name = "Select_TablePackageVerLabel";
            this.Select_TablePackageVerLabel.Padding = new System.Windows.Forms.Padding(3);
            this.Select_TablePackageVerLabel.Size = new System.Drawing.Size(309, 34);
            this.Select_TablePackageVerLabel.TabIndex = 11;
            this.Select_TablePackageVerLabel.Text = "Package date/version";
            this.Select_TablePackageVerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Select_TableDriverUpdateLabel
            // 
            this.Select_TableDriverUpdateLabel.AutoEllipsis = true;
            this.Select_TableDriverUpdateLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(175)))), ((int)(((byte)(202)))));
            this.Select_TableDriverUpdateLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Select_TableDriverUpdateLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_TableDriverUpdateLabel.ForeColor = System.Drawing.Color.Black;
            this.Select_TableDriverUpdateLabel.Location = new System.Drawing.Point(980, 3);
            this.Select_TableDriverUpdateLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Select_TableDriverUpdateLabel.Name = "Select_TableDriverUpdateLabel";
            this.Select_TableDriverUpdateLabel.Padding = new System.Windows.Forms.Padding(3);
            this.Select_TableDriverUpdateLabel.Size = new System.Drawing.Size(251, 34);
            this.Select_TableDriverUpdateLabel.TabIndex = 12;
            this.Select_TableDriverUpdateLabel.Text = "Treiber aktualisieren";
            this.Select_TableDriverUpdateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Select_Driver1NameLabel
            // 
            this.Select_Driver1NameLabel.BackColor = System.Drawing.Color.White;
            this.Select_Driver1NameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Select_Driver1NameLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_Driver1NameLabel.Location = new System.Drawing.Point(3, 40);
            this.Select_Driver1NameLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Select_Driver1NameLabel.Name = "Select_Driver1NameLabel";
            this.Select_Driver1NameLabel.Padding = new System.Windows.Forms.Padding(3);
            this.Select_Driver1NameLabel.Size = new System.Drawing.Size(352, 55);
            this.Select_Driver1NameLabel.TabIndex = 13;
            this.Select_Driver1NameLabel.Text = "ZENDANEX IDP 2103 BDR";
            this.Select_Driver1NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Select_Driver1PackageVerLabel
            // 
            this.Select_Driver1PackageVerLabel.BackColor = System.Drawing.Color.White;
            this.Select_Driver1PackageVerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Select_Driver1PackageVerLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_Driver1PackageVerLabel.Location = new System.Drawing.Point(668, 40);
            this.Select_Driver1PackageVerLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Select_Driver1PackageVerLabel.Name = "Select_Driver1PackageVerLabel";
            this.Select_Driver1PackageVerLabel.Padding = new System.Windows.Forms.Padding(3);
            this.Select_Driver1PackageVerLabel.Size = new System.Drawing.Size(309, 55);
            this.Select_Driver1PackageVerLabel.TabIndex = 14;
            this.Select_Driver1PackageVerLabel.Text = "y";
            this.Select_Driver1PackageVerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Select_Driver2PackageVerLabel
            // 
            this.Select_Driver2PackageVerLabel.BackColor = System.Drawing.Color.White;
            this.Select_Driver2PackageVerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Select_Driver2PackageVerLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_Driver2PackageVerLabel.Location = new System.Drawing.Point(668, 98);
            this.Select_Driver2PackageVerLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Select_Driver2PackageVerLabel.Name = "Select_Driver2PackageVerLabel";
            this.Select_Driver2PackageVerLabel.Padding = new System.Windows.Forms.Padding(3);
            this.Select_Driver2PackageVerLabel.Size = new System.Drawing.Size(309, 57);
            this.Select_Driver2PackageVerLabel.TabIndex = 15;
            this.Select_Driver2PackageVerLabel.Text = "y";
            this.Select_Driver2PackageVerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.Select_CertificateInfoTextBox);
            this.panel14.Controls.Add(this.Select_InstallCertCheckBox);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 76);
            this.panel14.Name = "panel14";
            this.panel14.Padding = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.panel14.Size = new System.Drawing.Size(1234, 143);
            this.panel14.TabIndex = 18;
            // 
            // Select_CertificateInfoTextBox
            // 
            this.Select_CertificateInfoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Select_CertificateInfoTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.Select_CertificateInfoTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_CertificateInfoTextBox.Location = new System.Drawing.Point(10, 3);
            this.Select_CertificateInfoTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.Select_CertificateInfoTextBox.Multiline = true;
            this.Select_CertificateInfoTextBox.Name = "Select_CertificateInfoTextBox";
            this.Select_CertificateInfoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Select_CertificateInfoTextBox.Size = new System.Drawing.Size(1221, 93);
            this.Select_CertificateInfoTextBox.TabIndex = 15;
            // 
            // Select_InstallCertCheckBox
            // 
            this.Select_InstallCertCheckBox.AutoSize = true;
            this.Select_InstallCertCheckBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Select_InstallCertCheckBox.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Select_InstallCertCheckBox.ForeColor = System.Drawing.Color.Red;
            this.Select_InstallCertCheckBox.Location = new System.Drawing.Point(10, 106);
            this.Select_InstallCertCheckBox.Margin = new System.Windows.Forms.Padding(10);
            this.Select_InstallCertCheckBox.Name = "Select_InstallCertCheckBox";
            this.Select_InstallCertCheckBox.Size = new System.Drawing.Size(1221, 34);
            this.Select_InstallCertCheckBox.TabIndex = 14;
            this.Select_InstallCertCheckBox.Text = "Automatically install root CA digital signature";
            this.Select_InstallCertCheckBox.UseVisualStyleBackColor = true;
            this.Select_InstallCertCheckBox.Visible = false;
            this.Select_InstallCertCheckBox.CheckedChanged += new System.EventHandler(this.Select_InstallCertCheckBox_CheckedChanged);
            // 
            // Select_WarningLayoutPanel
            // 
            this.Select_WarningLayoutPanel.ColumnCount = 1;
            this.Select_WarningLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Select_WarningLayoutPanel.Controls.Add(this.Select_WarningPicBox, 0, 0);
            this.Select_WarningLayoutPanel.Controls.Add(this.Select_WarningLabel, 0, 1);
            this.Select_WarningLayoutPanel.Controls.Add(this.Select_WarningInfoLabel, 0, 2);
            this.Select_WarningLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Select_WarningLayoutPanel.Location = new System.Drawing.Point(0, 433);
            this.Select_WarningLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Select_WarningLayoutPanel.Name = "Select_WarningLayoutPanel";
            this.Select_WarningLayoutPanel.Padding = new System.Windows.Forms.Padding(4);
            this.Select_WarningLayoutPanel.RowCount = 3;
            this.Select_WarningLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.36082F));
            this.Select_WarningLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 54.63918F));
            this.Select_WarningLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.Select_WarningLayoutPanel.Size = new System.Drawing.Size(1234, 158);
            this.Select_WarningLayoutPanel.TabIndex = 17;
            // 
            // Select_WarningPicBox
            // 
            this.Select_WarningPicBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Select_WarningPicBox.BackgroundImage")));
            this.Select_WarningPicBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Select_WarningPicBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.Select_WarningPicBox.Location = new System.Drawing.Point(4, 4);
            this.Select_WarningPicBox.Margin = new System.Windows.Forms.Padding(0);
            this.Select_WarningPicBox.Name = "Select_WarningPicBox";
            this.Select_WarningPicBox.Size = new System.Drawing.Size(1226, 41);
            this.Select_WarningPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Select_WarningPicBox.TabIndex = 0;
            this.Select_WarningPicBox.TabStop = false;
            // 
            // Select_WarningLabel
            // 
            this.Select_WarningLabel.BackColor = System.Drawing.Color.White;
            this.Select_WarningLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Select_WarningLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Select_WarningLabel.Location = new System.Drawing.Point(7, 48);
            this.Select_WarningLabel.Margin = new System.Windows.Forms.Padding(3);
            this.Select_WarningLabel.Name = "Select_WarningLabel";
            this.Select_WarningLabel.Size = new System.Drawing.Size(1220, 43);
            this.Select_WarningLabel.TabIndex = 16;
            this.Select_WarningLabel.Text = "IMPORTANT";
            this.Select_WarningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Select_WarningInfoLabel
            // 
            this.Select_WarningInfoLabel.AutoEllipsis = true;
            this.Select_WarningInfoLabel.BackColor = System.Drawing.Color.White;
            this.Select_WarningInfoLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Select_WarningInfoLabel.ForeColor = System.Drawing.Color.Red;
            this.Select_WarningInfoLabel.Location = new System.Drawing.Point(7, 97);
            this.Select_WarningInfoLabel.Margin = new System.Windows.Forms.Padding(3);
            this.Select_WarningInfoLabel.Name = "Select_WarningInfoLabel";
            this.Select_WarningInfoLabel.Size = new System.Drawing.Size(1220, 38);
            this.Select_WarningInfoLabel.TabIndex = 15;
            this.Select_WarningInfoLabel.Text = "Please make sure to unplug printer USB cable before installation!";
            this.Select_WarningInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.panel5.Controls.Add(this.Select_CancelButton);
            this.panel5.Controls.Add(this.Select_NextButton);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 591);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(3);
            this.panel5.Size = new System.Drawing.Size(1234, 66);
            this.panel5.TabIndex = 5;
            // 
            // Select_CancelButton
            // 
            this.Select_CancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Select_CancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.Select_CancelButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Select_CancelButton.FlatAppearance.BorderSize = 2;
            this.Select_CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Select_CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
            this.Select_CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Select_CancelButton.ForeColor = System.Drawing.Color.White;
            this.Select_CancelButton.Location = new System.Drawing.Point(831, 3);
            this.Select_CancelButton.Name = "Select_CancelButton";
            this.Select_CancelButton.Size = new System.Drawing.Size(200, 60);
            this.Select_CancelButton.TabIndex = 4;
            this.Select_CancelButton.Text = "Cancel";
            this.Select_CancelButton.UseVisualStyleBackColor = false;
            this.Select_CancelButton.Visible = false;
            this.Select_CancelButton.Click += new System.EventHandler(this.Select_CancelButton_Click);
            // 
            // Select_NextButton
            // 
            this.Select_NextButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Select_NextButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.Select_NextButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Select_NextButton.FlatAppearance.BorderSize = 2;
            this.Select_NextButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Select_NextButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
            this.Select_NextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Select_NextButton.ForeColor = System.Drawing.Color.White;
            this.Select_NextButton.Location = new System.Drawing.Point(1031, 3);
            this.Select_NextButton.Name = "Select_NextButton";
            this.Select_NextButton.Size = new System.Drawing.Size(200, 60);
            this.Select_NextButton.TabIndex = 3;
            this.Select_NextButton.Text = "Next";
            this.Select_NextButton.UseVisualStyleBackColor = false;
            this.Select_NextButton.Click += new System.EventHandler(this.Select_NextButton_Click);
            // 
            // Select_CaptionLabel
            // 
            this.Select_CaptionLabel.AutoEllipsis = true;
            this.Select_CaptionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
            this.Select_CaptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Select_CaptionLabel.ForeColor = System.Drawing.Color.Yellow;
            this.Select_CaptionLabel.Location = new System.Drawing.Point(0, 0);
            this.Select_CaptionLabel.Name = "Select_CaptionLabel";
            this.Select_CaptionLabel.Size = new System.Drawing.Size(1234, 76);
            this.Select_CaptionLabel.TabIndex = 3;
            this.Select_CaptionLabel.Text = "Checking for updates. Please wait ...";
            this.Select_CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InstallTabPage
            // 
            this.InstallTabPage.BackColor = System.Drawing.Color.White;
            this.InstallTabPage.Controls.Add(this.panel6);
            this.InstallTabPage.Controls.Add(this.InstallStatusLabel);
            this.InstallTabPage.Controls.Add(this.Install_CaptionLabel);
            this.InstallTabPage.Location = new System.Drawing.Point(4, 24);
            this.InstallTabPage.Margin = new System.Windows.Forms.Padding(0);
            this.InstallTabPage.Name = "InstallTabPage";
            this.InstallTabPage.Size = new System.Drawing.Size(1234, 657);
            this.InstallTabPage.TabIndex = 2;
            this.InstallTabPage.Text = "Install";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.panel6.Controls.Add(this.Install_CancelButton);
            this.panel6.Controls.Add(this.Install_NextButton);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 591);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(3);
            this.panel6.Size = new System.Drawing.Size(1234, 66);
            this.panel6.TabIndex = 6;
            // 
            // Install_CancelButton
            // 
            this.Install_CancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Install_CancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.Install_CancelButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Install_CancelButton.FlatAppearance.BorderSize = 2;
            this.Install_CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Install_CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
            this.Install_CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Install_CancelButton.ForeColor = System.Drawing.Color.White;
            this.Install_CancelButton.Location = new System.Drawing.Point(831, 3);
            this.Install_CancelButton.Name = "Install_CancelButton";
            this.Install_CancelButton.Size = new System.Drawing.Size(200, 60);
            this.Install_CancelButton.TabIndex = 4;
            this.Install_CancelButton.Text = "Close";
            this.Install_CancelButton.UseVisualStyleBackColor = false;
            this.Install_CancelButton.Visible = false;
            this.Install_CancelButton.Click += new System.EventHandler(this.Install_CancelButton_Click);
            // 
            // Install_NextButton
            // 
            this.Install_NextButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Install_NextButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.Install_NextButton.Enabled = false;
            this.Install_NextButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Install_NextButton.FlatAppearance.BorderSize = 2;
            this.Install_NextButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Install_NextButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
            this.Install_NextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Install_NextButton.ForeColor = System.Drawing.Color.White;
            this.Install_NextButton.Location = new System.Drawing.Point(1031, 3);
            this.Install_NextButton.Name = "Install_NextButton";
            this.Install_NextButton.Size = new System.Drawing.Size(200, 60);
            this.Install_NextButton.TabIndex = 3;
            this.Install_NextButton.Text = "Next";
            this.Install_NextButton.UseVisualStyleBackColor = false;
            this.Install_NextButton.Click += new System.EventHandler(this.Install_NextButton_Click);
            // 
            // InstallStatusLabel
            // 
            this.InstallStatusLabel.BackColor = System.Drawing.Color.White;
            this.InstallStatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InstallStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InstallStatusLabel.Location = new System.Drawing.Point(0, 76);
            this.InstallStatusLabel.Name = "InstallStatusLabel";
            this.InstallStatusLabel.Padding = new System.Windows.Forms.Padding(10);
            this.InstallStatusLabel.Size = new System.Drawing.Size(1234, 581);
            this.InstallStatusLabel.TabIndex = 1;
            this.InstallStatusLabel.Text = "....";
            // 
            // Install_CaptionLabel
            // 
            this.Install_CaptionLabel.AutoEllipsis = true;
            this.Install_CaptionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
            this.Install_CaptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Install_CaptionLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Install_CaptionLabel.ForeColor = System.Drawing.Color.White;
            this.Install_CaptionLabel.Location = new System.Drawing.Point(0, 0);
            this.Install_CaptionLabel.Name = "Install_CaptionLabel";
            this.Install_CaptionLabel.Size = new System.Drawing.Size(1234, 76);
            this.Install_CaptionLabel.TabIndex = 0;
            this.Install_CaptionLabel.Text = "Installation status";
            this.Install_CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AddPrinterTabPage
            // 
            this.AddPrinterTabPage.BackColor = System.Drawing.Color.White;
            this.AddPrinterTabPage.Controls.Add(this.tableLayoutPanel3);
            this.AddPrinterTabPage.Controls.Add(this.panel7);
            this.AddPrinterTabPage.Controls.Add(this.panel9);
            this.AddPrinterTabPage.Controls.Add(this.Add_CaptionLabel);
            this.AddPrinterTabPage.Location = new System.Drawing.Point(4, 24);
            this.AddPrinterTabPage.Margin = new System.Windows.Forms.Padding(0);
            this.AddPrinterTabPage.Name = "AddPrinterTabPage";
            this.AddPrinterTabPage.Size = new System.Drawing.Size(1234, 657);
            this.AddPrinterTabPage.TabIndex = 3;
            this.AddPrinterTabPage.Text = "Add";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Firebrick;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.38186F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.61814F));
            this.tableLayoutPanel3.Controls.Add(this.Add_PnPPanel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel8, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(350, 76);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30.86876F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 69.13124F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(871, 513);
            this.tableLayoutPanel3.TabIndex = 9;
            // 
            // Add_PnPPanel
            // 
            this.Add_PnPPanel.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.SetColumnSpan(this.Add_PnPPanel, 2);
            this.Add_PnPPanel.Controls.Add(this.Add_PnPInfoLabel);
            this.Add_PnPPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_PnPPanel.Location = new System.Drawing.Point(0, 0);
            this.Add_PnPPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Add_PnPPanel.Name = "Add_PnPPanel";
            this.Add_PnPPanel.Size = new System.Drawing.Size(871, 158);
            this.Add_PnPPanel.TabIndex = 11;
            // 
            // Add_PnPInfoLabel
            // 
            this.Add_PnPInfoLabel.AutoEllipsis = true;
            this.Add_PnPInfoLabel.BackColor = System.Drawing.Color.White;
            this.Add_PnPInfoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_PnPInfoLabel.Location = new System.Drawing.Point(0, 0);
            this.Add_PnPInfoLabel.Margin = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.Add_PnPInfoLabel.Name = "Add_PnPInfoLabel";
            this.Add_PnPInfoLabel.Size = new System.Drawing.Size(871, 158);
            this.Add_PnPInfoLabel.TabIndex = 10;
            this.Add_PnPInfoLabel.Text = "Please connect to printer via USB cable. New printer device will be automatically" +
    " added to printer list. After adding printer, press Next to continue.";
            this.Add_PnPInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.SetColumnSpan(this.panel8, 2);
            this.panel8.Controls.Add(this.Add_NWConfigPanel);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 158);
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(871, 355);
            this.panel8.TabIndex = 12;
            // 
            // Add_NWConfigPanel
            // 
            this.Add_NWConfigPanel.BackColor = System.Drawing.Color.White;
            this.Add_NWConfigPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Add_NWConfigPanel.Controls.Add(this.Add_IPConfigLayoutPanel);
            this.Add_NWConfigPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_NWConfigPanel.Location = new System.Drawing.Point(0, 0);
            this.Add_NWConfigPanel.Margin = new System.Windows.Forms.Padding(1, 0, 1, 1);
            this.Add_NWConfigPanel.Name = "Add_NWConfigPanel";
            this.Add_NWConfigPanel.Size = new System.Drawing.Size(871, 355);
            this.Add_NWConfigPanel.TabIndex = 13;
            this.Add_NWConfigPanel.Visible = false;
            // 
            // Add_IPConfigLayoutPanel
            // 
            this.Add_IPConfigLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Add_IPConfigLayoutPanel.ColumnCount = 2;
            this.Add_IPConfigLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Add_IPConfigLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 428F));
            this.Add_IPConfigLayoutPanel.Controls.Add(this.Add_PortListCaptionLabel, 1, 0);
            this.Add_IPConfigLayoutPanel.Controls.Add(this.Add_NWPortButton, 0, 5);
            this.Add_IPConfigLayoutPanel.Controls.Add(this.Add_NWPortCaptionLabel, 0, 0);
            this.Add_IPConfigLayoutPanel.Controls.Add(this.Add_PortComboBox, 1, 1);
            this.Add_IPConfigLayoutPanel.Controls.Add(this.Add_PortNameTextBox, 0, 4);
            this.Add_IPConfigLayoutPanel.Controls.Add(this.Add_PortNameLabel, 0, 3);
            this.Add_IPConfigLayoutPanel.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.Add_IPConfigLayoutPanel.Controls.Add(this.Add_IPAddrLabel, 0, 1);
            this.Add_IPConfigLayoutPanel.Controls.Add(this.Add_PortRefreshButton, 1, 5);
            this.Add_IPConfigLayoutPanel.Controls.Add(this.panel20, 1, 2);
            this.Add_IPConfigLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Add_IPConfigLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.Add_IPConfigLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.Add_IPConfigLayoutPanel.Name = "Add_IPConfigLayoutPanel";
            this.Add_IPConfigLayoutPanel.RowCount = 6;
            this.Add_IPConfigLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.Add_IPConfigLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.Add_IPConfigLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.Add_IPConfigLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.Add_IPConfigLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.Add_IPConfigLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.Add_IPConfigLayoutPanel.Size = new System.Drawing.Size(869, 280);
            this.Add_IPConfigLayoutPanel.TabIndex = 4;
            // 
            // Add_PortListCaptionLabel
            // 
            this.Add_PortListCaptionLabel.AutoEllipsis = true;
            this.Add_PortListCaptionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
            this.Add_PortListCaptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_PortListCaptionLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Add_PortListCaptionLabel.ForeColor = System.Drawing.Color.White;
            this.Add_PortListCaptionLabel.Location = new System.Drawing.Point(441, 2);
            this.Add_PortListCaptionLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Add_PortListCaptionLabel.Name = "Add_PortListCaptionLabel";
            this.Add_PortListCaptionLabel.Size = new System.Drawing.Size(426, 43);
            this.Add_PortListCaptionLabel.TabIndex = 7;
            this.Add_PortListCaptionLabel.Text = "Select port from list";
            this.Add_PortListCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Add_NWPortButton
            // 
            this.Add_NWPortButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Add_NWPortButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Add_NWPortButton.BackgroundImage")));
            this.Add_NWPortButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Add_NWPortButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Add_NWPortButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_NWPortButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Add_NWPortButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.Add_NWPortButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
            this.Add_NWPortButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add_NWPortButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Add_NWPortButton.Location = new System.Drawing.Point(2, 232);
            this.Add_NWPortButton.Margin = new System.Windows.Forms.Padding(1);
            this.Add_NWPortButton.Name = "Add_NWPortButton";
            this.Add_NWPortButton.Size = new System.Drawing.Size(436, 46);
            this.Add_NWPortButton.TabIndex = 10;
            this.Add_NWPortButton.UseVisualStyleBackColor = false;
            this.Add_NWPortButton.Click += new System.EventHandler(this.Add_NWPortButton_Click);
            // 
            // Add_NWPortCaptionLabel
            // 
            this.Add_NWPortCaptionLabel.AutoEllipsis = true;
            this.Add_NWPortCaptionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
            this.Add_NWPortCaptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_NWPortCaptionLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Add_NWPortCaptionLabel.ForeColor = System.Drawing.Color.White;
            this.Add_NWPortCaptionLabel.Location = new System.Drawing.Point(2, 2);
            this.Add_NWPortCaptionLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Add_NWPortCaptionLabel.Name = "Add_NWPortCaptionLabel";
            this.Add_NWPortCaptionLabel.Size = new System.Drawing.Size(436, 43);
            this.Add_NWPortCaptionLabel.TabIndex = 0;
            this.Add_NWPortCaptionLabel.Text = "Neuen Netzwerkanschluss hinzufügen";
            this.Add_NWPortCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Add_PortComboBox
            // 
            this.Add_PortComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_PortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Add_PortComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Add_PortComboBox.FormattingEnabled = true;
            this.Add_PortComboBox.Location = new System.Drawing.Point(441, 48);
            this.Add_PortComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.Add_PortComboBox.Name = "Add_PortComboBox";
            this.Add_PortComboBox.Size = new System.Drawing.Size(426, 34);
            this.Add_PortComboBox.TabIndex = 11;
            this.Add_PortComboBox.SelectedIndexChanged += new System.EventHandler(this.Add_PortComboBox_SelectedIndexChanged);
            // 
            // Add_PortNameTextBox
            // 
            this.Add_PortNameTextBox.BackColor = System.Drawing.Color.White;
            this.Add_PortNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Add_PortNameTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_PortNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Add_PortNameTextBox.Location = new System.Drawing.Point(1, 185);
            this.Add_PortNameTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.Add_PortNameTextBox.MaxLength = 63;
            this.Add_PortNameTextBox.Name = "Add_PortNameTextBox";
            this.Add_PortNameTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.Add_PortNameTextBox.Size = new System.Drawing.Size(438, 32);
            this.Add_PortNameTextBox.TabIndex = 20;
            // 
            // Add_PortNameLabel
            // 
            this.Add_PortNameLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(175)))), ((int)(((byte)(202)))));
            this.Add_PortNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_PortNameLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Add_PortNameLabel.ForeColor = System.Drawing.Color.Black;
            this.Add_PortNameLabel.Location = new System.Drawing.Point(2, 140);
            this.Add_PortNameLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Add_PortNameLabel.Name = "Add_PortNameLabel";
            this.Add_PortNameLabel.Size = new System.Drawing.Size(436, 43);
            this.Add_PortNameLabel.TabIndex = 19;
            this.Add_PortNameLabel.Text = "Port name";
            this.Add_PortNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.tableLayoutPanel4.ColumnCount = 7;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.Controls.Add(this.label8, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.label9, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.IPTextBox2, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.IPTextBox1, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label10, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.IPTextBox3, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.IPTextBox4, 6, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel4.Location = new System.Drawing.Point(1, 93);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(438, 45);
            this.tableLayoutPanel4.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(322, 1);
            this.label8.Margin = new System.Windows.Forms.Padding(1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 43);
            this.label8.TabIndex = 23;
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(208, 1);
            this.label9.Margin = new System.Windows.Forms.Padding(1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 43);
            this.label9.TabIndex = 22;
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // IPTextBox2
            // 
            this.IPTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IPTextBox2.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IPTextBox2.Location = new System.Drawing.Point(116, 2);
            this.IPTextBox2.Margin = new System.Windows.Forms.Padding(2);
            this.IPTextBox2.MaxLength = 3;
            this.IPTextBox2.Name = "IPTextBox2";
            this.IPTextBox2.Size = new System.Drawing.Size(89, 37);
            this.IPTextBox2.TabIndex = 3;
            this.IPTextBox2.Text = "0";
            this.IPTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IPTextBox2.TextChanged += new System.EventHandler(this.IPTextBox2_TextChanged);
            // 
            // IPTextBox1
            // 
            this.IPTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IPTextBox1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IPTextBox1.Location = new System.Drawing.Point(2, 2);
            this.IPTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.IPTextBox1.MaxLength = 3;
            this.IPTextBox1.Name = "IPTextBox1";
            this.IPTextBox1.Size = new System.Drawing.Size(89, 37);
            this.IPTextBox1.TabIndex = 2;
            this.IPTextBox1.Text = "0";
            this.IPTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IPTextBox1.TextChanged += new System.EventHandler(this.IPTextBox1_TextChanged);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(93, 0);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 45);
            this.label10.TabIndex = 18;
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // IPTextBox3
            // 
            this.IPTextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IPTextBox3.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IPTextBox3.Location = new System.Drawing.Point(229, 1);
            this.IPTextBox3.Margin = new System.Windows.Forms.Padding(1);
            this.IPTextBox3.MaxLength = 3;
            this.IPTextBox3.Name = "IPTextBox3";
            this.IPTextBox3.Size = new System.Drawing.Size(91, 37);
            this.IPTextBox3.TabIndex = 4;
            this.IPTextBox3.Text = "0";
            this.IPTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IPTextBox3.TextChanged += new System.EventHandler(this.IPTextBox3_TextChanged);
            // 
            // IPTextBox4
            // 
            this.IPTextBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.IPTextBox4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IPTextBox4.Location = new System.Drawing.Point(344, 2);
            this.IPTextBox4.Margin = new System.Windows.Forms.Padding(2);
            this.IPTextBox4.MaxLength = 3;
            this.IPTextBox4.Name = "IPTextBox4";
            this.IPTextBox4.Size = new System.Drawing.Size(92, 37);
            this.IPTextBox4.TabIndex = 5;
            this.IPTextBox4.Text = "X";
            this.IPTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IPTextBox4.TextChanged += new System.EventHandler(this.IPTextBox4_TextChanged);
            // 
            // Add_IPAddrLabel
            // 
            this.Add_IPAddrLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(175)))), ((int)(((byte)(202)))));
            this.Add_IPAddrLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_IPAddrLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Add_IPAddrLabel.ForeColor = System.Drawing.Color.Black;
            this.Add_IPAddrLabel.Location = new System.Drawing.Point(2, 48);
            this.Add_IPAddrLabel.Margin = new System.Windows.Forms.Padding(1);
            this.Add_IPAddrLabel.Name = "Add_IPAddrLabel";
            this.Add_IPAddrLabel.Size = new System.Drawing.Size(436, 43);
            this.Add_IPAddrLabel.TabIndex = 15;
            this.Add_IPAddrLabel.Text = "IPv4 IP Address";
            this.Add_IPAddrLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Add_IPAddrLabel.UseMnemonic = false;
            // 
            // Add_PortRefreshButton
            // 
            this.Add_PortRefreshButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Add_PortRefreshButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Add_PortRefreshButton.BackgroundImage")));
            this.Add_PortRefreshButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Add_PortRefreshButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Add_PortRefreshButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Add_PortRefreshButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Add_PortRefreshButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.Add_PortRefreshButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
            this.Add_PortRefreshButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add_PortRefreshButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Add_PortRefreshButton.Location = new System.Drawing.Point(441, 232);
            this.Add_PortRefreshButton.Margin = new System.Windows.Forms.Padding(1);
            this.Add_PortRefreshButton.Name = "Add_PortRefreshButton";
            this.Add_PortRefreshButton.Size = new System.Drawing.Size(426, 46);
            this.Add_PortRefreshButton.TabIndex = 9;
            this.Add_PortRefreshButton.UseVisualStyleBackColor = false;
            this.Add_PortRefreshButton.Click += new System.EventHandler(this.Add_PortRefreshButton_Click);
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.White;
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Location = new System.Drawing.Point(441, 94);
            this.panel20.Margin = new System.Windows.Forms.Padding(1);
            this.panel20.Name = "panel20";
            this.Add_IPConfigLayoutPanel.SetRowSpan(this.panel20, 3);
            this.panel20.Size = new System.Drawing.Size(426, 135);
            this.panel20.TabIndex = 24;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Gainsboro;
            this.panel7.Controls.Add(this.Add_NWRadioButton);
            this.panel7.Controls.Add(this.Add_PnPRadioButton);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel7.ForeColor = System.Drawing.Color.White;
            this.panel7.Location = new System.Drawing.Point(0, 76);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(350, 513);
            this.panel7.TabIndex = 0;
            // 
            // Add_NWRadioButton
            // 
            this.Add_NWRadioButton.AutoEllipsis = true;
            this.Add_NWRadioButton.ForeColor = System.Drawing.Color.Black;
            this.Add_NWRadioButton.Location = new System.Drawing.Point(22, 232);
            this.Add_NWRadioButton.Name = "Add_NWRadioButton";
            this.Add_NWRadioButton.Size = new System.Drawing.Size(324, 34);
            this.Add_NWRadioButton.TabIndex = 1;
            this.Add_NWRadioButton.Text = "Add network printer";
            this.Add_NWRadioButton.UseVisualStyleBackColor = true;
            this.Add_NWRadioButton.Click += new System.EventHandler(this.Add_NWRadioButton_CheckedChanged);
            // 
            // Add_PnPRadioButton
            // 
            this.Add_PnPRadioButton.AutoEllipsis = true;
            this.Add_PnPRadioButton.Checked = true;
            this.Add_PnPRadioButton.ForeColor = System.Drawing.Color.Black;
            this.Add_PnPRadioButton.Location = new System.Drawing.Point(22, 65);
            this.Add_PnPRadioButton.Name = "Add_PnPRadioButton";
            this.Add_PnPRadioButton.Size = new System.Drawing.Size(324, 34);
            this.Add_PnPRadioButton.TabIndex = 0;
            this.Add_PnPRadioButton.TabStop = true;
            this.Add_PnPRadioButton.Text = "Add USB \'PlugNPlay\' printer";
            this.Add_PnPRadioButton.UseVisualStyleBackColor = true;
            this.Add_PnPRadioButton.Click += new System.EventHandler(this.Add_PnPRadioButton_CheckedChanged);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.panel9.Controls.Add(this.Add_CancelButton);
            this.panel9.Controls.Add(this.Add_NextButton);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(0, 589);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(3);
            this.panel9.Size = new System.Drawing.Size(1234, 68);
            this.panel9.TabIndex = 7;
            // 
            // Add_CancelButton
            // 
            this.Add_CancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Add_CancelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.Add_CancelButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Add_CancelButton.FlatAppearance.BorderSize = 2;
            this.Add_CancelButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Add_CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
            this.Add_CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add_CancelButton.ForeColor = System.Drawing.Color.White;
            this.Add_CancelButton.Location = new System.Drawing.Point(831, 3);
            this.Add_CancelButton.Name = "Add_CancelButton";
            this.Add_CancelButton.Size = new System.Drawing.Size(200, 62);
            this.Add_CancelButton.TabIndex = 4;
            this.Add_CancelButton.Text = "Later";
            this.Add_CancelButton.UseVisualStyleBackColor = false;
            this.Add_CancelButton.Click += new System.EventHandler(this.Add_CancelButton_Click);
            // 
            // Add_NextButton
            // 
            this.Add_NextButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Add_NextButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.Add_NextButton.Enabled = false;
            this.Add_NextButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Add_NextButton.FlatAppearance.BorderSize = 2;
            this.Add_NextButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(70)))), ((int)(((byte)(120)))));
            this.Add_NextButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
            this.Add_NextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Add_NextButton.ForeColor = System.Drawing.Color.White;
            this.Add_NextButton.Location = new System.Drawing.Point(1031, 3);
            this.Add_NextButton.Name = "Add_NextButton";
            this.Add_NextButton.Size = new System.Drawing.Size(200, 62);
            this.Add_NextButton.TabIndex = 3;
            this.Add_NextButton.Text = "Next";
            this.Add_NextButton.UseVisualStyleBackColor = false;
            this.Add_NextButton.Click += new System.EventHandler(this.Add_NextButton_Click);
            // 
            // Add_CaptionLabel
            // 
            this.Add_CaptionLabel.AutoEllipsis = true;
            this.Add_CaptionLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(100)))), ((int)(((byte)(160)))));
            this.Add_CaptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Add_CaptionLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
