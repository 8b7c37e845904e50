using System;
using CoreExtensionSupportLib;
using SystemCoreSupportLib;

namespace Minecraft_Command_Editor
{
    /// <summary>
    /// Paths, display settings and file contents shared by all windows. They are read once, when
    /// first used, so a changed config takes effect at the next start.
    /// </summary>
    public static class GlobalVariable
    {
        public static class Path
        {
            // The program's folder, ending with a separator, so relative paths are joined directly.
            public static readonly string mainRun = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/";
            public static readonly string resources = mainRun + "resources/";
            public static readonly string LangList = resources + "lang/LangList.txt";
            public static readonly string GlobalConfig = mainRun + "config/GlobalConfig.json";
            public static readonly string db_StatusEffect = resources + "database/StatusEffect.xml";
        }

        public static class Display
        {
            // Language code such as "en-us": the config's "lang".
            public static readonly string Lang = jsonAnalysis.GetValueInString(FileManager.Read(Path.GlobalConfig), "lang");
        }

        public static class mceFile
        {
            // Text of the language file of Display.Lang.
            public static readonly string Lang = FileManager.Read(Path.resources + "lang/" + Display.Lang + ".json");
        }

        public static class Versions
        {
            public const string MCE = "1.0.0";
        }
    }
}
