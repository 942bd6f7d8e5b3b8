/*
 * Job-setting view implementing IJobProperty; its constructor only loads the markup.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for RIPType.xaml
    /// </summary>
    public partial class RIPType : UserControl, IJobProperty
    {
        public RIPType()
        {
            InitializeComponent();
        }
    }
}
