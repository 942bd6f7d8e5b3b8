using System;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 名称と注釈の編集
    /// </summary>
    public class DeviceLinkAdjustSaveVM : PropsDialogViewModel<DeviceLinkAdjustSaveModel>
    {
        public DeviceLinkAdjustSaveVM(DeviceLinkAdjustSaveModel model)
            : base(model)
        {
        }

        /// <summary>
        /// Reads and writes the model's name directly, so edits go straight to the model.
        /// </summary>
        public String Name
        {
            get { return Model.Name; }
            set { Model.Name = value; }
        }

        public String Comment
        {
            get { return Model.Comment; }
            set { Model.Comment = value; }
        }
    }
}
