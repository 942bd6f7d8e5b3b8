using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.ViewModels;
using System.ComponentModel.Composition;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System.Windows.Input;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Common;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Dialog factory for the user tone curve property page; it picks the title, size and extra
    /// buttons by page kind, caller page and the logged-on user's authorities.
    /// </summary>
    public class UserTrcPropFactory : DialogFactory<UserTrcPropModel, UserTrcPropVM, UserTrcPropView>
    {
        private PageFrom _pageFrom;
        private ShowPageKind _pageKind;

        private UserTrcPropModel Model;

        private ColorResourceListItemModel _selectedItem;

        private UserTrcPropVM _trcPropVM;

        private UserTrcPropModel _trcPropModel;

        private object _rivModel;

        private bool _isModeless;

        /// <summary>
        /// Set only by SetJobPropRecSetName; when true, the model is switched to job-property mode
        /// before loading.
        /// </summary>
        private bool _IsJobProp = false;

        public UserTrcModel TrcModel { get; set; }

        public UserTrcPropVM TrcPropVM
        {
            get { return _trcPropVM; }
        }

        public UserTrcPropModel TrcPropModel
        {
            get { return _trcPropModel; }
        }

        private string _name = string.Empty;

        // TRC対応でAddLine対応
        private string _strRecSetName = "SYSTEM_DEFAULT";

        // TRCデフォルトのコンストラクタ
        public UserTrcPropFactory(ShowPageKind showPageKind, PageFrom pageFrom, string name, ColorResourceListItemModel selectedItem, object rivModel = null, bool isModeless = false)
        {
            this._pageFrom = pageFrom;
            this._pageKind = showPageKind;
            this._name = name;
            this._selectedItem = selectedItem;
            // In EDIT mode, users without the edit authority get the reference title; every other
            // page kind gets the new-item title.
            if (_pageKind == ShowPageKind.EDIT)
            {
                if (SystemState.LogonState.HasAuthority("UserTrcManagerView_Edit"))
                {
                    this.Title = ApplicationStrings.UserTrcProp_Title;
                }
                else
                {
                    this.Title = ApplicationStrings.UserTrcProp_Ref_Title;
                }

            }
            else
            {
                this.Title = ApplicationStrings.userTrcProp_new_title;
            }

            this._rivModel = rivModel;

            this._isModeless = isModeless;

            // Touch devices get a larger dialog than mouse devices.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                this.Width = 1000;
                this.Height = 768;
            }
            else
            {
                this.Width = 790;
                this.Height = 820;
            }
        }

        /// <summary>
        /// This overload only calls StartOpening and never builds a model or view.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
                return;
        }

        // TRC対応でAddLine対応
        public void SetJobPropRecSetName(string strRecSetName)
        {
            this._strRecSetName = strRecSetName;
            this._IsJobProp = true;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
                return;

            // A new model is built on every call, so a later call replaces Model and the view
            // model.
            Model = new UserTrcPropModel(_pageKind, _pageFrom, _name, _selectedItem, this, _rivModel, _isModeless);

            // TRC対応でAddLine対応
            if (this._IsJobProp)
            {
                Model.IsJobProp = true;
                Model.JobPropResourceSet = this._strRecSetName;
                Model.FromPage = PageFrom.JOBPROPERTY;
            }
            // TRC対応でAddLine対応 End

            Model.Load((result) =>
            {
                // From the line-bright manager, the view is always modal, gets no extra buttons
                // and does not set TrcPropModel.
                if (_pageFrom == PageFrom.LINEBRIGHTMANAGER)
                {
                    if (result)
                    {
                        this._trcPropVM = new UserTrcPropVM(Model);
                        CreateDialogView(_trcPropVM, "UserTrcPropView", callerback, false);
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        CancelOpening();
                    }

                }
                else
                {
                    if (result)
                    {
                        this._trcPropVM = new UserTrcPropVM(Model);
                        this._trcPropModel = Model;
                        if (_pageKind == ShowPageKind.EDIT)
                        {
                            // The revert and save-as buttons appear only in EDIT mode and only for
                            // users holding ResourceOpe; only this EDIT path can open modeless.
                            if (SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
                            {
                                _trcPropVM.setFirstExtraButton(ApplicationStrings.UserTrcProp_ReturnBeforEdit_Button, new ResetCommandImpl(_trcPropVM));
                                _trcPropVM.setSecondExtraButton(ApplicationStrings.UserTrcProp_SaveAtOtherName_Button, new SaveCommandImpl(_trcPropVM, TrcModel, this));
                            }

                            CreateDialogView(_trcPropVM, "UserTrcPropView", callerback, _isModeless);

                        }
                        else
                        {
                            CreateDialogView(_trcPropVM, "UserTrcPropView", callerback, false);
                        }

                        // DialogView is cast to ChildWindow here, so this caller page needs the
                        // view to be a ChildWindow.
                        if (_pageFrom == PageFrom.RASTERIMAGEVIEW)
                        {
                            ((ChildWindow)this.DialogView).Closed += _trcPropVM.UserTrcPropClose;
                        }
                    }
                    else
                    {
                        // A missing resource or resource set is not shown as an error here; it is
                        // reported to the caller, which must handle "RscNotExist" with the name
                        // and "RscSetNotExist" with "set,name".
                        if (Model.IsRscNotExistFlg)
                        {
                            CancelOpening();
                            callerback("RscNotExist", _name);
                            return;
                        }
                        else if (Model.IsRscSetNotExistFlg)
                        {
                            CancelOpening();
                            string str = Model.JobPropResourceSet + "," + _name;
                            callerback("RscSetNotExist", str);
                            return;
                        }

                        // Any other load failure shows the generic service error and cancels
                        // opening.
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        CancelOpening();
                    }
                }

            });
        }

        /// <summary>
        /// Reverts edits by reloading the model from the service; a failed reload leaves the view
        /// model as it is.
        /// </summary>
        public class ResetCommandImpl : ActiveCommandBase<UserTrcPropVM>
        {
            private UserTrcPropVM viewModel;
            public ResetCommandImpl(UserTrcPropVM viewModel) : base(viewModel)
            {
                this.viewModel = viewModel;
            }

            public override bool CanExecute( object parameter )
            {
                return true;
            }

            public override void Execute( object parameter )
            {
                viewModel.Model.Load((result) =>
                {
                    if (result)
                    {
                        viewModel.ReLoad();
                    }
                });
            }
        }

        /// <summary>
        /// Opens the copy dialog so the curve can be saved under another name, then points this
        /// dialog at the new name.
        /// </summary>
        public class SaveCommandImpl : ActiveCommandBase<UserTrcPropVM>
        {
            private UserTrcPropVM viewModel;
            private UserTrcModel trcModel;
            private UserTrcPropFactory userTrcPropFactory;

            public SaveCommandImpl( UserTrcPropVM viewModel, UserTrcModel trcModel, UserTrcPropFactory userTrcPropFactory )
                : base(viewModel)
            {
                this.viewModel = viewModel;
                this.trcModel = trcModel;
                this.userTrcPropFactory = userTrcPropFactory;
            }

            public override bool CanExecute( object parameter )
            {
                return true;
            }

            public override void Execute( object parameter )
            {
                UserTrcCopyFactory userTrcCopyFactory = new UserTrcCopyFactory(viewModel.Name, string.Empty, viewModel.Model);
                userTrcCopyFactory.TrcModel = trcModel;

                // TRC対応でADDLine対応
                if (userTrcPropFactory._IsJobProp == true)
                {
                    userTrcCopyFactory.SetJobPropRecSetName(userTrcPropFactory._strRecSetName);
                }

                userTrcCopyFactory.ShowDialog((result, dict) =>
                {
                    // A null dict means the copy dialog ended without a result, so nothing is
                    // changed.
                    if (dict != null)
                    {
                        //Add this to deal with loosefocus, when new rastername has value, but focus remains in rastername textbox, then save will lose input data.
                        ( userTrcCopyFactory.DialogView as Window ).Close();
                        userTrcCopyFactory = null;

                        // OldName is set to the new name as well, so later edits apply to the copy
                        // and not the source.
                        viewModel.Name = (dict as PropDict).Get<string>("Name");
                        viewModel.OldName = (dict as PropDict).Get<string>("Name");
                        viewModel.Comment = (dict as PropDict).Get<string>("Comment");

                        PropDict props = new PropDict();
                        props.Add("Name", (dict as PropDict).Get<string>("Name"));
                        // Passes the new name to the factory props.
                        userTrcPropFactory.SetFactoryProps(null, props);
                    }
                });
            }
        }
    }
}
