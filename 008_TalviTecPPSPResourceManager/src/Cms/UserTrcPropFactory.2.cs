/*
 * Opens the user TRC property dialog. The constructor fixes the title from the page kind and the
 * edit authority, and fixes the size from the pointing device. ShowDialog(callback) then builds a
 * fresh UserTrcPropModel, loads it asynchronously and, only on success, creates the view model and
 * shows the view. When the dialog is opened from anywhere other than the top screen, it also gets
 * a revert button that reloads the resource. It also gets a save-under-another-name button that
 * opens the copy dialog and writes the new name back into this dialog and this factory. Failures
 * release the opening state through CancelOpening.
 */
using System;
using System.Windows;
using System.Windows.Input;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Services;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Models;
using TalviTec.PPSP.ResourceManager.Common;
using TalviTec.PPSP.ResourceManager.Cms.Common;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Common.Print.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// User TRC management screen display request handling for the factory.
    /// </summary>
    public class UserTrcPropFactory : DialogFactory<UserTrcPropModel, UserTrcPropVM, UserTrcPropView>
    {
        private PageFrom _pageFrom;
        private UserTrcPropModel.ShowPageKind _pageKind;
        /// <summary>
        /// Replaced with a new model on every ShowDialog(callback) call; the load callback reads it
        /// from this field.
        /// </summary>
        private UserTrcPropModel Model;
        private ColorResourceListItemModel _selectedItem;
        /// <summary>
        /// This and _trcPropModel are set only by a successful load not started from the top
        /// screen; they stay null otherwise.
        /// </summary>
        private UserTrcPropVM _trcPropVM;
        private UserTrcPropModel _trcPropModel;
	    /// <summary>
	    /// Not read here; handed unchanged to the UserTrcPropModel constructor.
	    /// </summary>
	    private Object _rivModel;
        /// <summary>
        /// Controls modeless display and close-handler wiring, but only on the path not started
        /// from the top screen.
        /// </summary>
        private bool _isModeless;

        /// <summary>
        /// Color TRC model.
        /// </summary>
        public UserTrcModel TrcModel { get; set; }

        /// <summary>
        /// Acquisition and color TRC properties view model.
        /// </summary>
        public UserTrcPropVM TrcPropVM
        {
            get
            {
                return this._trcPropVM;
            }
        }

        /// <summary>
        /// Acquisition and color TRC properties model.
        /// </summary>
        public UserTrcPropModel TrcPropModel
        {
            get
            {
                return this._trcPropModel;
            }
        }

        /// <summary>
        /// Overwritten by the constructor; also passed back to the caller when the resource no
        /// longer exists.
        /// </summary>
        private string _name = string.Empty;

        /// <summary>
        /// Constructor UserTrcPropFactory.
        /// </summary>
        /// <param name="showPageKind">New or edit choice.</param>
        /// <param name="pageFrom">interrupt from the source information.The top of the user</param>
        /// <param name="name">Name to be edited</param>
        /// <param name="selectedItem">Color TRCList item for the selected Item.New time,Output resource information, etc new.</param>
        /// <param name="rivModel">RIV model.</param>
        /// <param name="isModeless">Displayed as a modeless. true:display as a modeless。false:Display as a modal.</param>
        public UserTrcPropFactory(UserTrcPropModel.ShowPageKind showPageKind, PageFrom pageFrom, string name, ColorResourceListItemModel selectedItem, Object rivModel,bool isModeless =false)
        {
            this._pageFrom = pageFrom;
            this._pageKind = showPageKind;
            this._name = name;
            this._selectedItem = selectedItem;

            // Title choice: EDIT without the "UserTrcManagerView_Edit" authority gets the
            // reference title, EDIT with it gets the edit title, and every other page kind gets
            // the new-resource title.
            if (this._pageKind == UserTrcPropModel.ShowPageKind.EDIT)
            {
                // edit
                if (!SystemState.LogonState.HasAuthority("UserTrcManagerView_Edit"))
                {
                    this.Title = ApplicationStrings.UserTrcProp_Ref_Title;
                }
                else
                {
                    this.Title = ApplicationStrings.UserTrcProp_Title;
                }
            }
            else
            {
                // new
                this.Title = ApplicationStrings.userTrcProp_new_title;
            }

			this._rivModel = rivModel;
		    this._isModeless = isModeless;

            // Touch devices get a wider, shorter window (990 x 768) than other pointing devices
            // (790 x 820).
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                Width = 990;
                Height = 768;
            }
            else
            {
                Width = 790;
                Height = 820;
            }
        }

        /// <summary>
        /// Show dialog.
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }

        /// <summary>
        /// Show dialog.
        /// </summary>
        /// <param name="callerback">Callerback.</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true the call ends at once, without building a model or
            // calling callerback.
            if (this.StartOpening())
            {
                return;
            }
            // Every value captured by the constructor is handed to the model together with this
            // factory.
            Model = new UserTrcPropModel(_pageKind, _pageFrom, _name, _selectedItem, this, this._rivModel,_isModeless);
            Model.Load((bool result) =>
            {
                // page from: top or list
                if (this._pageFrom == PageFrom.FromTopVM)
                {
                    if (result == true)
                    {
                        UserTrcPropVM _viewModel = new UserTrcPropVM(Model);
                        // カラー TRC プロパティ画面Viewを作成して表示する。
                        this.CreateDialogView<UserTrcPropVM, UserTrcPropView>(
                            _viewModel, "UserTrcPropView", callerback);
                    }
                    else
                    {
                        // The error message is shown and the opening state is cancelled;
                        // callerback is not called on this path.
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        this.CancelOpening();
                    }
                }
                else
                {
                    if (result == true)
                    {
                        UserTrcPropVM _viewModel = new UserTrcPropVM(Model);
                        // カラー TRC プロパティ画面Viewを作成して表示する。

                        this._trcPropVM = _viewModel;
                        this._trcPropModel = Model;

                        _viewModel.setFirstExtraButton(ApplicationStrings.UserTrcProp_ReturnBeforEdit_Button, new ResetCommandImpl(_viewModel));
                        // SaveCommandImpl keeps the TrcModel value it is given here, so TrcModel
                        // must be assigned before ShowDialog for the copy dialog to receive it.
                        _viewModel.setSecondExtraButton(ApplicationStrings.UserTrcProp_SaveAtOtherName_Button, new SaveCommandImpl(_viewModel, this.TrcModel, this));

                        if (_isModeless)
                        {
                            // In modeless mode the view model's UserTrcPropClose is subscribed to
                            // the factory's CloseHandler.
                            CloseHandler += _viewModel.UserTrcPropClose;
                        }
                        this.CreateDialogView<UserTrcPropVM, UserTrcPropView>(_viewModel, "UserTrcPropView", callerback, this._isModeless);
                    }
                    else
                    {
                        // A missing resource is reported to the caller rather than as an error:
                        // CancelOpening runs first, then callerback gets "RscNotExist" and the
                        // edited name, so callerback must not be null here.
                        if (Model.IsRscNotExistFlg == true)
                        {
                            this.CancelOpening();
                            callerback("RscNotExist", _name);
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            this.CancelOpening();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// ResetCommandImpl.
        /// </summary>
        public class ResetCommandImpl : ActiveCommandBase<UserTrcPropVM>
        {

            /// <summary>
            /// The view model whose model is reloaded; the same object is also passed to the base
            /// class.
            /// </summary>
            private UserTrcPropVM viewModel;

            /// <summary>
            /// ResetCommandImpl.
            /// </summary>
            /// <param name="viewModel">View model.</param>
            public ResetCommandImpl(UserTrcPropVM viewModel) : base(viewModel)
            {
                this.viewModel = viewModel;
            }

            /// <summary>
            /// Determines whether this instance can execute the specified parameter.
            /// </summary>
            /// <param name="parameter">Parameter.</param>
            /// <returns>Always true.</returns>
            public override bool CanExecute(object parameter)
            {
                // Always true, so the revert button is never disabled.
                return true;
            }

            /// <summary>
            /// Execute the specified parameter.
            /// </summary>
            /// <param name="parameter">Parameter.</param>
            public override void Execute(object parameter)
            {
                // Reverting re-reads the resource through the model's Load; ReLoad refreshes the
                // view model only on success, so on failure the current edits stay on screen.
                this.viewModel.Model.Load((bool result) =>
                {
                    if (result == true)
                    {
                        this.viewModel.ReLoad();
                    }
                });
            }
        }

        /// <summary>
        /// SaveCommandImpl.
        /// </summary>
        public class SaveCommandImpl : ActiveCommandBase<UserTrcPropVM>
        {

            private UserTrcPropVM viewModel;
            private UserTrcModel trcModel;
            private UserTrcPropFactory userTrcPropFactory;

            /// <summary>
            /// SaveCommandImpl.
            /// </summary>
            /// <param name="viewModel">View model.</param>
            /// <param name="trcModel">Trc model.</param>
            /// <param name="userTrcPropFactory">User trc prop factory.</param>
            public SaveCommandImpl(UserTrcPropVM viewModel, UserTrcModel trcModel, UserTrcPropFactory userTrcPropFactory)
                : base(viewModel)
            {
                this.viewModel = viewModel;
                // Stored now and handed to each copy factory that Execute creates.
                this.trcModel = trcModel;
                this.userTrcPropFactory = userTrcPropFactory;
            }

            /// <summary>
            /// Determines whether this instance can execute the specified parameter.
            /// </summary>
            /// <param name="parameter">Parameter.</param>
            /// <returns>Always true.</returns>
            public override bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Execute the specified parameter.
            /// </summary>
            /// <param name="parameter">Parameter.</param>
            public override void Execute(object parameter)
            {
                // The copy dialog is seeded with InternationalPreference's current dated string,
                // an empty string and this dialog's model.
                UserTrcCopyFactory factory = new UserTrcCopyFactory(InternationalPreference.Current.getCurrentDatedString(), "", this.viewModel.Model);
                factory.TrcModel = this.trcModel;
                factory.ShowDialog((string result, object dict) =>
                {
                    // A null dict leaves this dialog unchanged; otherwise it must be a PropDict or
                    // the casts throw.
                    if (dict != null)
                    {
                        this.viewModel.Name = ((PrintService.PropDict)dict).Get<string>("Name");
                        // OldName is set to the same new name, so Name and OldName both hold the
                        // copy's name afterwards.
                        this.viewModel.OldName = ((PrintService.PropDict)dict).Get<string>("Name");
                        this.viewModel.Comment = ((PrintService.PropDict)dict).Get<string>("Comment");
                        // Only the new Name is passed on to the owning factory through
                        // SetFactoryProps; the Comment is not.
                        PrintService.PropDict props = new PrintService.PropDict();
                        props.Add("Name", ((PrintService.PropDict)dict).Get<string>("Name"));
                        this.userTrcPropFactory.SetFactoryProps(null,props);
                    }
                });
            }

        }
    }
}
