/*
 * Attribute whose Description is built on each read by passing a key and fallback text to
 * Localization.GetString, then wrapping the result in prefix and postfix strings.
 */
using Ac.Mui;
using System.ComponentModel;

namespace DallaRa.SplitExtentions.HelperClasses
{
    public class LocalizedAttribute : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;
        private string _prefix;

        public LocalizedAttribute(string displayNameKey, 
            string defaultValue, 
            string prefix, 
            string postfix) : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unchanged.
        /// </summary>
        public LocalizedAttribute(string displayNameKey, string defaultValue) : this (displayNameKey, 
            defaultValue, 
            "", 
            "")
        { }

        public override string Description
        {
            get
            {
                // DescriptionValue is the key passed to the base constructor.
                return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
            }
        }
    }
}
