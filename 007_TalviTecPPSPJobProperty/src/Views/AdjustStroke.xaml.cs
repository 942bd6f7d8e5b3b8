/*
 * AdjustStroke view as an IJobProperty; its constructor just builds the controls declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic For AdjustStroke.xaml
    /// </summary>
    public partial class AdjustStroke : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AdjustStroke()
        {
            InitializeComponent();
        }
    }
}
