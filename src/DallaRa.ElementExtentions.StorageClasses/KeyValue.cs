namespace DallaRa.ElementExtentions.StorageClasses {
    /// <summary>
    /// A stored key-value entry.
    /// </summary>
    public class KeyValue {
    }
}
