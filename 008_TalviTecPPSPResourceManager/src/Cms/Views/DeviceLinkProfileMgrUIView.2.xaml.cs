/*
 * Code-behind for the device link profile manager view. It only initializes the XAML layout that
 * hosts the CMYK profile grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Services.Utility;
using TalviTec.PPSP.ResourceManager.Cms.Common;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkProfileMgrUIView
    {
        public DeviceLinkProfileMgrUIView()
        {
            InitializeComponent();
        }
    }
}
