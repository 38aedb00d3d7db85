/*
 * Checks the main window's own behaviour: labels in the saved or the installed language, address
 * completion and errors, starting a download by paste or Enter, clipboard monitoring and passing
 * clipboard messages on to the next viewer, opening a site through the BROWSER program, and the
 * tray icon with the saved window position. Copy sets the clipboard from a separate xsel process,
 * so the window sees the change as it would from a browser.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;
namespace WELNERIX.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartsWithTitleVersionAndTheSavedLanguage()
        {
            App.Fresh();
            App.Save("Language", "Suomi");
            using (Form1 form = App.Start())
            {
                Assert.Equal("FlickFetch", form.Text);
                Assert.StartsWith("FlickFetch v", App.Get<Label>(form, "labelName").Text);
                Assert.Equal("Lataa", App.Get<Button>(form, "btnGetInfo").Text);
                Assert.Equal("Liitä ja lataa", App.Get<Button>(form, "btnPasteDownload").Text);
            }
        }

        [Fact]
        public void WithoutSavedLanguageTheInstalledCultureChoosesAndIsSaved()
        {
            App.Fresh();
            string config = Path.Combine(App.Folder, "FlickFetch.exe.config");
            // Deletes the Language entry that Fresh wrote, matching the exact XML the
            // configuration save produced.
            File.WriteAllText(config, File.ReadAllText(config).Replace("<add key=\"Language\" value=\"English\" />", ""));
            Assert.Equal("", new Settings().LoadSetting("Language"));
            // The expected language follows the machine's installed UI culture: Finnish only when
            // it is "fi".
            bool finnish = System.Globalization.CultureInfo.InstalledUICulture.TwoLetterISOLanguageName == "fi";
            using (Form1 form = App.Start())
            {
                Assert.Equal(finnish ? "Lataa" : "Download", App.Get<Button>(form, "btnGetInfo").Text);
                // The language chosen at startup is also saved, so the key is no longer "".
                Assert.Equal(finnish ? "Suomi" : "English", new Settings().LoadSetting("Language"));
            }
        }

        [Fact]
        public void UnknownAddressAsksToCheckIt()
        {
            App.Fresh();
            using (Form1 form = App.Start())
            {
                App.Download(form, "www.example.com/video");
                Assert.Equal("http://www.example.com/video", App.Get<TextBox>(form, "txtAddress").Text);
                Assert.Equal("Check the address.", App.Info(form).Trim());
                App.Download(form, "https://www.example.com/video");
                Assert.Equal("https://www.example.com/video", App.Get<TextBox>(form, "txtAddress").Text);
            }
        }

        [Fact]
        public void PasteAndGoAndEnterStartTheDownload()
        {
            App.Fresh();
            using (Form1 form = App.Start())
            {
                Clipboard.SetText("www.example.com/paste");
                App.Get<Button>(form, "btnPasteDownload").PerformClick();
                Assert.Equal("http://www.example.com/paste", App.Get<TextBox>(form, "txtAddress").Text);
                Assert.Equal("Check the address.", App.Info(form).Trim());
                App.Get<TextBox>(form, "txtAddress").Text = "http://www.ruutu.fi/ohjelmat/ei-videota";
                // Calls the KeyDown handler with Return, as pressing Enter in the address box
                // does.
                App.Call(form, "txtAddress_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Equal("Can't find any download links. Check the address.", App.Info(form).Trim());
            }
        }

        [Fact]
        public void CopiedAddressStartsItsDownloadWhileMonitoringIsOn()
        {
            App.Fresh();
            // With this setting the monitoring check box is shown on the main window.
            App.Save("MonitorClipboardToggle", "True");
            using (Form1 form = App.Start())
            {
                CheckBox monitor = App.Get<CheckBox>(form, "checkMonitorClip");
                Assert.True(monitor.Visible);
                monitor.Checked = false;
                // Unchecking saves the setting at once, with no dialog involved.
                Assert.Equal("False", new Settings().LoadSetting("MonitorClipboard"));
                Copy("http://www.ruutu.fi/ohjelmat/uutiset/2014-12-12");
                // Two seconds with a condition that never holds; the address box must stay empty
                // while monitoring is off.
                App.WaitFor(() => false, 2);
                Assert.Equal("", App.Get<TextBox>(form, "txtAddress").Text);
                monitor.Checked = true;
                Copy("http://www.ruutu.fi/ohjelmat/salatut-elamat/jakso-120");
                // Copying a Ruutu address fills the address box and starts a download that finds
                // the episode's title.
                Assert.True(App.WaitFor(() => App.Info(form).Contains("Uusi alku"), 10));
                Assert.Equal("http://www.ruutu.fi/ohjelmat/salatut-elamat/jakso-120", App.Get<TextBox>(form, "txtAddress").Text);
                //The next viewer in the clipboard chain hears of each copy and of the chain's changes.
                using (Viewer next = new Viewer())
                {
                    // Hands the form the next viewer's handle as lParam with wParam zero; the copy
                    // after it must reach that viewer as 0x0308.
                    App.Call(form, "WndProc", Message.Create(form.Handle, 0x030D, IntPtr.Zero, next.Handle));
                    Copy("FlickFetch");
                    Assert.True(App.WaitFor(() => next.Heard.Contains(0x0308), 10));
                    // A 0x030D with wParam 1 and lParam zero must be passed on to the viewer,
                    // which records it.
                    App.Call(form, "WndProc", Message.Create(form.Handle, 0x030D, (IntPtr)1, IntPtr.Zero));
                    Assert.True(App.WaitFor(() => next.Heard.Contains(0x030D), 10));
                }
            }
        }

        class Viewer : Form
        {
            /// <summary>
            /// Message codes the window has received, in order.
            /// </summary>
            public List<int> Heard = new List<int>();

            protected override void WndProc(ref Message m)
            {
                Heard.Add(m.Msg);
                base.WndProc(ref m);
            }
        }

        [Fact]
        public void HeaderLinksOpenTheSiteInTheBrowser()
        {
            App.Fresh();
            // The BROWSER variable points to a shell script that appends its first argument to the
            // log, so the test can see which address was opened.
            string log = Path.Combine(Path.GetTempPath(), "flickfetch-browser.log");
            string browser = Path.Combine(Path.GetTempPath(), "flickfetch-browser.sh");
            File.Delete(log);
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> " + log + "\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            System.Environment.SetEnvironmentVariable("BROWSER", browser);
            using (Form1 form = App.Start())
            {
                App.Call(form, "linkKatsomo_LinkClicked", null, null);
                Assert.True(App.WaitFor(() => File.Exists(log), 10));
                // The Katsomo link opens the site's root address.
                Assert.Equal("http://www.katsomo.fi", File.ReadAllText(log).Trim());
            }
        }

        [Fact]
        public void TrayIconMinimizesRestoresAndClosesSavingThePosition()
        {
            App.Fresh();
            App.Save("TrayIcon", "True");
            App.Save("MinimizeToTray", "True");
            App.Save("RememberWindow", "True");
            using (Form1 form = App.Start())
            {
                Assert.True(App.Get<NotifyIcon>(form, "notifyIcon1").Visible);
                // Waits one second with a condition that never holds, letting the window settle
                // before it is minimized.
                App.WaitFor(() => false, 1);
                //Runs after Form1_Resize and notes what it did then: under Mono the window made again
                //for the taskbar change can report Normal before it is minimized, which undoes it.
                bool hidden = false;
                // The handler is added after Form1's own, so it sees ShowInTaskbar after
                // Form1_Resize has changed it. The |= keeps true once the window has been taken
                // off the taskbar.
                form.Resize += (s, e) => hidden |= !form.ShowInTaskbar;
                form.WindowState = FormWindowState.Minimized;
                Assert.True(App.WaitFor(() => hidden, 5));
                // A left click on the tray icon restores the window and puts it back on the
                // taskbar.
                App.Call(form, "notifyIcon1_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                Assert.True(form.ShowInTaskbar);
                form.Location = new System.Drawing.Point(40, 30);
                // A right click closes the window, which saves its position.
                App.Call(form, "notifyIcon1_MouseClick", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
                Assert.False(form.Visible);
            }
            // The position is saved as the strings "40" and "30".
            Assert.Equal("40", new Settings().LoadSetting("WinX"));
            Assert.Equal("30", new Settings().LoadSetting("WinY"));
        }

        //Copies the text from another program, as a user does in the browser.
        static void Copy(string text)
        {
            // xsel reads the new clipboard contents from its standard input.
            ProcessStartInfo si = new ProcessStartInfo("xsel", "--clipboard --input");
            si.UseShellExecute = false;
            si.RedirectStandardInput = true;
            using (Process xsel = Process.Start(si))
            {
                xsel.StandardInput.Write(text);
                // Closing standard input ends the text, so xsel can set the clipboard and return
                // from WaitForExit.
                xsel.StandardInput.Close();
                xsel.WaitForExit();
            }
        }
    }
}
