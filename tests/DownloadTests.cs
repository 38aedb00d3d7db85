/*
 * Runs Ruutu and Katsomo downloads from the main window with settings saved beforehand. Each test
 * checks the exact command shown in the command box, the description file, and with saved that the
 * output file exists and is not empty within 30 seconds. Other tests switch the downloader, use a
 * custom name and custom parameters, write a batch run by cmd, or keep cmd open after the
 * download.
 */
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
namespace WELNERIX.Tests
{
    public class DownloadTests
    {
        const string episode = "http://www.ruutu.fi/ohjelmat/salatut-elamat/jakso-120";
        const string episodeName = "Salatut elämät - 12.12.2014 - Kausi 14 - Jakso 120 - Uusi alku";

        static bool saved(string file)
        {
            // Requires a non-empty file, because the downloader may create the file before it
            // writes anything to it.
            return App.WaitFor(() => File.Exists(file) && new FileInfo(file).Length > 0, 30);
        }

        [Fact]
        public void RuutuEpisodeIsNamedDescribedAndSavedByFfmpeg()
        {
            string videos = App.Fresh();
            using (Form1 form = App.Start())
            {
                App.Download(form, episode);
                string name = Path.Combine(videos, episodeName);
                // With ffmpeg, GetLink.RuutuAddress2 takes the playlist variant with the highest
                // BANDWIDTH, here the one under /high/.
                Assert.Equal("ffmpeg.exe -i \"http://www.ruutu.fi/media/salatut-elamat-120/high/index.m3u8\" -c copy \"" + name + ".ts\"", App.Command(form));
                // The description is HTML-decoded, so it holds a literal '&'.
                Assert.Equal("Pihlajakadulla aloitetaan alusta & Ronja saa yllättävän tarjouksen.", File.ReadAllText(name + ".txt"));
                Assert.True(saved(name + ".ts"));
            }
        }

        [Fact]
        public void RuutuStartsTheDownloaderChosenInSettings()
        {
            string videos = App.Fresh();
            string name = Path.Combine(videos, episodeName);
            // Turns ffmpeg off and hdsdump on, so the f4m manifest is passed instead of the m3u8
            // playlist.
            App.Save("RuutuFFmpeg", "False");
            App.Save("RuutuHDSDump", "True");
            using (Form1 form = App.Start())
            {
                App.Download(form, episode);
                Assert.StartsWith("hdsdump.exe --manifest \"http://www.ruutu.fi/media/salatut-elamat-120/manifest.f4m\" --outfile \"" + name + ".flv\" --useragent", App.Command(form));
                Assert.True(saved(name + ".flv"));
            }
            App.Save("RuutuHDSDump", "False");
            App.Save("RuutuRTMPDump", "True");
            // Deletes the previous .flv so that saved waits for the rtmpdump output and not the
            // earlier file.
            File.Delete(name + ".flv");
            using (Form1 form = App.Start())
            {
                App.Download(form, episode);
                Assert.Equal("rtmpdump.exe --rtmp \"rtmp://www.ruutu.fi/vod/salatut-elamat-120\" --flv \"" + name + ".flv\" --live", App.Command(form));
                Assert.True(saved(name + ".flv"));
            }
        }

        [Fact]
        public void CustomNameDropsMissingTagsAndCustomParametersAreUsed()
        {
            string videos = App.Fresh();
            App.Save("RuutuUseCustomName", "True");
            // This page has no season or episode, so those tags and their " - " separators are
            // dropped: the template becomes "12.12.2014 Uutiset".
            App.Save("RuutuCustomName", "%date% %program% - %season% - %episode%");
            App.Save("RuutuFFmpegUseCustom", "True");
            // %link% and %name% in the custom parameters are replaced with the stream link and the
            // output path without its extension.
            App.Save("RuutuFFmpegCustom", "-i \"%link%\" -t 1 -c copy \"%name%.mkv\"");
            using (Form1 form = App.Start())
            {
                App.Download(form, "http://www.ruutu.fi/ohjelmat/uutiset/2014-12-12");
                string name = Path.Combine(videos, "12.12.2014 Uutiset");
                Assert.Equal("ffmpeg.exe -i \"http://www.ruutu.fi/media/salatut-elamat-120/low/index.m3u8\" -t 1 -c copy \"" + name + ".mkv\"", App.Command(form));
                // No description file is written for this page.
                Assert.False(File.Exists(name + ".txt"));
                Assert.True(saved(name + ".mkv"));
            }
        }

