/*
 * Code-behind for the output creation progress view; its constructor only builds the visual tree
 * defined in markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class OutputCreationProgressView : TalviTec.PPSP.Controls.UserControl
    {
        public OutputCreationProgressView()
        {
            InitializeComponent();
        }
    }
}
