/*
 * A job-property panel that implements IJobProperty; its code only builds the XAML, which holds
 * one empty layout grid.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PDFPreflightProfile : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public PDFPreflightProfile()
        {
            InitializeComponent();
        }
    }
}
