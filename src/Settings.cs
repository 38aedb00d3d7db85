using System.Configuration;
using System.IO;
namespace WELNERIX
{
    //Reads and writes the program's settings in the appSettings of FlickFetch.exe.config beside the program.
    public class Settings
    {
        Configuration openConfig()
        {
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = Path.Combine(Path.GetDirectoryName(typeof(Settings).Assembly.Location), "FlickFetch.exe.config");
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
        }

        //Gives "" for a key never saved.
        public string LoadSetting(string key)
        {
            KeyValueConfigurationElement element = openConfig().AppSettings.Settings[key];
            if (element == null)
                return "";
            return element.Value;
        }

        //Gives a bool, an int or a string for type "bool", "int" or "string", the default for a key never saved.
        public dynamic LoadSetting(string key, string type, string defaultValue)
        {
            KeyValueConfigurationElement element = openConfig().AppSettings.Settings[key];
            string value = element == null ? defaultValue : element.Value;
            if (type == "bool")
                return bool.Parse(value);
            if (type == "int")
                return int.Parse(value);
            return value;
        }

        public void SaveSetting(string key, string value)
        {
            Configuration config = openConfig();
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
            config.Save(ConfigurationSaveMode.Modified);
        }
    }
}
