/*
 * An IJobProperty user control whose constructor only loads its XAML markup (the mirror-image
 * unit and its check box).
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class MirrorImage : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public MirrorImage()
        {
            this.InitializeComponent();
        }
    }
}
