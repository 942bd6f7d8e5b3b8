/*
 * Help page that does nothing beyond loading its empty user control markup on construction.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class OutputDelivery : TalviTec.PPSP.Controls.UserControl
    {
        public OutputDelivery()
        {
            InitializeComponent();
        }
    }
}