        [Fact]
        public void RuutuPlusPageIsRefused()
        {
            App.Fresh();
            using (Form1 form = App.Start())
            {
                App.Download(form, "http://www.ruutu.fi/ohjelmat/tuntematon-sarja/jakso-1");
                // The page is refused before any download starts, so the command box stays empty.
                Assert.Equal("Ruutu+ videos are not allowed!", App.Info(form).Trim());
                Assert.Equal("", App.Command(form));
            }
        }

        [Fact]
        public void KatsomoTakesDescriptionFromDesktopPageAndLinkFromMobilePage()
        {
            string videos = App.Fresh();
            App.Save("TrayIcon", "True");
            App.Save("Balloon", "True");
            using (Form1 form = App.Start())
            {
                App.Download(form, "http://www.katsomo.fi/ohjelmat/putous/jakso-5");
                string name = Path.Combine(videos, "Putous - 13.12.2014 - Jakso 5");
                Assert.StartsWith("Putous - 13.12.2014 - Jakso 5", App.Info(form));
                Assert.Equal("Putouksen viides jakso: sketsihahmot kisaavat jatkopaikoista.", File.ReadAllText(name + ".txt"));
                Assert.Equal("ffmpeg.exe -rtsp_transport tcp -i \"rtsp://www.katsomo.fi/vod/putous-5.mp4\" -vcodec libx264 -acodec copy \"" + name + ".ts\"", App.Command(form));
                Assert.True(saved(name + ".ts"));
            }
        }

        [Fact]
        public void BatchFromTheTemplateRunsInCmd()
        {
            string videos = App.Fresh();
            string name = Path.Combine(videos, episodeName);
            App.Save("RuutuFFmpeg", "False");
            App.Save("RuutuHDSDump", "True");
            App.Save("UseRuutuBatch", "True");
            // Clears batches left by earlier runs, so Single below finds only the one this
            // download writes.
            foreach (string old in Directory.GetFiles(".", "temp_*.bat"))
                File.Delete(old);
            using (Form1 form = App.Start())
            {
                App.Download(form, episode);
                string batch = Directory.GetFiles(".", "temp_*.bat").Single();
                // Read with code page 850, so the 'ä' in the name compares equal to the text
                // written into the batch.
                string[] lines = File.ReadAllLines(batch, Encoding.GetEncoding(850));
                Assert.Equal("@echo off", lines[0]);
                // The batch's second line is the same command the window shows.
                Assert.Equal(App.Command(form), lines[1]);
                Assert.Equal("ffmpeg -i \"" + name + ".flv\" -vcodec copy -acodec copy \"" + name + ".mkv\"", lines[2]);
                // The last line starts a separate cmd that deletes the batch file itself.
                Assert.Equal("start /b \"\" cmd /c del \"%~f0\"&exit /b", lines.Last());
                Assert.True(saved(name + ".mkv"));
                // The .flv must disappear once it has been converted to .mkv.
                Assert.True(App.WaitFor(() => !File.Exists(name + ".flv"), 10));
                File.Delete(batch);
            }
        }

        [Fact]
        public void LeaveOpenRunsTheDownloaderInsideCmd()
        {
            string videos = App.Fresh();
            App.Save("LeaveOpen", "True");
            string log = App.RecordCmd();
            using (Form1 form = App.Start())
            {
                App.Download(form, episode);
                Assert.True(saved(Path.Combine(videos, episodeName + ".ts")));
                // The recorded line joins cmd's arguments as the shell received them, after their
                // quotes were removed, so the comparison drops the quotes from the shown command
                // too.
                Assert.Equal("/k " + App.Command(form).Replace("\"", ""), File.ReadAllText(log).Trim());
            }
        }
    }
}
