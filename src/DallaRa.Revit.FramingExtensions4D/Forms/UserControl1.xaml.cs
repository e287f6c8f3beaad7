/*
 * Window exposing an EndType value that starts as _0Y2X and raises PropertyChanged with "EndType"
 * on every set, even when the value is unchanged.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace DallaRa.Revit.FramingExtensions4D.Forms
{
	/// <summary>
	/// Interaction logic for UserControl1.xaml
	/// </summary>
	public partial class UserControl1 : Window, INotifyPropertyChanged
	{
		/// <summary>
		/// Assigns before notifying, so listeners read the new value.
		/// </summary>
		public FramingJoins.FrameEndType EndType { get => _endType; set { _endType = value;RaisePropertyChanged("EndType"); } }
		FramingJoins.FrameEndType _endType = FramingJoins.FrameEndType._0Y2X;


		public UserControl1()
		{
			InitializeComponent();
		}

		public event PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs
				(propertyName));
		}
	}
}
