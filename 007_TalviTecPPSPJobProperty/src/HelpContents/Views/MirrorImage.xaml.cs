/*
 * Help page whose constructor calls InitializeComponent to load an empty user control definition.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class MirrorImage : TalviTec.PPSP.Controls.UserControl
    {
        public MirrorImage()
        {
            InitializeComponent();
        }
    }
}
