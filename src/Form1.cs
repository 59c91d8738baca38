/*
 * Declares the main window of a tab-based printer driver installer as a partial Form. It holds the
 * controls for each page, the state for dragging the window, the chosen language with ten
 * localized resource managers, and the settings for a silent install. The constructor builds every
 * control through InitializeComponent and disposes the form if that call throws, so a caller never
 * gets a half-built window. Teardown happens in UI_ReleaseFormResources, which frees the
 * components container and then the printer information list, in that order.
 */
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;			// スレッド処理
using System.Runtime.InteropServices;	// DLLImport

using System.Security.Cryptography.X509Certificates;

namespace FenriLia
{
    public partial class Form1 : Form
    {
        // 画面部品
        private System.Windows.Forms.TableLayoutPanel FormTabLayoutPanel;
        /// <summary>
        /// The page tab control holds the wizard's pages declared below: welcome, selection,
        /// install, add printer, status, language, advanced, about, certificate and exit.
        /// </summary>
        private System.Windows.Forms.TabControl MenuTabControl;
        private System.Windows.Forms.TabPage WelcomeTabPage;
        private System.Windows.Forms.TableLayoutPanel WelcomeMainLayoutPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label Welcome_Heading2Label;
        private System.Windows.Forms.Label Welcome_Heading1Label;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// The welcome page shows two driver names side by side, so the installer works with
        /// exactly two driver slots, named 1 and 2 throughout the field names.
        /// </summary>
        private System.Windows.Forms.Label Welcome_Driver1NameLabel;
        private System.Windows.Forms.Label Welcome_Driver2NameLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label Welcome_Driver2InfoLabel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button Welcome_CancelButton;
        private System.Windows.Forms.Button Welcome_NextButton;
        private System.Windows.Forms.TabPage SelectionTabPage;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button Select_CancelButton;
        private System.Windows.Forms.Button Select_NextButton;
        private System.Windows.Forms.Label Select_CaptionLabel;
        /// <summary>
        /// Install page controls. InstallStatusLabel is the only text field here that is not a
        /// caption.
        /// </summary>
        private System.Windows.Forms.TabPage InstallTabPage;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button Install_CancelButton;
        private System.Windows.Forms.Button Install_NextButton;
        private System.Windows.Forms.Label InstallStatusLabel;
        private System.Windows.Forms.Label Install_CaptionLabel;
        private System.Windows.Forms.TabPage AddPrinterTabPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// The add-printer page offers two choices through a pair of radio buttons, each paired
        /// with its own panel (Add_PnPPanel and Add_NWConfigPanel). Because the buttons are radio
        /// buttons in one container, choosing one clears the other.
        /// </summary>
        private System.Windows.Forms.Panel Add_PnPPanel;
        private System.Windows.Forms.Label Add_PnPInfoLabel;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton Add_NWRadioButton;
        private System.Windows.Forms.RadioButton Add_PnPRadioButton;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button Add_CancelButton;
        private System.Windows.Forms.Button Add_NextButton;
        private System.Windows.Forms.Label Add_CaptionLabel;
        private System.Windows.Forms.TabPage StatusTabPage;
        private System.Windows.Forms.Label Status_InstallFinishedLabel;
        /// <summary>
        /// The status page lays out a table with one row per driver slot. Each row has a printer
        /// combo box and a port combo box, so both slots need matching pairs.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel Status_PrinterListLayoutTable;
        private System.Windows.Forms.Label Status_TableVersionLabel;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.ComboBox Status_Drv2PortComboBox;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.ComboBox Status_Drv2PrinterComboBox;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.ComboBox Status_Drv1PrinterComboBox;
        private System.Windows.Forms.Label Status_Driver2NameLabel;
        private System.Windows.Forms.Label Status_Driver2VerLabel;
        private System.Windows.Forms.Label Status_Driver1VerLabel;
        private System.Windows.Forms.Label Status_TableDriverNameLabel;
        private System.Windows.Forms.Label Status_TablePrinterLabel;
        private System.Windows.Forms.Label Status_TablePortLabel;
        private System.Windows.Forms.Label Status_Driver1NameLabel;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.ComboBox Status_Drv1PortComboBox;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Button Status_CancelButton;
        private System.Windows.Forms.Label Status_InfoLabel;
        private System.Windows.Forms.Label Status_CaptionLabel;
        private System.Windows.Forms.TabPage LangTabPage;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Button Lang_OKButton;
        private System.Windows.Forms.ComboBox Lang_LanguageComboBox;
        private System.Windows.Forms.Label Lang_LanguageLabel;
        private System.Windows.Forms.Label Lang_CaptionLabel;
        private System.Windows.Forms.TabPage AdvancedTabPage;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Button Adv_RefreshButton;
        private System.Windows.Forms.Button Adv_CloseButton;
        /// <summary>
        /// The advanced page nests its own tab control, with Adv_MenuListBox beside it.
        /// Adv_DummyFirstTabPage is declared as a page of that control like the driver and printer
        /// pages.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel Adv_TabLayoutPanel;
        private System.Windows.Forms.TabControl Adv_TabControl;
        private System.Windows.Forms.TabPage Adv_DummyFirstTabPage;
        private System.Windows.Forms.TabPage Adv_DriverTabPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label Adv_DriverDeleteInfoLabel;
        private System.Windows.Forms.Button Adv_DriverDeleteButton;
        /// <summary>
        /// Three list boxes (driver, date, version) make up the columns of the driver table. A row
        /// only reads correctly if all three are filled in the same order.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel Adv_DriverLayoutTable;
        private System.Windows.Forms.ListBox Adv_DriverPageVersionListBox;
        private System.Windows.Forms.ListBox Adv_DriverPageDateListBox;
        private System.Windows.Forms.Label Adv_DriverListVersionLabel;
        private System.Windows.Forms.Label Adv_DriverListDateLabel;
        private System.Windows.Forms.Label Adv_DriverListDriverLabel;
        private System.Windows.Forms.ListBox Adv_DriverPageDriverListBox;
        private System.Windows.Forms.TabPage Adv_PrinterTabPage;
        private System.Windows.Forms.TableLayoutPanel Adv_PrinterPageCmdTabLayoutPanel;
        private System.Windows.Forms.Button Adv_PrinterNameChangeButton;
        private System.Windows.Forms.Label Adv_DeletePrinterInfoLabel;
        private System.Windows.Forms.Label Adv_PrinterConfigInfoLabel;
        private System.Windows.Forms.Button Adv_PrinterConfigButton;
        private System.Windows.Forms.Button Adv_DeletePrinterButton;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label Adv_PrinterNameChangeInfoLabel;
        /// <summary>
        /// The printer table uses the same column layout with printer, driver and port lists, and
        /// the printer commands (rename, configure, delete, add) sit in
        /// Adv_PrinterPageCmdTabLayoutPanel.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel Adv_PrinterTabLayoutpanel;
        private System.Windows.Forms.ListBox Adv_PrinterPagePortListBox;
        private System.Windows.Forms.ListBox Adv_PrinterPageDriverListBox;
        private System.Windows.Forms.Label Adv_PrinterListPortLabel;
        private System.Windows.Forms.Label Adv_PrinterListDriverLabel;
        private System.Windows.Forms.Label Adv_PrinterListPrinterLabel;
        private System.Windows.Forms.ListBox Adv_PrinterPagePrinterListBox;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.ListBox Adv_MenuListBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Adv_CaptionLabel;
        private System.Windows.Forms.TabPage AboutTabPage;
        private System.Windows.Forms.ImageList LangImageList;
        private System.Windows.Forms.Button Adv_BackButton;
        private System.Windows.Forms.Label About_CaptionLabel;
        private System.Windows.Forms.PictureBox LogoPicBox;
        private System.Windows.Forms.Label CopyRightLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label ToolVersionNumberLabel;
        private System.Windows.Forms.Label ToolVersionTextLabel;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Button About_BackButton;
        private System.Windows.Forms.CheckBox Select_InstallCertCheckBox;
        private System.Windows.Forms.PictureBox Lang_FlagPicBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TabPage CertTabPage;
        private System.Windows.Forms.Label Select_WarningInfoLabel;
        private System.Windows.Forms.Label Select_WarningLabel;
        private System.Windows.Forms.TableLayoutPanel Select_WarningLayoutPanel;
        private System.Windows.Forms.PictureBox Select_WarningPicBox;
        private System.Windows.Forms.Panel panel14;
        /// <summary>
        /// The selection page table has one row per driver slot, giving the installed version, the
        /// package version and an update check box, under the four header labels declared
        /// alongside.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel Select_DriverOptionsLayoutPanel;
        private System.Windows.Forms.Label Select_Driver2NameLabel;
        private System.Windows.Forms.CheckBox Select_Driver2UpdateCheckBox;
        private System.Windows.Forms.CheckBox Select_Driver1UpdateCheckBox;
        private System.Windows.Forms.Label Select_Driver2InstalledVersLabel;
        private System.Windows.Forms.Label Select_Driver1InstalledVersLabel;
        private System.Windows.Forms.Label Select_TableDriverNameLabel;
        private System.Windows.Forms.Label Select_TableInstalledVerLabel;
        private System.Windows.Forms.Label Select_TablePackageVerLabel;
        private System.Windows.Forms.Label Select_TableDriverUpdateLabel;
        private System.Windows.Forms.Label Select_Driver1NameLabel;
        private System.Windows.Forms.Label Select_Driver1PackageVerLabel;
        private System.Windows.Forms.Label Select_Driver2PackageVerLabel;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label Welcome_Driver1InfoLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox Adv_PrinterNameTextBox;
        private System.Windows.Forms.Panel Add_NWConfigPanel;
        private System.Windows.Forms.TableLayoutPanel Add_IPConfigLayoutPanel;
        private System.Windows.Forms.Label Add_PortListCaptionLabel;
        private System.Windows.Forms.Button Add_NWPortButton;
        private System.Windows.Forms.Label Add_NWPortCaptionLabel;
        private System.Windows.Forms.ComboBox Add_PortComboBox;
        private System.Windows.Forms.TextBox Add_PortNameTextBox;
        private System.Windows.Forms.Label Add_PortNameLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox IPTextBox2;
        private System.Windows.Forms.TextBox IPTextBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox IPTextBox3;
        private System.Windows.Forms.TextBox IPTextBox4;
        private System.Windows.Forms.Label Add_IPAddrLabel;
        private System.Windows.Forms.Button Add_PortRefreshButton;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Button Status_RefreshPrinterListButton;
        private System.Windows.Forms.Button Status_AddButton;
        private System.Windows.Forms.TextBox Select_CertificateInfoTextBox;
        private System.Windows.Forms.PictureBox Status_InstallWarningPicBox;
        private System.Windows.Forms.Label Cert_CaptionLabel;
        private System.Windows.Forms.TabPage ExitTabPage;
        /// <summary>
        /// BackgroundWorker runs install and uninstall work away from the UI thread. When the
        /// worker is created on the UI thread, its progress and completion events come back to that
        /// thread, so handlers may update controls directly.
        /// </summary>
        private System.ComponentModel.BackgroundWorker InstallerBGWorker;
        private System.ComponentModel.BackgroundWorker UnInstallBGWorker;
        private System.Windows.Forms.Button Adv_AddPrinterButton;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label Adv_AddPrinterInfoLabel;
        private System.Windows.Forms.TextBox Adv_AddPrinterNameTextBox;
        /// <summary>
        /// A caption bar built from a layout panel, a label, an icon and three menu buttons (about,
        /// language, admin) stands in for the window's title area.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel CaptionTabLayoutPanel;
        private System.Windows.Forms.Label AppWindowCaptionLabel;
        private System.Windows.Forms.PictureBox IconPicBox;
        private System.Windows.Forms.Button AboutMenuButton;
        private System.Windows.Forms.Button LanguageMenuButton;
        private System.Windows.Forms.Button AdminMenuButton;
        /// <summary>
        /// Container created by the designer for components that need disposal.
        /// UI_ReleaseFormResources disposes it explicitly.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // 変数定義
        bool FormMoveActivated;					// マウス移動フラグ
        /// <summary>
        /// Together with the flag above, these two points record the window position and the mouse
        /// position at the start of a drag. They are meaningful only while the flag is set.
        /// </summary>
        Point FormLocation;						// フォーム位置
        Point MouseStartLocation;				// フォーム移動用：マウスの位置

