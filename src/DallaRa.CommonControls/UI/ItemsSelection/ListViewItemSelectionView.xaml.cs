namespace DallaRa.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// ListViewItemSelectionView.xaml 的交互逻辑
    /// </summary>
    public partial class ListViewItemSelectionView
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ListViewItemSelectionView()
        {
            // Loads the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
