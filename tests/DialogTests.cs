/*
 * Tests the settings dialog, the About dialog and the message box that asks before restoring the
 * default batch. Form3 is built with the main window and changes that window when its OK handler
 * runs. Handlers are called directly by reflection with null arguments. A modal dialog blocks the
 * test thread until it closes, so a Forms timer, which ticks on that same thread while the
 * dialog's message loop runs, finds the open dialog and answers or closes it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
namespace WELNERIX.Tests
{
    public class DialogTests
    {
        [Fact]
        public void SettingsOkSavesAllAndTheMainWindowFollows()
        {
            App.Fresh();
            using (Form1 form = App.Start())
            using (Form3 settings = new Form3(form))
            {
                ComboBox language = App.Get<ComboBox>(settings, "comboLanguage");
                Assert.Equal("English", language.Text);
                // Choosing a language relabels the dialog's own buttons at once, before OK.
                language.Text = "Suomi";
                Assert.Equal("Peruuta", App.Get<Button>(settings, "btnCancel").Text);
                App.Get<CheckBox>(settings, "checkShowLinks").Checked = false;
                App.Get<CheckBox>(settings, "checkTrayIcon").Checked = true;
                App.Get<NumericUpDown>(settings, "numericAreenaWaitVideo").Value = 20;
                // OK must both save the settings and update the open main window: its labels, link
                // visibility, tray icon and wait field.
                App.Call(settings, "btnOk_Click", null, null);
                Assert.Equal("Lataa", App.Get<Button>(form, "btnGetInfo").Text);
                Assert.False(App.Get<LinkLabel>(form, "linkRuutu").Visible);
                Assert.True(App.Get<NotifyIcon>(form, "notifyIcon1").Visible);
                Assert.Equal(20, App.Get<int>(form, "setWaitForVideoAfterSubFound"));
            }
            // A new window reads the saved config, so the language choice has been written to the
            // file.
            using (Form1 again = App.Start())
                Assert.Equal("Asetukset...", App.Get<Button>(again, "btnSettings").Text);
        }

        [Fact]
        public void SettingsCancelKeepsNothing()
        {
            App.Fresh();
            using (Form1 form = App.Start())
            using (Form3 settings = new Form3(form))
            {
                App.Get<ComboBox>(settings, "comboLanguage").Text = "Suomi";
                App.Get<TextBox>(settings, "txtRuutuBatch").Text = "edited";
                App.Call(settings, "btnCancel_Click", null, null);
                // Cancel writes nothing: the language keeps Fresh's value and the batch key stays
                // unsaved, which LoadSetting returns as "".
                Assert.Equal("English", new Settings().LoadSetting("Language"));
                Assert.Equal("", new Settings().LoadSetting("RuutuBatch"));
                Assert.Equal("Download", App.Get<Button>(form, "btnGetInfo").Text);
            }
        }

        [Fact]
        public void RestoreDefaultBatchAsksFirst()
        {
            App.Fresh();
            using (Form1 form = App.Start())
            using (Form3 settings = new Form3(form))
            {
                TextBox batch = App.Get<TextBox>(settings, "txtKatsomoBatch");
                string defaultBatch = batch.Text;
                Assert.StartsWith("@echo off", defaultBatch);
                batch.Text = "edited";
                // The answer is queued before the call because the message box blocks the call
                // until the timer closes it.
                Answer(DialogResult.No);
                App.Call(settings, "btnKatsomoBatchRestore_Click", null, null);
                Assert.Equal("edited", batch.Text);
                Answer(DialogResult.Yes);
                App.Call(settings, "btnKatsomoBatchRestore_Click", null, null);
                Assert.Equal(defaultBatch, batch.Text);
            }
        }

        [Fact]
        public void VariableMenuCopiesThePlaceholder()
        {
            App.Fresh();
            using (Form1 form = App.Start())
            using (Form3 settings = new Form3(form))
            {
                // The menu item copies its placeholder to the clipboard.
                App.Call(settings, "menuItemNameOnly_Click", null, null);
                Assert.Equal("%nameonly%", Clipboard.GetText());
            }
        }

        [Fact]
        public void AboutOpensFromThePictureAndCloses()
        {
            App.Fresh();
            using (Form1 form = App.Start())
            {
                string about = null;
                // A Windows Forms timer ticks on this thread, so it still runs while
                // pictureBox1_Click waits on the modal About dialog.
                Timer close = new Timer();
                close.Interval = 300;
                close.Tick += (s, e) =>
                {
                    Form2 dialog = Application.OpenForms.OfType<Form2>().FirstOrDefault();
                    if (dialog == null)
                        return;
                    close.Stop();
                    // Joins the texts of all the dialog's controls, so the version label is found
                    // without knowing its name.
                    about = string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text));
                    dialog.Controls.OfType<Button>().First().PerformClick();
                };
                close.Start();
                App.Call(form, "pictureBox1_Click", null, null);
                Assert.Contains("FlickFetch v", about);
                // Clicking the button must have closed the dialog, not just hidden it.
                Assert.Empty(Application.OpenForms.OfType<Form2>());
            }
        }

        //Answers the next message box with the button given.
        static void Answer(DialogResult result)
        {
            Timer answer = new Timer();
            answer.Interval = 300;
            answer.Tick += (s, e) =>
            {
                // The message box's form is found by its type name among the open forms.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                answer.Stop();
                // Giving a modal form a DialogResult closes it, which returns that result to the
                // code that showed it.
                box.DialogResult = result;
            };
            answer.Start();
        }
    }
}
