using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ColorAdjustmentWindowView.2.xaml の相互作用ロジック
    /// </summary>
    public partial class ColorAdjustmentWindowView : UserControl
    {
        #region [Constructor]
        public ColorAdjustmentWindowView()
        {
            // Builds the layout with the brightness slider from the XAML.
            InitializeComponent();
        }
        #endregion
    }
}
