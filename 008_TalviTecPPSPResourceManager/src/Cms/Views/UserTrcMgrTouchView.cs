/*
 * Builds the user TRC management screen: the constructor creates a UserTrcModel whose factory
 * targets the COLORMANAGER source, starts its load with an empty callback, sets a UserTrcVM over
 * that model as the data context and collapses the resource set label.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// ユーザTRC管理の画面
    /// </summary>
    public partial class UserTrcMgrTouchView
    {
        public UserTrcMgrTouchView()
        {
            InitializeComponent();
            UserTrcModel uimodel = new UserTrcModel();
            uimodel.UserTrcFactory = new UserTrcFactory(WHERE_FROM_ENUM.COLORMANAGER);
            uimodel.Load((result) => { });
            this.DataContext = new UserTrcVM(uimodel);
            this.ResourceSetLbl.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
