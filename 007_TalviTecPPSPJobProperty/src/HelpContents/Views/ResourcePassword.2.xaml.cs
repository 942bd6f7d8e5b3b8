/*
 * Help content view derived from the framework UserControl; its constructor calls
 * InitializeComponent to build the markup and holds no state.
 */
using TalviTec.PPSP.JobProperty.HelpContents.Models;
using TalviTec.PPSP.JobProperty.HelpContents.Views;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class ResourcePassword : TalviTec.PPSP.Controls.UserControl
    {
        public ResourcePassword()
        {
            InitializeComponent();
        }
    }
}
