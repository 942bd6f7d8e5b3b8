/*
 * Exposes a ResourceSetCopyModel to a dialog: the source name read-only and the copy name read and
 * write, both passed straight through to the model. Apply runs the model's Apply and, on success,
 * starts a reload of the shared resource-set list before reporting the result.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels
{
    /// <summary>
    /// 
    /// </summary>
    public class ResourceSetCopyVM : PropsDialogViewModel<ResourceSetCopyModel>
    {
        /// <summary>
        /// 
        /// </summary>
        public ResourceSetCopyVM(ResourceSetCopyModel model) : base(model)
        {}

        /// <summary>
        /// 
        /// </summary>
        public string ResourceSetName
        {
            get
            {
                return base.Model.ResourceSetName;
            }
        }
        
        /// <summary>
        /// 
        /// </summary>
        public string ResourceSetCopyName
        {
            get
            {
                return base.Model.ResourceSetCopyName;
            }
            set
            {
                base.Model.ResourceSetCopyName = value;
            }
        }
            
        /// <summary>
        /// 
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            Model.Apply((result) =>
            {
                // レソースセットリストモデルの更新
                if (result)
                {
                    // The reload is not awaited and its result is ignored, so completed may run
                    // before the list is refreshed.
                    ResourceSetInfo.Current.RscSetList.LoadAsync((res) => { });
                }
                completed(result);
            });
        }
    }
}
