/*
 * Builds a job property view implementing IJobProperty, with content defined in markup.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using TalviTec.PPSP.Controls;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

    /// <summary>
    /// Interaction logic for EdgeEnhancement.xaml
    /// </summary> 
    public partial class EdgeEnhancement : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public EdgeEnhancement()
        {
            // InitializeComponent must run before any element declared in the markup can be used.
            InitializeComponent();
        }
    }
}
