namespace DallaRa.Common.Model
{
    /// <summary>
    /// An item shown by name in a list.
    /// </summary>
    public class DisplayModel
    {
    }
}
