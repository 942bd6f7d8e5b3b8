/*
 * Help page that only loads its markup, an empty user control whose root element carries the name
 * spotColorWarning.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class SpotColorWarning : TalviTec.PPSP.Controls.UserControl
    {
        public SpotColorWarning()
        {
            InitializeComponent();            
        }
    }
}
