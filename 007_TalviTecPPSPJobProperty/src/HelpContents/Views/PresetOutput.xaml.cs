/*
 * Help page control with no behaviour of its own: the constructor loads its markup, an empty user
 * control with no content, bindings or handlers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.ResourceManager;
namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class PresetOutput : TalviTec.PPSP.Controls.UserControl
    {
        public PresetOutput()
        {
            InitializeComponent();
        }
    }
}
