/*
 * A job-property panel that implements IJobProperty; its code only builds the XAML content, and
 * that markup declares no child elements.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class SpotColorWarning : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public SpotColorWarning()
        {
            InitializeComponent();
        }

    }
}
