/*
 * Code-behind for the TotalToner job-property view; the constructor only loads its XAML-defined
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class TotalToner : IJobProperty
    {
        public TotalToner()
        {
            InitializeComponent();
        }
    }
}
