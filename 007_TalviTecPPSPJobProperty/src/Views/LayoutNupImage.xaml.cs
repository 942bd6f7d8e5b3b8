/*
 * An IJobProperty user control whose constructor only loads its XAML, which holds a single Grid
 * named LayoutRoot.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class LayoutNupImage : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public LayoutNupImage()
        {
            this.InitializeComponent();
        }
    }
}
