/*
 * An IJobProperty user control whose constructor only loads its XAML markup, which holds a single
 * Grid named LayoutRoot.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Controls;
namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PDFPreflightOptions : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public PDFPreflightOptions()
        {
            this.InitializeComponent();
        }
    }
}
