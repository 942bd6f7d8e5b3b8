/*
 * Code-behind for the device link reference touch view: once loaded, it removes the toner tab
 * unless the view model says the dialog came from the device link profile page.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DeviceLinkProfReferenceTouchView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Indexes into DeviceLinkReferenceDialogTouchTab's items.
        /// </summary>
        private const int DEVICELINKREFERENCETONER = 2;
        private const int DEVICELINKREFERENCEKCOLOR = 0; 
        public DeviceLinkProfReferenceTouchView()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(DeviceLinkProfReferenceTouchView_Loaded);
        }

        private void DeviceLinkProfReferenceTouchView_Loaded(object sender, RoutedEventArgs e) 
        {
            // The DataContext must be a DeviceLinkProfReferenceVM by Loaded, or the cast throws.
            // The toner tab is removed by index 2, and selection then moves to index 0.
            if (((DeviceLinkProfReferenceVM)this.DataContext).FromPage != CmsShowFromPage.DEVICELINKPROFILE)
            {
                DeviceLinkReferenceDialogTouchTab.Items.RemoveAt(DEVICELINKREFERENCETONER);
                DeviceLinkReferenceDialogTouchTab.SelectedIndex = DEVICELINKREFERENCEKCOLOR;
            }
        }
    }
}
