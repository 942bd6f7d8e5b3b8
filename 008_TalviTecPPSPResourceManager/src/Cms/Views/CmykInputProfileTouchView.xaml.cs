/*
 * A user control that builds its own data: it starts the model's Load with an empty callback and
 * sets the view model at once, without waiting for loading to finish.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class CmykInputProfileTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public CmykInputProfileTouchView()
        {
            InitializeComponent();
            var model = new CmykInputProfileModel();
            model.Load(result =>
            {
            });
            this.DataContext = new CmykInputProfileVM(model);
        }
    }
}
