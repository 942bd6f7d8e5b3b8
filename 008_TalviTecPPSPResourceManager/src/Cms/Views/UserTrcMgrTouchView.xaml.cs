/*
 * Touch view for the user tone curve list. It builds a UserTrcModel with a colour-manager factory,
 * starts loading with a callback that ignores the result, sets a UserTrcVM as DataContext, and
 * hides the resource set label.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;


namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// UserTrcMgrView
    /// </summary>
    public partial class UserTrcMgrTouchView : Controls.UserControl
    {
        public UserTrcMgrTouchView()
        {
            InitializeComponent();

            UserTrcModel model = new UserTrcModel();
            model.UserTrcFactory = new UserTrcFactory(CmsShowFromPage.COLORMANAGER);
            model.Load((result) => { });
            this.DataContext = new UserTrcVM(model);

            this.ResourceSetLbl.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
