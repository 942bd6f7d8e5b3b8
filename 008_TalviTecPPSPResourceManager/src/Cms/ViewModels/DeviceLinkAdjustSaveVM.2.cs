/*
 * Gives the view the adjust name and comment of the save dialog by passing both straight through
 * to the DeviceLinkAdjustSaveModel handed to the base class, which holds the only copy.
 */
using TalviTec.PPSP.Foundation.Patterns;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    // Summary: DeviceLinkAdjustSave ViewModel class
    public class DeviceLinkAdjustSaveVM : PropsDialogViewModel<DeviceLinkAdjustSaveModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceLinkAdjustSaveVM"/> class.
        /// </summary>
        /// <param name="model">destination model</param>      
        public DeviceLinkAdjustSaveVM(DeviceLinkAdjustSaveModel model)
            : base(model)
        {
        }

        /// <summary>
        /// Gets or sets Adjust Name
        /// </summary>
        /// <returns>Adjust Name</returns>
        public string Name
        {
            get
            {
               // Nothing is cached here: reads and writes go straight to Model, and these
               // accessors raise no change notification themselves.
               return Model.Name;
            }

            set
            {
                Model.Name = value;
            }
        }

        /// <summary>
        /// Gets or sets resource Comment
        /// </summary>
        /// <returns>resource Comment</returns>
        public string Comment
        {
            get
            {
                // Same pass-through as Name, so the comment is stored only in the model.
                return Model.Comment;
            }

            set
            {
                Model.Comment = value;
            }
        }
    }
}
