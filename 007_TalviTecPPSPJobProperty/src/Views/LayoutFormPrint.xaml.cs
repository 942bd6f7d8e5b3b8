/*
 * Job property view; its constructor only loads the XAML markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class LayoutFormPrint : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public LayoutFormPrint()
        {
            // Creates the elements declared in XAML.
            InitializeComponent();
        }
    }
}
