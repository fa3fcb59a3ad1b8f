using Ac.Mui;

namespace TorreNor.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The string stored under code in this library's resources, else defaultValue.
        /// </summary>
        public static string GetText(string code, string defaultValue)
            => Localization.GetString(typeof(TranslationUtilities).Assembly, code, defaultValue);
    }
}
