using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionEditorCommandMenuTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public ImpositionEditorCommandMenuTouchView()
        {
            // This loads a layout holding only an empty LayoutRoot grid.
            InitializeComponent();
        }

    }
}
