/*
 * Declares a contract for resolving a lookup key to a translated value.
 */
namespace DallaRa.Revit.FramingExtensions4D.Translation
{
    public interface ITranslationProvider
    {
        /// <summary>
        /// Returns object rather than string, so callers must convert the result themselves.
        /// </summary>
        object Translate(string key);
    }
}
