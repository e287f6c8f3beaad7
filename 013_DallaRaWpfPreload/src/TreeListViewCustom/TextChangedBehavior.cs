namespace DallaRa.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Text-changed behaviour of the tree list view; named only.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
