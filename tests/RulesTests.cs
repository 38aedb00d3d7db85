/*
 * Tests for settings storage and for the GetLink functions that scrape program addresses and names
 * from saved copies of site pages. The settings tests check that values persist between separate
 * Settings instances and are returned typed. The GetLink tests read each page from the App.Sites
 * folder through the page helper, so the expected values depend on those files. Failures are
 * checked by the Message of a plain Exception, which acts as a reason code.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
namespace WELNERIX.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void UnsavedKeyGivesEmptyTextOrTheTypedDefault()
        {
            // With nothing saved, the one-argument LoadSetting returns an empty string. The
            // three-argument form converts the default text to the named type instead: "true"
            // becomes bool true and "15" becomes int 15.
            App.Fresh();
            Settings settings = new Settings();
            Assert.Equal("", settings.LoadSetting("RuutuCustomName"));
            Assert.Equal(true, settings.LoadSetting("Subtitles", "bool", "true"));
            Assert.Equal(15, settings.LoadSetting("AreenaWaitVideo", "int", "15"));
            Assert.Equal("@echo off", settings.LoadSetting("RuutuBatch", "string", "@echo off"));
        }

        [Fact]
        public void SavedValueComesBackTypedToAnotherInstanceAndOverwrites()
        {
            App.Fresh();
            // Every save uses a new instance and the reads use yet another one, so the values must
            // be stored outside any single Settings object.
            new Settings().SaveSetting("LeaveOpen", "True");
            new Settings().SaveSetting("FirefoxWidth", "640");
            new Settings().SaveSetting("FirefoxWidth", "800");
            new Settings().SaveSetting("RuutuBatch", "");
            Settings other = new Settings();
            Assert.Equal(true, other.LoadSetting("LeaveOpen", "bool", "false"));
            Assert.Equal(800, other.LoadSetting("FirefoxWidth", "int", "500"));
            Assert.Equal("", other.LoadSetting("RuutuBatch", "string", "default"));
        }
    }

    public class GetLinkTests
    {
        /// <summary>
        /// Joins the site-relative path onto App.Sites and returns the whole file as text.
        /// </summary>
        static string page(string path)
        {
            return File.ReadAllText(Path.Combine(App.Sites, path));
        }

        const string episode = "www.ruutu.fi/ohjelmat/salatut-elamat/jakso-120/index.html";
        const string playlist = "www.ruutu.fi/media/salatut-elamat-120/playlist.m3u8";

        [Fact]
        public void RuutuPageGivesItsPlaylistOrTheReasonWhyNot()
        {
            Assert.Equal("http://www.ruutu.fi/media/salatut-elamat-120/playlist.m3u8", GetLink.RuutuAddress1(page(episode)));
            // The two failure messages differ: "Ruutu+" for the unknown series page and "CantFind"
            // for the page without video. Callers can tell the cases apart only by Message.
            Assert.Equal("Ruutu+", Assert.Throws<Exception>(() => GetLink.RuutuAddress1(page("www.ruutu.fi/ohjelmat/tuntematon-sarja/jakso-1/index.html"))).Message);
            Assert.Equal("CantFind", Assert.Throws<Exception>(() => GetLink.RuutuAddress1(page("www.ruutu.fi/ohjelmat/ei-videota/index.html"))).Message);
        }

        [Fact]
        public void PlaylistGivesTheLinkForEachDownloader()
        {
            Assert.Equal("http://www.ruutu.fi/media/salatut-elamat-120/high/index.m3u8", GetLink.RuutuAddress2(page(playlist), "ffmpeg"));
            Assert.Equal("http://www.ruutu.fi/media/salatut-elamat-120/manifest.f4m", GetLink.RuutuAddress2(page(playlist), "hdsdump"));
            Assert.Equal("rtmp://www.ruutu.fi/vod/salatut-elamat-120", GetLink.RuutuAddress2(page(playlist), "rtmpdump"));
            // This playlist offers only a low/index.m3u8 variant, so ffmpeg still gets a link but
            // rtmpdump throws CantFind. A bare "#EXTM3U" header has no link for ffmpeg either.
            string single = page("www.ruutu.fi/media/uutiset-20141212/playlist.m3u8");
            Assert.Equal("http://www.ruutu.fi/media/salatut-elamat-120/low/index.m3u8", GetLink.RuutuAddress2(single, "ffmpeg"));
            Assert.Equal("CantFind", Assert.Throws<Exception>(() => GetLink.RuutuAddress2(single, "rtmpdump")).Message);
            Assert.Equal("CantFind", Assert.Throws<Exception>(() => GetLink.RuutuAddress2("#EXTM3U", "ffmpeg")).Message);
        }

        [Fact]
        public void RuutuNameHasEveryKeyAndNullWhereThePageLacksIt()
        {
            Dictionary<string, string> name = GetLink.RuutuProgName(page(episode));
            Assert.Equal("Salatut elämät", name["Program"]);
            Assert.Equal("12.12.2014", name["Date"]);
            Assert.Equal("Kausi 14", name["Season"]);
            Assert.Equal("Jakso 120", name["Episode"]);
            Assert.Equal("Uusi alku", name["Title"]);
            Assert.Equal("Pihlajakadulla aloitetaan alusta & Ronja saa yllättävän tarjouksen.", name["Desc"]);
            name = GetLink.RuutuProgName(page("www.ruutu.fi/ohjelmat/uutiset/2014-12-12/index.html"));
            Assert.Equal("Uutiset", name["Program"]);
            Assert.Null(name["Season"]);
            Assert.Null(name["Episode"]);
            Assert.Null(name["Title"]);
            Assert.Null(name["Desc"]);
        }

        [Fact]
        public void RemoveTagTakesItsSeparatorWithIt()
        {
            // The tag goes out together with one separator: the one before it, or the one after it
            // when the tag comes first. Removing %program% therefore leaves "%date% - ...". A lone
            // tag becomes "", and an absent tag leaves the text unchanged.
            string template = "%program% - %date% - %season% - %episode% - %title%";
            Assert.Equal("%program% - %date% - %episode% - %title%", GetLink.RemoveTag(template, "%season%"));
            Assert.Equal("%program% - %date% - %season% - %episode%", GetLink.RemoveTag(template, "%title%"));
            Assert.Equal("%date% - %season% - %episode% - %title%", GetLink.RemoveTag(template, "%program%"));
            Assert.Equal("Ruutu_%program%", GetLink.RemoveTag("Ruutu_%program%_%title%", "%title%"));
            Assert.Equal("", GetLink.RemoveTag("%title%", "%title%"));
            Assert.Equal("%program%", GetLink.RemoveTag("%program%", "%title%"));
        }

        [Fact]
        public void KatsomoDescriptionFromDesktopPageLinkAndNameFromMobilePage()
        {
            // Katsomo data comes from two page shapes. The description comes only from the desktop
            // page, which gives null on mobile. The rtsp address comes only from the mobile page,
            // and the desktop page throws CantFind. The name is read from the mobile page.
            string mobile = page("www.katsomo.fi/ohjelmat/putous/jakso-5/index.mobile.html");
            Assert.Equal("Putouksen viides jakso: sketsihahmot kisaavat jatkopaikoista.", GetLink.KatsomoProgDesc(page("www.katsomo.fi/ohjelmat/putous/jakso-5/index.html")));
            Assert.Null(GetLink.KatsomoProgDesc(mobile));
            Assert.Equal("rtsp://www.katsomo.fi/vod/putous-5.mp4", GetLink.KatsomoAddress(mobile));
            Assert.Equal("CantFind", Assert.Throws<Exception>(() => GetLink.KatsomoAddress(page("www.katsomo.fi/ohjelmat/putous/jakso-5/index.html"))).Message);
            Dictionary<string, string> name = GetLink.KatsomoProgName(mobile);
            Assert.Equal("Putous", name["Program"]);
            Assert.Equal("13.12.2014", name["Date"]);
            Assert.Equal("Jakso 5", name["Title"]);
        }

        [Fact]
        public void AreenaManifestAddressIsTheKeyAfterTheCachedBody()
        {
            string manifest = page("areena.kokeile.yle.fi/media/1-2345/manifest.f4m");
            string entry = Path.GetTempFileName();
            File.WriteAllText(entry, manifest + "\0\0\0\0a,:http://areena.kokeile.yle.fi/media/1-2345/manifest.f4m\0\0\0\x01\x2c");
            Assert.Equal("http://areena.kokeile.yle.fi/media/1-2345/manifest.f4m", GetLink.AreenaManifest(entry));
            File.WriteAllText(entry, manifest);
            Assert.Equal("CantFind", Assert.Throws<Exception>(() => GetLink.AreenaManifest(entry)).Message);
            File.Delete(entry);
        }

        [Fact]
        public void AreenaNamesAndSubtitlesFromBothPageShapes()
        {
            // The two page shapes need different name functions: AreenaProgName for this one and
            // AreenaCurrentProgName for currentPage. AreenaCurrentSubtitleFile reads both shapes
            // and returns "" when a page has no subtitle.
            string betaPage = page("areena.kokeile.yle.fi/tv/ohjelma/1-2345/index.html");
            Dictionary<string, string> name = GetLink.AreenaProgName(betaPage);
            Assert.Equal("Pasila", name["Program"]);
            Assert.Equal("10.12.2014", name["Date"]);
            Assert.Equal("Joulupukin arvoitus", name["Title"]);
            Assert.Equal("Pasilan poliisit selvittävät, kuka vei joulupukin reen.", name["Desc"]);
            Assert.Equal("http://areena.yle.fi/static/mk/subtitles/1-2345.fin.srt", GetLink.AreenaCurrentSubtitleFile(betaPage));
            string currentPage = page("areena.yle.fi/tv/1-6789/index.html");
            name = GetLink.AreenaCurrentProgName(currentPage);
            Assert.Equal("Ylen aamu", name["Program"]);
            Assert.Equal("Aamun vieraana Joulupukki", name["Title"]);
            Assert.Equal("Joulupukki kertoo, miten lahjat ehtivät perille.", name["Desc"]);
            Assert.Equal("http://areena.yle.fi/tekstitykset/1-6789.fin.srt", GetLink.AreenaCurrentSubtitleFile(currentPage));
            Assert.Equal("", GetLink.AreenaCurrentSubtitleFile(page("areena.kokeile.yle.fi/tv/ohjelma/1-2346/index.html")));
        }
    }
}
