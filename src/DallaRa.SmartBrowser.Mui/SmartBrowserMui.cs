using System.Reflection;
using System.Windows.Forms;
using Ac.Mui;

namespace DallaRa.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        ///     Multilingualism for resource module, forwarded.
        ///     Get the specified language string from the language string resource.
        /// </summary>
        /// <param name="mlCode">The language code of the string to be obtained.</param>
        /// <param name="defaultValue">If the specified language code does not exist, the return value is the default value, and if the specified default value is empty, the language code is directly returned.</param>
        /// <returns>A multi-lingual string corresponding to the specified language code.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // Strings resolve against this assembly's own resources, whichever assembly calls in.
            // NoInlining keeps that true, since inlining could make the executing assembly the
            // caller's.
            return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue);
        }

        /// <summary>
        ///     Multilingualism for resource module, forwarded.
        ///     Get the specified language string from the language string resource.
        /// </summary>
        /// <param name="name">Language string code name.<para>The name can be specified with sn[$name] or ss[$name] as the prefix to get the corresponding string in the serial number dictionary or property dictionary.</para></param>
        /// <param name="arguments">Optional parameter for string.Format.</param>
        /// <returns>A multi-lingual string corresponding to the specified language code.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            // This overload resolves against the calling assembly's resources, unlike the one
            // above. NoInlining is required: if the JIT inlined this method, GetCallingAssembly
            // would report the caller's caller.
            return Localization.GetString(Assembly.GetCallingAssembly(), name, arguments);
        }

        /// <summary>
        ///     Multilingualism for resource module, forwarded.
        ///     Apply multilingualism to all controls within the specified Panel.
        /// </summary>
        /// <param name="container">The control whose child controls get their text applied.</param>
        public static void SetControlsText(Control container)
        {
            Localization.SetControlsText(container);
        }
    }
}
