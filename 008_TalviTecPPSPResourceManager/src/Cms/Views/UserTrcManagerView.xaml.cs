using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for UserTrcManagerView.2.xaml
    /// </summary>
    public partial class UserTrcManagerView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserTrcManagerView" /> class.
        /// </summary>
        public UserTrcManagerView()
        {
            // The view only hosts an empty grid; all content comes from its data context.
            InitializeComponent();
        }

    }

}
