/*
 * IJobProperty user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for PagePrintOnCenter.xaml
    /// </summary>
    public partial class PagePrintOnCenter : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public PagePrintOnCenter()
        {
            // Builds the element tree from XAML; anything that uses named controls must come after
            // this.
            InitializeComponent();
        }
    }
}
