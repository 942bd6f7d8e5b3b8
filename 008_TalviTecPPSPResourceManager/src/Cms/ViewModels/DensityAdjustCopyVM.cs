/*
 * Exposes a DensityAdjustCopyModel's ProfileName and Comment as Name and Comment for binding. Each
 * getter and setter passes straight through to the model, so this view model keeps no state of its
 * own and raises no change notification itself.
 */
using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class DensityAdjustCopyVM : PropsDialogViewModel<DensityAdjustCopyModel>
    {
        public string Name
        {
            get { return this.Model.ProfileName; }
            set
            {
                this.Model.ProfileName = value;
            }
        }

        public string Comment
        {
            get { return this.Model.Comment; }
            set
            {
                this.Model.Comment = value;
            }
        }

        public DensityAdjustCopyVM(DensityAdjustCopyModel model)
            : base(model)
        { }
    }
}
