/*
 * WPF user control serving as an IJobProperty view, whose constructor only loads its XAML layout.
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
    /// Interaction logic for CmykRenderingIntent.xaml
    /// </summary>
    public partial class CmykRenderingIntent : TalviTec.PPSP.Controls.UserControl, IJobProperty
    { 
        /// <summary>
        /// Constructor.
        /// </summary>
        public CmykRenderingIntent()
        {
            // Instantiates the XAML-declared elements; this must run before any named control is
            // touched.
            InitializeComponent();
        }
    }
}
