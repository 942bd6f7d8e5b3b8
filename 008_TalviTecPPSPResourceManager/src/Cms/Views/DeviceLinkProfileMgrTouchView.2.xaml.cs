/*
 * Code-behind for a user control whose markup holds a single DeviceLinkCmykProfileTouchView; the
 * constructor only loads that markup and adds no logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkProfileMgrTouchView
    {
        public DeviceLinkProfileMgrTouchView()
        {
            InitializeComponent();
        }
    }
}
