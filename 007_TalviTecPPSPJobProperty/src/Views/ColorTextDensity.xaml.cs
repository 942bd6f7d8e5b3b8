using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Services;
using Services = TalviTec.PPSP.Services.Services;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Service.TroubleSupport;
using Telerik.Windows.Controls.GridView;
using TalviTec.PPSP.UI;
using TalviTec.PPSP.Commands;
using TalviTec.PPSP;
using TalviTec.PPSP.JobProperty;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class ColorTextDensity : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ColorTextDensity()
        {
            // Loads the declared layout for this panel; named elements from the markup stay null
            // until this call returns.
            InitializeComponent();
        }
    }
}
