/*
 * Code-behind for a user control whose markup holds only an empty LayoutRoot grid; the constructor
 * just loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkAdjustView
    {
        public DeviceLinkAdjustView()
        {
            InitializeComponent();
        }
    }
}
