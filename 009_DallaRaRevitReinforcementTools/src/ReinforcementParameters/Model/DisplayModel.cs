namespace DallaRa.Common.Model
{
    /// <summary>
    /// An item shown by name in a list; named only.
    /// </summary>
    public class DisplayModel
    {
    }
}
