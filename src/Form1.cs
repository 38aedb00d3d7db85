/*
 * Main window of a downloader for the Ruutu, Katsomo and Areena streaming services. An address is
 * typed, pasted, or picked up from the clipboard through the Win32 clipboard viewer chain, and
 * `downloadVideo` chooses a branch by looking for a substring in it. For Ruutu and Katsomo the
 * branch fetches the page with `WebClient`, has `GetLink` pull out the stream address and
 * programme details, and builds a file name from a template. It then starts ffmpeg, hdsdump or
 * rtmpdump, either directly, through `cmd /k`, or through a temporary batch file. For Areena the
 * branch opens a portable Firefox and polls its cache folder on a timer until the player's
 * manifest appears, then finishes the same way and also saves subtitles. The steps hand their
 * results to each other through shared fields (`link1`, `link2`, `progName`, `progInfo`,
 * `subName`, the `search*` flags), and the `set*` fields loaded by `ReadConfig` must be filled
 * before any download starts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace WELNERIX
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Backing store for every `set*` field. `ReadConfig` reads from it, and the language
        /// setters, the clipboard checkbox and window closing write to it.
        /// </summary>
        Settings settings = new Settings();
        //get executable path
        string appPath = Application.ExecutablePath;
        /// <summary>
        /// Folder of the running executable. The Firefox path, the Firefox cache path and the
        /// filter used when closing Firefox are all built from it.
        /// </summary>
        string appDir = Path.GetDirectoryName(Application.ExecutablePath);
        /// <summary>
        /// The extension is stripped from the directory path rather than the executable, so this
        /// gives the last folder name of `appDir`. For example, an executable in `C:\Apps\Tool`
        /// gives "Tool".
        /// </summary>
        string appFile = Path.GetFileNameWithoutExtension(Path.GetDirectoryName(Application.ExecutablePath));
        //variables
        string link1;
        /// <summary>
        /// Only the Ruutu branch sets this, to the stream address handed to its downloader. `link1`
        /// holds the playlist address for Ruutu, but the stream or manifest address for Katsomo and
        /// Areena.
        /// </summary>
        string link2;
        /// <summary>
        /// Starts as the filled-in name template and is later prefixed with `setFolder`. It then
        /// serves as the base path for the video, the `.txt` description and the `.srt` subtitle
        /// files.
        /// </summary>
        string progName;
        /// <summary>
        /// One of "ruutu", "katsomo", "areena", "areenacurrent", or empty for an unrecognised
        /// address.
        /// </summary>
        string service;
        /// <summary>
        /// Subtitle address chosen for the current Areena download, or empty. The subtitle savers
        /// only download when it contains "http".
        /// </summary>
        string subName;
        /// <summary>
        /// Programme details keyed by "Program", "Date", "Title" and "Desc", plus "Season" and
        /// "Episode" for Ruutu. A null value marks a detail that was not found.
        /// </summary>
        Dictionary<string, string> progInfo;
        /// <summary>
        /// `clipOld` is refreshed with the clipboard text at construction, in `ReadConfig` and
        /// whenever the monitor checkbox changes.
        /// </summary>
        string clip, clipOld;
        //variables set by settings
        string setLang;
        /// <summary>
        /// Output folder. It is applied only when `Directory.Exists` is true, so a missing folder
        /// leaves output files relative to the current directory.
        /// </summary>
        string setFolder;
        /// <summary>
        /// Name templates per service. Tokens such as `%program%`, `%date%` and `%title%` are
        /// replaced with values from `progInfo`.
        /// </summary>
        string setRuutuNameString;
        string setKatsomoNameString;
        string setAreenaNameString;
        /// <summary>
        /// Batch templates per service. `%download%`, `%name%` and `%nameonly%` are expanded before
        /// the file is written.
        /// </summary>
        string setRuutuBatch;
        string setKatsomoBatch;
        string setAreenaBatch;
        bool setUseRuutuBatch;
        bool setUseKatsomoBatch;
        bool setUseAreenaBatch;
        bool setSubtitles;
        /// <summary>
        /// When set, the other language's subtitle is fetched as well, into a `.fin.srt` or
        /// `.swe.srt` file.
        /// </summary>
        bool setAllSubtitles;
        bool setFinnishSubtitles;
        bool setSwedishSubtitles;
        /// <summary>
        /// The three Ruutu downloader switches are tested in the order ffmpeg, hdsdump, rtmpdump,
        /// and a later true value overrides an earlier one.
        /// </summary>
        string setRuutuFfmpegString;
        bool setRuutuHdsdump;
        string setRuutuHdsdumpString;
        bool setRuutuRtmpdump;
        string setRuutuRtmpdumpString;
        /// <summary>
        /// Read by `monitorClipboard`. It is updated both from settings and from the on-form
        /// checkbox.
        /// </summary>
        bool setMonitorClip;
        bool setClearClip;
        /// <summary>
        /// Decides whether the "Monitor clipboard" checkbox is shown on the form at all.
        /// </summary>
        bool setMonitorClipToggle;
        bool setStartMinimized;
        bool setDownloaderMinimized;
        bool setLeaveOpen;
        string setKatsomoFfmpegString;
        string setAreenaHdsdumpString;
        bool setTrayIcon;
        bool setMinimizeToTray;
        bool setBalloon;
        bool setRememberWindow;
        bool setShowLinks;
        bool setRuutuFfmpeg;
        bool setSaveDesc;
        bool setFirefoxUseCustomSize;
        bool setFirefoxClose;
        int setFirefoxWidth;
        int setFirefoxHeight;
        /// <summary>
        /// Both waits are counted in Areena search timer ticks of 1000 ms. These initial values are
        /// replaced by `ReadConfig` with 15 and 5.
        /// </summary>
        int setWaitForVideoAfterSubFound = 10;
        int setWaitForSubAfterVideoFound = 3;
        /// <summary>
        /// Only cache files created after this moment count as findings, so entries from earlier
        /// browsing are ignored.
        /// </summary>
        DateTime searchBegin;
        bool searchVideoFound = false;
        bool searchSubFound = false;
        /// <summary>
        /// Counts search ticks, but only from the tick after the first of video or subtitle was
        /// found. It is compared against the two wait settings.
        /// </summary>
        int searchTries = 0;
        string searchVideoFile;
        string searchSubFile;
        /// <summary>
        /// Firefox portable cache entry folder. The search timers only scan it once it exists.
        /// </summary>
        string firefoxCache;
        int setWinX;
        int setWinY;
        /// <summary>
        /// Holds the Firefox process started for an Areena search. The Areena download methods
        /// later overwrite it with the downloader process.
        /// </summary>
        Process firefoxProcess;
        //default batch
        string defaultBatch = "@echo off\r\n" +
            "%download%\r\n" +
            "ffmpeg -i \"%name%.flv\" -vcodec copy -acodec copy \"%name%.mkv\"\r\n" +
            "del \"%name%.flv\"\r\n" +
            "exit"; //Exits the batch after all commands.

        /// <summary>
        /// Appended as the final line of every temporary batch file. `%~f0` expands to the batch
        /// file's own full path, so the batch removes itself. It is written on its own line, after
        /// the `%`-doubling step, so its single percent sign is kept.
        /// </summary>
        string deleteBatch = "start /b \"\" cmd /c del \"%~f0\"&exit /b"; //Deletes the batch file and exits the batch.

        /// <summary>
        /// Adds the window to the clipboard viewer chain and returns the handle of the next viewer,
        /// which must receive the forwarded messages.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SetClipboardViewer(IntPtr hWndNewViewer);

        /// <summary>
        /// Removes the window from the viewer chain. It is called while the form closes.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern bool ChangeClipboardChain(IntPtr hWndRemove, IntPtr hWndNewNext);

        /// <summary>
        /// Used to pass clipboard chain messages on to the next viewer.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// Next window in the clipboard viewer chain. It is updated when that window leaves the
        /// chain.
        /// </summary>
        IntPtr _clipboardViewerNext;
        /// <summary>
        /// Win32 message sent to viewers when the clipboard contents change.
        /// </summary>
        const int WM_DRAWCLIPBOARD = 0x0308;
        /// <summary>
        /// Win32 message sent to viewers when a window is removed from the chain.
        /// </summary>
        const int WM_CHANGECBCHAIN = 0x030D;

        /// <summary>
        /// The order of steps matters here: controls are created first, the window handle is
        /// registered as a clipboard viewer, the separator lines are drawn, settings are loaded,
        /// and only then is the language chosen for a first run.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Reading `this.Handle` forces the window handle to exist, which `SetClipboardViewer`
            // needs in order to route clipboard messages to `WndProc`.
            _clipboardViewerNext = SetClipboardViewer(this.Handle);

            firefoxCache = Path.Combine(appDir, @"FirefoxPortable\Data\profile\cache2\entries");
            clipOld = Clipboard.GetText();
            // Separators are placed from `panel1`'s size as set by `InitializeComponent`, so this
            // must run after it.
            makeLines();
            this.Text = "FlickFetch";
            labelName.Text = "FlickFetch v" + Application.ProductVersion;

            // Loads every `set*` field and applies visibility and any saved language to the
            // controls.
            ReadConfig();
            txtAddress.Focus();
            txtAddress.Select();
            timer1.Start();
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InstalledUICulture;
            // When the stored "Language" value is empty, the installed UI culture decides. Finnish
            // ("fi") gives Finnish and anything else gives English. Both setters save the choice,
            // so later starts take it from settings.
            if (settings.LoadSetting("Language") == "" && ci.TwoLetterISOLanguageName == "fi")
                setLangFi();
            else if (settings.LoadSetting("Language") == "" && ci.TwoLetterISOLanguageName != "fi")
                setLangEn();
            // The form stays hidden until `Form1_Shown` has applied the minimized state and the
            // remembered position, then calls `Show`.
            this.Hide();
        }

        /// <summary>
        /// Saves the language and relabels the fixed controls. Because `btnGetInfo`'s text also
        /// serves as the cancel state, this resets that button to "Lataa".
        /// </summary>
        void setLangFi()
        {
            setLang = "Suomi";
            settings.SaveSetting("Language", setLang);
            labelAddress.Text = "Osoite:";
            labelInfo.Text = "Tietoja:";
            labelParameters.Text = "Lataajan komento:";
            btnGetInfo.Text = "Lataa";
            btnPasteDownload.Text = "Liitä ja lataa";
            btnSettings.Text = "Asetukset...";
            btnClose.Text = "Sulje";
            checkMonitorClip.Text = "Tarkkaile leikepöytää";
        }
        /// <summary>
        /// English counterpart of `setLangFi`. It also overwrites `btnGetInfo`'s text, to
        /// "Download".
        /// </summary>
        void setLangEn()
        {
            setLang = "English";
            settings.SaveSetting("Language", setLang);
            labelAddress.Text = "Address:";
            labelInfo.Text = "Info:";
            labelParameters.Text = "Downloader command:";
            btnGetInfo.Text = "Download";
            btnPasteDownload.Text = "Paste & Go";
            btnSettings.Text = "Settings...";
            btnClose.Text = "Close";
            checkMonitorClip.Text = "Monitor clipboard";
        }

        //Read configuration file.
        public void ReadConfig()
        {
            // Each call reloads every setting from `settings` and reapplies checkbox, link, tray
            // icon and language state. Defaults passed as strings apply when a value is missing.
            setLang = settings.LoadSetting("Language");
            setFolder = settings.LoadSetting("VideoFolder");
            setMonitorClip = settings.LoadSetting("MonitorClipboard", "bool", "true");
            setClearClip = settings.LoadSetting("ClearClipboard", "bool", "true");
            setMonitorClipToggle = settings.LoadSetting("MonitorClipboardToggle", "bool", "false");
            setStartMinimized = settings.LoadSetting("StartMinimized", "bool", "false");
            setDownloaderMinimized = settings.LoadSetting("DownloaderMinimized", "bool", "false");
            setLeaveOpen = settings.LoadSetting("LeaveOpen", "bool", "false");
            setTrayIcon = settings.LoadSetting("TrayIcon", "bool", "false");
            setMinimizeToTray = settings.LoadSetting("MinimizeToTray", "bool", "false");
            setBalloon = settings.LoadSetting("Balloon", "bool", "false");
            setRememberWindow = settings.LoadSetting("RememberWindow", "bool", "false");
            setShowLinks = settings.LoadSetting("ShowLinks", "bool", "true");
            setSaveDesc = settings.LoadSetting("SaveDesc", "bool", "true");
            setWinX = settings.LoadSetting("WinX", "int", "0");
            setWinY = settings.LoadSetting("WinY", "int", "0");
            setRuutuFfmpeg = settings.LoadSetting("RuutuFFmpeg", "bool", "true");
            setRuutuHdsdump = settings.LoadSetting("RuutuHDSDump", "bool", "false");
            setRuutuRtmpdump = settings.LoadSetting("RuutuRTMPDump", "bool", "false");
            // A custom name template is used only when its flag is on. Otherwise the built-in
            // template applies. Each of the following command and name blocks follows the same
            // pattern.
            if (settings.LoadSetting("RuutuUseCustomName", "bool", "false"))
                setRuutuNameString = settings.LoadSetting("RuutuCustomName");
            else
                setRuutuNameString = "%program% - %date% - %season% - %episode% - %title%";
            if (settings.LoadSetting("RuutuFFmpegUseCustom", "bool", "false"))
                setRuutuFfmpegString = settings.LoadSetting("RuutuFFmpegCustom");
            else
                setRuutuFfmpegString = "-i \"%link%\" -c copy \"%name%.ts\"";
            if (settings.LoadSetting("RuutuHDSDumpUseCustom", "bool", "false"))
                setRuutuHdsdumpString = settings.LoadSetting("RuutuHDSDumpCustom");
            else
                setRuutuHdsdumpString = "--manifest \"%link%\" --outfile \"%name%.flv\" --useragent \"Mozilla/5.0 (Windows NT 6.1; WOW64; rv:33.0) Gecko/20100101 Firefox/33.0\"";
            if (settings.LoadSetting("RuutuRTMPDumpUseCustom", "bool", "false"))
                setRuutuRtmpdumpString = settings.LoadSetting("RuutuRTMPDumpCustom");
            else
                setRuutuRtmpdumpString = "--rtmp \"%link%\" --flv \"%name%.flv\" --live";
            if (settings.LoadSetting("KatsomoUseCustomName", "bool", "false"))
                setKatsomoNameString = settings.LoadSetting("KatsomoCustomName");
            else
                setKatsomoNameString = "%program% - %date% - %title%";
            if (settings.LoadSetting("KatsomoFFmpegUseCustom", "bool", "false"))
                setKatsomoFfmpegString = settings.LoadSetting("KatsomoFFmpegCustom");
            else
                setKatsomoFfmpegString = "-rtsp_transport tcp -i \"%link%\" -vcodec libx264 -acodec copy \"%name%.ts\"";
            if (settings.LoadSetting("AreenaUseCustomName", "bool", "false"))
                setAreenaNameString = settings.LoadSetting("AreenaCustomName");
            else
                setAreenaNameString = "%program% - %date% - %title%";
            if (settings.LoadSetting("AreenaHDSDumpUseCustom", "bool", "false"))
                setAreenaHdsdumpString = settings.LoadSetting("AreenaHDSDumpCustom");
            else
                setAreenaHdsdumpString = "--manifest \"%link%\" --outfile \"%name%.flv\" --useragent \"Mozilla/5.0 (Windows NT 6.1; WOW64; rv:33.0) Gecko/20100101 Firefox/33.0\"";
            // Batch templates fall back to `defaultBatch`, which runs the downloader, converts the
            // `.flv` to `.mkv` with ffmpeg and deletes the `.flv`.
            setRuutuBatch = settings.LoadSetting("RuutuBatch", "string", defaultBatch);
            setKatsomoBatch = settings.LoadSetting("KatsomoBatch", "string", defaultBatch);
            setAreenaBatch = settings.LoadSetting("AreenaBatch", "string", defaultBatch);
            setUseRuutuBatch = settings.LoadSetting("UseRuutuBatch", "bool", "false");
            setUseKatsomoBatch = settings.LoadSetting("UseKatsomoBatch", "bool", "false");
            setUseAreenaBatch = settings.LoadSetting("UseAreenaBatch", "bool", "false");
            setSubtitles = settings.LoadSetting("Subtitles", "bool", "true");
            setAllSubtitles = settings.LoadSetting("AllSubtitles", "bool", "false");
            setFinnishSubtitles = settings.LoadSetting("FinnishSubtitles", "bool", "true");
            setSwedishSubtitles = settings.LoadSetting("SwedishSubtitles", "bool", "false");
            // These values replace the field initialisers, giving 15 ticks to wait for video and 5
            // to wait for subtitles.
            setWaitForVideoAfterSubFound = settings.LoadSetting("AreenaWaitVideo", "int", "15");
            setWaitForSubAfterVideoFound = settings.LoadSetting("AreenaWaitSub", "int", "5");
            setFirefoxUseCustomSize = settings.LoadSetting("FirefoxUseCustomSize", "bool", "true");
            setFirefoxWidth = settings.LoadSetting("FirefoxWidth", "int", "500");
            setFirefoxHeight = settings.LoadSetting("FirefoxHeight", "int", "700");
            setFirefoxClose = settings.LoadSetting("FirefoxClose", "bool", "true");
            //set checkboxes, links etc.
            checkMonitorClip.Checked = setMonitorClip;
            if (setMonitorClipToggle)
                checkMonitorClip.Visible = true;
            else
                checkMonitorClip.Visible = false;
            if (setShowLinks)
            {
                linkRuutu.Visible = true;
                linkKatsomo.Visible = true;
                linkAreena.Visible = true;
                linkAreenaBeta.Visible = true;
            }
            else
            {
                linkRuutu.Visible = false;
                linkKatsomo.Visible = false;
                linkAreena.Visible = false;
                linkAreenaBeta.Visible = false;
            }
            clipOld = Clipboard.GetText();
            //show or hide the notify icon
            if (setTrayIcon)
                notifyIcon1.Visible = true;
            else
                notifyIcon1.Visible = false;
            //set language
            if (setLang == "Suomi")
                setLangFi();
            else if (setLang == "English")
                setLangEn();
        }

        //draw lines to separate controls
        void makeLines()
        {
            // One separator goes under the header panel and one at y=357, above the bottom row of
            // buttons at y=372.
            line(panel1.Height);
            line(357);
        }
        void line(int top)
        {
            // A 2-pixel label with a `Fixed3D` border draws the line. Its width of `panel1.Width +
            // 1` (685) spans the 684-pixel client area, and `BringToFront` keeps it above
            // overlapping controls.
            System.Windows.Forms.Label line = new System.Windows.Forms.Label();
            line.Top = top;
            line.Left = 0;
            line.AutoSize = false;
            line.Height = 2;
            line.Width = panel1.Width + 1;
            line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Controls.Add(line);
            line.BringToFront();
        }

        //Percent-encode characters that are not valid in a URL before it is placed on a command line.
        static string escapeLink(string link)
        {
            // A null link stays null. `string.Replace` with a null replacement then removes the
            // `%link%` token from the command.
            if (link == null)
                return null;
            System.Text.StringBuilder sb = new System.Text.StringBuilder(link.Length);
            foreach (char c in link)
            {
                // Escapes the double quote, `<`, `>`, `^`, `|`, the backtick, space and all
                // control characters, and DEL to uppercase `%XX`. For example, `a b"c` becomes
                // `a%20b%22c`. The percent sign itself and non-ASCII characters pass through
                // unchanged.
                if (c == '"' || c == '<' || c == '>' || c == '^' || c == '|' || c == '`' || c <= ' ' || c == '\u007f')
                    sb.Append(Uri.HexEscape(c));
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        string cleanFileName(string fileName)
        {
            // Every character that is invalid in a file name, including both path separators,
            // becomes "-". For example, "A/B: C" becomes "A-B- C". For this reason it runs on the
            // bare name, before `setFolder` is joined on.
            return System.IO.Path.GetInvalidFileNameChars().Aggregate(fileName, (current, c) => current.Replace(c.ToString(), "-"));
        }

        //Add new line in the web page information section.
        void addLine(string lineEn, string lineFi)
        {
            // Only the text for the current language is appended. Any other language value falls
            // through to English.
            if (setLang == "Suomi")
            {
                textBox1.Text = textBox1.Text + lineFi + Environment.NewLine;
            }
            else
            {
                textBox1.Text = textBox1.Text + lineEn + Environment.NewLine;
            }
            // Downloads run synchronously on the UI thread, so `DoEvents` lets the new line paint
            // before the next blocking call.
            Application.DoEvents();
            // Moves the caret to the end and scrolls, so the newest line stays visible.
            textBox1.SelectionStart = textBox1.Text.Length;
            textBox1.ScrollToCaret();
        }

        /// <summary>
        /// Synchronous entry point for a download, reached from the button, the Return key, Paste
        /// &amp; Go and clipboard monitoring. Ruutu and Katsomo finish within this call. The Areena
        /// branches only start a search, which the timers complete later.
        /// </summary>
        void downloadVideo()
        {
            // A plain substring test anywhere in the text, done before any scheme is added.
            // "areena.kokeile.yle.fi" does not contain "areena.yle.fi", so the two Areena cases
            // cannot overlap.
            if (txtAddress.Text.IndexOf("www.ruutu.fi") != -1)
                service = "ruutu";
            else if (txtAddress.Text.IndexOf("www.katsomo.fi") != -1)
                service = "katsomo";
            else if (txtAddress.Text.IndexOf("areena.kokeile.yle.fi") != -1)
                service = "areena";
            else if (txtAddress.Text.IndexOf("areena.yle.fi") != -1)
                service = "areenacurrent";
            else
                service = "";


            if (txtAddress.Text.IndexOf("http://") != 0 && txtAddress.Text.IndexOf("https://") != 0 && txtAddress.TextLength > 0)
            {
                txtAddress.Text = "http://" + txtAddress.Text;
                txtAddress.SelectionStart = txtAddress.Text.Length;
            }
            textBox1.Text = textBox2.Text = "";
            WebClient pageDownloader = new WebClient();
            // With no proxy, requests go out directly.
            pageDownloader.Proxy = null; //Do NOT allow proxy detection!
            try
            {
                if (service == "ruutu")
                {
                    // Uses the same ffmpeg, hdsdump, rtmpdump priority as `ruutuDownloadFile`, so
                    // the link that is picked matches the tool that will be launched. If none of
                    // the three is enabled, null is passed on.
                    string downloader = null;
                    if (this.setRuutuFfmpeg)
                        downloader = "ffmpeg";
                    if (this.setRuutuHdsdump)
                        downloader = "hdsdump";
                    if (this.setRuutuRtmpdump)
                        downloader = "rtmpdump";
                    addLine("Searching...", "Etsitään...");
                    #region Web page downloading and parsing
                    // Both requests in this branch go out with a mobile browser user agent.
                    pageDownloader.Headers.Add(HttpRequestHeader.ContentType, "text/html; charset=UTF-8");
                    pageDownloader.Headers.Add("user-agent", "Mozilla/5.0 (Linux; Android 4.0.4; Galaxy Nexus Build/IMM76B) AppleWebKit/535.19 (KHTML, like Gecko) Chrome/18.0.1025.133 Mobile Safari/535.19");
                    // Two requests are chained. The page yields the playlist address (`link1`),
                    // and the playlist yields the stream address for the chosen downloader
                    // (`link2`).
                    string page = pageDownloader.DownloadString(txtAddress.Text);
                    link1 = GetLink.RuutuAddress1(page);
                    string playlist = pageDownloader.DownloadString(link1);
                    link2 = GetLink.RuutuAddress2(playlist, downloader);
                    progInfo = GetLink.RuutuProgName(page);
                    progName = setRuutuNameString;
                    // A tag whose value is missing goes through `GetLink.RemoveTag` before
                    // substitution. A `%program%` or `%date%` with a null value is simply dropped
                    // by `Replace`.
                    if (progInfo["Season"] == null) progName = GetLink.RemoveTag(progName, "%season%");
                    if (progInfo["Episode"] == null) progName = GetLink.RemoveTag(progName, "%episode%");
                    if (progInfo["Title"] == null) progName = GetLink.RemoveTag(progName, "%title%");
                    // Worked example with the default template, Program "Show", Date "D", no
                    // season or episode, and Title "A/B": the missing tags are removed first, the
                    // rest are substituted, and cleaning turns the slash into a dash.
                    progName = cleanFileName(progName.Replace("%program%", progInfo["Program"]).Replace("%date%", progInfo["Date"])
                        .Replace("%season%", progInfo["Season"]).Replace("%episode%", progInfo["Episode"]).Replace("%title%", progInfo["Title"]));
                    textBox1.Text = textBox2.Text = "";
                    addLine(progName, progName);
                    if (Directory.Exists(setFolder))
                        progName = Path.Combine(setFolder, progName);
                    // The description file is named from `progName`, so it needs the folder prefix
                    // applied just above.
                    if (progInfo["Desc"] != null)
                    {
                        saveDescription(progInfo["Desc"]);
                        addLine("", "");
                        addLine(progInfo["Desc"], progInfo["Desc"]);
                    }
                    #endregion
                    #region File downloading
                    ruutuDownloadFile();
                    #endregion
                }
                else if (service == "katsomo")
                {
                    addLine("Searching...", "Etsitään...");
                    #region Web page downloading and parsing
                    // First request with a desktop user agent, used only to read the description.
                    pageDownloader.Headers.Add("user-agent", "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:33.0) Gecko/20100101 Firefox/33.0");
                    string page = pageDownloader.DownloadString(txtAddress.Text);
                    string progDesc = GetLink.KatsomoProgDesc(page);
                    // The same address is fetched again with the mobile headers added. The stream
                    // address and the name details come from this second page.
                    pageDownloader.Headers.Add(HttpRequestHeader.ContentType, "text/html; charset=UTF-8");
                    pageDownloader.Headers.Add("user-agent", "Mozilla/5.0 (Linux; Android 4.0.4; Galaxy Nexus Build/IMM76B) AppleWebKit/535.19 (KHTML, like Gecko) Chrome/18.0.1025.133 Mobile Safari/535.19");
                    page = pageDownloader.DownloadString(txtAddress.Text);
                    link1 = GetLink.KatsomoAddress(page);
                    progInfo = GetLink.KatsomoProgName(page);
                    progName = setKatsomoNameString;
                    if (progInfo["Title"] == null) progName = GetLink.RemoveTag(progName, "%title%");
                    progName = cleanFileName(progName.Replace("%program%", progInfo["Program"]).Replace("%date%", progInfo["Date"]).Replace("%title%", progInfo["Title"]));
                    textBox1.Text = textBox2.Text = "";
                    addLine(progName, progName);
                    if (Directory.Exists(setFolder))
                        progName = Path.Combine(setFolder, progName);
                    if (progDesc != null)
                    {
                        saveDescription(progDesc);
                        addLine("", "");
                        addLine(progDesc, progDesc);
                    }
                    #endregion
                    #region File downloading
                    katsomoDownloadFile();
                    #endregion
                }
                else if (service == "areena")
                {
                    #region Finding the download links
                    // Areena cannot be parsed directly. The address is opened in the bundled
                    // Firefox, and once the user plays the video, the player's requests show up in
                    // the cache folder that the search timer scans.
                    addLine("Waiting for user to play video...", "Odotetaan että käyttäjä aloittaa videon toiston...");
                    ProcessStartInfo si = new ProcessStartInfo();
                    string fpath = Path.Combine("FirefoxPortable", "FirefoxPortable.exe");
                    string fpathtotal = Path.Combine(appDir, fpath);
                    si.FileName = fpathtotal;
                    if (setFirefoxUseCustomSize)
                        si.Arguments = txtAddress.Text + " -width " + setFirefoxWidth + " -height " + setFirefoxHeight;
                    else si.Arguments = txtAddress.Text;
                    firefoxProcess = Process.Start(si);
                    // The search state is reset just after the browser starts, so only cache files
                    // created from now on are examined.
                    searchBegin = DateTime.Now;
                    searchTries = 0;
                    searchSubFound = false;
                    searchVideoFound = false;
                    searchVideoFile = null;
                    searchSubFile = null;
                    // Ticks every 1000 ms into `areenaSearch` until video and subtitle are found,
                    // a wait runs out, or the user cancels.
                    timerAreenaSearch.Start();
                    // The button text becomes the cancel marker that `btnGetInfo_Click` checks on
                    // the next press.
                    if (setLang == "Suomi")
                        btnGetInfo.Text = "Peruuta";
                    else
                        btnGetInfo.Text = "Cancel";
                    #endregion
                }
                else if (service == "areenacurrent")
                {
                    #region Finding the download links
                    // Same launch as the branch above, but its timer waits only for the manifest.
                    // The subtitle address is later read from the page itself.
                    addLine("Waiting for user to play video...", "Odotetaan että käyttäjä aloittaa videon toiston...");
                    ProcessStartInfo si = new ProcessStartInfo();
                    string fpath = Path.Combine("FirefoxPortable", "FirefoxPortable.exe");
                    string fpathtotal = Path.Combine(appDir, fpath);
                    si.FileName = fpathtotal;
                    if (setFirefoxUseCustomSize)
                        si.Arguments = txtAddress.Text + " -width " + setFirefoxWidth + " -height " + setFirefoxHeight;
                    else si.Arguments = txtAddress.Text;
                    firefoxProcess = Process.Start(si);
                    searchBegin = DateTime.Now;
                    searchTries = 0;
                    searchSubFound = false;
                    searchVideoFound = false;
                    searchVideoFile = null;
                    searchSubFile = null;
                    timerAreenaCurrentSearch.Start();
                    if (setLang == "Suomi")
                        btnGetInfo.Text = "Peruuta";
                    else
                        btnGetInfo.Text = "Cancel";
                    #endregion
                }
                else
                {
                    // An unrecognised address gets a message only when the box is not empty.
                    if (txtAddress.TextLength != 0)
                    {
                        addLine("Check the address.", "Tarkista osoite.");
                    }
                }
            }
            catch (Exception ex)
            {
                textBox1.Text = "";
                // Exception messages are matched exactly. "Ruutu+" and "CantFind" get their own
                // texts, and any other message is shown raw.
                if (ex.Message == "Ruutu+")
                    addLine("Ruutu+ videos are not allowed!", "Ruutu+ videot eivät ole sallittuja!");
                else if (ex.Message == "CantFind")
                    addLine("Can't find any download links. Check the address.", "Latauslinkkejä ei löydy. Tarkista osoite.");
                else
                    addLine("Error: " + ex.Message, "Virhe: " + ex.Message);
            }
        }

        #region Downloading videos
        /* Download a file */
        void ruutuDownloadFile()
        {
            // Builds and starts the Ruutu downloader command. Any failure, including writing the
            // batch file, ends in the generic "failed to start" message.
            try
            {
                createBalloon(progName);
                if (Directory.Exists(setFolder))
                    progName = Path.Combine(setFolder, progName);
                string downloader = null;
                string param = null;
                // When several switches are on, the last one wins. With both ffmpeg and rtmpdump
                // on, for example, rtmpdump runs with the rtmpdump arguments.
                if (setRuutuFfmpeg)
                {
                    downloader = "ffmpeg.exe";
                    // Only the link is escaped. `%name%` receives the full path unchanged, so the
                    // templates quote it.
                    param = setRuutuFfmpegString.Replace("%link%", escapeLink(link2)).Replace("%name%", progName);
                }
                if (setRuutuHdsdump)
                {
                    downloader = "hdsdump.exe";
                    param = setRuutuHdsdumpString.Replace("%link%", escapeLink(link2)).Replace("%name%", progName);
                }
                if (setRuutuRtmpdump)
                {
                    downloader = "rtmpdump.exe";
                    param = setRuutuRtmpdumpString.Replace("%link%", escapeLink(link2)).Replace("%name%", progName);
                }
                // The command is shown before any `cmd` or batch wrapping, so it reads as the
                // downloader itself.
                textBox2.Text = downloader + " " + param;
                if (setUseRuutuBatch)
                {
                    // A GUID name keeps concurrent downloads from colliding. The file is created
                    // in the current working directory.
                    string batchName = "temp_" + Guid.NewGuid().ToString() + ".bat";
                    // Written in code page 850 rather than UTF-8, the OEM code page `cmd` uses for
                    // batch files on Western European systems, so non-ASCII names survive.
                    using (StreamWriter outputFile = new StreamWriter(File.Open(batchName, FileMode.Create), System.Text.Encoding.GetEncoding(850)))
                    {
                        // The tokens are expanded first, then every `%` is doubled so `cmd` reads
                        // it literally. An escaped link such as `a%20b` becomes `a%%20b` in the
                        // file and runs as `a%20b`.
                        outputFile.WriteLine(setRuutuBatch.Replace("%name%", progName).Replace("%nameonly%", Path.GetFileName(progName)).Replace("%download%", downloader + " " + param).Replace("%", "%%"));
                        outputFile.WriteLine(deleteBatch);
                    }
                    // `/k` keeps the console open after the batch. The batch's own final `exit`
                    // line and self-delete line handle closing and removal.
                    downloader = "cmd.exe";
                    param = "/k " + batchName;
                }
                else if (setLeaveOpen)
                {
                    // Wrapping in `cmd /k` keeps the downloader's console window open after it
                    // finishes.
                    param = "/k " + downloader + " " + param;
                    downloader = "cmd.exe";
                }
                ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = downloader;
                si.Arguments = param;
                if (setDownloaderMinimized)
                    si.WindowStyle = ProcessWindowStyle.Minimized;
                // The process is started without waiting, so downloads run independently of this
                // window.
                Process.Start(si);
            }
            catch
            {
                addLine("", "");
                addLine("Failed to start downloader.", "Lataajan käynnistys epäonnistui.");
            }
        }

        /* Download Katsomo file */
        void katsomoDownloadFile()
        {
            // Katsomo always uses ffmpeg, with `link1` as the stream address. The rest mirrors
            // `ruutuDownloadFile`.
            try
            {
                createBalloon(progName);
                if (Directory.Exists(setFolder))
                    progName = Path.Combine(setFolder, progName);
                string downloader = "ffmpeg.exe";
                string param = setKatsomoFfmpegString.Replace("%link%", escapeLink(link1)).Replace("%name%", progName);
                textBox2.Text = downloader + " " + param;
                if (setUseKatsomoBatch)
                {
                    string batchName = "temp_" + Guid.NewGuid().ToString() + ".bat";
                    using (StreamWriter outputFile = new StreamWriter(File.Open(batchName, FileMode.Create), System.Text.Encoding.GetEncoding(850)))
                    {
                        outputFile.WriteLine(setKatsomoBatch.Replace("%name%", progName).Replace("%nameonly%", Path.GetFileName(progName)).Replace("%download%", downloader + " " + param).Replace("%", "%%"));
                        outputFile.WriteLine(deleteBatch);
                    }
                    downloader = "cmd.exe";
                    param = "/k " + batchName;
                }
                else if (setLeaveOpen)
                {
                    param = "/k " + downloader + " " + param;
                    downloader = "cmd.exe";
                }
                ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = downloader;
                si.Arguments = param;
                if (setDownloaderMinimized)
                    si.WindowStyle = ProcessWindowStyle.Minimized;
                Process.Start(si);
            }
            catch
            {
                addLine("", "");
                addLine("Failed to start downloader.", "Lataajan käynnistys epäonnistui.");
            }
        }

        /* Download Areena beta file */
        void areenaPrepareDownloadFile()
        {
            // Runs from the search timer once a manifest cache file is chosen. It turns that file
            // into the manifest address, names the programme from the page, and picks a subtitle
            // address.
            try
            {
                #region Parsing
                WebClient pageDownloader = new WebClient();
                pageDownloader.Proxy = null;
                textBox1.Text = textBox2.Text = "";
                addLine("Searching...", "Etsitään...");

                // `GetLink.AreenaManifest` receives the cache file path that `areenaSearch` chose.
                link1 = GetLink.AreenaManifest(searchVideoFile);

                pageDownloader.Headers.Add(HttpRequestHeader.ContentType, "text/html; charset=UTF-8");
                pageDownloader.Headers.Add("user-agent", "Mozilla/5.0 (Linux; Android 4.0.4; Galaxy Nexus Build/IMM76B) AppleWebKit/535.19 (KHTML, like Gecko) Chrome/18.0.1025.133 Mobile Safari/535.19");
                string page = pageDownloader.DownloadString(txtAddress.Text);
                progInfo = GetLink.AreenaProgName(page);
                progName = setAreenaNameString;
                // An empty title is treated like a missing one, so its tag is removed as well.
                if (progInfo["Title"] == null || progInfo["Title"] == "") progName = GetLink.RemoveTag(progName, "%title%");
                progName = cleanFileName(progName.Replace("%program%", progInfo["Program"]).Replace("%date%", progInfo["Date"]).Replace("%title%", progInfo["Title"]));
                if (Directory.Exists(setFolder))
                    progName = Path.Combine(setFolder, progName);
                if (progInfo["Desc"] != null) saveDescription(progInfo["Desc"]);

                subName = "";
                // A subtitle is used only when the search also found a subtitle cache entry. Its
                // address is read from the raw text of that cache file.
                if (setSubtitles && searchSubFound)
                {
                    string subtitleFileString = File.ReadAllText(searchSubFile);
                    subName = GetLink.AreenaCurrentSubtitleFile(subtitleFileString);
                    // When the address ends in a language variant, it is rewritten to the
                    // preferred one. For example, "x.swe.srt" becomes "x.fin.srt". The Finnish
                    // flag is checked first, so it wins when both are on.
                    if (setFinnishSubtitles)
                    {
                        if (subName.IndexOf("fin.srt") != -1 || subName.IndexOf("swe.srt") != -1)
                        {
                            subName = subName.Replace("swe.srt", "fin.srt");
                        }
                    }
                    else if (setSwedishSubtitles)
                    {
                        if (subName.IndexOf("fin.srt") != -1 || subName.IndexOf("swe.srt") != -1)
                        {
                            subName = subName.Replace("fin.srt", "swe.srt");
                        }
                    }
                }
                textBox1.Text = textBox2.Text = "";
                addLine(progName, progName);
                if (progInfo["Desc"] != null)
                {
                    addLine("", "");
                    addLine(progInfo["Desc"], progInfo["Desc"]);
                }
                #endregion
                #region File downloading
                // Starts hdsdump and then saves the subtitles.
                areenaDownloadFile();
                #endregion
            }
            catch (Exception ex)
            {
                textBox1.Text = "";
                if (ex.Message == "CantFind")
                    addLine("Can't find any download links. Check the address.", "Latauslinkkejä ei löydy. Tarkista osoite.");
                else
                    addLine("Error :" + ex.Message, "Virhe: " + ex.Message);
            }
        }

        /// <summary>
        /// Starts hdsdump with the manifest address and then saves subtitles next to the video. The
        /// wrapping rules are the same as `ruutuDownloadFile`.
        /// </summary>
        void areenaDownloadFile()
        {
            try
            {
                createBalloon(progName);
                if (Directory.Exists(setFolder))
                    progName = Path.Combine(setFolder, progName);
                string downloader = "hdsdump.exe";
                string param = setAreenaHdsdumpString.Replace("%link%", escapeLink(link1)).Replace("%name%", progName);
                textBox2.Text = downloader + " " + param;
                if (setUseAreenaBatch)
                {
                    string batchName = "temp_" + Guid.NewGuid().ToString() + ".bat";
                    using (StreamWriter outputFile = new StreamWriter(File.Open(batchName, FileMode.Create), System.Text.Encoding.GetEncoding(850)))
                    {
                        outputFile.WriteLine(setAreenaBatch.Replace("%name%", progName).Replace("%nameonly%", Path.GetFileName(progName)).Replace("%download%", downloader + " " + param).Replace("%", "%%"));
                        outputFile.WriteLine(deleteBatch);
                    }
                    downloader = "cmd.exe";
                    param = "/k " + batchName;
                }
                else if (setLeaveOpen)
                {
                    param = "/k " + downloader + " " + param;
                    downloader = "cmd.exe";
                }
                ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = downloader;
                si.Arguments = param;
                if (setDownloaderMinimized)
                    si.WindowStyle = ProcessWindowStyle.Minimized;
                // From here the field holds the downloader process rather than the browser.
                firefoxProcess = Process.Start(si);

                // Removes an existing subtitle file for this name before the new one is saved.
                if (File.Exists(progName + ".srt"))
                    File.Delete(progName + ".srt");
                addLine("", "");
                // The main subtitle goes to `progName.srt`. With Finnish preferred and all
                // subtitles on, the Swedish variant is also saved. For example, "Show - D.srt" is
                // saved alongside "Show - D.swe.srt".
                areenaCurrentSaveSubs();
                if (setFinnishSubtitles)
                    areenaCurrentSaveAllSubs("swe");

                if (setSwedishSubtitles)
                    areenaCurrentSaveAllSubs("fin");

                // The browser window is closed only after the downloader has been started.
                firefoxClose();
            }
            catch
            {
                addLine("", "");
                addLine("Failed to start downloader.", "Lataajan käynnistys epäonnistui.");
            }
        }

        /* Download Areena file */
        void areenaCurrentPrepareDownloadFile()
        {
            // Same flow as `areenaPrepareDownloadFile`, except the name uses
            // `AreenaCurrentProgName` and the subtitle address comes from the page, whether or not
            // a subtitle cache entry was found.
            try
            {
                #region Parsing
                WebClient pageDownloader = new WebClient();
                pageDownloader.Proxy = null;
                textBox1.Text = textBox2.Text = "";
                addLine("Searching...", "Etsitään...");

                link1 = GetLink.AreenaManifest(searchVideoFile);

                pageDownloader.Headers.Add(HttpRequestHeader.ContentType, "text/html; charset=UTF-8");
                pageDownloader.Headers.Add("user-agent", "Mozilla/5.0 (Linux; Android 4.0.4; Galaxy Nexus Build/IMM76B) AppleWebKit/535.19 (KHTML, like Gecko) Chrome/18.0.1025.133 Mobile Safari/535.19");
                string page = pageDownloader.DownloadString(txtAddress.Text);
                progInfo = GetLink.AreenaCurrentProgName(page);
                progName = setAreenaNameString;
                if (progInfo["Title"] == null || progInfo["Title"] == "") progName = GetLink.RemoveTag(progName, "%title%");
                progName = cleanFileName(progName.Replace("%program%", progInfo["Program"]).Replace("%date%", progInfo["Date"]).Replace("%title%", progInfo["Title"]));
                if (Directory.Exists(setFolder))
                    progName = Path.Combine(setFolder, progName);
                if (progInfo["Desc"] != null) saveDescription(progInfo["Desc"]);

                subName = "";
                if (setSubtitles)
                {  
                    // The subtitle address is parsed from the downloaded page, not from a cache
                    // file.
                    subName = GetLink.AreenaCurrentSubtitleFile(page);
                    if (setFinnishSubtitles)
                    {
                        if (subName.IndexOf("fin.srt") != -1 || subName.IndexOf("swe.srt") != -1)
                        {
                            subName = subName.Replace("swe.srt", "fin.srt");
                        }
                    }
                    else if (setSwedishSubtitles)
                    {
                        if (subName.IndexOf("fin.srt") != -1 || subName.IndexOf("swe.srt") != -1)
                        {
                            subName = subName.Replace("fin.srt", "swe.srt");
                        }
                    }
                }

                textBox1.Text = textBox2.Text = "";
                addLine(progName, progName);
                if (progInfo["Desc"] != null)
                {
                    addLine("", "");
                    addLine(progInfo["Desc"], progInfo["Desc"]);
                }
                #endregion
                #region File downloading
                areenaCurrentDownloadFile();
                #endregion
            }
            catch (Exception ex)
            {
                textBox1.Text = "";
                if (ex.Message == "CantFind")
                    addLine("Can't find any download links. Check the address.", "Latauslinkkejä ei löydy. Tarkista osoite.");
                else
                    addLine("Error :" + ex.Message, "Virhe: " + ex.Message);
            }
        }

        /// <summary>
        /// Identical launch and subtitle steps to `areenaDownloadFile`, used for the current Areena
        /// pages.
        /// </summary>
        void areenaCurrentDownloadFile()
        {
            try
            {
                createBalloon(progName);
                if (Directory.Exists(setFolder))
                    progName = Path.Combine(setFolder, progName);
                string downloader = "hdsdump.exe";
                string param = setAreenaHdsdumpString.Replace("%link%", escapeLink(link1)).Replace("%name%", progName);
                textBox2.Text = downloader + " " + param;
                if (setUseAreenaBatch)
                {
                    string batchName = "temp_" + Guid.NewGuid().ToString() + ".bat";
                    using (StreamWriter outputFile = new StreamWriter(File.Open(batchName, FileMode.Create), System.Text.Encoding.GetEncoding(850)))
                    {
                        outputFile.WriteLine(setAreenaBatch.Replace("%name%", progName).Replace("%nameonly%", Path.GetFileName(progName)).Replace("%download%", downloader + " " + param).Replace("%", "%%"));
                        outputFile.WriteLine(deleteBatch);
                    }
                    downloader = "cmd.exe";
                    param = "/k " + batchName;
                }
                else if (setLeaveOpen)
                {
                    param = "/k " + downloader + " " + param;
                    downloader = "cmd.exe";
                }
                ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = downloader;
                si.Arguments = param;
                if (setDownloaderMinimized)
                    si.WindowStyle = ProcessWindowStyle.Minimized;
                firefoxProcess = Process.Start(si);

                if (File.Exists(progName + ".srt"))
                    File.Delete(progName + ".srt");
                addLine("", "");
                areenaCurrentSaveSubs();
                if (setFinnishSubtitles)
                    areenaCurrentSaveAllSubs("swe");

                if (setSwedishSubtitles)
                    areenaCurrentSaveAllSubs("fin");

                firefoxClose();
            }
            catch
            {
                addLine("", "");
                addLine("Failed to start downloader.", "Lataajan käynnistys epäonnistui.");
            }
        }

        /// <summary>
        /// Saves `subName` to `progName.srt` only when subtitles are enabled and the address
        /// contains "http", ignoring case. With neither language flag set it saves without a
        /// message. Errors are swallowed, so a subtitle failure never reaches the caller's "failed
        /// to start" message.
        /// </summary>
        void areenaCurrentSaveSubs()
        {
            try
            {
                if (subName.ToLowerInvariant().Contains("http") && setSubtitles)
                {
                    WebClient subtitleDownloader = new WebClient();
                    subtitleDownloader.Proxy = null;
                    subtitleDownloader.DownloadFile(subName, progName + ".srt");
                    if (setFinnishSubtitles)
                        addLine("Finnish subtitles saved.", "Suomenkieliset tekstitykset tallennettu.");
                    else if (setSwedishSubtitles)
                        addLine("Swedish subtitles saved.", "Ruotsinkieliset tekstitykset tallennettu.");
                }
            }
            catch { }
        }

        /// <summary>
        /// The `lang` argument picks which variant to fetch by rewriting the end of `subName`, and
        /// the result goes into a file named with that language suffix. Nothing happens unless all
        /// subtitles are enabled. Errors are swallowed.
        /// </summary>
        void areenaCurrentSaveAllSubs(string lang)
        {
            try
            {
                if (subName.ToLowerInvariant().Contains("http") && setAllSubtitles)
                {
                    WebClient subtitleDownloader = new WebClient();
                    subtitleDownloader.Proxy = null;
                    if (lang == "fin")
                        subtitleDownloader.DownloadFile(subName.Replace("swe.srt", "fin.srt"), progName + ".fin.srt");
                    else if (lang == "swe")
                        subtitleDownloader.DownloadFile(subName.Replace("fin.srt", "swe.srt"), progName + ".swe.srt");
                    if (lang == "fin")
                        addLine("Finnish subtitles saved.", "Suomenkieliset tekstitykset tallennettu.");
                    else if (lang == "swe")
                        addLine("Swedish subtitles saved.", "Ruotsinkieliset tekstitykset tallennettu.");
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the description to `progName.txt` when the setting is on. Callers must have
        /// applied the folder prefix first.
        /// </summary>
        void saveDescription(string desc)
        {
            if (setSaveDesc)
            {
                if (File.Exists(progName + ".txt"))
                    File.Delete(progName + ".txt");
                File.WriteAllText(progName + ".txt", desc);
            }
        }

        /// <summary>
        /// The balloon appears only when both the balloon and the tray icon settings are on, and it
        /// asks for 5000 ms.
        /// </summary>
        void createBalloon(string text)
        {
            if (setBalloon && setTrayIcon)
            {
                notifyIcon1.BalloonTipIcon = ToolTipIcon.None;
                if (setLang == "Suomi")
                    notifyIcon1.BalloonTipTitle = "Ladataan...";
                else
                    notifyIcon1.BalloonTipTitle = "Downloading...";
                notifyIcon1.BalloonTipText = text;
                notifyIcon1.ShowBalloonTip(5000);
            }
        }

        #endregion

        /* Areena and Areena Current download scripts */
        void areenaSearch()
        {
            // `searchTries` grows once per tick after the first finding. With the defaults, if the
            // video is found first, tries reach 6 six ticks later, which is more than 5, so the
            // search ends after about six seconds without a subtitle.
            if (searchVideoFound || searchSubFound)
                searchTries++;

            // Every tick rereads all top-level cache entries created since `searchBegin`.
            string[] files = Directory.GetFiles(firefoxCache, "*.*", SearchOption.TopDirectoryOnly);
            foreach (string file in files)
            {
                if (File.GetCreationTime(file) > searchBegin)
                {
                    // `FileShare.ReadWrite` allows the read while Firefox may still hold the file
                    // open for writing.
                    Stream cacheStream = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    StreamReader cacheReader = new StreamReader(cacheStream);
                    string data = cacheReader.ReadToEnd();
                    cacheReader.Close();
                    cacheStream.Close();
                    // Recognises a cache entry holding an F4M manifest. Only the first match is
                    // kept.
                    if (data.IndexOf("<manifest xmlns=\"http://ns.adobe.com/f4m/1.0\" xmlns:akamai=\"uri:akamai.com/f4m/1.0\">") != -1 && !searchVideoFound)
                    {
                        searchVideoFile = file;
                        searchVideoFound = true;
                        if (!searchSubFound)
                        {
                            addLine("", "");
                            addLine("Video found, waiting for subtitle...", "Video löydetty, odotetaan tekstitystä...");
                        }
                    }
                    // Recognises a cache entry containing the subtitle address prefix. Only the
                    // first match is kept.
                    if (data.IndexOf("http://areena.yle.fi/static/mk/subtitles") != -1 && !searchSubFound)
                    {
                        searchSubFile = file;
                        searchSubFound = true;
                        if (!searchVideoFound)
                        {
                            addLine("", "");
                            addLine("Subtitle found, waiting for video...", "Tekstitys löydetty, odotetaan videota...");
                        }
                    }

                    // The search ends when both are found, when the video has waited more than
                    // `setWaitForSubAfterVideoFound` ticks, or when only a subtitle has waited
                    // more than `setWaitForVideoAfterSubFound` ticks. The last case reports that
                    // no links were found.
                    if (searchVideoFound && searchSubFound || (searchVideoFound && searchTries > setWaitForSubAfterVideoFound) || (searchSubFound && searchTries > setWaitForVideoAfterSubFound))
                    {
                        timerAreenaSearch.Stop();
                        if (searchVideoFound)
                        {
                            if (setLang == "Suomi")
                                btnGetInfo.Text = "Lataa";
                            else
                                btnGetInfo.Text = "Download";
                            areenaPrepareDownloadFile();
                        }
                        else
                        {
                            if (setLang == "Suomi")
                                btnGetInfo.Text = "Lataa";
                            else
                                btnGetInfo.Text = "Download";
                            textBox1.Text = "";
                            addLine("Can't find any download links.", "Latauslinkkejä ei löytynyt.");
                        }
                        // Stops scanning the rest of this tick's files once the timer has been
                        // stopped.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Waits only for a manifest entry and has no time limit. It runs until one appears or the
        /// user cancels.
        /// </summary>
        void areenaCurrentSearch()
        {
            string[] files = Directory.GetFiles(firefoxCache, "*.*", SearchOption.TopDirectoryOnly);
            foreach (string file in files)
            {
                if (File.GetCreationTime(file) > searchBegin)
                {
                    Stream cacheStream = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    StreamReader cacheReader = new StreamReader(cacheStream);
                    string data = cacheReader.ReadToEnd();
                    cacheReader.Close();
                    cacheStream.Close();

                    if (data.IndexOf("<manifest xmlns=\"http://ns.adobe.com/f4m/1.0\" xmlns:akamai=\"uri:akamai.com/f4m/1.0\">") != -1)
                    {
                        searchVideoFile = file;
                        timerAreenaCurrentSearch.Stop();
                        if (setLang == "Suomi")
                            btnGetInfo.Text = "Lataa";
                        else
                            btnGetInfo.Text = "Download";
                        areenaCurrentPrepareDownloadFile();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Stops both search timers, whichever one is running, and resets the button so the next
        /// press starts a download.
        /// </summary>
        void areenaCancel()
        {
            btnGetInfo.Text = setLang == "Suomi" ? "Lataa" : "Download";
            timerAreenaSearch.Stop();
            timerAreenaCurrentSearch.Stop();
            textBox1.Text = "";
            addLine("Cancelled.", "Peruutettu.");
        }

        //Close Firefox Portable if setting is set
        void firefoxClose()
        {
            // Only processes named "firefox" whose executable path contains `appDir` are closed,
            // so other Firefox windows are left alone. `CloseMainWindow` asks for a normal close,
            // and the code waits up to 5 seconds for each.
            if (setFirefoxClose)
            {
                Process[] procs = Process.GetProcessesByName("firefox");
                foreach (Process proc in procs)
                {
                    if (proc.MainModule.FileName.IndexOf(appDir) != -1)
                    {
                        proc.CloseMainWindow();
                        proc.WaitForExit(5000);
                        proc.Dispose();
                    }
                }
            }
        }

        //Monitor the clipboard and start the download.
        void monitorClipboard(string clip)
        {
            // Uses the same service substrings as `downloadVideo`. Because `PerformClick` goes
            // through `btnGetInfo_Click`, a matching copy while the button shows Cancel cancels
            // the running search instead.
            if (setMonitorClip)
            {
                if (clip.IndexOf("www.ruutu.fi") != -1 ||
                    clip.IndexOf("www.katsomo.fi") != -1 ||
                    clip.IndexOf("areena.kokeile.yle.fi") != -1 ||
                    clip.IndexOf("areena.yle.fi") != -1)
                {
                    txtAddress.Text = clip;
                    btnGetInfo.PerformClick();
                }
            }
        }

        /// <summary>
        /// Base processing comes first. After handling a clipboard change, the message is always
        /// forwarded so the rest of the viewer chain keeps working.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_DRAWCLIPBOARD)
            {
                IDataObject iData = Clipboard.GetDataObject();
                if (iData.GetDataPresent(DataFormats.Text))
                {
                    // Only text data is passed to `monitorClipboard`.
                    string clip = (string)iData.GetData(DataFormats.Text);
                    monitorClipboard(clip);
                }
                else if (iData.GetDataPresent(DataFormats.Bitmap))
                {
                    using (Bitmap clip = (Bitmap)iData.GetData(DataFormats.Bitmap)) { }
                }
                SendMessage(_clipboardViewerNext, m.Msg, m.WParam, m.LParam);
            }
            else if (m.Msg == WM_CHANGECBCHAIN)
            {
                // When the window leaving the chain is the next viewer, the link is repaired to
                // the one after it. Otherwise the notice is passed along.
                if (m.WParam == _clipboardViewerNext)
                    _clipboardViewerNext = m.LParam;
                else
                    SendMessage(_clipboardViewerNext, m.Msg, m.WParam, m.LParam);
            }
        }
        //Buttons, text boxes etc. code blow.
        #region Buttons
        //Paste & Go.
        void btnPasteDownload_Click(object sender, EventArgs e)
        {
            // Replaces the address with the clipboard text and goes through the same button path
            // as a manual press.
            txtAddress.Text = Clipboard.GetText();
            btnGetInfo.PerformClick();
        }
        #endregion
        #region DownloadAbout buttons
        void btnGetInfo_Click(object sender, EventArgs e)
        {
            // The button text serves as the state. Either language's cancel wording means an
            // Areena search is running, so the browser is closed and the search stopped.
            if (btnGetInfo.Text == "Cancel" || btnGetInfo.Text == "Peruuta")
            {
                firefoxClose();
                areenaCancel();
            }
            else downloadVideo();
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region Text Boxes
        /// <summary>
        /// Return in the address box acts like pressing the download button.
        /// </summary>
        void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnGetInfo.PerformClick();
            }
        }

        /// <summary>
        /// Hooked to the box's `Click` event. It selects everything only when nothing is selected
        /// yet, so a click followed by a drag selection is kept.
        /// </summary>
        void txtAddress_Enter(object sender, EventArgs e)
        {
            if (txtAddress.SelectionLength == 0)
            {
                txtAddress.SelectAll();
            }
        }
        #endregion

        void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The settings dialog gets this form as its argument and is disposed once the modal dialog
        /// closes.
        /// </summary>
        void btnSettings_Click(object sender, EventArgs e)
        {
            Form3 formSettings = new Form3(this);
            formSettings.ShowDialog();
            formSettings.Dispose();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        void Form1_Shown(object sender, EventArgs e)
        {
            if (setStartMinimized)
                WindowState = FormWindowState.Minimized;
            // The saved position is used only when both coordinates are non-negative, the same
            // rule used when saving it.
            if (setRememberWindow && setWinX >= 0 && setWinY >= 0)
            {
                Left = setWinX;
                Top = setWinY;
            }
            // Reveals the form hidden at the end of the constructor.
            Show();
        }

        void pictureBox1_Click(object sender, EventArgs e)
        {
            Form2 formAbout = new Form2();
            formAbout.ShowDialog();
            formAbout.Dispose();
        }

        void checkMonitorClip_CheckedChanged(object sender, EventArgs e)
        {
            clipOld = Clipboard.GetText();
            setMonitorClip = checkMonitorClip.Checked;
            // Stored as the text of `bool.ToString`, so "True" or "False".
            settings.SaveSetting("MonitorClipboard", checkMonitorClip.Checked.ToString());
        }

        void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click restores the window to the taskbar. A right click closes the
            // application.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.ShowInTaskbar = true;
                WindowState = FormWindowState.Normal;
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Close();
            }
        }

        void Form1_Resize(object sender, EventArgs e)
        {
            // Minimizing hides the taskbar entry only when minimize-to-tray and the tray icon are
            // both on. Returning to normal shows it again.
            if (WindowState == FormWindowState.Minimized && setMinimizeToTray && setTrayIcon && ShowInTaskbar)
                ShowInTaskbar = false;
            else if (WindowState == FormWindowState.Normal)
                ShowInTaskbar = true;
        }

        void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The position is saved only when both coordinates are non-negative.
            if (setRememberWindow && Left >= 0 && Top >= 0)
            {
                settings.SaveSetting("WinX", Left.ToString());
                settings.SaveSetting("WinY", Top.ToString());
            }
            // Leaves the clipboard viewer chain before the window goes away, passing on the next
            // viewer so the chain stays joined.
            ChangeClipboardChain(this.Handle, _clipboardViewerNext);
        }

        void timerAreenaSearch_Tick(object sender, EventArgs e)
        {
            // Until Firefox has created its cache folder, the tick does nothing and the search
            // simply waits.
            if (Directory.Exists(firefoxCache))
                areenaSearch();
        }

        void timerAreenaCurrentSearch_Tick(object sender, EventArgs e)
        {
            if (Directory.Exists(firefoxCache))
                areenaCurrentSearch();
        }

        /// <summary>
        /// Each header link opens its service's page through the shell.
        /// </summary>
        void linkRuutu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.ruutu.fi");
        }

        void linkKatsomo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.katsomo.fi");
        }

        void linkAreenaBeta_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://areena.kokeile.yle.fi/tv");
        }

        void linkAreena_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://areena.yle.fi/tv");
        }
    }
}
