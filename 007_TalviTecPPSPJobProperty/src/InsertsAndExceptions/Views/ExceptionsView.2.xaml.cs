/*
 * Code-behind for the exceptions panel view. The constructor only runs InitializeComponent to
 * build the XAML-defined content, and the class also implements IJobProperty.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.ViewModels;

using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Base.ViewModels;
using TalviTec.PPSP.JobProperty.Base.Views;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    /// <summary>
    /// ExceptionsPanel
    /// </summary>
    public partial class ExceptionsView : UserControl, IJobProperty
    {
        public ExceptionsView()
        {
            InitializeComponent();
        }
    }
}
