/*
 * Code-behind for a control whose markup contains only an empty LayoutRoot grid; its constructor
 * does nothing beyond loading it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkNewFileView
    {
        public DeviceLinkNewFileView()
        {
            InitializeComponent();
        }
    }
}
