// Stand-in for the maker's WPF controls library (Ac.WpfControls), which is not in this repo.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>A numeric up-down box.</summary>
    public class IntegerUpDown : Control
    {
    }
}
