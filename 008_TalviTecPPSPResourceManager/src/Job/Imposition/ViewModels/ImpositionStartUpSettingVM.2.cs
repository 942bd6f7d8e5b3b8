/*
 * View model for the imposition start-up setting dialog. The settings mode and the display mode
 * pass straight through to the model, so edits reach it immediately. It also exposes the model's
 * dictionaries that pair each enum value with its display text for the selectors. The factory sets
 * the visibility of the display-mode section before the dialog view is created.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class ImpositionStartUpSettingVM : PropsDialogViewModel<ImpositionStartUpSettingModel>
    {
        public ImpositionStartUpSettingVM(ImpositionStartUpSettingModel model)
            : base(model)
        {
        }

        /// <summary>
        /// A plain auto-property that raises no change notification, so it has to be set before the
        /// view binds to it.
        /// </summary>
        public Visibility DisplayModeVisiblity { set; get; }

        public PROPS_SETTING_MODE ImpositionPropsSettingMode
        {
            set { Model.ImpositionPropsSettingMode = value; }
            get { return Model.ImpositionPropsSettingMode; }
        }

        public DISPLAY_MODE ImpositionDisplayMode
        {
            set { Model.ImpositionDisplayMode = value; }
            get { return Model.ImpositionDisplayMode; }
        }

        public IDictionary<PROPS_SETTING_MODE, string> PropsSettingModeDict
        {
            get { return Model.PropsSettingModeDict; }
        }

        public IDictionary<DISPLAY_MODE, string> DisplayModeDict
        {
            get { return Model.DisplayModeDict; }
        }
    }
}
