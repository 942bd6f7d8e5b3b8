/*
 * Code-behind for a job property panel implementing IJobProperty; its XAML holds only an empty
 * Grid named LayoutRoot, and the constructor just loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    public partial class InsertsView : TalviTec.PPSP.Controls.UserControl,IJobProperty
    {
        public InsertsView()
        {
            InitializeComponent();
        }
    }
}
