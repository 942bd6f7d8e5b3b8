/*
 * Touch view for density adjustment: it loads a density adjust model, wraps it in a view model as
 * binding source, and hides the resource set label.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class DensityAdjustMgrTouchView : Controls.UserControl
    {
        #region constructor
        public DensityAdjustMgrTouchView()
        {
            InitializeComponent();

            var model = new DensityAdjustModel();
            // The load callback ignores its result.
            model.Load((result) => { });

            this.DataContext = new DensityAdjustVM(model);
            // Runs after InitializeComponent, which assigns this named element.
            this.ResourceSetLbl.Visibility = Visibility.Collapsed;
        }
        #endregion constructor
    }
}
