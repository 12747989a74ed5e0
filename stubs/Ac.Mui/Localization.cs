// Stand-in for the suite maker's localization library (Ac.Mui): strings come from the given or
// calling assembly's own string table (its Properties/Resources.resx), in the current UI
// culture, falling back to the default the caller passes.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly Dictionary<Assembly, ResourceManager> Tables = new Dictionary<Assembly, ResourceManager>();

        /// <summary>
        /// Two-letter code of the current UI culture.
        /// </summary>
        public static string Language => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        /// <summary>
        /// Without a default, a code missing from the table comes back as itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code)
        {
            return Lookup(Assembly.GetCallingAssembly(), code, null) ?? code;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code, string defaultValue)
        {
            return Lookup(Assembly.GetCallingAssembly(), code, null) ?? defaultValue;
        }

        /// <summary>
        /// A null culture means the current UI culture. The two flags are accepted as the suite
        /// passes them (false) and change nothing here.
        /// </summary>
        public static string GetString(Assembly assembly, string code, string defaultValue, CultureInfo culture, bool flag1, bool flag2)
        {
            return Lookup(assembly, code, culture) ?? defaultValue;
        }

        /// <summary>
        /// Sets the text of the container and of every control inside it that has an entry,
        /// under its name, in the table of the container's own assembly.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetText(container.GetType().Assembly, container);
        }

        private static void SetText(Assembly assembly, Control control)
        {
            var text = Lookup(assembly, control.Name, null);
            if (text != null)
                control.Text = text;
            foreach (Control child in control.Controls)
                SetText(assembly, child);
        }

        private static string Lookup(Assembly assembly, string code, CultureInfo culture)
        {
            var table = Table(assembly);
            if (table == null || string.IsNullOrEmpty(code))
                return null;
            return table.GetString(code, culture ?? CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// The assembly's string table, found once; null when the assembly has none.
        /// </summary>
        private static ResourceManager Table(Assembly assembly)
        {
            lock (Tables)
            {
                if (!Tables.TryGetValue(assembly, out var table))
                {
                    var baseName = assembly.GetName().Name + ".Properties.Resources";
                    table = assembly.GetManifestResourceNames().Contains(baseName + ".resources") ? new ResourceManager(baseName, assembly) : null;
                    Tables[assembly] = table;
                }
                return table;
            }
        }
    }
}
