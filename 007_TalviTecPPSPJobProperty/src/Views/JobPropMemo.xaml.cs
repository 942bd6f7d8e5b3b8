/*
 * Code-behind for a WPF view typed as IJobProperty, whose constructor only loads the layout
 * declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using TalviTec.PPSP.Controls;
using Telerik.Windows.Controls;
using ResourceManager = TalviTec.PPSP.ResourceManager;
using System.Windows.Interactivity;
using System.Windows.Input.StylusPlugIns;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class JobPropMemo : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public JobPropMemo()
        {
            // Loading the markup here is what gives the control its content and sets its named
            // elements.
            InitializeComponent();
        }
    }
}
