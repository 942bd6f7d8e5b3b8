/*
 * Code-behind for a user control whose markup declares no content, so constructing it only runs
 * InitializeComponent and shows nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkProfHighDefinitionView
    {
        public DeviceLinkProfHighDefinitionView()
        {
            InitializeComponent();
        }
    }
}
