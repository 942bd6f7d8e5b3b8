/*
 * Job property panel implementing IJobProperty whose markup is a single empty LayoutRoot grid from
 * the JobProperty controls namespace, loaded by the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    public partial class ExceptionsView : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ExceptionsView()
        {
            InitializeComponent();
        }
    }
}
