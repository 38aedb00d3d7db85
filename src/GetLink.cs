using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
namespace WELNERIX
{
    //Finds the download links and the programme details in the services' pages.
    public static class GetLink
    {
        //Text of the first element with this class, or null.
        static string field(string page, string name)
        {
            Match m = Regex.Match(page, "<(\\w+)[^>]*\\sclass=\"" + name + "\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);
            return m.Success ? WebUtility.HtmlDecode(m.Groups[2].Value.Trim()) : null;
        }

        //Content of the meta tag with this name, or null.
        static string meta(string page, string name)
        {
            Match m = Regex.Match(page, "<meta\\s+name=\"" + name + "\"\\s+content=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        static string find(string text, string pattern)
        {
            Match m = Regex.Match(text, pattern);
            if (!m.Success)
                throw new Exception("CantFind");
            return WebUtility.HtmlDecode(m.Groups[m.Groups.Count - 1].Value);
        }

        //Address of the first m3u8 playlist in the Ruutu programme page.
        public static string RuutuAddress1(string page)
        {
            if (Regex.IsMatch(page, "class=\"[^\"]*\\bruutuplus\\b"))
                throw new Exception("Ruutu+");
            return find(page, "https?://[^\"'\\s<>]+?\\.m3u8[^\"'\\s<>]*");
        }

        //Link for the downloader from the playlist: the f4m manifest for hdsdump, the rtmp stream
        //for rtmpdump, else the variant with the highest bandwidth for ffmpeg.
        public static string RuutuAddress2(string playlist, string downloader)
        {
            if (downloader == "hdsdump")
                return find(playlist, "https?://[^\"\\s]+?\\.f4m[^\"\\s]*");
            if (downloader == "rtmpdump")
                return find(playlist, "rtmpe?://[^\"\\s]+");
            string link = null;
            long best = -1;
            long bandwidth = -1;
            foreach (string line in playlist.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Match m = Regex.Match(line, "^#EXT-X-STREAM-INF:.*?\\bBANDWIDTH=(\\d+)");
                if (m.Success)
                    bandwidth = long.Parse(m.Groups[1].Value);
                else if (!line.StartsWith("#") && bandwidth > best)
                {
                    best = bandwidth;
                    link = line.Trim();
                    bandwidth = -1;
                }
            }
            if (link == null)
                throw new Exception("CantFind");
            return link;
        }

        public static Dictionary<string, string> RuutuProgName(string page)
        {
            Dictionary<string, string> name = AreenaCurrentProgName(page);
            name["Season"] = field(page, "season");
            name["Episode"] = field(page, "episode");
            return name;
        }

        //The name template without the tag and the separator that joins it to the other tags.
        public static string RemoveTag(string name, string tag)
        {
            string t = Regex.Escape(tag);
            Match m = Regex.Match(name, "(?<=%)[^%]*" + t);
            if (!m.Success)
                m = Regex.Match(name, t + "[^%]*(?=%)");
            if (!m.Success)
                m = Regex.Match(name, t);
            return m.Success ? name.Remove(m.Index, m.Length) : name;
        }

        //Description in the Katsomo desktop page, or null.
        public static string KatsomoProgDesc(string page)
        {
            return meta(page, "description");
        }

        //Stream link in the Katsomo mobile page.
        public static string KatsomoAddress(string page)
        {
            return find(page, "<video[^>]*\\ssrc=\"([^\"]+)\"");
        }

        public static Dictionary<string, string> KatsomoProgName(string page)
        {
            Dictionary<string, string> name = new Dictionary<string, string>();
            name["Program"] = field(page, "program");
            name["Date"] = field(page, "date");
            name["Title"] = field(page, "title");
            return name;
        }

        //Address of the f4m manifest, read from its Firefox cache entry: the body, then the key.
        public static string AreenaManifest(string cacheFile)
        {
            string data = File.ReadAllText(cacheFile);
            int end = data.LastIndexOf("</manifest>");
            return find(data.Substring(end < 0 ? 0 : end), ":(https?://[^\\0\\s]+)");
        }

        //Programme details in the Areena beta page.
        public static Dictionary<string, string> AreenaProgName(string page)
        {
            Dictionary<string, string> name = new Dictionary<string, string>();
            name["Program"] = meta(page, "areena:program");
            name["Date"] = meta(page, "areena:date");
            name["Title"] = meta(page, "areena:title");
            name["Desc"] = meta(page, "description");
            return name;
        }

        //Programme details in the Areena page, shaped as the Ruutu and Katsomo mobile pages.
        public static Dictionary<string, string> AreenaCurrentProgName(string page)
        {
            Dictionary<string, string> name = KatsomoProgName(page);
            name["Desc"] = field(page, "description");
            return name;
        }

        //Address of the Finnish or Swedish subtitles in a page or a cached subtitle entry, or "".
        public static string AreenaCurrentSubtitleFile(string text)
        {
            Match m = Regex.Match(text, "https?://[^\"'\\s<>\\0]*?(fin|swe)\\.srt");
            return m.Success ? m.Value : "";
        }
    }
}
