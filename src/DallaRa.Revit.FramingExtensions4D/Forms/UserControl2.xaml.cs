using System.Windows;
using System.Windows.Controls;

namespace DallaRa.Revit.FramingExtensions4D.Forms
{
	/// <summary>
	/// Interaction logic for UserControl2.xaml
	/// </summary>
	public partial class UserControl2 : UserControl
	{
		/// <summary>
		/// Only loads the XAML layout. The control holds no logic.
		/// </summary>
		public UserControl2()
		{
			InitializeComponent();
		}
	}
}
