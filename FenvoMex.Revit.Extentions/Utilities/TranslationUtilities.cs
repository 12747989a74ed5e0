using System.Runtime.CompilerServices;

namespace FenvoMex.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The text for the code from this library's string table, or the default. Not inlined,
        /// so that the lookup sees this assembly as its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string code, string defaultValue)
        {
            return Ac.Mui.Localization.GetString(code, defaultValue);
        }
    }
}
