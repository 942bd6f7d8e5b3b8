/*
 * Backs a confirmation dialog by passing the model's content list, save-as-text flag and app-close
 * flag straight through to the view. The save-as-text option is hidden when the dialog was opened
 * from feedback. Cancelling reports completion first, then clears the factory's props.
 */
using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// DeviceLinkConfirmNewProps.xaml's VM
    /// </summary>
    public class DenviceLinkConfirmNewPropsVM : PropsDialogViewModel<DenviceLinkConfirmNewPropsModel>
    {
        /// <summary>
        /// Same instance the base class holds as Model; Cancel uses this field to reach the model's
        /// factory.
        /// </summary>
        private DenviceLinkConfirmNewPropsModel _model;

        public bool IsFromFeedBack { get { return Model.IsFromFeedBack; } }
        public ObservableCollection<DenviceLinkConfirmNewPropsItemModel> ConfirmContent
        {
            get { return Model.ConfirmContent; }
            set { Model.ConfirmContent = value; }
        }

        public bool IsSaveAsTxt
        {
            get { return Model.IsSaveAsTxt; }
            set { Model.IsSaveAsTxt = value; }
        }

        [DependentProperty("IsFromFeedBack")]
        public Visibility SaveAsTxtVisibility
        {
            get
            {
                // Feedback runs collapse the save-as-text control, and it takes no layout space.
                if (IsFromFeedBack)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public bool IsAppClose
        {
            get { return Model.IsAppClose; }
            set { Model.IsAppClose = value; }
        }

        public DenviceLinkConfirmNewPropsVM(DenviceLinkConfirmNewPropsModel model)
            : base(model)
        {
            _model = model;
        }

        /// <summary>
        /// Cancel
        /// </summary>
        public override void Cancel(System.Action<bool> completed)
        {
            // The callback always receives true, and runs before the factory props are set to
            // null.
            completed(true);

            _model._factory.SetFactoryProps(null,null);
        }

   
    }
}
