/*
 * Provides the program's settings dialog. InitializeComponent builds five tabs of controls with
 * English texts and default values. The constructor that takes the main window then syncs which
 * dependent controls are enabled, loads stored values through readConfig, and relabels the
 * controls for the chosen language. Edits live only in the controls until OK is pressed. Then
 * saveConfig writes them through the Settings instance and the main window is told to reread its
 * configuration, while Cancel just closes. Checkbox, combo and tab events keep dependent controls
 * enabled, switch between English and Finnish texts, and show a button that copies placeholder
 * tokens to the clipboard.
 */
namespace WELNERIX
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class Form3 : Form
    {
        /// <summary>
        /// Main window that is asked to reload its configuration after OK. It stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private readonly Form1 form1;
        /// <summary>
        /// Records which language setLangEn or setLangFi applied last. Only the folder dialog reads
        /// it; the restore buttons check the combo text instead.
        /// </summary>
        private bool langEn;
        private Button btnAreenaBatchRestore;
        private Button btnCancel;
        private Button btnKatsomoBatchRestore;
        private Button btnOk;
        private Button btnRuutuBatchRestore;
        private Button btnSelectFolder;
        private Button btnVariables;
        private CheckBox checkAllSubtitles;
        private CheckBox checkAreenaBatch;
        private CheckBox checkAreenaHdsdumpUseCustom;
        private CheckBox checkAreenaUseCustomFilename;
        private CheckBox checkBalloon;
        private CheckBox checkDownloaderMinimized;
        private CheckBox checkFirefoxClose;
        private CheckBox checkFirefoxUseCustomSize;
        private CheckBox checkKatsomoBatch;
        private CheckBox checkKatsomoFfmpegUseCustom;
        private CheckBox checkKatsomoUseCustomFilename;
        private CheckBox checkLeaveOpen;
        private CheckBox checkMinimizeToTray;
        private CheckBox checkMonitorClip;
        private CheckBox checkMonitorClipToggle;
        private CheckBox checkRememberWindow;
        private CheckBox checkRuutuBatch;
        private CheckBox checkRuutuFfmpegUseCustom;
        private CheckBox checkRuutuHdsdumpUseCustom;
        private CheckBox checkRuutuRtmpdumpUseCustom;
        private CheckBox checkRuutuUseCustomFilename;
        private CheckBox checkSaveDesc;
        private CheckBox checkShowLinks;
        private CheckBox checkStartMinimized;
        private CheckBox checkSubtitles;
        private CheckBox checkTrayIcon;
        private ComboBox comboLanguage;
        /// <summary>
        /// Menu of placeholder tokens, opened by btnVariables; each item copies one token to the
        /// clipboard.
        /// </summary>
        private ContextMenu contextMenu1;
        /// <summary>
        /// Built-in batch script used by the three restore buttons and as the fallback when no
        /// batch is stored. It runs the %download% line, converts "%name%.flv" to .mkv with ffmpeg,
        /// deletes the .flv and exits.
        /// </summary>
        private string defaultBatch = "@echo off\r\n%download%\r\nffmpeg -i \"%name%.flv\" -vcodec copy -acodec copy \"%name%.mkv\"\r\ndel \"%name%.flv\"\r\nexit";
        private GroupBox groupAreenaBatch;
        private GroupBox groupAreenaFilename;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox groupDownloadRuutu;
        private GroupBox groupFirefoxCache;
        private GroupBox groupFirefoxLaunch;
        private GroupBox groupKatsomoBatch;
        private GroupBox groupKatsomoFilename;
        private GroupBox groupLanguage;
        private GroupBox groupOptions;
        private GroupBox groupRuutuBatch;
        private GroupBox groupRuutuFilename;
        private GroupBox groupSubtitles;
        private IContainer components;
        private Label labelAreenaCustomFilename;
        private Label labelAreenaDefaultFilename;
        private Label labelAreenaHdsdumpCustomParameters;
        private Label labelAreenaHdsdumpDefaultParameters;
        private Label labelDefaultSubtitles;
        private Label labelFolder;
        private Label labelHeight;
        private Label labelKatsomoCustomFilename;
        private Label labelKatsomoDefaultFilename;
        private Label labelKatsomoFfmpegCustomParameters;
        private Label labelKatsomoFfmpegDefaultParameters;
        private Label labelLanguage;
        private Label labelPixels1;
        private Label labelPixels2;
        private Label labelRuutuCustomFilename;
        private Label labelRuutuDefaultFilename;
        private Label labelRuutuFfmpegCustomParameters;
        private Label labelRuutuFfmpegDefaultParameters;
        private Label labelRuutuHdsdumpCustomParameters;
        private Label labelRuutuHdsdumpDefaultParameters;
        private Label labelRuutuRtmpdumpCustomParameters;
        private Label labelRuutuRtmpdumpDefaultParameters;
        private Label labelSeconds1;
        private Label labelSeconds2;
        private Label labelWaitSub;
        private Label labelWaitVideo;
        private Label labelWidth;
        private MenuItem menuItem4;
        private MenuItem menuItemDownload;
        private MenuItem menuItemLink;
        private MenuItem menuItemNameOnly;
        private MenuItem menuItemNamePath;
        private NumericUpDown numericAreenaWaitSub;
        private NumericUpDown numericAreenaWaitVideo;
        private NumericUpDown numericFirefoxHeight;
        private NumericUpDown numericFirefoxWidth;
        private RadioButton radioFfmpeg;
        private RadioButton radioFinnishSubtitles;
        private RadioButton radioHdsdump;
        private RadioButton radioRtmpdump;
        private RadioButton radioSwedishSubtitles;
        /// <summary>
        /// Storage backend for every value this dialog loads and saves; each dialog instance
        /// creates its own.
        /// </summary>
        private Settings settings = new Settings();
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private TextBox txtAreenaBatch;
        private TextBox txtAreenaCustomFilename;
        private TextBox txtAreenaDefaultFilename;
        private TextBox txtAreenaHdsdumpCustom;
        private TextBox txtAreenaHdsdumpDefault;
        private TextBox txtFolder;
        private TextBox txtKatsomoBatch;
        private TextBox txtKatsomoCustomFilename;
        private TextBox txtKatsomoDefaultFilename;
        private TextBox txtKatsomoFfmpegCustom;
        private TextBox txtKatsomoFfmpegDefault;
        private TextBox txtRuutuBatch;
        private TextBox txtRuutuCustomFilename;
        private TextBox txtRuutuDefaultFilename;
        private TextBox txtRuutuFfmpegCustom;
        private TextBox txtRuutuFfmpegDefault;
        private TextBox txtRuutuHdsdumpCustom;
        private TextBox txtRuutuHdsdumpDefault;
        private TextBox txtRuutuRtmpdumpCustom;
        private TextBox txtRuutuRtmpdumpDefault;

        /// <summary>
        /// Only builds the controls: no settings are loaded, no language is applied and form1 stays
        /// null.
        /// </summary>
        public Form3()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The controls must exist before the state helpers and readConfig
        /// touch them, and the main window reference must be stored before OK can use it.
        /// </summary>
        public Form3(Form1 form1)
        {
            this.InitializeComponent();
            this.form1 = form1;
            // These three run on designer defaults first. readConfig then changes Checked values,
            // which fire the CheckedChanged handlers wired in InitializeComponent, so the enabled
            // states end up matching the loaded values.
            this.checkTrayIconState();
            this.checkClipState();
            this.checkSubtitlesState();
            this.readConfig();
            // The first tab is selected when the dialog opens, and the button is only meant for
            // tabs 1 to 3 (see tabControl1_SelectedIndexChanged).
            this.btnVariables.Visible = false;
            // Run explicitly after readConfig so the texts match the loaded language even if
            // setting the combo text raised no selection event.
            this.setLang();
        }

        /// <summary>
        /// Asks for confirmation in the current language and replaces the Areena batch text with
        /// defaultBatch only on Yes. If the combo holds neither "English" nor "Suomi", no prompt
        /// appears and nothing changes.
        /// </summary>
        private void btnAreenaBatchRestore_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (this.comboLanguage.Text == "English")
            {
                result = MessageBox.Show("Batch will be restored to default, are you sure?", "Restore default", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    this.txtAreenaBatch.Text = this.defaultBatch;
                }
            }
            else if (this.comboLanguage.Text == "Suomi")
            {
                result = MessageBox.Show("Komentojono palautetaan oletukseksi, oletko varma?", "Palauta oletus", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    this.txtAreenaBatch.Text = this.defaultBatch;
                }
            }
        }

        /// <summary>
        /// Closes without saving. Edits are discarded because the next dialog reloads from the
        /// settings store.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same confirm-and-restore flow as the Areena handler, applied to the Katsomo batch text.
        /// </summary>
        private void btnKatsomoBatchRestore_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (this.comboLanguage.Text == "English")
            {
                result = MessageBox.Show("Batch will be restored to default, are you sure?", "Restore default", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    this.txtKatsomoBatch.Text = this.defaultBatch;
                }
            }
            else if (this.comboLanguage.Text == "Suomi")
            {
                result = MessageBox.Show("Komentojono palautetaan oletukseksi, oletko varma?", "Palauta oletus", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    this.txtKatsomoBatch.Text = this.defaultBatch;
                }
            }
        }

        /// <summary>
        /// Saves before asking the main window to reload, so ReadConfig sees the new values. Only
        /// then is the dialog closed.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.saveConfig();
            this.form1.ReadConfig();
            this.Close();
        }

        /// <summary>
        /// Same confirm-and-restore flow as the Areena handler, applied to the Ruutu batch text.
        /// </summary>
        private void btnRuutuBatchRestore_Click(object sender, EventArgs e)
        {
            DialogResult result;
            if (this.comboLanguage.Text == "English")
            {
                result = MessageBox.Show("Batch will be restored to default, are you sure?", "Restore default", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    this.txtRuutuBatch.Text = this.defaultBatch;
                }
            }
            else if (this.comboLanguage.Text == "Suomi")
            {
                result = MessageBox.Show("Komentojono palautetaan oletukseksi, oletko varma?", "Palauta oletus", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    this.txtRuutuBatch.Text = this.defaultBatch;
                }
            }
        }

        /// <summary>
        /// Opens a folder picker seeded with the current folder and copies the chosen path back
        /// into txtFolder.
        /// </summary>
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // The current text is used as the starting selection only when that directory exists.
            // Otherwise the dialog opens at its own default.
            if (Directory.Exists(this.txtFolder.Text))
            {
                dialog.SelectedPath = this.txtFolder.Text;
            }
            // The description follows langEn, so it reflects the language last applied by setLang.
            if (this.langEn)
            {
                dialog.Description = "\nSelect folder for video files";
            }
            else
            {
                dialog.Description = "\nValitse kansio videotiedostoille";
            }
            dialog.ShowNewFolderButton = true;
            // The dialog result is ignored. Any non-empty SelectedPath is copied, so cancelling
            // after seeding just writes back the path that was already there.
            dialog.ShowDialog();
            if (dialog.SelectedPath != "")
            {
                this.txtFolder.Text = dialog.SelectedPath;
            }
        }

        /// <summary>
        /// Shows the placeholder menu at a position relative to this form, 107 pixels above the
        /// button's top edge. With the button at (16, 657) from InitializeComponent, the menu opens
        /// at (16, 550).
        /// </summary>
        private void btnVariables_Click(object sender, EventArgs e)
        {
            Rectangle bounds = this.btnVariables.Bounds;
            Point location = new Point(bounds.Left, bounds.Top - 107);
            this.contextMenu1.Show(this, location);
        }

        private void checkClipState()
        {
            if (this.checkMonitorClip.Checked)
            {
            }
        }

        private void checkMonitorClip_CheckedChanged(object sender, EventArgs e)
        {
            this.checkClipState();
        }

        /// <summary>
        /// Re-evaluates which subtitle options are usable whenever the main subtitle checkbox
        /// changes.
        /// </summary>
        private void checkSubtitles_CheckedChanged(object sender, EventArgs e)
        {
            this.checkSubtitlesState();
        }

        /// <summary>
        /// Enables or disables the all-subtitles box, the language label and both language radios
        /// together with checkSubtitles. Disabling keeps their Checked values, and saveConfig still
        /// stores them.
        /// </summary>
        private void checkSubtitlesState()
        {
            if (this.checkSubtitles.Checked)
            {
                this.checkAllSubtitles.Enabled = true;
                this.labelDefaultSubtitles.Enabled = true;
                this.radioFinnishSubtitles.Enabled = true;
                this.radioSwedishSubtitles.Enabled = true;
            }
            else
            {
                this.checkAllSubtitles.Enabled = false;
                this.labelDefaultSubtitles.Enabled = false;
                this.radioFinnishSubtitles.Enabled = false;
                this.radioSwedishSubtitles.Enabled = false;
            }
        }

        /// <summary>
        /// Re-evaluates the tray sub-options whenever the tray icon checkbox changes.
        /// </summary>
        private void checkTrayIcon_CheckedChanged(object sender, EventArgs e)
        {
            this.checkTrayIconState();
        }

        /// <summary>
        /// Minimize-to-tray and the balloon option are only usable while the tray icon is checked.
        /// When disabled they keep their values, and saveConfig still stores them.
        /// </summary>
        private void checkTrayIconState()
        {
            if (this.checkTrayIcon.Checked)
            {
                this.checkMinimizeToTray.Enabled = true;
                this.checkBalloon.Enabled = true;
            }
            else
            {
                this.checkMinimizeToTray.Enabled = false;
                this.checkBalloon.Enabled = false;
            }
        }

        /// <summary>
        /// Relabels the whole dialog as soon as a different language is picked, before anything is
        /// saved.
        /// </summary>
        private void comboLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setLang();
        }

        /// <summary>
        /// Standard form disposal: the designer container is disposed only when called from
        /// Dispose(), not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: five tab pages added in order Options, Ruutu, Katsomo and
        /// Areena parameters, then Areena settings, plus OK, Cancel, the variables button and its
        /// menu. It fixes the numeric ranges: Firefox width and height 200 to 2000 (defaults 500
        /// and 700), wait times 1 to 60 seconds (defaults 15 and 5). It also wires every event
        /// handler used in this class. Texts start in English, and readConfig and setLang overwrite
        /// many of them afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Form3));
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.groupLanguage = new GroupBox();
            this.comboLanguage = new ComboBox();
            this.labelLanguage = new Label();
            this.groupOptions = new GroupBox();
            this.checkSaveDesc = new CheckBox();
            this.checkLeaveOpen = new CheckBox();
            this.checkShowLinks = new CheckBox();
            this.checkRememberWindow = new CheckBox();
            this.checkMinimizeToTray = new CheckBox();
            this.checkTrayIcon = new CheckBox();
            this.checkBalloon = new CheckBox();
            this.checkDownloaderMinimized = new CheckBox();
            this.checkMonitorClipToggle = new CheckBox();
            this.checkStartMinimized = new CheckBox();
            this.txtFolder = new TextBox();
            this.btnSelectFolder = new Button();
            this.checkMonitorClip = new CheckBox();
            this.labelFolder = new Label();
            this.groupDownloadRuutu = new GroupBox();
            this.radioRtmpdump = new RadioButton();
            this.radioFfmpeg = new RadioButton();
            this.radioHdsdump = new RadioButton();
            this.tabPage2 = new TabPage();
            this.groupRuutuBatch = new GroupBox();
            this.btnRuutuBatchRestore = new Button();
            this.checkRuutuBatch = new CheckBox();
            this.txtRuutuBatch = new TextBox();
            this.groupRuutuFilename = new GroupBox();
            this.checkRuutuUseCustomFilename = new CheckBox();
            this.txtRuutuCustomFilename = new TextBox();
            this.labelRuutuCustomFilename = new Label();
            this.labelRuutuDefaultFilename = new Label();
            this.txtRuutuDefaultFilename = new TextBox();
            this.groupBox5 = new GroupBox();
            this.checkRuutuRtmpdumpUseCustom = new CheckBox();
            this.txtRuutuRtmpdumpCustom = new TextBox();
            this.labelRuutuRtmpdumpCustomParameters = new Label();
            this.labelRuutuRtmpdumpDefaultParameters = new Label();
            this.txtRuutuRtmpdumpDefault = new TextBox();
            this.groupBox4 = new GroupBox();
            this.checkRuutuHdsdumpUseCustom = new CheckBox();
            this.txtRuutuHdsdumpCustom = new TextBox();
            this.labelRuutuHdsdumpCustomParameters = new Label();
            this.labelRuutuHdsdumpDefaultParameters = new Label();
            this.txtRuutuHdsdumpDefault = new TextBox();
            this.groupBox3 = new GroupBox();
            this.checkRuutuFfmpegUseCustom = new CheckBox();
            this.txtRuutuFfmpegCustom = new TextBox();
            this.labelRuutuFfmpegCustomParameters = new Label();
            this.labelRuutuFfmpegDefaultParameters = new Label();
            this.txtRuutuFfmpegDefault = new TextBox();
            this.tabPage3 = new TabPage();
            this.groupKatsomoBatch = new GroupBox();
            this.btnKatsomoBatchRestore = new Button();
            this.checkKatsomoBatch = new CheckBox();
            this.txtKatsomoBatch = new TextBox();
            this.groupKatsomoFilename = new GroupBox();
            this.checkKatsomoUseCustomFilename = new CheckBox();
            this.txtKatsomoCustomFilename = new TextBox();
            this.labelKatsomoCustomFilename = new Label();
            this.labelKatsomoDefaultFilename = new Label();
            this.txtKatsomoDefaultFilename = new TextBox();
            this.groupBox6 = new GroupBox();
            this.checkKatsomoFfmpegUseCustom = new CheckBox();
            this.txtKatsomoFfmpegCustom = new TextBox();
            this.labelKatsomoFfmpegCustomParameters = new Label();
            this.labelKatsomoFfmpegDefaultParameters = new Label();
            this.txtKatsomoFfmpegDefault = new TextBox();
            this.tabPage4 = new TabPage();
            this.groupAreenaBatch = new GroupBox();
            this.btnAreenaBatchRestore = new Button();
            this.checkAreenaBatch = new CheckBox();
            this.txtAreenaBatch = new TextBox();
            this.groupAreenaFilename = new GroupBox();
            this.checkAreenaUseCustomFilename = new CheckBox();
            this.txtAreenaCustomFilename = new TextBox();
            this.labelAreenaCustomFilename = new Label();
            this.labelAreenaDefaultFilename = new Label();
            this.txtAreenaDefaultFilename = new TextBox();
            this.groupBox7 = new GroupBox();
            this.checkAreenaHdsdumpUseCustom = new CheckBox();
            this.txtAreenaHdsdumpCustom = new TextBox();
            this.labelAreenaHdsdumpCustomParameters = new Label();
            this.labelAreenaHdsdumpDefaultParameters = new Label();
            this.txtAreenaHdsdumpDefault = new TextBox();
            this.tabPage5 = new TabPage();
            this.groupFirefoxLaunch = new GroupBox();
            this.checkFirefoxClose = new CheckBox();
            this.checkFirefoxUseCustomSize = new CheckBox();
            this.labelPixels2 = new Label();
            this.labelPixels1 = new Label();
            this.numericFirefoxHeight = new NumericUpDown();
            this.numericFirefoxWidth = new NumericUpDown();
            this.labelHeight = new Label();
            this.labelWidth = new Label();
            this.groupFirefoxCache = new GroupBox();
            this.labelSeconds2 = new Label();
            this.labelSeconds1 = new Label();
            this.numericAreenaWaitSub = new NumericUpDown();
            this.numericAreenaWaitVideo = new NumericUpDown();
            this.labelWaitSub = new Label();
            this.labelWaitVideo = new Label();
            this.groupSubtitles = new GroupBox();
            this.checkAllSubtitles = new CheckBox();
            this.radioSwedishSubtitles = new RadioButton();
            this.radioFinnishSubtitles = new RadioButton();
            this.labelDefaultSubtitles = new Label();
            this.checkSubtitles = new CheckBox();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.btnVariables = new Button();
            this.contextMenu1 = new ContextMenu();
            this.menuItemLink = new MenuItem();
            this.menuItemNamePath = new MenuItem();
            this.menuItemNameOnly = new MenuItem();
            this.menuItem4 = new MenuItem();
            this.menuItemDownload = new MenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupLanguage.SuspendLayout();
            this.groupOptions.SuspendLayout();
            this.groupDownloadRuutu.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupRuutuBatch.SuspendLayout();
            this.groupRuutuFilename.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupKatsomoBatch.SuspendLayout();
            this.groupKatsomoFilename.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupAreenaBatch.SuspendLayout();
            this.groupAreenaFilename.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupFirefoxLaunch.SuspendLayout();
            this.numericFirefoxHeight.BeginInit();
            this.numericFirefoxWidth.BeginInit();
            this.groupFirefoxCache.SuspendLayout();
            this.numericAreenaWaitSub.BeginInit();
            this.numericAreenaWaitVideo.BeginInit();
            this.groupSubtitles.SuspendLayout();
            this.SuspendLayout();
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(0x23e, 0x271);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabPage1.Controls.Add(this.groupLanguage);
            this.tabPage1.Controls.Add(this.groupOptions);
            this.tabPage1.Controls.Add(this.groupDownloadRuutu);
            this.tabPage1.Location = new Point(4, 0x16);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new Size(0x232, 0x25f);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Options";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.groupLanguage.Controls.Add(this.comboLanguage);
            this.groupLanguage.Controls.Add(this.labelLanguage);
            this.groupLanguage.Location = new Point(6, 6);
            this.groupLanguage.Name = "groupLanguage";
            this.groupLanguage.Size = new Size(0x228, 70);
            this.groupLanguage.TabIndex = 0x1f;
            this.groupLanguage.TabStop = false;
            this.groupLanguage.Text = "Language";
            this.comboLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboLanguage.FormattingEnabled = true;
            this.comboLanguage.Items.AddRange(new object[] { "English", "Suomi" });
            this.comboLanguage.Location = new Point(0x6b, 0x1b);
            this.comboLanguage.Name = "comboLanguage";
            this.comboLanguage.Size = new Size(0x79, 0x15);
            this.comboLanguage.TabIndex = 1;
            this.comboLanguage.SelectedIndexChanged += new EventHandler(this.comboLanguage_SelectedIndexChanged);
            this.labelLanguage.AutoSize = true;
            this.labelLanguage.Location = new Point(14, 30);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new Size(0x57, 13);
            this.labelLanguage.TabIndex = 0;
            this.labelLanguage.Text = "Select language:";
            this.groupOptions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupOptions.Controls.Add(this.checkSaveDesc);
            this.groupOptions.Controls.Add(this.checkLeaveOpen);
            this.groupOptions.Controls.Add(this.checkShowLinks);
            this.groupOptions.Controls.Add(this.checkRememberWindow);
            this.groupOptions.Controls.Add(this.checkMinimizeToTray);
            this.groupOptions.Controls.Add(this.checkTrayIcon);
            this.groupOptions.Controls.Add(this.checkBalloon);
            this.groupOptions.Controls.Add(this.checkDownloaderMinimized);
            this.groupOptions.Controls.Add(this.checkMonitorClipToggle);
            this.groupOptions.Controls.Add(this.checkStartMinimized);
            this.groupOptions.Controls.Add(this.txtFolder);
            this.groupOptions.Controls.Add(this.btnSelectFolder);
            this.groupOptions.Controls.Add(this.checkMonitorClip);
            this.groupOptions.Controls.Add(this.labelFolder);
            this.groupOptions.Location = new Point(6, 0x52);
            this.groupOptions.Name = "groupOptions";
            this.groupOptions.Size = new Size(0x228, 0x14d);
            this.groupOptions.TabIndex = 30;
            this.groupOptions.TabStop = false;
            this.groupOptions.Text = "Options";
            this.checkSaveDesc.AutoSize = true;
            this.checkSaveDesc.Location = new Point(15, 0x12e);
            this.checkSaveDesc.Name = "checkSaveDesc";
            this.checkSaveDesc.Size = new Size(0xb6, 0x11);
            this.checkSaveDesc.TabIndex = 0x23;
            this.checkSaveDesc.Text = "Save video description to text file";
            this.checkSaveDesc.UseVisualStyleBackColor = true;
            this.checkLeaveOpen.AutoSize = true;
            this.checkLeaveOpen.Location = new Point(15, 0x90);
            this.checkLeaveOpen.Name = "checkLeaveOpen";
            this.checkLeaveOpen.Size = new Size(0x15e, 0x11);
            this.checkLeaveOpen.TabIndex = 0x22;
            this.checkLeaveOpen.Text = "Leave downloader windows open (if batch is enabled, this is ignored)";
            this.checkLeaveOpen.UseVisualStyleBackColor = true;
            this.checkShowLinks.AutoSize = true;
            this.checkShowLinks.Location = new Point(15, 0xa7);
            this.checkShowLinks.Name = "checkShowLinks";
            this.checkShowLinks.Size = new Size(0xaf, 0x11);
            this.checkShowLinks.TabIndex = 0x21;
            this.checkShowLinks.Text = "Show web links in main window";
            this.checkShowLinks.UseVisualStyleBackColor = true;
            this.checkRememberWindow.AutoSize = true;
            this.checkRememberWindow.Location = new Point(15, 190);
            this.checkRememberWindow.Name = "checkRememberWindow";
            this.checkRememberWindow.Size = new Size(0x9b, 0x11);
            this.checkRememberWindow.TabIndex = 0x20;
            this.checkRememberWindow.Text = "Remember window position";
            this.checkRememberWindow.UseVisualStyleBackColor = true;
            this.checkMinimizeToTray.AutoSize = true;
            this.checkMinimizeToTray.Location = new Point(0x23, 0xf6);
            this.checkMinimizeToTray.Name = "checkMinimizeToTray";
            this.checkMinimizeToTray.Size = new Size(0x62, 0x11);
            this.checkMinimizeToTray.TabIndex = 30;
            this.checkMinimizeToTray.Text = "Minimize to tray";
            this.checkMinimizeToTray.UseVisualStyleBackColor = true;
            this.checkTrayIcon.AutoSize = true;
            this.checkTrayIcon.Location = new Point(15, 0xdf);
            this.checkTrayIcon.Name = "checkTrayIcon";
            this.checkTrayIcon.Size = new Size(0x60, 0x11);
            this.checkTrayIcon.TabIndex = 0x1d;
            this.checkTrayIcon.Text = "Show tray icon";
            this.checkTrayIcon.UseVisualStyleBackColor = true;
            this.checkTrayIcon.CheckedChanged += new EventHandler(this.checkTrayIcon_CheckedChanged);
            this.checkBalloon.AutoSize = true;
            this.checkBalloon.Location = new Point(0x23, 0x10d);
            this.checkBalloon.Name = "checkBalloon";
            this.checkBalloon.Size = new Size(0xf8, 0x11);
            this.checkBalloon.TabIndex = 0x1c;
            this.checkBalloon.Text = "Show balloon in tray when starting to download";
            this.checkBalloon.UseVisualStyleBackColor = true;
            this.checkDownloaderMinimized.AutoSize = true;
            this.checkDownloaderMinimized.Location = new Point(15, 0x79);
            this.checkDownloaderMinimized.Name = "checkDownloaderMinimized";
            this.checkDownloaderMinimized.Size = new Size(0xc6, 0x11);
            this.checkDownloaderMinimized.TabIndex = 0x1b;
            this.checkDownloaderMinimized.Text = "Start downloader windows minimized";
            this.checkDownloaderMinimized.UseVisualStyleBackColor = true;
            this.checkMonitorClipToggle.AutoSize = true;
            this.checkMonitorClipToggle.Location = new Point(0x11a, 0x4b);
            this.checkMonitorClipToggle.Name = "checkMonitorClipToggle";
            this.checkMonitorClipToggle.Size = new Size(0x80, 0x11);
            this.checkMonitorClipToggle.TabIndex = 0x1a;
            this.checkMonitorClipToggle.Text = "Show in main window";
            this.checkMonitorClipToggle.UseVisualStyleBackColor = true;
            this.checkStartMinimized.AutoSize = true;
            this.checkStartMinimized.Location = new Point(15, 0x62);
            this.checkStartMinimized.Name = "checkStartMinimized";
            this.checkStartMinimized.Size = new Size(0x89, 0x11);
            this.checkStartMinimized.TabIndex = 0x19;
            this.checkStartMinimized.Text = "Start program minimized";
            this.checkStartMinimized.UseVisualStyleBackColor = true;
            this.txtFolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFolder.Location = new Point(0x51, 0x1b);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new Size(0x167, 0x14);
            this.txtFolder.TabIndex = 0x16;
            this.btnSelectFolder.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSelectFolder.Location = new Point(0x1be, 0x19);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new Size(90, 0x17);
            this.btnSelectFolder.TabIndex = 0x17;
            this.btnSelectFolder.Text = "Select folder...";
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            this.btnSelectFolder.Click += new EventHandler(this.btnSelectFolder_Click);
            this.checkMonitorClip.AutoSize = true;
            this.checkMonitorClip.Location = new Point(15, 0x4b);
            this.checkMonitorClip.Name = "checkMonitorClip";
            this.checkMonitorClip.Size = new Size(0x105, 0x11);
            this.checkMonitorClip.TabIndex = 0x18;
            this.checkMonitorClip.Text = "Monitor clipboard and paste address automatically";
            this.checkMonitorClip.UseVisualStyleBackColor = true;
            this.checkMonitorClip.CheckedChanged += new EventHandler(this.checkMonitorClip_CheckedChanged);
            this.labelFolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelFolder.AutoSize = true;
            this.labelFolder.ForeColor = SystemColors.ControlText;
            this.labelFolder.Location = new Point(12, 30);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.Size = new Size(0x42, 13);
            this.labelFolder.TabIndex = 0x15;
            this.labelFolder.Text = "Video folder:";
            this.groupDownloadRuutu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupDownloadRuutu.Controls.Add(this.radioRtmpdump);
            this.groupDownloadRuutu.Controls.Add(this.radioFfmpeg);
            this.groupDownloadRuutu.Controls.Add(this.radioHdsdump);
            this.groupDownloadRuutu.Location = new Point(6, 0x1a5);
            this.groupDownloadRuutu.Name = "groupDownloadRuutu";
            this.groupDownloadRuutu.Size = new Size(0x228, 0x3b);
            this.groupDownloadRuutu.TabIndex = 0x1d;
            this.groupDownloadRuutu.TabStop = false;
            this.groupDownloadRuutu.Text = "Download Ruutu videos using";
            this.radioRtmpdump.AutoSize = true;
            this.radioRtmpdump.Location = new Point(0xdf, 0x1b);
            this.radioRtmpdump.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.radioRtmpdump.Name = "radioRtmpdump";
            this.radioRtmpdump.Size = new Size(0x6b, 0x11);
            this.radioRtmpdump.TabIndex = 0x1c;
            this.radioRtmpdump.Text = "RTMPDump (.flv)";
            this.radioRtmpdump.UseVisualStyleBackColor = true;
            this.radioFfmpeg.AutoSize = true;
            this.radioFfmpeg.Location = new Point(15, 0x1b);
            this.radioFfmpeg.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.radioFfmpeg.Name = "radioFfmpeg";
            this.radioFfmpeg.Size = new Size(0x53, 0x11);
            this.radioFfmpeg.TabIndex = 0x19;
            this.radioFfmpeg.Text = "FFmpeg (.ts)";
            this.radioFfmpeg.UseVisualStyleBackColor = true;
            this.radioHdsdump.AutoSize = true;
            this.radioHdsdump.Location = new Point(0x6f, 0x1b);
            this.radioHdsdump.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.radioHdsdump.Name = "radioHdsdump";
            this.radioHdsdump.Size = new Size(0x63, 0x11);
            this.radioHdsdump.TabIndex = 0x1a;
            this.radioHdsdump.Text = "HDSDump (.flv)";
            this.radioHdsdump.UseVisualStyleBackColor = true;
            this.tabPage2.Controls.Add(this.groupRuutuBatch);
            this.tabPage2.Controls.Add(this.groupRuutuFilename);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new Point(4, 0x16);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new Size(0x232, 0x25f);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Parameters (Ruutu)";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.groupRuutuBatch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupRuutuBatch.Controls.Add(this.btnRuutuBatchRestore);
            this.groupRuutuBatch.Controls.Add(this.checkRuutuBatch);
            this.groupRuutuBatch.Controls.Add(this.txtRuutuBatch);
            this.groupRuutuBatch.Location = new Point(6, 0x1ca);
            this.groupRuutuBatch.Name = "groupRuutuBatch";
            this.groupRuutuBatch.Size = new Size(0x228, 0x8f);
            this.groupRuutuBatch.TabIndex = 14;
            this.groupRuutuBatch.TabStop = false;
            this.groupRuutuBatch.Text = "Batch";
            this.btnRuutuBatchRestore.Location = new Point(0x1a9, 0x70);
            this.btnRuutuBatchRestore.Name = "btnRuutuBatchRestore";
            this.btnRuutuBatchRestore.Size = new Size(0x70, 0x17);
            this.btnRuutuBatchRestore.TabIndex = 5;
            this.btnRuutuBatchRestore.Text = "Restore default";
            this.btnRuutuBatchRestore.UseVisualStyleBackColor = true;
            this.btnRuutuBatchRestore.Click += new EventHandler(this.btnRuutuBatchRestore_Click);
            this.checkRuutuBatch.AutoSize = true;
            this.checkRuutuBatch.Location = new Point(15, 0x72);
            this.checkRuutuBatch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.checkRuutuBatch.Name = "checkRuutuBatch";
            this.checkRuutuBatch.Size = new Size(0x4b, 0x11);
            this.checkRuutuBatch.TabIndex = 4;
            this.checkRuutuBatch.Text = "Use batch";
            this.checkRuutuBatch.UseVisualStyleBackColor = true;
            this.txtRuutuBatch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtRuutuBatch.BackColor = SystemColors.Window;
            this.txtRuutuBatch.Location = new Point(15, 0x1b);
            this.txtRuutuBatch.Multiline = true;
            this.txtRuutuBatch.Name = "txtRuutuBatch";
            this.txtRuutuBatch.ScrollBars = ScrollBars.Vertical;
            this.txtRuutuBatch.Size = new Size(0x20a, 0x4f);
            this.txtRuutuBatch.TabIndex = 3;
            this.txtRuutuBatch.Text = "@echo off\r\n%download%\r\nffmpeg -i \"%name%.flv\" -vcodec copy -acodec copy \"%name%.mkv\"\r\ndel \"%name%.flv\"\r\nexit\r\n";
            this.groupRuutuFilename.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupRuutuFilename.Controls.Add(this.checkRuutuUseCustomFilename);
            this.groupRuutuFilename.Controls.Add(this.txtRuutuCustomFilename);
            this.groupRuutuFilename.Controls.Add(this.labelRuutuCustomFilename);
            this.groupRuutuFilename.Controls.Add(this.labelRuutuDefaultFilename);
            this.groupRuutuFilename.Controls.Add(this.txtRuutuDefaultFilename);
            this.groupRuutuFilename.Location = new Point(6, 6);
            this.groupRuutuFilename.Name = "groupRuutuFilename";
            this.groupRuutuFilename.Size = new Size(0x228, 0x6b);
            this.groupRuutuFilename.TabIndex = 5;
            this.groupRuutuFilename.TabStop = false;
            this.groupRuutuFilename.Text = "Filename";
            this.checkRuutuUseCustomFilename.AutoSize = true;
            this.checkRuutuUseCustomFilename.Location = new Point(0x75, 0x51);
            this.checkRuutuUseCustomFilename.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.checkRuutuUseCustomFilename.Name = "checkRuutuUseCustomFilename";
            this.checkRuutuUseCustomFilename.Size = new Size(0x6f, 0x11);
            this.checkRuutuUseCustomFilename.TabIndex = 4;
            this.checkRuutuUseCustomFilename.Text = "Use custom name";
            this.checkRuutuUseCustomFilename.UseVisualStyleBackColor = true;
            this.txtRuutuCustomFilename.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtRuutuCustomFilename.BackColor = SystemColors.Window;
            this.txtRuutuCustomFilename.Location = new Point(0x75, 0x35);
            this.txtRuutuCustomFilename.Name = "txtRuutuCustomFilename";
            this.txtRuutuCustomFilename.Size = new Size(420, 20);
            this.txtRuutuCustomFilename.TabIndex = 3;
            this.labelRuutuCustomFilename.AutoSize = true;
            this.labelRuutuCustomFilename.Location = new Point(11, 0x38);
            this.labelRuutuCustomFilename.Name = "labelRuutuCustomFilename";
            this.labelRuutuCustomFilename.Size = new Size(0x4a, 13);
            this.labelRuutuCustomFilename.TabIndex = 2;
            this.labelRuutuCustomFilename.Text = "Custom name:";
            this.labelRuutuDefaultFilename.AutoSize = true;
            this.labelRuutuDefaultFilename.Location = new Point(11, 30);
            this.labelRuutuDefaultFilename.Name = "labelRuutuDefaultFilename";
            this.labelRuutuDefaultFilename.Size = new Size(0x49, 13);
            this.labelRuutuDefaultFilename.TabIndex = 1;
            this.labelRuutuDefaultFilename.Text = "Default name:";
            this.txtRuutuDefaultFilename.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtRuutuDefaultFilename.BackColor = SystemColors.ControlLight;
            this.txtRuutuDefaultFilename.Location = new Point(0x75, 0x1b);
            this.txtRuutuDefaultFilename.Name = "txtRuutuDefaultFilename";
            this.txtRuutuDefaultFilename.ReadOnly = true;
            this.txtRuutuDefaultFilename.Size = new Size(420, 20);
            this.txtRuutuDefaultFilename.TabIndex = 0;
            this.txtRuutuDefaultFilename.Text = "%program% - %date% - %season% - %episode% - %title%";
            this.groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox5.Controls.Add(this.checkRuutuRtmpdumpUseCustom);
            this.groupBox5.Controls.Add(this.txtRuutuRtmpdumpCustom);
            this.groupBox5.Controls.Add(this.labelRuutuRtmpdumpCustomParameters);
            this.groupBox5.Controls.Add(this.labelRuutuRtmpdumpDefaultParameters);
            this.groupBox5.Controls.Add(this.txtRuutuRtmpdumpDefault);
            this.groupBox5.Location = new Point(6, 0x159);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(0x228, 0x6b);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "rtmpdump.exe";
            this.checkRuutuRtmpdumpUseCustom.AutoSize = true;
            this.checkRuutuRtmpdumpUseCustom.Location = new Point(0x75, 0x51);
            this.checkRuutuRtmpdumpUseCustom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.checkRuutuRtmpdumpUseCustom.Name = "checkRuutuRtmpdumpUseCustom";
            this.checkRuutuRtmpdumpUseCustom.Size = new Size(0x89, 0x11);
            this.checkRuutuRtmpdumpUseCustom.TabIndex = 4;
            this.checkRuutuRtmpdumpUseCustom.Text = "Use custom parameters";
            this.checkRuutuRtmpdumpUseCustom.UseVisualStyleBackColor = true;
            this.txtRuutuRtmpdumpCustom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtRuutuRtmpdumpCustom.BackColor = SystemColors.Window;
            this.txtRuutuRtmpdumpCustom.Location = new Point(0x75, 0x35);
            this.txtRuutuRtmpdumpCustom.Name = "txtRuutuRtmpdumpCustom";
            this.txtRuutuRtmpdumpCustom.Size = new Size(420, 20);
            this.txtRuutuRtmpdumpCustom.TabIndex = 3;
            this.labelRuutuRtmpdumpCustomParameters.AutoSize = true;
            this.labelRuutuRtmpdumpCustomParameters.Location = new Point(11, 0x38);
            this.labelRuutuRtmpdumpCustomParameters.Name = "labelRuutuRtmpdumpCustomParameters";
            this.labelRuutuRtmpdumpCustomParameters.Size = new Size(100, 13);
            this.labelRuutuRtmpdumpCustomParameters.TabIndex = 2;
            this.labelRuutuRtmpdumpCustomParameters.Text = "Custom parameters:";
            this.labelRuutuRtmpdumpDefaultParameters.AutoSize = true;
            this.labelRuutuRtmpdumpDefaultParameters.Location = new Point(11, 30);
            this.labelRuutuRtmpdumpDefaultParameters.Name = "labelRuutuRtmpdumpDefaultParameters";
            this.labelRuutuRtmpdumpDefaultParameters.Size = new Size(0x63, 13);
            this.labelRuutuRtmpdumpDefaultParameters.TabIndex = 1;
            this.labelRuutuRtmpdumpDefaultParameters.Text = "Default parameters:";
            this.txtRuutuRtmpdumpDefault.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtRuutuRtmpdumpDefault.BackColor = SystemColors.ControlLight;
            this.txtRuutuRtmpdumpDefault.Location = new Point(0x75, 0x1b);
            this.txtRuutuRtmpdumpDefault.Name = "txtRuutuRtmpdumpDefault";
            this.txtRuutuRtmpdumpDefault.ReadOnly = true;
            this.txtRuutuRtmpdumpDefault.Size = new Size(420, 20);
            this.txtRuutuRtmpdumpDefault.TabIndex = 0;
            this.txtRuutuRtmpdumpDefault.Text = "--rtmp \"%link%\" --flv \"%name%.flv\" --live";
            this.groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox4.Controls.Add(this.checkRuutuHdsdumpUseCustom);
            this.groupBox4.Controls.Add(this.txtRuutuHdsdumpCustom);
            this.groupBox4.Controls.Add(this.labelRuutuHdsdumpCustomParameters);
            this.groupBox4.Controls.Add(this.labelRuutuHdsdumpDefaultParameters);
            this.groupBox4.Controls.Add(this.txtRuutuHdsdumpDefault);
            this.groupBox4.Location = new Point(6, 0xe8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x228, 0x6b);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "hdsdump.exe";
            this.checkRuutuHdsdumpUseCustom.AutoSize = true;
            this.checkRuutuHdsdumpUseCustom.Location = new Point(0x75, 0x51);
            this.checkRuutuHdsdumpUseCustom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.checkRuutuHdsdumpUseCustom.Name = "checkRuutuHdsdumpUseCustom";
            this.checkRuutuHdsdumpUseCustom.Size = new Size(0x89, 0x11);
            this.checkRuutuHdsdumpUseCustom.TabIndex = 4;
            this.checkRuutuHdsdumpUseCustom.Text = "Use custom parameters";
            this.checkRuutuHdsdumpUseCustom.UseVisualStyleBackColor = true;
            this.txtRuutuHdsdumpCustom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtRuutuHdsdumpCustom.BackColor = SystemColors.Window;
            this.txtRuutuHdsdumpCustom.Location = new Point(0x75, 0x35);
            this.txtRuutuHdsdumpCustom.Name = "txtRuutuHdsdumpCustom";
            this.txtRuutuHdsdumpCustom.Size = new Size(420, 20);
            this.txtRuutuHdsdumpCustom.TabIndex = 3;
            this.labelRuutuHdsdumpCustomParameters.AutoSize = true;
            this.labelRuutuHdsdumpCustomParameters.Location = new Point(11, 0x38);
            this.labelRuutuHdsdumpCustomParameters.Name = "labelRuutuHdsdumpCustomParameters";
            this.labelRuutuHdsdumpCustomParameters.Size = new Size(100, 13);
            this.labelRuutuHdsdumpCustomParameters.TabIndex = 2;
            this.labelRuutuHdsdumpCustomParameters.Text = "Custom parameters:";
            this.labelRuutuHdsdumpDefaultParameters.AutoSize = true;
            this.labelRuutuHdsdumpDefaultParameters.Location = new Point(11, 30);
            this.labelRuutuHdsdumpDefaultParameters.Name = "labelRuutuHdsdumpDefaultParameters";
            this.labelRuutuHdsdumpDefaultParameters.Size = new Size(0x63, 13);
            this.labelRuutuHdsdumpDefaultParameters.TabIndex = 1;
            this.labelRuutuHdsdumpDefaultParameters.Text = "Default parameters:";
            this.txtRuutuHdsdumpDefault.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtRuutuHdsdumpDefault.BackColor = SystemColors.ControlLight;
            this.txtRuutuHdsdumpDefault.Location = new Point(0x75, 0x1b);
            this.txtRuutuHdsdumpDefault.Name = "txtRuutuHdsdumpDefault";
            this.txtRuutuHdsdumpDefault.ReadOnly = true;
            this.txtRuutuHdsdumpDefault.Size = new Size(420, 20);
            this.txtRuutuHdsdumpDefault.TabIndex = 0;
            this.txtRuutuHdsdumpDefault.Text = "--manifest \"%link%\" --outfile \"%name%.flv\" --useragent \"Mozilla/5.0 (Windows NT 6.1; WOW64; rv:33.0) Gecko/20100101 Firefox/33.0\"";
            this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.checkRuutuFfmpegUseCustom);
            this.groupBox3.Controls.Add(this.txtRuutuFfmpegCustom);
            this.groupBox3.Controls.Add(this.labelRuutuFfmpegCustomParameters);
            this.groupBox3.Controls.Add(this.labelRuutuFfmpegDefaultParameters);
            this.groupBox3.Controls.Add(this.txtRuutuFfmpegDefault);
            this.groupBox3.Location = new Point(6, 0x77);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x228, 0x6b);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ffmpeg.exe";
            this.checkRuutuFfmpegUseCustom.AutoSize = true;
            this.checkRuutuFfmpegUseCustom.Location = new Point(0x75, 0x51);
            this.checkRuutuFfmpegUseCustom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.checkRuutuFfmpegUseCustom.Name = "checkRuutuFfmpegUseCustom";
            this.checkRuutuFfmpegUseCustom.Size = new Size(0x89, 0x11);
            this.checkRuutuFfmpegUseCustom.TabIndex = 4;
            this.checkRuutuFfmpegUseCustom.Text = "Use custom parameters";
            this.checkRuutuFfmpegUseCustom.UseVisualStyleBackColor = true;
            this.txtRuutuFfmpegCustom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtRuutuFfmpegCustom.BackColor = SystemColors.Window;
            this.txtRuutuFfmpegCustom.Location = new Point(0x75, 0x35);
            this.txtRuutuFfmpegCustom.Name = "txtRuutuFfmpegCustom";
            this.txtRuutuFfmpegCustom.Size = new Size(420, 20);
            this.txtRuutuFfmpegCustom.TabIndex = 3;
            this.labelRuutuFfmpegCustomParameters.AutoSize = true;
            this.labelRuutuFfmpegCustomParameters.Location = new Point(11, 0x38);
            this.labelRuutuFfmpegCustomParameters.Name = "labelRuutuFfmpegCustomParameters";
            this.labelRuutuFfmpegCustomParameters.Size = new Size(100, 13);
            this.labelRuutuFfmpegCustomParameters.TabIndex = 2;
            this.labelRuutuFfmpegCustomParameters.Text = "Custom parameters:";
            this.labelRuutuFfmpegDefaultParameters.AutoSize = true;
            this.labelRuutuFfmpegDefaultParameters.Location = new Point(11, 30);
            this.labelRuutuFfmpegDefaultParameters.Name = "labelRuutuFfmpegDefaultParameters";
            this.labelRuutuFfmpegDefaultParameters.Size = new Size(0x63, 13);
            this.labelRuutuFfmpegDefaultParameters.TabIndex = 1;
            this.labelRuutuFfmpegDefaultParameters.Text = "Default parameters:";
            this.txtRuutuFfmpegDefault.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtRuutuFfmpegDefault.BackColor = SystemColors.ControlLight;
            this.txtRuutuFfmpegDefault.Location = new Point(0x75, 0x1b);
            this.txtRuutuFfmpegDefault.Name = "txtRuutuFfmpegDefault";
            this.txtRuutuFfmpegDefault.ReadOnly = true;
            this.txtRuutuFfmpegDefault.Size = new Size(420, 20);
            this.txtRuutuFfmpegDefault.TabIndex = 0;
            this.txtRuutuFfmpegDefault.Text = "-i \"%link%\" -c copy \"%name%.ts\"";
            this.tabPage3.Controls.Add(this.groupKatsomoBatch);
            this.tabPage3.Controls.Add(this.groupKatsomoFilename);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Location = new Point(4, 0x16);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(0x232, 0x25f);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Parameters (Katsomo)";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.groupKatsomoBatch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupKatsomoBatch.Controls.Add(this.btnKatsomoBatchRestore);
            this.groupKatsomoBatch.Controls.Add(this.checkKatsomoBatch);
            this.groupKatsomoBatch.Controls.Add(this.txtKatsomoBatch);
            this.groupKatsomoBatch.Location = new Point(6, 0xe8);
            this.groupKatsomoBatch.Name = "groupKatsomoBatch";
            this.groupKatsomoBatch.Size = new Size(0x228, 0x8d);
            this.groupKatsomoBatch.TabIndex = 15;
            this.groupKatsomoBatch.TabStop = false;
            this.groupKatsomoBatch.Text = "Batch";
            this.btnKatsomoBatchRestore.Location = new Point(0x1b4, 110);
            this.btnKatsomoBatchRestore.Name = "btnKatsomoBatchRestore";
            this.btnKatsomoBatchRestore.Size = new Size(0x65, 0x17);
            this.btnKatsomoBatchRestore.TabIndex = 5;
            this.btnKatsomoBatchRestore.Text = "Restore default";
            this.btnKatsomoBatchRestore.UseVisualStyleBackColor = true;
            this.btnKatsomoBatchRestore.Click += new EventHandler(this.btnKatsomoBatchRestore_Click);
            this.checkKatsomoBatch.AutoSize = true;
            this.checkKatsomoBatch.Location = new Point(15, 0x72);
            this.checkKatsomoBatch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.checkKatsomoBatch.Name = "checkKatsomoBatch";
            this.checkKatsomoBatch.Size = new Size(0x4b, 0x11);
            this.checkKatsomoBatch.TabIndex = 4;
            this.checkKatsomoBatch.Text = "Use batch";
            this.checkKatsomoBatch.UseVisualStyleBackColor = true;
            this.txtKatsomoBatch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtKatsomoBatch.BackColor = SystemColors.Window;
            this.txtKatsomoBatch.Location = new Point(15, 0x1b);
            this.txtKatsomoBatch.Multiline = true;
            this.txtKatsomoBatch.Name = "txtKatsomoBatch";
            this.txtKatsomoBatch.ScrollBars = ScrollBars.Vertical;
            this.txtKatsomoBatch.Size = new Size(0x20a, 0x4f);
            this.txtKatsomoBatch.TabIndex = 3;
            this.txtKatsomoBatch.Text = "@echo off\r\n%download%\r\nffmpeg -i \"%name%.flv\" -vcodec copy -acodec copy \"%name%.mkv\"\r\ndel \"%name%.flv\"\r\nexit";
            this.groupKatsomoFilename.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupKatsomoFilename.Controls.Add(this.checkKatsomoUseCustomFilename);
            this.groupKatsomoFilename.Controls.Add(this.txtKatsomoCustomFilename);
            this.groupKatsomoFilename.Controls.Add(this.labelKatsomoCustomFilename);
            this.groupKatsomoFilename.Controls.Add(this.labelKatsomoDefaultFilename);
            this.groupKatsomoFilename.Controls.Add(this.txtKatsomoDefaultFilename);
            this.groupKatsomoFilename.Location = new Point(6, 6);
            this.groupKatsomoFilename.Name = "groupKatsomoFilename";
            this.groupKatsomoFilename.Size = new Size(0x228, 0x6b);
            this.groupKatsomoFilename.TabIndex = 7;
            this.groupKatsomoFilename.TabStop = false;
            this.groupKatsomoFilename.Text = "Filename";
            this.checkKatsomoUseCustomFilename.AutoSize = true;
            this.checkKatsomoUseCustomFilename.Location = new Point(0x75, 0x51);
            this.checkKatsomoUseCustomFilename.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.checkKatsomoUseCustomFilename.Name = "checkKatsomoUseCustomFilename";
            this.checkKatsomoUseCustomFilename.Size = new Size(0x6f, 0x11);
            this.checkKatsomoUseCustomFilename.TabIndex = 4;
            this.checkKatsomoUseCustomFilename.Text = "Use custom name";
            this.checkKatsomoUseCustomFilename.UseVisualStyleBackColor = true;
            this.txtKatsomoCustomFilename.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtKatsomoCustomFilename.BackColor = SystemColors.Window;
            this.txtKatsomoCustomFilename.Location = new Point(0x75, 0x35);
            this.txtKatsomoCustomFilename.Name = "txtKatsomoCustomFilename";
            this.txtKatsomoCustomFilename.Size = new Size(420, 20);
            this.txtKatsomoCustomFilename.TabIndex = 3;
            this.labelKatsomoCustomFilename.AutoSize = true;
            this.labelKatsomoCustomFilename.Location = new Point(11, 0x38);
            this.labelKatsomoCustomFilename.Name = "labelKatsomoCustomFilename";
            this.labelKatsomoCustomFilename.Size = new Size(0x4a, 13);
            this.labelKatsomoCustomFilename.TabIndex = 2;
            this.labelKatsomoCustomFilename.Text = "Custom name:";
            this.labelKatsomoDefaultFilename.AutoSize = true;
            this.labelKatsomoDefaultFilename.Location = new Point(11, 30);
            this.labelKatsomoDefaultFilename.Name = "labelKatsomoDefaultFilename";
            this.labelKatsomoDefaultFilename.Size = new Size(0x49, 13);
            this.labelKatsomoDefaultFilename.TabIndex = 1;
            this.labelKatsomoDefaultFilename.Text = "Default name:";
            this.txtKatsomoDefaultFilename.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtKatsomoDefaultFilename.BackColor = SystemColors.ControlLight;
            this.txtKatsomoDefaultFilename.Location = new Point(0x75, 0x1b);
            this.txtKatsomoDefaultFilename.Name = "txtKatsomoDefaultFilename";
            this.txtKatsomoDefaultFilename.ReadOnly = true;
            this.txtKatsomoDefaultFilename.Size = new Size(420, 20);
            this.txtKatsomoDefaultFilename.TabIndex = 0;
            this.txtKatsomoDefaultFilename.Text = "%program% - %date% - %title%";
            this.groupBox6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox6.Controls.Add(this.checkKatsomoFfmpegUseCustom);
            this.groupBox6.Controls.Add(this.txtKatsomoFfmpegCustom);
            this.groupBox6.Controls.Add(this.labelKatsomoFfmpegCustomParameters);
            this.groupBox6.Controls.Add(this.labelKatsomoFfmpegDefaultParameters);
            this.groupBox6.Controls.Add(this.txtKatsomoFfmpegDefault);
            this.groupBox6.Location = new Point(6, 0x77);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(0x228, 0x6b);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "ffmpeg.exe";
            this.checkKatsomoFfmpegUseCustom.AutoSize = true;
            this.checkKatsomoFfmpegUseCustom.Location = new Point(0x75, 0x51);
            this.checkKatsomoFfmpegUseCustom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.checkKatsomoFfmpegUseCustom.Name = "checkKatsomoFfmpegUseCustom";
            this.checkKatsomoFfmpegUseCustom.Size = new Size(0x89, 0x11);
            this.checkKatsomoFfmpegUseCustom.TabIndex = 4;
            this.checkKatsomoFfmpegUseCustom.Text = "Use custom parameters";
            this.checkKatsomoFfmpegUseCustom.UseVisualStyleBackColor = true;
            this.txtKatsomoFfmpegCustom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtKatsomoFfmpegCustom.BackColor = SystemColors.Window;
            this.txtKatsomoFfmpegCustom.Location = new Point(0x75, 0x35);
            this.txtKatsomoFfmpegCustom.Name = "txtKatsomoFfmpegCustom";
            this.txtKatsomoFfmpegCustom.Size = new Size(420, 20);
            this.txtKatsomoFfmpegCustom.TabIndex = 3;
            this.labelKatsomoFfmpegCustomParameters.AutoSize = true;
            this.labelKatsomoFfmpegCustomParameters.Location = new Point(11, 0x38);
            this.labelKatsomoFfmpegCustomParameters.Name = "labelKatsomoFfmpegCustomParameters";
            this.labelKatsomoFfmpegCustomParameters.Size = new Size(100, 13);
            this.labelKatsomoFfmpegCustomParameters.TabIndex = 2;
            this.labelKatsomoFfmpegCustomParameters.Text = "Custom parameters:";
            this.labelKatsomoFfmpegDefaultParameters.AutoSize = true;
            this.labelKatsomoFfmpegDefaultParameters.Location = new Point(11, 30);
            this.labelKatsomoFfmpegDefaultParameters.Name = "labelKatsomoFfmpegDefaultParameters";
            this.labelKatsomoFfmpegDefaultParameters.Size = new Size(0x63, 13);
            this.labelKatsomoFfmpegDefaultParameters.TabIndex = 1;
            this.labelKatsomoFfmpegDefaultParameters.Text = "Default parameters:";
            this.txtKatsomoFfmpegDefault.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtKatsomoFfmpegDefault.BackColor = SystemColors.ControlLight;
            this.txtKatsomoFfmpegDefault.Location = new Point(0x75, 0x1b);
            this.txtKatsomoFfmpegDefault.Name = "txtKatsomoFfmpegDefault";
            this.txtKatsomoFfmpegDefault.ReadOnly = true;
            this.txtKatsomoFfmpegDefault.Size = new Size(420, 20);
            this.txtKatsomoFfmpegDefault.TabIndex = 0;
            this.txtKatsomoFfmpegDefault.Text = "-rtsp_transport tcp -i \"%link%\" -vcodec libx264 -acodec copy \"%name%.ts\"";
            this.tabPage4.Controls.Add(this.groupAreenaBatch);
            this.tabPage4.Controls.Add(this.groupAreenaFilename);
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Location = new Point(4, 0x16);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(0x232, 0x25f);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Parameters (Areena)";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.groupAreenaBatch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupAreenaBatch.Controls.Add(this.btnAreenaBatchRestore);
            this.groupAreenaBatch.Controls.Add(this.checkAreenaBatch);
            this.groupAreenaBatch.Controls.Add(this.txtAreenaBatch);
            this.groupAreenaBatch.Location = new Point(6, 0xe8);
            this.groupAreenaBatch.Name = "groupAreenaBatch";
            this.groupAreenaBatch.Size = new Size(0x228, 0x8d);
            this.groupAreenaBatch.TabIndex = 15;
            this.groupAreenaBatch.TabStop = false;
            this.groupAreenaBatch.Text = "Batch";
            this.btnAreenaBatchRestore.Location = new Point(0x1b4, 110);
            this.btnAreenaBatchRestore.Name = "btnAreenaBatchRestore";
            this.btnAreenaBatchRestore.Size = new Size(0x65, 0x17);
            this.btnAreenaBatchRestore.TabIndex = 5;
            this.btnAreenaBatchRestore.Text = "Restore default";
            this.btnAreenaBatchRestore.UseVisualStyleBackColor = true;
            this.btnAreenaBatchRestore.Click += new EventHandler(this.btnAreenaBatchRestore_Click);
            this.checkAreenaBatch.AutoSize = true;
            this.checkAreenaBatch.Location = new Point(15, 0x72);
            this.checkAreenaBatch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.checkAreenaBatch.Name = "checkAreenaBatch";
            this.checkAreenaBatch.Size = new Size(0x4b, 0x11);
            this.checkAreenaBatch.TabIndex = 4;
            this.checkAreenaBatch.Text = "Use batch";
            this.checkAreenaBatch.UseVisualStyleBackColor = true;
            this.txtAreenaBatch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAreenaBatch.BackColor = SystemColors.Window;
            this.txtAreenaBatch.Location = new Point(15, 0x1b);
            this.txtAreenaBatch.Multiline = true;
            this.txtAreenaBatch.Name = "txtAreenaBatch";
            this.txtAreenaBatch.ScrollBars = ScrollBars.Vertical;
            this.txtAreenaBatch.Size = new Size(0x20a, 0x4f);
            this.txtAreenaBatch.TabIndex = 3;
            this.txtAreenaBatch.Text = "@echo off\r\n%download%\r\nffmpeg -i \"%name%.flv\" -vcodec copy -acodec copy \"%name%.mkv\"\r\ndel \"%name%.flv\"\r\nexit";
            this.groupAreenaFilename.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupAreenaFilename.Controls.Add(this.checkAreenaUseCustomFilename);
            this.groupAreenaFilename.Controls.Add(this.txtAreenaCustomFilename);
            this.groupAreenaFilename.Controls.Add(this.labelAreenaCustomFilename);
            this.groupAreenaFilename.Controls.Add(this.labelAreenaDefaultFilename);
            this.groupAreenaFilename.Controls.Add(this.txtAreenaDefaultFilename);
            this.groupAreenaFilename.Location = new Point(6, 6);
            this.groupAreenaFilename.Name = "groupAreenaFilename";
            this.groupAreenaFilename.Size = new Size(0x228, 0x6b);
            this.groupAreenaFilename.TabIndex = 12;
            this.groupAreenaFilename.TabStop = false;
            this.groupAreenaFilename.Text = "Filename";
            this.checkAreenaUseCustomFilename.AutoSize = true;
            this.checkAreenaUseCustomFilename.Location = new Point(0x75, 0x51);
            this.checkAreenaUseCustomFilename.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.checkAreenaUseCustomFilename.Name = "checkAreenaUseCustomFilename";
            this.checkAreenaUseCustomFilename.Size = new Size(0x6f, 0x11);
            this.checkAreenaUseCustomFilename.TabIndex = 4;
            this.checkAreenaUseCustomFilename.Text = "Use custom name";
            this.checkAreenaUseCustomFilename.UseVisualStyleBackColor = true;
            this.txtAreenaCustomFilename.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAreenaCustomFilename.BackColor = SystemColors.Window;
            this.txtAreenaCustomFilename.Location = new Point(0x75, 0x35);
            this.txtAreenaCustomFilename.Name = "txtAreenaCustomFilename";
            this.txtAreenaCustomFilename.Size = new Size(420, 20);
            this.txtAreenaCustomFilename.TabIndex = 3;
            this.labelAreenaCustomFilename.AutoSize = true;
            this.labelAreenaCustomFilename.Location = new Point(11, 0x38);
            this.labelAreenaCustomFilename.Name = "labelAreenaCustomFilename";
            this.labelAreenaCustomFilename.Size = new Size(0x4a, 13);
            this.labelAreenaCustomFilename.TabIndex = 2;
            this.labelAreenaCustomFilename.Text = "Custom name:";
            this.labelAreenaDefaultFilename.AutoSize = true;
            this.labelAreenaDefaultFilename.Location = new Point(11, 30);
            this.labelAreenaDefaultFilename.Name = "labelAreenaDefaultFilename";
            this.labelAreenaDefaultFilename.Size = new Size(0x49, 13);
            this.labelAreenaDefaultFilename.TabIndex = 1;
            this.labelAreenaDefaultFilename.Text = "Default name:";
            this.txtAreenaDefaultFilename.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAreenaDefaultFilename.BackColor = SystemColors.ControlLight;
            this.txtAreenaDefaultFilename.Location = new Point(0x75, 0x1b);
            this.txtAreenaDefaultFilename.Name = "txtAreenaDefaultFilename";
            this.txtAreenaDefaultFilename.ReadOnly = true;
            this.txtAreenaDefaultFilename.Size = new Size(420, 20);
            this.txtAreenaDefaultFilename.TabIndex = 0;
            this.txtAreenaDefaultFilename.Text = "%program% - %date% - %title%";
            this.groupBox7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox7.Controls.Add(this.checkAreenaHdsdumpUseCustom);
            this.groupBox7.Controls.Add(this.txtAreenaHdsdumpCustom);
            this.groupBox7.Controls.Add(this.labelAreenaHdsdumpCustomParameters);
            this.groupBox7.Controls.Add(this.labelAreenaHdsdumpDefaultParameters);
            this.groupBox7.Controls.Add(this.txtAreenaHdsdumpDefault);
            this.groupBox7.Location = new Point(6, 0x77);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(0x228, 0x6b);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "hdsdump.exe";
            this.checkAreenaHdsdumpUseCustom.AutoSize = true;
            this.checkAreenaHdsdumpUseCustom.Location = new Point(0x75, 0x51);
            this.checkAreenaHdsdumpUseCustom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.checkAreenaHdsdumpUseCustom.Name = "checkAreenaHdsdumpUseCustom";
            this.checkAreenaHdsdumpUseCustom.Size = new Size(0x89, 0x11);
            this.checkAreenaHdsdumpUseCustom.TabIndex = 4;
            this.checkAreenaHdsdumpUseCustom.Text = "Use custom parameters";
            this.checkAreenaHdsdumpUseCustom.UseVisualStyleBackColor = true;
            this.txtAreenaHdsdumpCustom.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAreenaHdsdumpCustom.BackColor = SystemColors.Window;
            this.txtAreenaHdsdumpCustom.Location = new Point(0x75, 0x35);
            this.txtAreenaHdsdumpCustom.Name = "txtAreenaHdsdumpCustom";
            this.txtAreenaHdsdumpCustom.Size = new Size(420, 20);
            this.txtAreenaHdsdumpCustom.TabIndex = 3;
            this.labelAreenaHdsdumpCustomParameters.AutoSize = true;
            this.labelAreenaHdsdumpCustomParameters.Location = new Point(11, 0x38);
            this.labelAreenaHdsdumpCustomParameters.Name = "labelAreenaHdsdumpCustomParameters";
            this.labelAreenaHdsdumpCustomParameters.Size = new Size(100, 13);
            this.labelAreenaHdsdumpCustomParameters.TabIndex = 2;
            this.labelAreenaHdsdumpCustomParameters.Text = "Custom parameters:";
            this.labelAreenaHdsdumpDefaultParameters.AutoSize = true;
            this.labelAreenaHdsdumpDefaultParameters.Location = new Point(11, 30);
            this.labelAreenaHdsdumpDefaultParameters.Name = "labelAreenaHdsdumpDefaultParameters";
            this.labelAreenaHdsdumpDefaultParameters.Size = new Size(0x63, 13);
            this.labelAreenaHdsdumpDefaultParameters.TabIndex = 1;
            this.labelAreenaHdsdumpDefaultParameters.Text = "Default parameters:";
            this.txtAreenaHdsdumpDefault.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAreenaHdsdumpDefault.BackColor = SystemColors.ControlLight;
            this.txtAreenaHdsdumpDefault.Location = new Point(0x75, 0x1b);
            this.txtAreenaHdsdumpDefault.Name = "txtAreenaHdsdumpDefault";
            this.txtAreenaHdsdumpDefault.ReadOnly = true;
            this.txtAreenaHdsdumpDefault.Size = new Size(420, 20);
            this.txtAreenaHdsdumpDefault.TabIndex = 0;
            this.txtAreenaHdsdumpDefault.Text = "--manifest \"%link%\" --outfile \"%name%.flv\" --useragent \"Mozilla/5.0 (Windows NT 6.1; WOW64; rv:33.0) Gecko/20100101 Firefox/33.0\"";
            this.tabPage5.Controls.Add(this.groupFirefoxLaunch);
            this.tabPage5.Controls.Add(this.groupFirefoxCache);
            this.tabPage5.Controls.Add(this.groupSubtitles);
            this.tabPage5.Location = new Point(4, 0x16);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new Size(0x232, 0x25f);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Settings (Areena)";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.groupFirefoxLaunch.Controls.Add(this.checkFirefoxClose);
            this.groupFirefoxLaunch.Controls.Add(this.checkFirefoxUseCustomSize);
            this.groupFirefoxLaunch.Controls.Add(this.labelPixels2);
            this.groupFirefoxLaunch.Controls.Add(this.labelPixels1);
            this.groupFirefoxLaunch.Controls.Add(this.numericFirefoxHeight);
            this.groupFirefoxLaunch.Controls.Add(this.numericFirefoxWidth);
            this.groupFirefoxLaunch.Controls.Add(this.labelHeight);
            this.groupFirefoxLaunch.Controls.Add(this.labelWidth);
            this.groupFirefoxLaunch.Location = new Point(6, 0x112);
            this.groupFirefoxLaunch.Name = "groupFirefoxLaunch";
            this.groupFirefoxLaunch.Size = new Size(0x228, 0x97);
            this.groupFirefoxLaunch.TabIndex = 14;
            this.groupFirefoxLaunch.TabStop = false;
            this.groupFirefoxLaunch.Text = "Firefox launch and close";
            this.checkFirefoxClose.AutoSize = true;
            this.checkFirefoxClose.Location = new Point(14, 120);
            this.checkFirefoxClose.Name = "checkFirefoxClose";
            this.checkFirefoxClose.Size = new Size(150, 17);
            this.checkFirefoxClose.TabIndex = 6;
            this.checkFirefoxClose.Text = "Close Firefox automatically";
            this.checkFirefoxClose.UseVisualStyleBackColor = true;
            this.checkFirefoxUseCustomSize.AutoSize = true;
            this.checkFirefoxUseCustomSize.Location = new Point(14, 30);
            this.checkFirefoxUseCustomSize.Name = "checkFirefoxUseCustomSize";
            this.checkFirefoxUseCustomSize.Size = new Size(0xb0, 0x11);
            this.checkFirefoxUseCustomSize.TabIndex = 5;
            this.checkFirefoxUseCustomSize.Text = "Use custom Firefox window size";
            this.checkFirefoxUseCustomSize.UseVisualStyleBackColor = true;
            this.labelPixels2.AutoSize = true;
            this.labelPixels2.Location = new Point(0x87, 0x52);
            this.labelPixels2.Name = "labelPixels2";
            this.labelPixels2.Size = new Size(0x21, 13);
            this.labelPixels2.TabIndex = 5;
            this.labelPixels2.Text = "pixels";
            this.labelPixels1.AutoSize = true;
            this.labelPixels1.Location = new Point(0x87, 0x38);
            this.labelPixels1.Name = "labelPixels1";
            this.labelPixels1.Size = new Size(0x21, 13);
            this.labelPixels1.TabIndex = 4;
            this.labelPixels1.Text = "pixels";
            this.numericFirefoxHeight.Location = new Point(0x4e, 80);
            this.numericFirefoxHeight.Maximum = 2000M;
            this.numericFirefoxHeight.Minimum = 200M;
            this.numericFirefoxHeight.Name = "numericFirefoxHeight";
            this.numericFirefoxHeight.Size = new Size(0x33, 20);
            this.numericFirefoxHeight.TabIndex = 3;
            this.numericFirefoxHeight.TextAlign = HorizontalAlignment.Center;
            this.numericFirefoxHeight.Value = 700M;
            this.numericFirefoxWidth.Location = new Point(0x4e, 0x36);
            this.numericFirefoxWidth.Maximum = 2000M;
            this.numericFirefoxWidth.Minimum = 200M;
            this.numericFirefoxWidth.Name = "numericFirefoxWidth";
            this.numericFirefoxWidth.Size = new Size(0x33, 20);
            this.numericFirefoxWidth.TabIndex = 2;
            this.numericFirefoxWidth.TextAlign = HorizontalAlignment.Center;
            this.numericFirefoxWidth.Value = 500M;
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new Point(0x1f, 0x52);
            this.labelHeight.Name = "labelHeight";
            this.labelHeight.Size = new Size(0x29, 13);
            this.labelHeight.TabIndex = 1;
            this.labelHeight.Text = "Height:";
            this.labelWidth.AutoSize = true;
            this.labelWidth.Location = new Point(0x1f, 0x38);
            this.labelWidth.Name = "labelWidth";
            this.labelWidth.Size = new Size(0x26, 13);
            this.labelWidth.TabIndex = 0;
            this.labelWidth.Text = "Width:";
            this.groupFirefoxCache.Controls.Add(this.labelSeconds2);
            this.groupFirefoxCache.Controls.Add(this.labelSeconds1);
            this.groupFirefoxCache.Controls.Add(this.numericAreenaWaitSub);
            this.groupFirefoxCache.Controls.Add(this.numericAreenaWaitVideo);
            this.groupFirefoxCache.Controls.Add(this.labelWaitSub);
            this.groupFirefoxCache.Controls.Add(this.labelWaitVideo);
            this.groupFirefoxCache.Location = new Point(6, 0xae);
            this.groupFirefoxCache.Name = "groupFirefoxCache";
            this.groupFirefoxCache.Size = new Size(0x228, 0x5e);
            this.groupFirefoxCache.TabIndex = 13;
            this.groupFirefoxCache.TabStop = false;
            this.groupFirefoxCache.Text = "Firefox timeout settings";
            this.labelSeconds2.AutoSize = true;
            this.labelSeconds2.Location = new Point(0x12d, 0x39);
            this.labelSeconds2.Name = "labelSeconds2";
            this.labelSeconds2.Size = new Size(0x2f, 13);
            this.labelSeconds2.TabIndex = 5;
            this.labelSeconds2.Text = "seconds";
            this.labelSeconds1.AutoSize = true;
            this.labelSeconds1.Location = new Point(0x12d, 0x1f);
            this.labelSeconds1.Name = "labelSeconds1";
            this.labelSeconds1.Size = new Size(0x2f, 13);
            this.labelSeconds1.TabIndex = 4;
            this.labelSeconds1.Text = "seconds";
            this.numericAreenaWaitSub.Location = new Point(0xf4, 0x37);
            this.numericAreenaWaitSub.Maximum = 60M;
            this.numericAreenaWaitSub.Minimum = 1M;
            this.numericAreenaWaitSub.Name = "numericAreenaWaitSub";
            this.numericAreenaWaitSub.Size = new Size(0x33, 20);
            this.numericAreenaWaitSub.TabIndex = 3;
            this.numericAreenaWaitSub.TextAlign = HorizontalAlignment.Center;
            this.numericAreenaWaitSub.Value = 5M;
            this.numericAreenaWaitVideo.Location = new Point(0xf4, 0x1d);
            this.numericAreenaWaitVideo.Maximum = 60M;
            this.numericAreenaWaitVideo.Minimum = 1M;
            this.numericAreenaWaitVideo.Name = "numericAreenaWaitVideo";
            this.numericAreenaWaitVideo.Size = new Size(0x33, 20);
            this.numericAreenaWaitVideo.TabIndex = 2;
            this.numericAreenaWaitVideo.TextAlign = HorizontalAlignment.Center;
            this.numericAreenaWaitVideo.Value = 15M;
            this.labelWaitSub.AutoSize = true;
            this.labelWaitSub.Location = new Point(11, 0x39);
            this.labelWaitSub.Name = "labelWaitSub";
            this.labelWaitSub.Size = new Size(0xe3, 13);
            this.labelWaitSub.TabIndex = 1;
            this.labelWaitSub.Text = "Time to wait for subtitles if video already found:";
            this.labelWaitVideo.AutoSize = true;
            this.labelWaitVideo.Location = new Point(11, 0x1f);
            this.labelWaitVideo.Name = "labelWaitVideo";
            this.labelWaitVideo.Size = new Size(0xe3, 13);
            this.labelWaitVideo.TabIndex = 0;
            this.labelWaitVideo.Text = "Time to wait for video if subtitles already found:";
            this.groupSubtitles.Controls.Add(this.checkAllSubtitles);
            this.groupSubtitles.Controls.Add(this.radioSwedishSubtitles);
            this.groupSubtitles.Controls.Add(this.radioFinnishSubtitles);
            this.groupSubtitles.Controls.Add(this.labelDefaultSubtitles);
            this.groupSubtitles.Controls.Add(this.checkSubtitles);
            this.groupSubtitles.Location = new Point(6, 6);
            this.groupSubtitles.Name = "groupSubtitles";
            this.groupSubtitles.Size = new Size(0x228, 0xa2);
            this.groupSubtitles.TabIndex = 12;
            this.groupSubtitles.TabStop = false;
            this.groupSubtitles.Text = "Subtitles";
            this.checkAllSubtitles.AutoSize = true;
            this.checkAllSubtitles.Location = new Point(0x25, 0x35);
            this.checkAllSubtitles.Name = "checkAllSubtitles";
            this.checkAllSubtitles.Size = new Size(0xad, 0x11);
            this.checkAllSubtitles.TabIndex = 12;
            this.checkAllSubtitles.Text = "Download all available subtitles";
            this.checkAllSubtitles.UseVisualStyleBackColor = true;
            this.radioSwedishSubtitles.AutoSize = true;
            this.radioSwedishSubtitles.Location = new Point(0x25, 0x80);
            this.radioSwedishSubtitles.Name = "radioSwedishSubtitles";
            this.radioSwedishSubtitles.Size = new Size(0x41, 0x11);
            this.radioSwedishSubtitles.TabIndex = 11;
            this.radioSwedishSubtitles.TabStop = true;
            this.radioSwedishSubtitles.Text = "Swedish";
            this.radioSwedishSubtitles.UseVisualStyleBackColor = true;
            this.radioFinnishSubtitles.AutoSize = true;
            this.radioFinnishSubtitles.Location = new Point(0x25, 0x69);
            this.radioFinnishSubtitles.Name = "radioFinnishSubtitles";
            this.radioFinnishSubtitles.Size = new Size(0x3a, 0x11);
            this.radioFinnishSubtitles.TabIndex = 10;
            this.radioFinnishSubtitles.TabStop = true;
            this.radioFinnishSubtitles.Text = "Finnish";
            this.radioFinnishSubtitles.UseVisualStyleBackColor = true;
            this.labelDefaultSubtitles.AutoSize = true;
            this.labelDefaultSubtitles.Location = new Point(0x22, 0x53);
            this.labelDefaultSubtitles.Name = "labelDefaultSubtitles";
            this.labelDefaultSubtitles.Size = new Size(0x7a, 13);
            this.labelDefaultSubtitles.TabIndex = 9;
            this.labelDefaultSubtitles.Text = "Select default language:";
            this.checkSubtitles.AutoSize = true;
            this.checkSubtitles.Location = new Point(14, 30);
            this.checkSubtitles.Name = "checkSubtitles";
            this.checkSubtitles.Size = new Size(0x73, 0x11);
            this.checkSubtitles.TabIndex = 5;
            this.checkSubtitles.Text = "Download subtitles";
            this.checkSubtitles.UseVisualStyleBackColor = true;
            this.checkSubtitles.CheckedChanged += new EventHandler(this.checkSubtitles_CheckedChanged);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new Point(0x1ff, 0x291);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(430, 0x291);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x4b, 0x17);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnVariables.Location = new Point(0x10, 0x291);
            this.btnVariables.Name = "btnVariables";
            this.btnVariables.Size = new Size(0xb9, 0x17);
            this.btnVariables.TabIndex = 6;
            this.btnVariables.Text = "Copy variable to clipboard...";
            this.btnVariables.UseVisualStyleBackColor = true;
            this.btnVariables.Click += new EventHandler(this.btnVariables_Click);
            this.contextMenu1.MenuItems.AddRange(new MenuItem[] { this.menuItemLink, this.menuItemNamePath, this.menuItemNameOnly, this.menuItem4, this.menuItemDownload });
            this.menuItemLink.Index = 0;
            this.menuItemLink.Text = "Video address - %link% - (this is the link you pasted to address field)";
            this.menuItemLink.Click += new EventHandler(this.menuItemLink_Click);
            this.menuItemNamePath.Index = 1;
            this.menuItemNamePath.Text = "Filename with path - %name% - (file name of the video, with path, without extension)";
            this.menuItemNamePath.Click += new EventHandler(this.menuItemNamePath_Click);
            this.menuItemNameOnly.Index = 2;
            this.menuItemNameOnly.Text = "Filename only - %nameonly% - (file name of the video, without path, without extension)";
            this.menuItemNameOnly.Click += new EventHandler(this.menuItemNameOnly_Click);
            this.menuItem4.Index = 3;
            this.menuItem4.Text = "-";
            this.menuItemDownload.Index = 4;
            this.menuItemDownload.Text = "Download video - %download% - (use in batch; this line downloads the video)";
            this.menuItemDownload.Click += new EventHandler(this.menuItemDownload_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(598, 0x2b5);
            this.Controls.Add(this.btnVariables);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControl1);
            this.Icon = (Icon) manager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(0x392, 0x342);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(614, 0x216);
            this.Name = "Form3";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupLanguage.ResumeLayout(false);
            this.groupLanguage.PerformLayout();
            this.groupOptions.ResumeLayout(false);
            this.groupOptions.PerformLayout();
            this.groupDownloadRuutu.ResumeLayout(false);
            this.groupDownloadRuutu.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupRuutuBatch.ResumeLayout(false);
            this.groupRuutuBatch.PerformLayout();
            this.groupRuutuFilename.ResumeLayout(false);
            this.groupRuutuFilename.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupKatsomoBatch.ResumeLayout(false);
            this.groupKatsomoBatch.PerformLayout();
            this.groupKatsomoFilename.ResumeLayout(false);
            this.groupKatsomoFilename.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupAreenaBatch.ResumeLayout(false);
            this.groupAreenaBatch.PerformLayout();
            this.groupAreenaFilename.ResumeLayout(false);
            this.groupAreenaFilename.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupFirefoxLaunch.ResumeLayout(false);
            this.groupFirefoxLaunch.PerformLayout();
            this.numericFirefoxHeight.EndInit();
            this.numericFirefoxWidth.EndInit();
            this.groupFirefoxCache.ResumeLayout(false);
            this.groupFirefoxCache.PerformLayout();
            this.numericAreenaWaitSub.EndInit();
            this.numericAreenaWaitVideo.EndInit();
            this.groupSubtitles.ResumeLayout(false);
            this.groupSubtitles.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Copies the batch token that stands for the download command line, the same token
        /// defaultBatch contains.
        /// </summary>
        private void menuItemDownload_Click(object sender, EventArgs e)
        {
            Clipboard.SetText("%download%");
        }

        /// <summary>
        /// Copies the token for the video address, the same one used in the default downloader
        /// parameters.
        /// </summary>
        private void menuItemLink_Click(object sender, EventArgs e)
        {
            Clipboard.SetText("%link%");
        }

        /// <summary>
        /// Copies the token for the file name without path or extension.
        /// </summary>
        private void menuItemNameOnly_Click(object sender, EventArgs e)
        {
            Clipboard.SetText("%nameonly%");
        }

        /// <summary>
        /// Copies the token for the file name with path but without extension, as used in the
        /// default parameters and batch.
        /// </summary>
        private void menuItemNamePath_Click(object sender, EventArgs e)
        {
            Clipboard.SetText("%name%");
        }

        /// <summary>
        /// Fills the controls from the settings store. The one-argument LoadSetting calls fill free
        /// text fields; the three-argument calls pass a type tag ("string", "bool" or "int") and a
        /// default string, and the result is assigned straight to Text, Checked or Value. The
        /// read-only default name and parameter boxes are never loaded, so they always show the
        /// texts set in InitializeComponent.
        /// </summary>
        private void readConfig()
        {
            // Loaded first so a later setLang sees the stored language. The combo is a drop-down
            // list holding only "English" and "Suomi".
            this.comboLanguage.Text = this.settings.LoadSetting("Language", "string", "English");
            this.txtFolder.Text = this.settings.LoadSetting("VideoFolder");
            this.checkMonitorClip.Checked = this.settings.LoadSetting("MonitorClipboard", "bool", "true");
            this.checkMonitorClipToggle.Checked = this.settings.LoadSetting("MonitorClipboardToggle", "bool", "false");
            this.checkStartMinimized.Checked = this.settings.LoadSetting("StartMinimized", "bool", "false");
            this.checkDownloaderMinimized.Checked = this.settings.LoadSetting("DownloaderMinimized", "bool", "false");
            this.checkLeaveOpen.Checked = this.settings.LoadSetting("LeaveOpen", "bool", "false");
            this.checkTrayIcon.Checked = this.settings.LoadSetting("TrayIcon", "bool", "false");
            this.checkMinimizeToTray.Checked = this.settings.LoadSetting("MinimizeToTray", "bool", "false");
            this.checkBalloon.Checked = this.settings.LoadSetting("Balloon", "bool", "false");
            this.checkRememberWindow.Checked = this.settings.LoadSetting("RememberWindow", "bool", "false");
            this.checkShowLinks.Checked = this.settings.LoadSetting("ShowLinks", "bool", "true");
            this.checkSaveDesc.Checked = this.settings.LoadSetting("SaveDesc", "bool", "true");
            // The three radios share one group box, so checking one unchecks the others. If more
            // than one stored flag is true, the last one assigned wins. For example, FFmpeg true
            // and HDSDump true leaves only HDSDump checked. If all three are false, none is
            // checked.
            this.radioFfmpeg.Checked = this.settings.LoadSetting("RuutuFFmpeg", "bool", "true");
            this.radioHdsdump.Checked = this.settings.LoadSetting("RuutuHDSDump", "bool", "false");
            this.radioRtmpdump.Checked = this.settings.LoadSetting("RuutuRTMPDump", "bool", "false");
            this.txtRuutuCustomFilename.Text = this.settings.LoadSetting("RuutuCustomName");
            this.checkRuutuUseCustomFilename.Checked = this.settings.LoadSetting("RuutuUseCustomName", "bool", "false");
            this.txtRuutuFfmpegCustom.Text = this.settings.LoadSetting("RuutuFFmpegCustom");
            this.checkRuutuFfmpegUseCustom.Checked = this.settings.LoadSetting("RuutuFFmpegUseCustom", "bool", "false");
            this.txtRuutuHdsdumpCustom.Text = this.settings.LoadSetting("RuutuHDSDumpCustom");
            this.checkRuutuHdsdumpUseCustom.Checked = this.settings.LoadSetting("RuutuHDSDumpUseCustom", "bool", "false");
            this.txtRuutuRtmpdumpCustom.Text = this.settings.LoadSetting("RuutuRTMPDumpCustom");
            this.checkRuutuRtmpdumpUseCustom.Checked = this.settings.LoadSetting("RuutuRTMPDumpUseCustom", "bool", "false");
            this.txtKatsomoCustomFilename.Text = this.settings.LoadSetting("KatsomoCustomName");
            this.checkKatsomoUseCustomFilename.Checked = this.settings.LoadSetting("KatsomoUseCustomName", "bool", "false");
            this.txtKatsomoFfmpegCustom.Text = this.settings.LoadSetting("KatsomoFFmpegCustom");
            this.checkKatsomoFfmpegUseCustom.Checked = this.settings.LoadSetting("KatsomoFFmpegUseCustom", "bool", "false");
            this.txtAreenaCustomFilename.Text = this.settings.LoadSetting("AreenaCustomName");
            this.checkAreenaUseCustomFilename.Checked = this.settings.LoadSetting("AreenaUseCustomName", "bool", "false");
            this.txtAreenaHdsdumpCustom.Text = this.settings.LoadSetting("AreenaHDSDumpCustom");
            this.checkAreenaHdsdumpUseCustom.Checked = this.settings.LoadSetting("AreenaHDSDumpUseCustom", "bool", "false");
            // A missing batch falls back to defaultBatch, replacing the text set in
            // InitializeComponent.
            this.txtRuutuBatch.Text = this.settings.LoadSetting("RuutuBatch", "string", this.defaultBatch);
            this.txtKatsomoBatch.Text = this.settings.LoadSetting("KatsomoBatch", "string", this.defaultBatch);
            this.txtAreenaBatch.Text = this.settings.LoadSetting("AreenaBatch", "string", this.defaultBatch);
            this.checkRuutuBatch.Checked = this.settings.LoadSetting("UseRuutuBatch", "bool", "false");
            this.checkKatsomoBatch.Checked = this.settings.LoadSetting("UseKatsomoBatch", "bool", "false");
            this.checkAreenaBatch.Checked = this.settings.LoadSetting("UseAreenaBatch", "bool", "false");
            // Setting this fires checkSubtitles_CheckedChanged, which refreshes the enabled state
            // of the subtitle options loaded on the next lines.
            this.checkSubtitles.Checked = this.settings.LoadSetting("Subtitles", "bool", "true");
            this.checkAllSubtitles.Checked = this.settings.LoadSetting("AllSubtitles", "bool", "false");
            // Like the Ruutu radios, these two share a group box, so if both stored flags are true
            // the Swedish one assigned last stays checked.
            this.radioFinnishSubtitles.Checked = this.settings.LoadSetting("FinnishSubtitles", "bool", "true");
            this.radioSwedishSubtitles.Checked = this.settings.LoadSetting("SwedishSubtitles", "bool", "false");
            // A NumericUpDown rejects a Value outside its range with an exception. Stored wait
            // times must be 1 to 60 and Firefox sizes 200 to 2000.
            this.numericAreenaWaitVideo.Value = this.settings.LoadSetting("AreenaWaitVideo", "int", "15");
            this.numericAreenaWaitSub.Value = this.settings.LoadSetting("AreenaWaitSub", "int", "5");
            this.checkFirefoxUseCustomSize.Checked = this.settings.LoadSetting("FirefoxUseCustomSize", "bool", "true");
            this.numericFirefoxWidth.Value = this.settings.LoadSetting("FirefoxWidth", "int", "500");
            this.numericFirefoxHeight.Value = this.settings.LoadSetting("FirefoxHeight", "int", "700");
            this.checkFirefoxClose.Checked = this.settings.LoadSetting("FirefoxClose", "bool", "true");
        }

        /// <summary>
        /// Writes each control back under the key readConfig uses for it. Booleans go through
        /// bool.ToString, which gives "True" or "False", and numbers through decimal.ToString. Keys
        /// are written one by one in this order, and the method does not check anything it writes.
        /// </summary>
        private void saveConfig()
        {
            // Stores the combo text exactly as shown, which is what setLang and the restore
            // handlers compare against.
            this.settings.SaveSetting("Language", this.comboLanguage.Text);
            this.settings.SaveSetting("VideoFolder", this.txtFolder.Text);
            this.settings.SaveSetting("MonitorClipboard", this.checkMonitorClip.Checked.ToString());
            this.settings.SaveSetting("MonitorClipboardToggle", this.checkMonitorClipToggle.Checked.ToString());
            this.settings.SaveSetting("StartMinimized", this.checkStartMinimized.Checked.ToString());
            this.settings.SaveSetting("DownloaderMinimized", this.checkDownloaderMinimized.Checked.ToString());
            this.settings.SaveSetting("LeaveOpen", this.checkLeaveOpen.Checked.ToString());
            this.settings.SaveSetting("TrayIcon", this.checkTrayIcon.Checked.ToString());
            this.settings.SaveSetting("MinimizeToTray", this.checkMinimizeToTray.Checked.ToString());
            this.settings.SaveSetting("Balloon", this.checkBalloon.Checked.ToString());
            this.settings.SaveSetting("RememberWindow", this.checkRememberWindow.Checked.ToString());
            this.settings.SaveSetting("ShowLinks", this.checkShowLinks.Checked.ToString());
            this.settings.SaveSetting("SaveDesc", this.checkSaveDesc.Checked.ToString());
            this.settings.SaveSetting("RuutuFFmpeg", this.radioFfmpeg.Checked.ToString());
            this.settings.SaveSetting("RuutuHDSDump", this.radioHdsdump.Checked.ToString());
            this.settings.SaveSetting("RuutuRTMPDump", this.radioRtmpdump.Checked.ToString());
            // The read-only default names and default parameters are saved every time even though
            // readConfig never loads them, so the stored values match the texts fixed in
            // InitializeComponent.
            this.settings.SaveSetting("RuutuDefaultName", this.txtRuutuDefaultFilename.Text);
            this.settings.SaveSetting("RuutuCustomName", this.txtRuutuCustomFilename.Text);
            this.settings.SaveSetting("RuutuUseCustomName", this.checkRuutuUseCustomFilename.Checked.ToString());
            this.settings.SaveSetting("RuutuFFmpegDefault", this.txtRuutuFfmpegDefault.Text);
            this.settings.SaveSetting("RuutuFFmpegCustom", this.txtRuutuFfmpegCustom.Text);
            this.settings.SaveSetting("RuutuFFmpegUseCustom", this.checkRuutuFfmpegUseCustom.Checked.ToString());
            this.settings.SaveSetting("RuutuHDSDumpDefault", this.txtRuutuHdsdumpDefault.Text);
            this.settings.SaveSetting("RuutuHDSDumpCustom", this.txtRuutuHdsdumpCustom.Text);
            this.settings.SaveSetting("RuutuHDSDumpUseCustom", this.checkRuutuHdsdumpUseCustom.Checked.ToString());
            this.settings.SaveSetting("RuutuRTMPDumpDefault", this.txtRuutuRtmpdumpDefault.Text);
            this.settings.SaveSetting("RuutuRTMPDumpCustom", this.txtRuutuRtmpdumpCustom.Text);
            this.settings.SaveSetting("RuutuRTMPDumpUseCustom", this.checkRuutuRtmpdumpUseCustom.Checked.ToString());
            this.settings.SaveSetting("KatsomoDefaultName", this.txtKatsomoDefaultFilename.Text);
            this.settings.SaveSetting("KatsomoCustomName", this.txtKatsomoCustomFilename.Text);
            this.settings.SaveSetting("KatsomoUseCustomName", this.checkKatsomoUseCustomFilename.Checked.ToString());
            this.settings.SaveSetting("AreenaDefaultName", this.txtAreenaDefaultFilename.Text);
            this.settings.SaveSetting("AreenaCustomName", this.txtAreenaCustomFilename.Text);
            this.settings.SaveSetting("AreenaUseCustomName", this.checkAreenaUseCustomFilename.Checked.ToString());
            this.settings.SaveSetting("KatsomoFFmpegDefault", this.txtKatsomoFfmpegDefault.Text);
            this.settings.SaveSetting("KatsomoFFmpegCustom", this.txtKatsomoFfmpegCustom.Text);
            this.settings.SaveSetting("KatsomoFFmpegUseCustom", this.checkKatsomoFfmpegUseCustom.Checked.ToString());
            this.settings.SaveSetting("AreenaHDSDumpDefault", this.txtAreenaHdsdumpDefault.Text);
            this.settings.SaveSetting("AreenaHDSDumpCustom", this.txtAreenaHdsdumpCustom.Text);
            this.settings.SaveSetting("AreenaHDSDumpUseCustom", this.checkAreenaHdsdumpUseCustom.Checked.ToString());
            this.settings.SaveSetting("RuutuBatch", this.txtRuutuBatch.Text);
            this.settings.SaveSetting("KatsomoBatch", this.txtKatsomoBatch.Text);
            this.settings.SaveSetting("AreenaBatch", this.txtAreenaBatch.Text);
            this.settings.SaveSetting("UseRuutuBatch", this.checkRuutuBatch.Checked.ToString());
            this.settings.SaveSetting("UseKatsomoBatch", this.checkKatsomoBatch.Checked.ToString());
            this.settings.SaveSetting("UseAreenaBatch", this.checkAreenaBatch.Checked.ToString());
            this.settings.SaveSetting("Subtitles", this.checkSubtitles.Checked.ToString());
            this.settings.SaveSetting("AllSubtitles", this.checkAllSubtitles.Checked.ToString());
            this.settings.SaveSetting("FinnishSubtitles", this.radioFinnishSubtitles.Checked.ToString());
            this.settings.SaveSetting("SwedishSubtitles", this.radioSwedishSubtitles.Checked.ToString());
            // NumericUpDown values are decimals, so they are stored in decimal string form.
            this.settings.SaveSetting("AreenaWaitVideo", this.numericAreenaWaitVideo.Value.ToString());
            this.settings.SaveSetting("AreenaWaitSub", this.numericAreenaWaitSub.Value.ToString());
            this.settings.SaveSetting("FirefoxUseCustomSize", this.checkFirefoxUseCustomSize.Checked.ToString());
            this.settings.SaveSetting("FirefoxWidth", this.numericFirefoxWidth.Value.ToString());
            this.settings.SaveSetting("FirefoxHeight", this.numericFirefoxHeight.Value.ToString());
            this.settings.SaveSetting("FirefoxClose", this.checkFirefoxClose.Checked.ToString());
        }

        /// <summary>
        /// Chooses the English or Finnish texts by exact match on the combo text. Any other value
        /// leaves the current texts and langEn unchanged.
        /// </summary>
        private void setLang()
        {
            if (this.comboLanguage.Text == "English")
            {
                this.setLangEn();
            }
            else if (this.comboLanguage.Text == "Suomi")
            {
                this.setLangFi();
            }
        }

        /// <summary>
        /// Sets English texts and marks langEn. Tabs are addressed by index, which follows the
        /// order pages were added in InitializeComponent, so reordering tabs means updating these
        /// indexes and the ones in tabControl1_SelectedIndexChanged.
        /// </summary>
        private void setLangEn()
        {
            this.langEn = true;
            this.btnVariables.Text = "Copy variable to clipboard...";
            this.menuItemLink.Text = "Video address - %link% - (this is the link you pasted to address field)";
            this.menuItemNamePath.Text = "Filename with path - %name% - (file name of the video, with path, without extension)";
            this.menuItemNameOnly.Text = "Filename only - %nameonly% - (file name of the video, without path, without extension)";
            this.menuItemDownload.Text = "Download video - %download% - (use in batch; this line downloads the video)";
            // Renames the first tab "Settings", replacing the "Options" text set in
            // InitializeComponent.
            this.tabControl1.TabPages[0].Text = "Settings";
            this.groupLanguage.Text = "Language";
            this.labelLanguage.Text = "Select language:";
            this.groupOptions.Text = "Settings";
            this.labelFolder.Text = "Video folder:";
            this.btnSelectFolder.Text = "Select folder...";
            this.checkMonitorClip.Text = "Monitor clipboard and paste address automatically";
            this.checkMonitorClipToggle.Text = "Show in main window";
            this.checkStartMinimized.Text = "Start program minimized";
            this.checkDownloaderMinimized.Text = "Start downloader windows minimized";
            this.checkLeaveOpen.Text = "Leave downloader windows open (if batch is enabled, this is ignored)";
            this.checkShowLinks.Text = "Show web links in main window";
            this.checkRememberWindow.Text = "Remember window position";
            this.checkTrayIcon.Text = "Show tray icon";
            this.checkMinimizeToTray.Text = "Minimize to tray";
            this.checkBalloon.Text = "Show balloon in tray when starting to download";
            this.checkSaveDesc.Text = "Save video description to text file";
            this.groupDownloadRuutu.Text = "Download Ruutu videos using";
            // Chained assignments give all three batch groups, checkboxes and restore buttons the
            // same text.
            this.groupRuutuBatch.Text = this.groupKatsomoBatch.Text = this.groupAreenaBatch.Text = "Batch";
            this.checkRuutuBatch.Text = this.checkKatsomoBatch.Text = this.checkAreenaBatch.Text = "Use batch";
            this.btnRuutuBatchRestore.Text = this.btnKatsomoBatchRestore.Text = this.btnAreenaBatchRestore.Text = "Restore default";
            this.tabControl1.TabPages[1].Text = "Parameters (Ruutu)";
            this.groupRuutuFilename.Text = "Filename";
            this.labelRuutuDefaultFilename.Text = "Default name:";
            this.labelRuutuCustomFilename.Text = "Custom name:";
            this.checkRuutuUseCustomFilename.Text = "Use custom name";
            this.labelRuutuRtmpdumpDefaultParameters.Text = this.labelRuutuHdsdumpDefaultParameters.Text = this.labelRuutuFfmpegDefaultParameters.Text = "Default parameters:";
            this.labelRuutuRtmpdumpCustomParameters.Text = this.labelRuutuHdsdumpCustomParameters.Text = this.labelRuutuFfmpegCustomParameters.Text = "Custom parameters:";
            this.checkRuutuRtmpdumpUseCustom.Text = this.checkRuutuHdsdumpUseCustom.Text = this.checkRuutuFfmpegUseCustom.Text = "Use custom parameters";
            this.tabControl1.TabPages[2].Text = "Parameters (Katsomo)";
            this.groupKatsomoFilename.Text = "Filename";
            this.labelKatsomoDefaultFilename.Text = "Default name:";
            this.labelKatsomoCustomFilename.Text = "Custom name:";
            this.checkKatsomoUseCustomFilename.Text = "Use custom name";
            this.labelKatsomoFfmpegDefaultParameters.Text = "Default parameters:";
            this.labelKatsomoFfmpegCustomParameters.Text = "Custom parameters:";
            this.checkKatsomoFfmpegUseCustom.Text = "Use custom parameters";
            this.tabControl1.TabPages[3].Text = "Parameters (Areena)";
            this.groupAreenaFilename.Text = "Filename";
            this.labelAreenaDefaultFilename.Text = "Default name:";
            this.labelAreenaCustomFilename.Text = "Custom name:";
            this.checkAreenaUseCustomFilename.Text = "Use custom name";
            this.labelAreenaHdsdumpDefaultParameters.Text = "Default parameters:";
            this.labelAreenaHdsdumpCustomParameters.Text = "Custom parameters:";
            this.checkAreenaHdsdumpUseCustom.Text = "Use custom parameters";
            this.tabControl1.TabPages[4].Text = "Settings (Areena)";
            this.groupSubtitles.Text = "Subtitles";
            this.checkSubtitles.Text = "Download subtitles";
            this.checkAllSubtitles.Text = "Download all available subtitles";
            this.labelDefaultSubtitles.Text = "Select default language:";
            this.radioFinnishSubtitles.Text = "Finnish";
            this.radioSwedishSubtitles.Text = "Swedish";
            this.groupFirefoxCache.Text = "Firefox timeout settings";
            this.labelWaitVideo.Text = "Time to wait for video if subtitles already found:";
            this.labelWaitSub.Text = "Time to wait for subtitles if video already found:";
            this.labelSeconds1.Text = this.labelSeconds2.Text = "seconds";
            this.groupFirefoxLaunch.Text = "Firefox launch and close";
            this.checkFirefoxUseCustomSize.Text = "Use custom Firefox window size";
            this.labelWidth.Text = "Width:";
            this.labelHeight.Text = "Height";
            this.labelPixels1.Text = this.labelPixels2.Text = "pixels";
            this.checkFirefoxClose.Text = "Close Firefox automatically";
            this.btnCancel.Text = "Cancel";
        }

        /// <summary>
        /// Finnish counterpart of setLangEn. It clears langEn and sets the same controls, tabs and
        /// menu items to Finnish texts, so the folder dialog description switches to Finnish too.
        /// </summary>
        private void setLangFi()
        {
            this.langEn = false;
            this.btnVariables.Text = "Kopioi muuttuja leikepöydälle...";
            this.menuItemLink.Text = "Videon osoite - %link% - (linkki jonka liitit osoitekenttään)";
            this.menuItemNamePath.Text = "Tiedoston nimi ja polku - %name% - (videotiedoston nimi, polun kanssa, ilman tiedostopäätettä)";
            this.menuItemNameOnly.Text = "Tiedoston pelkkä nimi - %nameonly% - (videotiedoston nimi, ilman polkua, ilman tiedostopäätettä)";
            this.menuItemDownload.Text = "Lataa video - %download% - (käytä komentojonossa; tämä rivi lataa videon)";
            this.tabControl1.TabPages[0].Text = "Asetukset";
            this.groupLanguage.Text = "Kieli";
            this.labelLanguage.Text = "Valitse kieli:";
            this.groupOptions.Text = "Asetukset";
            this.labelFolder.Text = "Videokansio:";
            this.btnSelectFolder.Text = "Valitse kansio...";
            this.checkMonitorClip.Text = "Liitä osoite leikepöydältä automaattisesti";
            this.checkMonitorClipToggle.Text = "Näytä pääikkunassa";
            this.checkStartMinimized.Text = "Käynnistä ohjelma pienennettynä";
            this.checkDownloaderMinimized.Text = "Käynnistä latausikkunat pienennettyinä";
            this.checkLeaveOpen.Text = "Jätä latausikkunat auki (jos komentojono on kytketty päälle, tämä jätetään huomiotta)";
            this.checkShowLinks.Text = "Näytä nettilinkit pääikkunassa";
            this.checkRememberWindow.Text = "Muista ikkunan paikka ruudulla";
            this.checkTrayIcon.Text = "Näytä kuvake tehtäväpalkin ilmoitusalueella";
            this.checkMinimizeToTray.Text = "Pienennä ilmoitusalueelle";
            this.checkBalloon.Text = "Näytä puhekupla ilmoitusalueella kun lataus alkaa";
            this.checkSaveDesc.Text = "Tallenna videon kuvaus tekstitiedostoon";
            this.groupDownloadRuutu.Text = "Lataa videot Ruudusta käyttäen lataajaa";
            this.groupRuutuBatch.Text = this.groupKatsomoBatch.Text = this.groupAreenaBatch.Text = "Komentojono";
            this.checkRuutuBatch.Text = this.checkKatsomoBatch.Text = this.checkAreenaBatch.Text = "Käytä komentojonoa";
            this.btnRuutuBatchRestore.Text = this.btnKatsomoBatchRestore.Text = this.btnAreenaBatchRestore.Text = "Palauta oletukset";
            this.tabControl1.TabPages[1].Text = "Parametrit (Ruutu)";
            this.groupRuutuFilename.Text = "Tiedostonimi";
            this.labelRuutuDefaultFilename.Text = "Oletusnimi:";
            this.labelRuutuCustomFilename.Text = "Muokattu nimi:";
            this.checkRuutuUseCustomFilename.Text = "Käytä muokattua nimeä";
            this.labelRuutuRtmpdumpDefaultParameters.Text = this.labelRuutuHdsdumpDefaultParameters.Text = this.labelRuutuFfmpegDefaultParameters.Text = "Oletusparametrit:";
            this.labelRuutuRtmpdumpCustomParameters.Text = this.labelRuutuHdsdumpCustomParameters.Text = this.labelRuutuFfmpegCustomParameters.Text = "Muokatut parametrit:";
            // One shared text is assigned to all three Ruutu custom-parameter checkboxes at once.
            this.checkRuutuRtmpdumpUseCustom.Text = this.checkRuutuHdsdumpUseCustom.Text = this.checkRuutuFfmpegUseCustom.Text = "Käytä muokattuja";
            this.tabControl1.TabPages[2].Text = "Parametrit (Katsomo)";
            this.groupKatsomoFilename.Text = "Tiedostonimi";
            this.labelKatsomoDefaultFilename.Text = "Oletusnimi:";
            this.labelKatsomoCustomFilename.Text = "Muokattu nimi:";
            this.checkKatsomoUseCustomFilename.Text = "Käytä muokattua nimeä";
            this.labelKatsomoFfmpegDefaultParameters.Text = "Oletusparametrit:";
            this.labelKatsomoFfmpegCustomParameters.Text = "Muokatut parametrit:";
            this.checkKatsomoFfmpegUseCustom.Text = "Käytä muokattuja";
            this.tabControl1.TabPages[3].Text = "Parametrit (Areena)";
            this.groupAreenaFilename.Text = "Tiedostonimi";
            this.labelAreenaDefaultFilename.Text = "Oletusnimi:";
            this.labelAreenaCustomFilename.Text = "Muokattu nimi:";
            this.checkAreenaUseCustomFilename.Text = "Käytä muokattua nimeä";
            this.labelAreenaHdsdumpDefaultParameters.Text = "Oletusparametrit:";
            this.labelAreenaHdsdumpCustomParameters.Text = "Muokatut parametrit:";
            this.checkAreenaHdsdumpUseCustom.Text = "Käytä muokattuja";
            this.tabControl1.TabPages[4].Text = "Asetukset (Areena)";
            this.groupSubtitles.Text = "Tekstitykset";
            this.checkSubtitles.Text = "Lataa tekstitykset";
            this.checkAllSubtitles.Text = "Lataa kaikki saatavilla olevat tekstitykset";
            this.labelDefaultSubtitles.Text = "Valitse oletuskieli:";
            this.radioFinnishSubtitles.Text = "Suomi";
            this.radioSwedishSubtitles.Text = "Ruotsi";
            this.groupFirefoxCache.Text = "Firefoxin aika-asetukset";
            this.labelWaitVideo.Text = "Kauanko odotetaan tekstitystä jos video löytyy:";
            this.labelWaitSub.Text = "Kauanko odotetaan videota jos tekstitys löytyy:";
            this.labelSeconds1.Text = this.labelSeconds2.Text = "sekuntia";
            this.groupFirefoxLaunch.Text = "Firefoxin käynnistys ja sammutus";
            this.checkFirefoxUseCustomSize.Text = "Käytä mukautettua ikkunan kokoa";
            this.labelWidth.Text = "Leveys:";
            this.labelHeight.Text = "Korkeus";
            this.labelPixels1.Text = this.labelPixels2.Text = "pikseliä";
            this.checkFirefoxClose.Text = "Sammuta Firefox automaattisesti";
            this.btnCancel.Text = "Peruuta";
        }

        /// <summary>
        /// The placeholder button is shown only while tab index 1, 2 or 3 is selected, the three
        /// parameter tabs whose fields use the tokens. It is hidden on the first and last tabs.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.tabControl1.SelectedTab == this.tabControl1.TabPages[1]) || (this.tabControl1.SelectedTab == this.tabControl1.TabPages[2]) || (this.tabControl1.SelectedTab == this.tabControl1.TabPages[3]))
            {
                this.btnVariables.Visible = true;
            }
            else
            {
                this.btnVariables.Visible = false;
            }
        }
    }
}
