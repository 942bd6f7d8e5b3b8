/*
 * Builds a job property view that implements IJobProperty, with its visual content loaded from
 * markup when the view is constructed.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Views
{
    public partial class InsertsQuantity : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public InsertsQuantity()
        {
            InitializeComponent();
        }
    }
}
