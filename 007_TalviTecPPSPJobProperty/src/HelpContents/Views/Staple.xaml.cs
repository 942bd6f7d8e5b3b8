/*
 * Help page whose code only calls InitializeComponent; the markup it loads is an empty user
 * control without any child elements.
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
    public partial class Staple : TalviTec.PPSP.Controls.UserControl
    {
        public Staple()
        {
            InitializeComponent();
        }
    }
}