        /// <summary>
        /// Held as a plain int. UI_ResourceManager has ten entries, so any index taken from it must
        /// lie in 0 to 9.
        /// </summary>
        int UI_SelectedLanguage;				// 選択中の言語IDを保持する
        int USBPnPDetected;						// 2014.08.03 買収対応

        // 言語リソース管理 2014.08.03 買収対応
        System.Resources.ResourceManager[] UI_ResourceManager =			// リソースマネージャ用領域
        {
            CErrResource.Japanese.ResourceManager,			// 日本
            CErrResource.English.ResourceManager,			// 英米
            CErrResource.German.ResourceManager,			// 独
            CErrResource.French.ResourceManager,			// 仏
            CErrResource.Italian.ResourceManager,			// イタリア
            CErrResource.Spanish.ResourceManager,			// スペイン
            CErrResource.Dutch.ResourceManager,				// オランダ
            CErrResource.Korean.ResourceManager,			// 韓国
            CErrResource.TraChi.ResourceManager,			// 台湾
            CErrResource.SimChi.ResourceManager,			// 中国
        };












        /***********/
        /* GLOBAL  */
        /***********/
        // サイレントインストール用設定定義
        string SilentDriver_DriverNameStr;						// ドライバー名
        /// <summary>
        /// The silent-install settings are all plain fields with no initializer, so the strings
        /// start as null and the ints as 0 until something assigns them.
        /// </summary>
        string SilentDriver_PrinterPortNameStr;					// ポート名
        string SilentDriver_EthIPAddressStr;					// Ethernet IPアドレス
        string SilentDriver_CertificateFullPath;				// Certificateのすべてのパス名：パラメーター渡し用
        /// <summary>
        /// The switches are ints rather than bools, so code that reads them compares numeric
        /// values.
        /// </summary>
        int    SilentDriver_AutoCloseConsole;					// コンソール表示中に完了したらそのまま終了する設定が押されているか？
        int    SilentDriver_AddPrinter;							// プリンター追加を使用するか？ 2013.06.21






        /*************/
        /* レイアウト*/
        /*************/
        public Form1()
        {
            // Stays false unless InitializeComponent returns normally, which lets the finally
            // block tell success from failure without catching the exception.
            bool InitComponentOK = false;

            // try/finally without catch: on failure the form is disposed and the original
            // exception still reaches whoever called new Form1().
            try
            {
                // Creates and lays out every control field above. Until it finishes, some fields
                // may still be null.
                InitializeComponent();
                InitComponentOK = true;
            }
            finally
            {
                if (InitComponentOK == false)
                {
                    // base.Dispose(true) calls the Form implementation directly, skipping any
                    // Dispose override in this class, and releases whatever controls and handles
                    // were already created before the failure.
                    base.Dispose(true);
                }
            }
        }

        // 終了処理は個別におこなうのでWindowsフォーム生成コードは上書き禁止！！
        private void UI_ReleaseFormResources()
        {
            // components can be null, for example when no designer component needed a container,
            // so it is disposed only when present.
            if (this.components != null) { this.components.Dispose(); }

            // 2013.11.18 メモリ解放
            UI_ReleasePrinterInfoDataListMemory();
        }

    }
}
