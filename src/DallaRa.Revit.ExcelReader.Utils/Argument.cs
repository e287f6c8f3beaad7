/*
 * Wraps one value set at construction, read back only through IArgument<T>.
 */
namespace DallaRa.Revit.ExcelReader.Utils
{
    class Argument<T> : IArgument<T>
    {
        T _value;

        public Argument(T value)
        {
            this._value = value;
        }

        /// <summary>
        /// Explicit implementation, so Value is reachable only via an IArgument&lt;T&gt; reference.
        /// </summary>
        T IArgument<T>.Value => _value;
    }
}
