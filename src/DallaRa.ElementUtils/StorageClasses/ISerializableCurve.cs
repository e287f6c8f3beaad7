using Autodesk.Revit.DB;

using System.Xml.Serialization;

namespace DallaRa.ElementUtils.StorageClasses
{
    /// <summary>
    /// Can be used to wrap a specific <see cref="Autodesk.Revit.DB.Curve"/> type,
    /// to make it serializable. The <see cref="Curve"/> can be obtained using
    /// <see cref="ISerializableCurve.GetCurve()"/>.
    /// </summary>
    public interface ISerializableCurve
    {
        /// <summary>
        /// Returns the wrapped Revit curve rebuilt from the serialized data; implementations define
        /// which curve types they cover.
        /// </summary>
        Curve GetCurve();
    }
}
