/*
 * Code-behind that only loads its XAML, which places front and back SheetFaceView side by side.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class SheetSingleView
    {
        public SheetSingleView()
        {
            InitializeComponent();
        }
    }
}
