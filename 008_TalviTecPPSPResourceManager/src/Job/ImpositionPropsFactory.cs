/*
 * Opens the imposition properties dialog in one of two ways: from an existing
 * ImpositionManagerModel, or from a resource's property dictionary, for which it builds its own
 * manager model. Both ways start with StartOpening and load an ImpositionPropsModel
 * asynchronously. They create the dialog view only when the load succeeds. On failure they show
 * the generic service-call error and call CancelOpening so the factory leaves its opening state.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class ImpositionPropsFactory : DialogFactory<ImpositionPropsModel, ImpositionPropsVM, ImpositionPropsView>
    {
        private ImpositionManagerModel _impModel;
        private PropDict _props;
        public ImpositionPropsFactory(ImpositionManagerModel impModel)
        {
            _impModel = impModel;
            // The localized title is used as it is here, while the PropDict constructor formats
            // the resource's Name into it.
            Title = ApplicationStrings.impositionProp_title;
        }
        public ImpositionPropsFactory(PropDict props)
        {
            _props = props;
            // string.Format places the "Name" entry into the title's placeholder; props must not
            // be null at this point.
            Title = string.Format(ApplicationStrings.impositionProp_title, _props.Get<string>("Name"));
        }

        public override void ShowDialog()
        {
            if (StartOpening())
                return;
            // This overload builds the model from _impModel, which only the ImpositionManagerModel
            // constructor sets.
            var model = new ImpositionPropsModel(_impModel);
            model.Load((result) =>
            {
                if (result)
                {
                    var vm = new ImpositionPropsVM(model);
                    CreateDialogView(vm);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog(Action<String, object> action)
        {
            if (StartOpening())
                return;
            // Work happens here only when the PropDict constructor was used.
            if (null != _props)
            {
                // Each call creates a new manager model that receives this factory, and
                // JobRecListCall is set to 1 before the properties model is built from it.
                _impModel = new ImpositionManagerModel(this);
                _impModel.JobRecListCall = 1;
                var model = new ImpositionPropsModel(_props, this, _impModel);
                model.Load((result) =>
                {
                    if (result)
                    {
                        var vm = new ImpositionPropsVM(model);
                        // The caller's action is passed on together with the view model.
                        CreateDialogView(vm, action);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        CancelOpening();
                    }
                });
            }
        }
    }
}
