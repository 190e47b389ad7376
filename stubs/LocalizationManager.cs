// Stand-in for the game's localization: it reads the library's Strings/en-US/Resources.resw
// (plain resw XML) from the program's folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Torrarex.Solitaire.Localization
{
    public class LocalizationManager
    {
        public static LocalizationManager Instance { get; } = new LocalizationManager();

        private readonly Dictionary<string, string> _strings = new Dictionary<string, string>();

        private LocalizationManager()
        {
            string path = Path.Combine(AppContext.BaseDirectory, "Strings", "en-US", "Resources.resw");
            if (File.Exists(path))
            {
                _strings = XDocument.Load(path).Root.Elements("data")
                    .ToDictionary(data => (string)data.Attribute("name"), data => (string)data.Element("value"));
            }
        }

        /// <summary>
        /// A key that is null or not in the resources gives an empty string.
        /// </summary>
        public string GetLocalizedString(string key)
        {
            return key != null && _strings.TryGetValue(key, out string value) ? value ?? string.Empty : string.Empty;
        }
    }
}

namespace Torrarex.Win10.Core.Localization
{
    /// <summary>
    /// Stand-in for the shared core localization; it hands on to LocalizationManager.
    /// </summary>
    public class CoreLocalizationManager
    {
        public static CoreLocalizationManager Instance { get; } = new CoreLocalizationManager();

        public string GetLocalizedString(string key)
        {
            return Solitaire.Localization.LocalizationManager.Instance.GetLocalizedString(key);
        }
    }
}
