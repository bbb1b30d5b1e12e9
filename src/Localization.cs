using System.Globalization;
using System.Resources;

namespace EvtaTro
{
    /// <summary>
    /// The program's texts, from Strings.resx; a key with no text comes back as itself.
    /// </summary>
    public static class Localization
    {
        public enum Language
        {
            English,
            French
        }

        public static Language language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fr" ? Language.French : Language.English;

        private static readonly ResourceManager Strings = new ResourceManager("EvtaTro.Strings", typeof(Localization).Assembly);

        public static string GetString(string key)
        {
            return Strings.GetString(key) ?? key;
        }
    }
}
