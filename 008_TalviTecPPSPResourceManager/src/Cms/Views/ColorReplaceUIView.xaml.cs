using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class ColorReplaceUIView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// The resource-set label is always hidden in this view.
        /// </summary>
        public ColorReplaceUIView()
        {
            InitializeComponent();
            // Hidden after InitializeComponent, because the named element exists only once the
            // XAML is loaded.
            ResourceSetLbl.Visibility = Visibility.Collapsed;
        }
    }
}
