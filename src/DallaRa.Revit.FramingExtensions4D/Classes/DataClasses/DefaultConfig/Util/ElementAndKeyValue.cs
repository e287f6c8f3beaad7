/*
 * Pairs a Revit Element with a KeyValue so both can be passed and stored together as one object.
 */
using Autodesk.Revit.DB;
using DallaRa.ElementExtentions.StorageClasses;

namespace DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;

        /// <summary>
        /// Stores both references as given; null is accepted for either.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
