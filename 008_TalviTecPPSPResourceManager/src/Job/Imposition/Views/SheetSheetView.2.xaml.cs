/*
 * Code-behind for the sheet settings view; it only loads its XAML layout.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class SheetSheetView : TalviTec.PPSP.Controls.UserControl
    {
        public SheetSheetView()
        {
            InitializeComponent();
        }
    }
}
