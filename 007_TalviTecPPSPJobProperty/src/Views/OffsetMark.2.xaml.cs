/*
 * OffsetMark is an IJobProperty view whose constructor only builds the XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic For OffsetMark.xaml
    /// </summary>
    public partial class OffsetMark : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public OffsetMark()
        {
            InitializeComponent();
        }
    }
}
