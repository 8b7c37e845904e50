// Stand-in for the maker's support library SystemCoreSupportLib, which is not available:
// only the members the program calls, on files and a JSON config.
using System.IO;
using LitJson;

namespace SystemCoreSupportLib
{
    public static class FileManager
    {
        /// <summary>
        /// Returns the whole text of the file.
        /// </summary>
        public static string Read(string path)
        {
            return File.ReadAllText(path);
        }

        /// <summary>
        /// Writes the text into a new file, creating its folder when it does not exist yet.
        /// </summary>
        public static void Create(string path, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }
    }

    public static class ConfigManager
    {
        /// <summary>
        /// Sets the key of the JSON config file to the value and saves the file.
        /// </summary>
        public static void UpdateConfig(string path, string key, string value)
        {
            JsonData config = JsonMapper.ToObject(File.ReadAllText(path));
            config[key] = value;
            File.WriteAllText(path, config.ToJson());
        }
    }
}
