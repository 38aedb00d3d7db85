/*
 * Prepares each test's surroundings and reaches the forms' private members by reflection. Fresh
 * replaces the config file beside the built program with an empty one and points the videos at a
 * new temporary folder. Tests then Save their own settings before Start, so the window opens with
 * them. Get, Set and Call find private instance fields and methods by name, and WaitFor keeps the
 * window's messages flowing while a test waits on a condition.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WELNERIX.Tests
{
    //Runs the program's forms in the test's thread and reaches their controls as a user would.
    static class App
    {
        /// <summary>
        /// Only private instance members match, so a static or misspelt name makes GetField or
        /// GetMethod return null, and the call after it throws.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static string Folder
        {
            get { return Path.GetDirectoryName(typeof(Form1).Assembly.Location); }
        }

        public static string Sites
        {
            get
            {
                string dir = Folder;
                // Climbs one parent folder at a time from the build folder until one holds a
                // "stubs" folder.
                while (!Directory.Exists(Path.Combine(dir, "stubs")))
                    dir = Path.GetDirectoryName(dir);
                return Path.Combine(dir, "stubs", "sites");
            }
        }

        //Settings as on a new install, with the videos in a new folder.
        public static string Fresh()
        {
            // An empty configuration section, so every key counts as never saved and nothing
            // carries over from an earlier test.
            File.WriteAllText(Path.Combine(Folder, "FlickFetch.exe.config"), "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n</configuration>\n");
            // The GUID in "N" form is 32 hex digits with no dashes, so each call gets its own
            // folder.
            string videos = Path.Combine(Path.GetTempPath(), "flickfetch-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(videos);
            Save("VideoFolder", videos);
            Save("Language", "English");
            return videos;
        }

        public static void Save(string key, string value)
        {
            new Settings().SaveSetting(key, value);
        }

        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            // Runs the messages queued by Show, such as the load handlers, before the test acts on
            // the window.
            Application.DoEvents();
            return form;
        }

        //Puts a cmd.exe first on PATH that notes its command line, then hands on to the stand-in.
        public static string RecordCmd()
        {
            string dir = Path.Combine(Path.GetTempPath(), "flickfetch-cmd");
            string log = Path.Combine(dir, "cmd.log");
            string path = Environment.GetEnvironmentVariable("PATH");
            // Splits PATH on ':' and takes the first entry that holds a cmd.exe; First throws if
            // there is none.
            string next = path.Split(':').Select(d => Path.Combine(d, "cmd.exe")).First(File.Exists);
            Directory.CreateDirectory(dir);
            File.Delete(log);
            // The shell script overwrites the log with its arguments on each run, then replaces
            // itself with the next cmd.exe, passing the same arguments.
            File.WriteAllText(Path.Combine(dir, "cmd.exe"), "#!/bin/sh\necho \"$*\" > " + log + "\nexec " + next + " \"$@\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "cmd.exe")).WaitForExit();
            // Prepends the folder only once, so a second call does not put it on PATH twice.
            if (!path.StartsWith(dir))
                Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            return log;
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        public static void Set(object form, string name, object value)
        {
            form.GetType().GetField(name, Private).SetValue(form, value);
        }

        public static object Call(object form, string name, params object[] args)
        {
            return form.GetType().GetMethod(name, Private).Invoke(form, args);
        }

        public static string Info(Form1 form)
        {
            return Get<TextBox>(form, "textBox1").Text;
        }

        public static string Command(Form1 form)
        {
            return Get<TextBox>(form, "textBox2").Text;
        }

        //Types the address and presses Download.
        public static void Download(Form1 form, string address)
        {
            Get<TextBox>(form, "txtAddress").Text = address;
            Get<Button>(form, "btnGetInfo").PerformClick();
        }

        //Lets the window handle its messages until the condition holds.
        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            // Checks the condition about every 50 ms and returns false once the deadline passes
            // without it holding.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return true;
        }
    }
}
