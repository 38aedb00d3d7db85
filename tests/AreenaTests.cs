/*
 * Runs Areena downloads through the main window. start points the program at the FirefoxPortable
 * folder and its cache entries beside the built program, where the manifest and subtitles are
 * searched for. Each test types an address and waits until the command box shows an hdsdump
 * command. It then checks the output name, the subtitle and description files, and that the
 * browser has closed. Cancel is checked in both interface languages.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
namespace WELNERIX.Tests
{
    public class AreenaTests
    {
        const string beta = "http://areena.kokeile.yle.fi/tv/ohjelma/1-2345";
        const string current = "http://areena.yle.fi/tv/1-6789";

        //The main window with its FirefoxPortable beside the program that the tests built.
        static Form1 start()
        {
            Form1 form = App.Start();
            App.Set(form, "appDir", App.Folder);
            // A verbatim string, so the backslashes are kept as written.
            App.Set(form, "firefoxCache", Path.Combine(App.Folder, @"FirefoxPortable\Data\profile\cache2\entries"));
            return form;
        }

        static bool downloaded(Form1 form)
        {
            // Finishes when the command box begins with the hdsdump command, or fails after 30
            // seconds.
            return App.WaitFor(() => App.Command(form).StartsWith("hdsdump.exe"), 30);
        }

        static bool firefoxOpen()
        {
            // Counts only firefox processes whose executable lies under the build folder, so other
            // browsers that are running make no difference.
            return Process.GetProcessesByName("firefox").Any(p => p.MainModule.FileName.StartsWith(App.Folder));
        }

        [Fact]
        public void AreenaBetaFindsManifestAndSubtitlesInTheBrowserCache()
        {
            string videos = App.Fresh();
            using (Form1 form = start())
            {
                App.Download(form, beta);
                // The button shows Cancel as soon as the search starts, before any link is found.
                Assert.Equal("Cancel", App.Get<Button>(form, "btnGetInfo").Text);
                Assert.True(downloaded(form));
                string name = Path.Combine(videos, "Pasila - 10.12.2014 - Joulupukin arvoitus");
                // The output name is program - date - title, taken from the page's meta tags.
                Assert.StartsWith("hdsdump.exe --manifest \"http://areena.kokeile.yle.fi/media/1-2345/manifest.f4m\" --outfile \"" + name + ".flv\"", App.Command(form));
                Assert.Contains("Finnish subtitles saved.", App.Info(form));
                Assert.Contains("Hyvää joulua!", File.ReadAllText(name + ".srt"));
                Assert.Equal("Pasilan poliisit selvittävät, kuka vei joulupukin reen.", File.ReadAllText(name + ".txt"));
                Assert.Equal("Download", App.Get<Button>(form, "btnGetInfo").Text);
                // The video file may appear some time after the command is shown, so the test
                // waits for it separately.
                Assert.True(App.WaitFor(() => File.Exists(name + ".flv"), 20));
                Assert.False(firefoxOpen());
            }
        }

        [Fact]
        public void AreenaReadsTheSubtitlesFromThePage()
        {
            string videos = App.Fresh();
            using (Form1 form = start())
            {
                App.Download(form, current);
                Assert.True(downloaded(form));
                string name = Path.Combine(videos, "Ylen aamu - 11.12.2014 - Aamun vieraana Joulupukki");
                Assert.StartsWith("hdsdump.exe --manifest \"http://areena.yle.fi/media/1-6789/manifest.f4m\" --outfile \"" + name + ".flv\"", App.Command(form));
                Assert.Contains("Huomenta!", File.ReadAllText(name + ".srt"));
                // By default only the Finnish subtitles are saved, so there is no second .swe.srt
                // file.
                Assert.False(File.Exists(name + ".swe.srt"));
            }
        }

        [Fact]
        public void AllSubtitlesSavesTheOtherLanguageBesideTheChosenOne()
        {
            string videos = App.Fresh();
            // Swedish is chosen and all subtitles are on, so the Swedish file takes the plain .srt
            // name and the Finnish one gets the .fin.srt name.
            App.Save("FinnishSubtitles", "False");
            App.Save("SwedishSubtitles", "True");
            App.Save("AllSubtitles", "True");
            using (Form1 form = start())
            {
                App.Download(form, current);
                Assert.True(downloaded(form));
                string name = Path.Combine(videos, "Ylen aamu - 11.12.2014 - Aamun vieraana Joulupukki");
                Assert.Contains("God morgon!", File.ReadAllText(name + ".srt"));
                Assert.Contains("Huomenta!", File.ReadAllText(name + ".fin.srt"));
            }
        }

        [Fact]
        public void SubtitlesOffSavesNone()
        {
            string videos = App.Fresh();
            App.Save("Subtitles", "False");
            using (Form1 form = start())
            {
                App.Download(form, beta);
                Assert.True(downloaded(form));
                Assert.Empty(Directory.GetFiles(videos, "*.srt"));
            }
        }

        [Fact]
        public void VideoWithoutSubtitlesDownloadsAfterTheWait()
        {
            string videos = App.Fresh();
            // A short subtitle wait, so a video with no subtitles is downloaded within the test's
            // 20-second limit.
            App.Save("AreenaWaitSub", "1");
            using (Form1 form = start())
            {
                App.Download(form, beta);
                Assert.True(downloaded(form));
                App.Download(form, "http://areena.kokeile.yle.fi/tv/ohjelma/1-2346");
                Assert.True(App.WaitFor(() => App.Info(form).Contains("Video found, waiting for subtitle..."), 20));
                Assert.True(downloaded(form));
                // The page has no title, so the name ends after the date with no trailing
                // separator.
                Assert.Contains("--outfile \"" + Path.Combine(videos, "Pasila - 17.12.2014") + ".flv\"", App.Command(form));
                Assert.False(File.Exists(Path.Combine(videos, "Pasila - 17.12.2014.srt")));
            }
        }

        [Fact]
        public void CancelStopsTheWaitingSearchInEitherLanguage()
        {
            App.Fresh();
            using (Form1 form = start())
            {
                Button button = App.Get<Button>(form, "btnGetInfo");
                App.Download(form, beta);
                Assert.Equal("Cancel", button.Text);
                Assert.True(App.WaitFor(firefoxOpen, 10));
                button.PerformClick();
                Assert.Equal("Cancelled.", App.Info(form).Trim());
                Assert.Equal("Download", button.Text);
                App.Save("Language", "Suomi");
                // Reloads the settings into the open window, so its buttons take the Finnish
                // labels.
                form.ReadConfig();
                App.Download(form, current);
                Assert.Equal("Peruuta", button.Text);
                Assert.True(App.WaitFor(firefoxOpen, 10));
                button.PerformClick();
                Assert.Equal("Peruutettu.", App.Info(form).Trim());
                Assert.Equal("Lataa", button.Text);
                // Waits three seconds with a condition that never holds, giving any late step time
                // to run; the command box must still be empty afterwards.
                App.WaitFor(() => false, 3);
                Assert.Equal("", App.Command(form));
                Assert.False(firefoxOpen());
            }
        }
    }
}
