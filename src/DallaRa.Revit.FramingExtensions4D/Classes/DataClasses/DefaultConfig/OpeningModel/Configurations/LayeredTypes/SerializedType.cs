namespace DallaRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A framing type as stored in a saved configuration.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
