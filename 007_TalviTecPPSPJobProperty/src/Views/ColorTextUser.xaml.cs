/*
 * Job property view whose content comes only from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class ColorTextUser : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ColorTextUser()
        {
            // Must run before any named control is used.
            InitializeComponent();
        }
    }
}
