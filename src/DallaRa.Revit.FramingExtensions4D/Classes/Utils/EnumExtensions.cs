using System;
using System.ComponentModel;
using System.Reflection;

namespace DallaRa.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Helpers for enum values.
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// The value's Description attribute text; without one, the value's name.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            string name = value.ToString();
            var attribute = value.GetType().GetField(name)?.GetCustomAttribute<DescriptionAttribute>();

            return attribute?.Description ?? name;
        }
    }
}
