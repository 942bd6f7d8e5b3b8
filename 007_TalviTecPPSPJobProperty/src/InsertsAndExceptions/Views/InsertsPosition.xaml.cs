/*
 * Code-behind for the InsertsPosition view, declared as an IJobProperty; the constructor only
 * builds the XAML-defined layout through InitializeComponent.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using Grid = TalviTec.PPSP.JobProperty.Controls.Grid;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    public partial class InsertsPosition : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// InitializeComponent must run before any named element from the XAML is used.
        /// </summary>
        public InsertsPosition()
        {
            this.InitializeComponent();
        }
    }
}
