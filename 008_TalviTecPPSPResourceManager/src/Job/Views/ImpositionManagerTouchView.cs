/*
 * Touch variant of the imposition manager list. It creates its own ImpositionManagerModel,
 * initialises it for the imposition resource type, and wraps it in an ImpositionManagerVM that serves as
 * both the base view's vm and the DataContext. ScrollSelectView brings the model's selected
 * resource into view in dgRecList.
 */
using TalviTec.PPSP.Controls;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using Telerik.Windows.Controls;
using ServiceLocator = TalviTec.PPSP.Services.ServiceLocator;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    public class ImpositionManagerTouchView : SettingCommonTouchView
    {
        private ImpositionManagerModel _impModel;
        private ImpositionManagerVM _impVM;

        public ImpositionManagerTouchView()
        {
            _impModel = new ImpositionManagerModel();
            _impModel.SetModel((int)ImpositionManagerModel.JOB_RESOURCE_ID.IMPOSITION);
            _impVM = new ImpositionManagerVM(_impModel);
            vm = _impVM;
            this.DataContext = _impVM;
        }

        public void ScrollSelectView()
        {
            // The grid scrolls to the selected item's cell in the first column; when nothing is
            // selected, it does not scroll.
            var col = dgRecList.Columns[0];

            if(_impModel.JobRscListSelect != null)
                dgRecList.ScrollIntoView(_impModel.JobRscListSelect, col);
        }
    }
}
