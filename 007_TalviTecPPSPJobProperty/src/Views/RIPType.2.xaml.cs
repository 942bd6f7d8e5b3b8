/*
 * RIPType code-behind: builds the XAML controls and is declared an IJobProperty, with no further
 * logic.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic For RIPType.xaml
    /// </summary>
    public partial class RIPType : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public RIPType()
        {
            InitializeComponent();
        }
    }
}
