/*
 * Code-behind for the two-sided colour profile panel; it only builds the markup and marks the
 * control as an IJobProperty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class ColorProfileSettingBothSides : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        public ColorProfileSettingBothSides()
        {
            InitializeComponent();
        }
    }
}
