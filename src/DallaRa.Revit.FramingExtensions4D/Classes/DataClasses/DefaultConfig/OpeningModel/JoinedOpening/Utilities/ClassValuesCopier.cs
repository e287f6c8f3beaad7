using System.Reflection;

namespace DallaRa.Utilities
{
    /// <summary>
    /// Copies values between related classes.
    /// </summary>
    public static class ClassValuesCopier
    {
        /// <summary>
        /// Copies the values of the base type's public read-write properties into the derived
        /// object; properties the derived type adds keep their values.
        /// </summary>
        public static void CopyBaseClassValuesToDerivedClass<TBase, TDerived>(this TBase source, TDerived target)
            where TDerived : TBase
        {
            foreach (PropertyInfo property in typeof(TBase).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite)
                {
                    property.SetValue(target, property.GetValue(source));
                }
            }
        }
    }
}
