namespace DallaRa.ElementExtentions.StorageClasses {
    /// <summary>
    /// A stored key-value entry; named only.
    /// </summary>
    public class KeyValue {
    }
}
