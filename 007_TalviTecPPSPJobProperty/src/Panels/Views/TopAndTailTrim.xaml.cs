/*
 * Code-behind for TopAndTailTrim, which only calls InitializeComponent to build its XAML-defined
 * controls.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic For TopAndTailTrim.xaml
    /// </summary>
    public partial class TopAndTailTrim : TalviTec.PPSP.Controls.UserControl
    {
        public TopAndTailTrim()
        {
            InitializeComponent();
        }
    }
}
