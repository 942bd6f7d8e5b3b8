/*
 * Code-behind for an empty option panel; it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public partial class NormalizerPropOption
    {
        public NormalizerPropOption()
        {
            InitializeComponent();
        }

    }
}
