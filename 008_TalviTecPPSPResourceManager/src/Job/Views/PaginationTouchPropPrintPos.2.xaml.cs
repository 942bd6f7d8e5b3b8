/*
 * Code-behind that only loads its XAML: twelve position radio buttons for two sides, plus X and Y
 * offset inputs.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class PaginationTouchPropPrintPos
    {
        public PaginationTouchPropPrintPos()
        {
            InitializeComponent();
        }
    }
}
