namespace DallaRa.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Text-changed behaviour of the tree list view.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
