/*
 * Code-behind for the CMYK K preservation view; its constructor only loads the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class CmykKPreservation : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public CmykKPreservation()
        {
            InitializeComponent();
        }
    }
}
