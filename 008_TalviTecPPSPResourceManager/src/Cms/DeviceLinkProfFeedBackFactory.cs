using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Feedback calibration dialog. It loads the model first and opens the view only if loading
    /// succeeds, then shows any load error after the view appears.
    /// </summary>
    public class DeviceLinkProfFeedBackFactory : DialogFactory<DeviceLinkProfFeedBackModel, DeviceLinkProfFeedBackVM, DeviceLinkProfFeedBackView>
    {
        #region Const

        private const int WIDTH = 700;

        private const int HEIGHT = 480;

        private const string TH = "th-TH";

        /// <summary>
        /// The Thai layout is 18 units wider (700 + 18 = 718) than the default.
        /// </summary>
        private const int WIDTH_TH = WIDTH + 18;

        #endregion

        #region 成员关系

        private int _iotId;

        private DeviceLinkProfFeedBackModel _model;

        /// <summary>
        /// Set from outside before the view loads; ShowLoadErrorMessage uses it to choose the error
        /// message.
        /// </summary>
        private FeedBackLoadResult _loadResult;
        public FeedBackLoadResult LoadResult 
        {
            get
            {
                return this._loadResult;
            }
            set
            {
                this._loadResult = value;
            }
        }

        private ResourceResult _resourceResult;
        public ResourceResult ResourceResult
        {
            get
            {
                return this._resourceResult;
            }
            set
            {
                this._resourceResult = value;
            }
        }

        /// <summary>
        ///  プリントボタンが既に押されたかを記録する
        /// </summary>
        public bool IsPrintButtonClicked { get; set; }

        /// <summary>
        /// データ格納フォルダ選択開始ボタンが既に押されたかを記録する
        /// </summary>
        public bool IsStartButtonClicked { get; set; }

        #endregion

        public void SetOKButtonStatus(bool isEnable)
        {
            // Before the view exists there is no button to change, so the call does nothing.
            if (_dialogView != null)
            {
                // Button 1 is the OK button; its label is replaced with the feedback text below.
                _dialogView.EnableButton(1, isEnable);
            }
        }

        public DeviceLinkProfFeedBackFactory(int iotId)
        {
            _iotId = iotId;
            // The touch layout uses its own title and a fixed 800 by 580 size, whatever the
            // locale.
            if(SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                Title = ApplicationStrings.deviceLink_RepeatedFinal_Touch_title;
                Width = 800;
                Height = 580;
            }
            else
            {
                Title = ApplicationStrings.deviceLink_RepeatedFinal_title;
                if (TH.Equals(AppSettings.Current.CurrentLocale))
                {
                    Width = WIDTH_TH;
                }
                else
                {
                    Width = WIDTH;
                }
                Height = HEIGHT;
            }
            // The Reset button, relabelled as the final button, becomes the default button once
            // the view is made.
            Buttons = (int)(DialogViewButtons.Help | DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Reset);
            CustomizedButtonLabels(1, "deviceLink_FeedBack_FeedBackBtn");
            CustomizedButtonLabels(4, "deviceLink_FeedBack_FinalBtn");
            
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }
            DeviceLinkProfFeedBackModel model = new DeviceLinkProfFeedBackModel(this, _iotId);
            // The click flags go to the model before Load so it can act on them while loading.
            model.IsPrintButtonClicked = IsPrintButtonClicked;
            model.IsStartButtonClicked = IsStartButtonClicked;
            model.Load(completed =>
            {
                if (completed)
                {
                    DeviceLinkProfFeedBackVM vm = new DeviceLinkProfFeedBackVM(model);
                    CreateDialogView(vm, callerback);

                    _dialogView.SetDefaultButton((int)DialogViewButtons.Reset);
                    // OK works only when both a colour data file and a feedback name exist.
                    SetOKButtonStatus(!String.IsNullOrEmpty(model.ColorDataFileName) && !String.IsNullOrEmpty(model.FeedBackName));

                    // Kept for the Loaded handler, which runs after this callback.
                    _model = model;
                    // Error boxes wait until the view has loaded so they appear over the dialog.
                    this._dialogView.Loaded += new RoutedEventHandler(_dialogView_Loaded);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // Lets a later ShowDialog call try to open the dialog again.
                    CancelOpening();
                }
            });
        }

        private void _dialogView_Loaded(object sender, RoutedEventArgs e)
        {
            this.ShowLoadErrorMessage(_model);
        }

        private void ShowLoadErrorMessage(DeviceLinkProfFeedBackModel model)
        {
            // Patch failures clear the feedback name, and colour data failures clear the colour
            // data file name, so the user has to pick that item again.
            switch (LoadResult)
            {
                case FeedBackLoadResult.GetPatchFail:
                    AsyncMessage.ShowErrorMessage((s, er) =>
                    {
                        model.FeedBackName = string.Empty;
                    },
                        "deviceLinkProf_FeedBack_Fail");
                    break;
                case FeedBackLoadResult.GetPatchRscNotExist:
                    AsyncMessage.ShowErrorMessage((s, er) =>
                    {
                        model.FeedBackName = string.Empty;
                    },
                        "deviceLinkProf_FeedBack_NotExist");
                    break;
                case FeedBackLoadResult.GetPatchError:
                case FeedBackLoadResult.GetPatchDefaultError:
                    AsyncMessage.ShowErrorMessage((s, er) =>
                    {
                        model.FeedBackName = string.Empty;
                    },
                        "deviceLinkProf_FeedBack_Error");
                    break;
                case FeedBackLoadResult.MakeFBDifferenceErrorOrRscNotExist:
                    AsyncMessage.ShowErrorMessage((s, er) =>
                    {
                        model.ColorDataFileName = string.Empty;
                    },
                        "deviceLinkProf_FeedBack_ColorDataNotExist");
                    break;
                case FeedBackLoadResult.MakeFBDifferenceDefaultError:
                    // The service error code gets its own message if one exists; otherwise the
                    // general "not exist" message is shown.
                    if (!this.DeviceLinkProfFeedBackGetErrCodeMessage(this.ResourceResult, model))
                    {
                        AsyncMessage.ShowErrorMessage((s, er) =>
                        {
                            model.ColorDataFileName = string.Empty;
                        },
                            "deviceLinkProf_FeedBack_ColorDataNotExist");
                    }
                    break;
                case FeedBackLoadResult.UploadDataNotExist:
                    AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs er){
                            model.ColorDataFileName = string.Empty;
                    },
                        AsyncMessageButton.OK_BTN,
                        "deviceLinkProf_FeedBack_ColorDataNotExist");
                    break;
                case FeedBackLoadResult.UploadExceptionUnauthorizedAccess:
                    AsyncMessage.ShowErrorMessage((s, er) =>
                    {
                        model.ColorDataFileName = string.Empty;
                    },
                        "common_file_unauthorizedAccess",
                        new object[] { model.ColorDataFileName });
                    break;
                case FeedBackLoadResult.UploadExceptionGeneralException:
                    AsyncMessage.ShowErrorMessage((s, er) =>
                    {
                        model.ColorDataFileName = string.Empty;
                    },
                        "common_file_generalException",
                        new object[] { model.ColorDataFileName });
                    break;
                default:
                    break;
            }
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }

        /// <summary>
        /// Builds a message key from the code, e.g. PressNumberDifferent gives
        /// "errorcode_pressnumberdifferent". Returns true only when a message exists for that key
        /// and has been shown.
        /// </summary>
        public Boolean DeviceLinkProfFeedBackGetErrCodeMessage(ResourceResult errCode, DeviceLinkProfFeedBackModel model)
        {
            String errorCodesStr = "errorcode" + "_" + errCode.ToString().ToLower();
            if (!string.IsNullOrEmpty(MessageStrings.ResourceManager.GetString(errorCodesStr)))
            {
                AsyncMessage.ShowErrorMessage((s, er) =>
                    {
                        // A press number mismatch makes every colour difference value invalid, so
                        // all of them are cleared, not just the file name.
                        if (errorCodesStr.Equals("errorcode_pressnumberdifferent"))
                        {
                            model.ColorDataFileName = string.Empty;
                            model.ColorDifferenceLastTime = string.Empty;
                            model.ColorDifferenceThisTime = string.Empty;
                            model.ColorDifferenceTimeBeforeLast = string.Empty;
                            model.ColorDataFileMsg = string.Empty;
                        }
                        else
                        {
                            model.ColorDataFileName = string.Empty;
                        }
                },
                    errorCodesStr,
                    new object[]{model.ColorDataFileName});
                return true;
            }
            return false;
        }
    }
}
