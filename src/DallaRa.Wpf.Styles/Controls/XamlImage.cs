using System.Windows.Controls;

namespace DallaRa.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn by its control template.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
