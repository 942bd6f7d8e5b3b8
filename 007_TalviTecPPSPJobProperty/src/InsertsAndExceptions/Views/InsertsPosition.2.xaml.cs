/*
 * Code-behind for a user control that declares the IJobProperty interface. Its constructor only
 * calls InitializeComponent, which builds the control's content from its XAML markup before the
 * instance is used.
 */
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.ViewModels;
using System.Resources;
using System.Windows.Resources;
using TalviTec.PPSP.Framework.AttributeListSelection.ViewModels;
using TalviTec.PPSP.Framework.AttributeListSelection.Models;
using TalviTec.PPSP.JobProperty.HelpContents.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    /// <summary>
    /// Interaction logic for InsertsPosition.xaml
    /// </summary>
    public partial class InsertsPosition : UserControl, IJobProperty
    {
        public InsertsPosition()
        {
            InitializeComponent();
        }
    }
}
