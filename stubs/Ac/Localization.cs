// Stand-in for the maker's multilingual library (Ac.Mui), which is not in this repo. Texts come
// from the "Strings" resources of an assembly, for the language set in Language.
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    /// <summary>Looks up texts by key in an assembly's Strings resources.</summary>
    public static class Localization
    {
        /// <summary>Culture name of the texts, e.g. "en-US"; empty means the current UI culture.</summary>
        public static string Language { get; set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key) => GetString(Assembly.GetCallingAssembly(), key, "");

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue) =>
            GetString(Assembly.GetCallingAssembly(), key, defaultValue);

        /// <summary>
        /// The text of the key in the assembly's Strings resources; when absent, the default, and
        /// when that is empty, the key.
        /// </summary>
        public static string GetString(Assembly assembly, string key, string defaultValue)
        {
            string text = Lookup(assembly, key);
            if (text != null)
            {
                return text;
            }

            return string.IsNullOrEmpty(defaultValue) ? key : defaultValue;
        }

        /// <summary>The text of the key, formatted with the arguments.</summary>
        public static string GetString(Assembly assembly, string name, object[] args) =>
            string.Format(GetString(assembly, name, ""), args);

        /// <summary>
        /// Sets the Text of every named child control, at any depth, from the key equal to its
        /// Name, keeping its Text when there is no such key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container) =>
            SetControlsText(Assembly.GetCallingAssembly(), container);

        private static void SetControlsText(Assembly assembly, Control container)
        {
            foreach (Control control in container.Controls)
            {
                if (!string.IsNullOrEmpty(control.Name))
                {
                    control.Text = GetString(assembly, control.Name, control.Text);
                }

                SetControlsText(assembly, control);
            }
        }

        private static string Lookup(Assembly assembly, string key)
        {
            string resource = assembly.GetManifestResourceNames()
                .FirstOrDefault(n => n == "Strings.resources" || n.EndsWith(".Strings.resources"));
            if (resource == null)
            {
                return null;
            }

            CultureInfo culture = string.IsNullOrEmpty(Language) ? CultureInfo.CurrentUICulture : new CultureInfo(Language);
            var manager = new ResourceManager(resource.Substring(0, resource.Length - ".resources".Length), assembly);
            return manager.GetString(key, culture);
        }
    }
}

namespace Ac.Mui.Utils
{
    /// <summary>The thread's culture.</summary>
    public static class Culture
    {
        /// <summary>Sets the thread's culture and UI culture back to the system's installed culture.</summary>
        public static void ResetCurrentCultureToOriginal()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.InstalledUICulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = CultureInfo.InstalledUICulture;
        }
    }
}
