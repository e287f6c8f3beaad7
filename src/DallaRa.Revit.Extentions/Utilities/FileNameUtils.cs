using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace DallaRa.Revit.Extentions.Utilities
{
    /// <summary>
    /// File-name checks by the Windows rules, whatever the platform.
    /// </summary>
    public static class FileNameUtils
    {
        private const int MaxLength = 255;
        private static readonly char[] InvalidChars = "<>:\"/\\|?*".ToCharArray();
        private static readonly Regex ReservedName = new Regex(@"^(CON|PRN|AUX|NUL|COM[1-9]|LPT[1-9])(\..*)?$", RegexOptions.IgnoreCase);

        /// <summary>
        /// True when the name can be a Windows file name: no reserved device name, no character
        /// that Windows forbids, not ending in a space or a period, at most 255 characters. An
        /// empty or blank name is valid only when allowEmpty is set.
        /// </summary>
        public static bool IsFileNameValid(string name, bool allowEmpty)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return allowEmpty;
            }

            return name.Length <= MaxLength &&
                   name.IndexOfAny(InvalidChars) < 0 &&
                   !name.Any(char.IsControl) &&
                   !name.EndsWith(" ", StringComparison.Ordinal) &&
                   !name.EndsWith(".", StringComparison.Ordinal) &&
                   !ReservedName.IsMatch(name);
        }
    }
}
