/*
 * Code-behind that only loads the progress dialog XAML, whose bindings read the dialog view model.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.Framework.Views
{
    public partial class ProgressDialogView : UserControl
    {
        public ProgressDialogView()
        {
            InitializeComponent();
        }

    }
}
