/*
 * Code-behind for a job property view in the inserts and exceptions area; its constructor only
 * loads the XAML-defined content through InitializeComponent.
 */
namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
    using TalviTec.PPSP.JobProperty.InsertsAndExceptions.ViewModels;

    public partial class ExceptionsBothSidedPrint : IJobProperty
    {
        /// <summary>
        /// init
        /// </summary>
        public ExceptionsBothSidedPrint()
        {
            this.InitializeComponent();
        }
    }
}
