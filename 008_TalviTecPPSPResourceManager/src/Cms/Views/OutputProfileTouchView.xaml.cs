using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Output profile name list view class.
    /// </summary>
    public partial class OutputProfileTouchView
    {
        /// <summary>
        /// Initializes a new instance of the OutputProfileTouchView class.
        /// </summary>
        public OutputProfileTouchView()
        {
            this.InitializeComponent();

            OutputProfileModel model = new OutputProfileModel();
            // The load is started before the view model is created, and its result callback is
            // empty.
            model.Load((result) => { });

            // This view builds its own model and view model, replacing any DataContext it would
            // otherwise inherit.
            this.DataContext = new OutputProfileVM(model);
        }
    }
}
