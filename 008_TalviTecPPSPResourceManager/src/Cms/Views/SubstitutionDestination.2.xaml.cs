/*
 * Code-behind whose constructor only builds the view's XAML-defined element tree.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SubstitutionDestination
    {
        public SubstitutionDestination()
        {
            this.InitializeComponent();
        }
    }
}
