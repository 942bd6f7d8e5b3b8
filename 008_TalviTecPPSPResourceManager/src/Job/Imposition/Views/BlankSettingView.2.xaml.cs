/*
 * Code-behind whose constructor only builds the view's XAML-defined element tree.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class BlankSettingView
    {
        public BlankSettingView()
        {
            this.InitializeComponent();
        }
    }
}
