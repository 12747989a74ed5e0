/*
 * Maps three known group names to localized labels and passes every other name through unchanged.
 */
namespace FenvoMex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // When the UI language is "en", the name is returned as it is and no lookup is done.
            if (Ac.Mui.Localization.Language == "en") { return value; }

            if (value == "Identity Data")
            {
                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data");
            }
            else if (value == "Other")
            {
                return Ac.Mui.Localization.GetString("labelOther", "Other");
            }
            else if (value == "Graphics")
            {
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics");
            }
            else { return value; }
        }
    }
}
