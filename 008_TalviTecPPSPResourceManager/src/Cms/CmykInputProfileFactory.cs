/*
 * Configures and opens the CMYK input profile dialog. The constructors fix an 800x600 size, pick
 * the title from the profile type and allow only an OK button. Both ShowDialog overloads stop at
 * once when StartOpening returns true. Otherwise they build a CmykInputProfileModel and load it
 * asynchronously, creating the view model and dialog view only when the load succeeds; on failure
 * they choose a message from CmsResultDetail and call CancelOpening. IsFromDeviceLinkNew,
 * IsFromJobProps and SetJobPropRecSetName must be set before the callback overload runs, because
 * that overload reads them while building the model.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using System;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// CMYK入力プロファイル管理FACTORY クラス
    /// </summary>
    public class CmykInputProfileFactory : DialogFactory<CmykInputProfileModel, CmykInputProfileVM, CmykInputProfileView>
    {
        /// <summary>
        /// Set only by the second constructor, and read only when IsFromJobProps is true, where it
        /// chooses the model constructor that takes it.
        /// </summary>
        private bool _isLocalDataMode = false;
        /// <summary>
        /// When true, the callback overload switches the dialog to OK/Cancel and copies the flag
        /// onto the model.
        /// </summary>
        private bool _isFromDeviceLinkNew = false;
        /// <summary>
        /// When true, the model is built with the local-data flag and gets the stored record set
        /// name.
        /// </summary>
        private bool _isFromJobProps = false;

        /// <summary>
        /// 起動画面はデバイスリンク作成画面か？
        /// </summary>
        public bool IsFromDeviceLinkNew
        {
            get
            {
                return _isFromDeviceLinkNew;
            }
            set
            {
                _isFromDeviceLinkNew = value;
            }
        }

        /// <summary>
        /// 起動画面はジョブプロパティ画面か？
        /// IsFromDeviceLinkNew とIsFromJobPropsが両方Falseの場合、
        /// CMYK入力プロファイル起動画面は、ICM設定画面だと判断
        /// </summary>
        public bool IsFromJobProps
        {
            get
            {
                return _isFromJobProps;
            }
            set
            {
                _isFromJobProps = value;
            }
        }

        /// <summary>
        /// 戻り値
        /// </summary>
        private string _strRecSetName = "SYSTEM_DEFAULT";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CmykInputProfileFactory(INPUTPROFILE_TYPE type = INPUTPROFILE_TYPE.CMYK)
        {
            this.Width = 800;
            this.Height = 600;
            // Any type other than CMYK, such as the device-link input case, gets the device-link
            // input file label as its title.
            if (type == INPUTPROFILE_TYPE.CMYK)
            {
                this.Title = Foundation.Resources.Messages.ApplicationStrings.cmykInputProfile_mgr_title;
            }
            else
            {
                this.Title = Foundation.Resources.Messages.ApplicationStrings.deviceLinkNew_file_inputfile_lbl;
            }
            // OK only by default; SetInputProfileDialog later widens this to OK/Cancel for the
            // device-link and job-property callers.
            this.Buttons = (int)DialogViewButtons.OK;
        }

       /// <summary>
        /// コンストラクタ
        /// </summary>
        public CmykInputProfileFactory(bool isLocalDataMode, INPUTPROFILE_TYPE type = INPUTPROFILE_TYPE.CMYK)
        {
            this.Width = 800;
            this.Height = 600;
            if (type == INPUTPROFILE_TYPE.CMYK)
            {
                this.Title = Foundation.Resources.Messages.ApplicationStrings.cmykInputProfile_mgr_title;
            }
            else
            {
                this.Title = Foundation.Resources.Messages.ApplicationStrings.deviceLinkNew_file_inputfile_lbl;
            }
            this.Buttons = (int)DialogViewButtons.OK;


            // This is the only difference from the other constructor; without it the flag keeps
            // its false default.
            this._isLocalDataMode = isLocalDataMode;
        }

        /// <summary>
        /// 画面表示
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }

            // The model is created without the factory or the flags, so this overload never
            // applies the device-link or job-property settings.
            var model = new CmykInputProfileModel();

            model.Load(result =>
            {
                if (result)
                {
                    var vm = new CmykInputProfileVM(model);

                    // The cast gives null a type so the call binds to the overload taking an
                    // Action<string, object>; with no callback, the dialog's result is not passed
                    // back to anyone.
                    CreateDialogView(vm, (Action<string, object>)null);
                    // The 'as' cast yields null when no element named BusyIndicator exists or it
                    // is of another type, and then the display delay is left unchanged.
                    var busy = this.DialogView.FindName("BusyIndicator") as TalviTec.PPSP.Controls.BusyIndicator;
                    if (busy != null)
                    {
                        // A zero TimeSpan makes the indicator appear as soon as it is busy, with
                        // no delay.
                        busy.DisplayAfter = new TimeSpan(0, 0, 0);
                    }
                }
                else
                {
                    // If the load fails with OK as its detail, no message is shown and
                    // the opening is simply cancelled.
                    if (model.CmsResultDetail != (int)ResourceResult.OK)
                    {
                        switch ((ResourceResult)model.CmsResultDetail)
                        {
                            case ResourceResult.RscSetNotExist:
                                // The warning names the record set stored on the model, so the
                                // message shows which set could not be found.
                                Framework.AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "jobRes_ResourceList_Recset_NotExist_Error", model.JobPropResourceSet);
                                break;
                            default:
                                Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                break;
                        }
                    }

                    // Reached on every failed load, including the silent OK-detail case, so the
                    // opening state is always cleared after a failure.
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        /// <param name="callerback"></param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Default value  is Colorimetry Image
            ShowDialog(callerback, CommonInfoEnum.COMM_PRFILE_TYPE.MEASUREMENT, null);
        }

        /// <summary>
        /// selectType picks the tab and selectName the entry to preselect; a null or empty name
        /// leaves the selection to the view model.
        /// </summary>
        public void ShowDialog(Action<string, object> callerback, CommonInfoEnum.COMM_PRFILE_TYPE selectType, string selectName)
        {
            if (this.StartOpening())
            {
                return;
            }

            // The model receives the factory itself, unlike in the parameterless overload.
            CmykInputProfileModel model = null;
            if (this.IsFromJobProps)
            {
                model = new CmykInputProfileModel(this._isLocalDataMode, this);
            }
            else
            {
                model = new CmykInputProfileModel(this);
            }

            // Both flags can be true; SetInputProfileDialog then runs twice and sets the same
            // buttons both times.
            if (IsFromDeviceLinkNew)
            {
                // for Create Deviceline Tab
                SetInputProfileDialog();
                model.IsFromDeviceLinkNew = IsFromDeviceLinkNew;
            }

            if (this.IsFromJobProps)
            {
                SetInputProfileDialog();
                model.IsFromJobProps = IsFromJobProps;
                // Unless SetJobPropRecSetName was called first, this passes the field's default
                // value "SYSTEM_DEFAULT".
                model.JobPropResourceSet = _strRecSetName;
            }

            model.Load(result =>
            {
                if (result)
                {
                    var vm = new CmykInputProfileVM(model);
                    this.CreateDialogView(vm, callerback);

                    // The selection is applied from the view's Loaded event, after the view has
                    // been created from the loaded model.
                    DialogView.Loaded += (s, e) =>
                    {
                        if (selectName != null && selectName != "")
                        {
                            // MEASUREMENT selects tab 0 and searches the Colorimetry list; every
                            // other type selects tab 1 and searches the ICC list.
                            if (selectType == CommonInfoEnum.COMM_PRFILE_TYPE.MEASUREMENT)
                            {
                                vm.TabSelectedIndex = 0;
                                // The loop does not stop at the first match, so if two entries
                                // share the name, the last one stays selected; with no match, the
                                // selection is not changed.
                                foreach (var mod in vm.CollectionColorimetry)
                                {
                                    if (mod.Name == selectName)
                                    {
                                        vm.SelectedItemColorimetry = mod;
                                    }
                                }
                            }
                            else
                            {
                                vm.TabSelectedIndex = 1;
                                foreach (var mod in vm.CollectionIcc)
                                {
                                    if (mod.Name == selectName)
                                    {
                                        vm.SelectedItemICC = mod;
                                    }
                                }
                            }
                        }
                    };

                }
                else
                {
                    if (model.CmsResultDetail != (int)ResourceResult.OK)
                    {
                        switch ((ResourceResult)model.CmsResultDetail)
                        {
                            // Unlike the parameterless overload, a full resource list shows no
                            // message here and only cancels the opening.
                            case ResourceResult.RscMaxEntry:
                                break;
                            case ResourceResult.RscSetNotExist:
                                Framework.AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "jobRes_ResourceList_Recset_NotExist_Error", model.JobPropResourceSet);
                                break;
                            default:
                                Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                break;
                        }
                    }

                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// Replaces the constructor's OK-only buttons with OK and Cancel.
        /// </summary>
        private void SetInputProfileDialog()
        {
            this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
        }

        /// <summary>
        /// 取込中のレコードセット名を退避する
        /// </summary>
        public void SetJobPropRecSetName(string strRecSetName)
        {
            // Must be called before the callback ShowDialog; the stored name is read only when
            // IsFromJobProps is true.
            this._strRecSetName = strRecSetName;
        }
    }
}
