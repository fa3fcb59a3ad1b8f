/*
 * Maps three known property group names to localized labels for the current interface language,
 * and returns any other name unchanged.
 */
using Ac.Mui;

namespace TorreNor.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // Under English the names are already in display form, so no resource lookup is made.
            if (Localization.Language == "en") return value;

            if (value == "Identity Data")
                return Localization.GetString("labelIdentityData", "Identity Data.");
            if (value == "Other")
                return Localization.GetString("labelOther", "Other.");
            if (value == "Graphics")
                return Localization.GetString("labelGraphics", "Graphics.");

            else return value;
        }
    }
}
