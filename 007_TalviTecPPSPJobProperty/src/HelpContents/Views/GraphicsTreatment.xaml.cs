/*
 * Help content panel that adds no behaviour; the constructor only calls InitializeComponent to
 * build the XAML-defined content.
 */
using TalviTec.PPSP.JobProperty.HelpContents.Views;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class GraphicsTreatment : TalviTec.PPSP.Controls.UserControl
    {
        public GraphicsTreatment()
        {
            InitializeComponent();
        }
    }
}
