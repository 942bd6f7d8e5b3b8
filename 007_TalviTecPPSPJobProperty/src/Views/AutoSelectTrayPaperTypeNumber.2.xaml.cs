/*
 * Code-behind for the tray paper type number view; the constructor only loads the XAML layout,
 * with no further setup.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Service.JOB120;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class AutoSelectTrayPaperTypeNumber : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayPaperTypeNumber()
        {
            InitializeComponent();
        }
    }
}
