using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        #region Toolbar
        /// <summary>
        /// Is select Photo and Text radio button ?
        /// </summary>
        public bool IsUserAdjustmentPhotoAndTextChecked
        {
            // Setting this starts the progress display before anything else, and every path below
            // must end it, either through CancelRIVProgressFactory here or inside the async update
            // that runs last.
            get { return _model.IsUserAdjustmentPhotoAndTextChecked; }
            set
            {
                base.Model.ShowRIVProgressFactory(0, false);
                _model.IsUserAdjustmentPhotoAndTextChecked = value;
                // The text select and edit commands depend on this flag, so their CanExecute state
                // is refreshed before the update starts.
                _textSelectCmd.RaiseCanExecuteChanged();
                _textEditCmd.RaiseCanExecuteChanged();
                // The separate text-curve option is only enabled while Photo and Text is off;
                // turning Photo and Text on disables it.
                IsUserAdjustmentTextEnable = !value;
                // A server lookup is needed only when switching back to separate curves while a
                // named text curve is selected. In every other case the points are recalculated
                // directly.
                if (!value && IsUserAdjustmentTextChecked && !string.IsNullOrEmpty(UserAdjustmentTextCurveName))
                {
                    // This takes the first registered device and assumes the list is not empty. An
                    // empty list throws here, after the flag has already been stored.
                    DeviceInfo device = DeviceInfo.Items[0];

                    // Call to CPs for Generate the Color Profile.
                    var paramter = new PropDict();
                    paramter.Set<uint>("iotId", device.Id);
                    // The temporary directory is unique per client, so profile lookups from
                    // different clients do not collide.
                    paramter.Set<string>("BaseDir", @"UI/" + @"ServiceTemp" + @"/" + SystemConfiguration.Current.ClientUniqueID.ToString());
                    paramter.Set<string>("ProfileName", this.UserAdjustmentTextCurveName);

                    ResourceProxy.GetProfilePathInfo(paramter, delegate (ResourceResult getProfilePathInfoResult, PropDict propDict)
                    {
                        // notPreset means the selected text curve no longer exists on the server.
                        // The operator then either discards it and falls back to defaults, or
                        // stays in Photo and Text mode.
                        if (getProfilePathInfoResult == ResourceResult.notPreset)
                        {
                            // The progress display is closed before the question dialog opens,
                            // because the answer paths below do not start an async update that
                            // would close it.
                            base.Model.CancelRIVProgressFactory();
                            AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
                            {
                                AsyncMessageResult msg_result = msg_e.result;
                                if (msg_result == AsyncMessageResult.yes)
                                {
                                    // implement discard operation.
                                    base.Model.SetDefaultTrcProperty();
                                    // The curve properties are reset before the point dictionary,
                                    // so the recalculation below runs against the defaults.
                                    base.Model.SetDefaultPointDict();
                                    // This is the synchronous variant, so no progress display is
                                    // opened again after it was cancelled.
                                    this.UpdatePointInfoForPhotoAndTextChecked(value);
                                    // for command button can execute judgment
                                    SetColorAdjustCommandsSelectable();
                                }
                                else
                                {
                                    // On "no", only the model flag is restored, with no property
                                    // notification raised. Any view bound to this property keeps
                                    // the value the user just set until it refreshes.
                                    _model.IsUserAdjustmentPhotoAndTextChecked = true;
                                    IsUserAdjustmentTextEnable = false;
                                    // for command button can execute judgment
                                    SetColorAdjustCommandsSelectable();
                                }

                            }, "riv_user_adjust_not_found_question", this.UserAdjustmentTextCurveName);
                        }
                        else
                        {
                            // The curve exists, so the points are recalculated asynchronously, and
                            // the async callback closes the progress display.
                            this.UpdatePointInfoForPhotoAndTextCheckedAsync(value);
                        }
                    });

                }
                else
                {
                    this.UpdatePointInfoForPhotoAndTextCheckedAsync(value);
                }
            }
        }
        #endregion

        public string UserAdjustmentPhotoCurveName
        {
            get
            {
                // Reading the name also serves to consume the pending change flag, so the edit
                // command re-evaluates its CanExecute state only once per change.
                if (this.IsUserAdjustmentPhotoCurveNameChanged)
                {
                    this.IsUserAdjustmentPhotoCurveNameChanged = false;
                    _photoEditCmd.RaiseCanExecuteChanged();
                }
                return _model.UserAdjustmentPhotoCurveName;
            }
            set
            {
                _model.UserAdjustmentPhotoCurveName = value;
                OnPropertyChanged("UserAdjustmentPhotoCurveName");
            }
        }

        public string UserAdjustmentTextCurveName
        {
            get
            {
                if (this.IsUserAdjustmentTextCurveNameChanged)
                {
                    this.IsUserAdjustmentTextCurveNameChanged = false;
                    _textEditCmd.RaiseCanExecuteChanged();
                }
                return _model.UserAdjustmentTextCurveName;
            }
            set
            {
                _model.UserAdjustmentTextCurveName = value;
                OnPropertyChanged("UserAdjustmentTextCurveName");
            }
        }

        public double PagePreViewImageWidth
        {
            get { return _model.PagePreViewImageWidth; }
        }

        public double PagePreViewImageHeight
        {
            get { return _model.PagePreViewImageHeight; }
        }

        public BitmapSource PagePreViewImage
        {
            get { return _model.PagePreViewImage; }
        }

        public Cursor RIVPageCursor
        {
            get { return base.Model.RIVPageCursor; }
            set
            {
                base.Model.RIVPageCursor = value;
            }
        }

        public BitmapScalingMode PreviewScalingMode
        {
            get
            {
                return _previewScalingMode;
            }
            set
            {
                _previewScalingMode = value;
                OnPropertyChanged("PreviewScalingMode");
            }
        }

        #region Command
        /// <summary>
        /// Point number of tree display.
        /// </summary>
        public PointNumTreeCommand PointNumTreeCmd
        {
            // The command objects are created lazily on first access and reused after that.
            get { return _pointNumTreeCmd ?? (_pointNumTreeCmd = new PointNumTreeCommand()); }
        }

        /// <summary>
        /// Point number display.
        /// </summary>
        public PointNumCommand PointNumCmd
        {
            get { return _pointNumCmd ?? (_pointNumCmd = new PointNumCommand()); }
        }

        /// <summary>
        /// Delete Point command.
        /// </summary>
        public DeletePointCommand DeletePointCmd
        {
            get { return _deletePointCmd ?? (_deletePointCmd = new DeletePointCommand()); }
        }

        /// <summary>
        /// Regist Point command.
        /// </summary>
        public RegistPointCommand RegistPointCmd
        {
            get { return _registPointCmd ?? (_registPointCmd = new RegistPointCommand()); }
        }
        #endregion

        private void UpdatePointInfoForPhotoChecked()
        {
            // When the finisher data cannot be obtained, no point is updated at all.
            if (!base.Model.GetMiniFinisherData())
            {
                return;
            }
            bool bContinue = false;
            // The loop stops at the first point whose update reports false, so later points keep
            // their previous colors.
            foreach (var key in base.Model._registerPointDict.Keys)
            {
                var updateData = FindListFromColorDataForPhoto(key);
                bContinue = UpdateColorInfoForPhotoOrText(key, updateData, 0);
                if (!bContinue)
                {
                    break;
                }
            }
        }

        // add for progress bar.
        private void UpdatePointInfoForPhotoCheckedAsync()
        {
            // The three flags are passed unchanged to the async loader. The callback must end the
            // progress display on success, but the error path returns without calling
            // CancelRIVProgressFactory.
            base.Model.GetMiniFinisherDataAsync((sender, e) => 
            {
                if (!base.Model.MiniFinisherAsyncResult)
                {
                    // errors!
                    return;
                }
                bool bContinue = false;
                foreach (var key in base.Model._registerPointDict.Keys)
                {
                    var updateData = FindListFromColorDataForPhoto(key);
                    bContinue = UpdateColorInfoForPhotoOrText(key, updateData, 0);
                    if (!bContinue)
                    {
                        break;
                    }
                }

                base.Model.CancelRIVProgressFactory();
            }, true, false, false);
        }

        /// <summary>
        /// Selects the adjustment entries for one point while the photo curve is active. In page
        /// mode only the current page is considered, and both photo and text entries count.
        /// </summary>
        private List<ColorAdjustmentItemModel> FindListFromColorDataForPhoto(int key)
        {
            List<ColorAdjustmentItemModel> photoList = new List<ColorAdjustmentItemModel>();
            // Page level.
            if (this.IsPageAdjustmentChecked)
            {
                photoList = this.ColorAdjustmentData.Where(cad => (cad.PointNum == key)
                                                               && (cad.Page.Equals(this.PageNo.ToString()))
                                                               && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute) || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))
                                                 .ToList();
            }
            else
            {
                if (_model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_BUILD_JOB)
                {
                    photoList = FindBuildJobListForPhotoChecked(key);
                }
                else
                {
                    // No build job.
                    if (this.IsUserAdjustmentPhotoAndTextChecked)
                    {
                        // In Photo and Text mode the photo curve covers text entries as well, so
                        // both attributes are matched.
                        photoList = this.ColorAdjustmentData.Where(cad => (cad.PointNum == key) && !cad.IsPageAdjustmentChecked
                                        && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute) ||
                                            ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))
                                            .ToList();
                    }
                    else
                    {
                        photoList = this.ColorAdjustmentData.Where(cad => (cad.PointNum == key) &&
                                    !cad.IsPageAdjustmentChecked &&
                                    ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute))
                                    .ToList();
                    }
                }
            }
            return photoList;
        }

        /// <summary>
        /// For a build job, the entries are limited to the current member unless overwrite is set,
        /// in which case the entries of every member are searched.
        /// </summary>
        private List<ColorAdjustmentItemModel> FindBuildJobListForPhotoChecked(int key)
        {
            List<ColorAdjustmentItemModel> photoList = new List<ColorAdjustmentItemModel>();

            // Build job
            if (_model.IsImageUserAdjustOverwrite)
            {
                // if Overwrite = checked, first find photo data, if not found, find text data.
                photoList = FindListAfterUserOverwriteForPhoto(key);

            }
            else
            {
                // Build job.
                photoList = this.ColorAdjustmentData.Where(cad => (cad.PointNum == key) &&
                                                                    !cad.IsPageAdjustmentChecked &&
                                                                    (cad.BuildMemberId == _model.BuildMemberId) &&
                                                                    (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute)))
                                                        .ToList();
                 // With Photo and Text on, a member that has only text entries falls back to those
                 // entries.
                 if (photoList.Count == 0 && this.IsUserAdjustmentPhotoAndTextChecked)
                {
                    photoList = this.ColorAdjustmentData.Where(cad => 
                                                          (cad.PointNum == key) &&
                                                          !cad.IsPageAdjustmentChecked &&
                                                          (cad.BuildMemberId == _model.BuildMemberId) &&
                                                          (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))
                                                 .ToList();
                 }
            }
            return photoList;
        }

        /// <summary>
        /// Photo entries take precedence. Text entries are used only when none exist, and only if
        /// the page of the first one has its color image setting mapped to text.
        /// </summary>
        private List<ColorAdjustmentItemModel> FindListAfterUserOverwriteForPhoto(int key)
        {
            List<ColorAdjustmentItemModel> photoList = new List<ColorAdjustmentItemModel>();

            // First, we find photo data.
            photoList = this.ColorAdjustmentData.Where(cad => (cad.PointNum == key) && !cad.IsPageAdjustmentChecked &&
                                                              ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute))
                                                .ToList();
            if (photoList.Count == 0)
            {
                // Then, not found data, we find text data.
                photoList = this.ColorAdjustmentData.Where(cad => (cad.PointNum == key) &&
                                                                  !cad.IsPageAdjustmentChecked &&
                                                                  (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))
                                                        .ToList();
                if((photoList.Count > 0) && 
                   !string.IsNullOrEmpty(photoList[0].Page) &&
                   !_model.GetColorImgSettingToTextFlg(photoList[0].Page))
                {
                    // The list is cleared so the caller sees it as empty and skips this point.
                    photoList.Clear();
                }
            }
            return photoList;
        }

        private void UpdatePointInfoForPhotoAndTextChecked(bool value)
        {
            // The result is ignored here, unlike in the photo path, so the points are updated even
            // when the finisher data fails.
            base.Model.GetMiniFinisherData();
            foreach (var key in base.Model._registerPointDict.Keys)
            {
                var photoList = FindListFromColorDataForPhotoAndText(key);
                this.UpdateColorInfoForPhotoAndText(value, key, photoList);
            }
        }
        // add for progress bar.
        private void UpdatePointInfoForPhotoAndTextCheckedAsync(bool value)
        {
            base.Model.GetMiniFinisherDataAsync((sender, e) =>
            {
                foreach (var key in base.Model._registerPointDict.Keys)
                {
                    var photoList = FindListFromColorDataForPhotoAndText(key);
                    this.UpdateColorInfoForPhotoAndText(value, key, photoList);
                }

                base.Model.CancelRIVProgressFactory();
            }, true, false, false);
        }

        /// <summary>
        /// In Photo and Text mode only text entries are looked up, because the chosen curve is
        /// written onto the text entry of each point.
        /// </summary>
        private List<ColorAdjustmentItemModel> FindListFromColorDataForPhotoAndText(int key)
        {
            List<ColorAdjustmentItemModel> photoList = new List<ColorAdjustmentItemModel>();
            // Page level.
            if (this.IsPageAdjustmentChecked)
            {
                photoList = this.ColorAdjustmentData.Where(cad => (cad.PointNum == key)
                                                               && (cad.Page.Equals(this.PageNo.ToString()))
                                                               && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))
                                                .ToList();
            }
            else
            {
                if (_model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_BUILD_JOB)
                {
                    photoList = FindBuildJobListForTextChecked(key);
                }
                else
                {
                    // Not page, Not build job.
                    photoList = this.ColorAdjustmentData.Where(cad => (cad.PointNum == key && !cad.IsPageAdjustmentChecked) &&
                                                                      (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))
                                                        .ToList();
                }
            }
            return photoList;

        }

        /// <summary>
        /// When value is true, the photo curve and profile 2 are applied. Otherwise the text curve
        /// and profile 1 are applied. Only the first matching entry is changed.
        /// </summary>
        private void UpdateColorInfoForPhotoAndText(bool value, int key, List<ColorAdjustmentItemModel> updateData)
        {
            if (updateData.Count <= 0)
            {
                return;
            }

            if (value)
            {
                updateData[0].UserTrcName = UserAdjustmentPhotoCurveName;
                updateData[0].ProfileName = base.Model.GetProfileName(2);
            }
            else
            {
                updateData[0].UserTrcName = UserAdjustmentTextCurveName;
                updateData[0].ProfileName = base.Model.GetProfileName(1);
            }

            // In page mode a single page is edited. Otherwise the change is spread to every
            // occurrence of the point.
            bool ret = false;
            if (this.IsPageAdjustmentChecked)
            {
                ret = base.Model.UpdateEditPointData(key, base.Model._registerPointDict[key], updateData[0]);
            }
            else
            {
                ret = base.Model.UpdateEditPointDataForAllPoint(key, base.Model._registerPointDict[key], updateData[0], false);
            }
            if (ret)
            {
                // The corrected colors are recalculated only when the edit was accepted. Type 2 is
                // passed whichever curve was applied.
                base.Model.UpdateCorrectedColorInfo(key, base.Model._registerPointDict[key], updateData[0], 2);
            }
        }

        private void UpdatePointInfoForTextChecked()
        {
            // Finisher data failures are not checked before the loop runs.
            base.Model.GetMiniFinisherData();
            bool bContinue = false;
            foreach (var key in base.Model._registerPointDict.Keys)
            {
                var updateData = FindListFromColorDataForText(key);
                bContinue = UpdateColorInfoForPhotoOrText(key, updateData, 1);
                if (!bContinue)
                {
                    break;
                }
            }
        }

        // add for progress bar.
        private void UpdatePointInfoForTextCheckedAsync()
        {
            base.Model.GetMiniFinisherDataAsync((sender, e) =>
            {
                bool bContinue = false;
                foreach (var key in base.Model._registerPointDict.Keys)
                {
                    var updateData = FindListFromColorDataForText(key);
                    bContinue = UpdateColorInfoForPhotoOrText(key, updateData, 1);
                    if (!bContinue)
                    {
                        break;
                    }
                }

                base.Model.CancelRIVProgressFactory();
            }, true, false, false);
        }

        private List<ColorAdjustmentItemModel> FindListFromColorDataForText(int key)
        {
            List<ColorAdjustmentItemModel> photoList = new List<ColorAdjustmentItemModel>();

            // Page level.
            if (this.IsPageAdjustmentChecked)
            {
                photoList = this.ColorAdjustmentData.Where(cad => (cad.PointNum == key)
                                                               && (cad.Page.Equals(this.PageNo.ToString()))
                                                               && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))
                                                            .ToList();
            }
            else
            {
                if (_model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_BUILD_JOB)
                {
                    photoList = FindBuildJobListForTextChecked(key);
                }
                else
                {
                    // Not page, Not build job.
                    photoList = this.ColorAdjustmentData.Where(cad => (cad.PointNum == key && !cad.IsPageAdjustmentChecked) &&
                                                                      (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute)))
                                                        .ToList();
                }
            }

            return photoList;
        }


        /// <summary>
        /// Type selects the profile passed to GetProfileName, with 0 for photo and 1 for text.
        /// Returns false when there is no entry or the edit fails, and the callers then stop
        /// iterating.
        /// </summary>
        private bool UpdateColorInfoForPhotoOrText(int key, List<ColorAdjustmentItemModel> updateData, int type)
        {
            bool ret = false;

            // add for calculation start.
            if (updateData.Count > 0)
            {
                // The profile is set before the edit, so the edit and the color recalculation both
                // use it.
                updateData[0].ProfileName = base.Model.GetProfileName(type);

                if (this.IsPageAdjustmentChecked)
                {
                    ret = base.Model.UpdateEditPointData(key, base.Model._registerPointDict[key], updateData[0]);
                }
                else
                {
                    ret = base.Model.UpdateEditPointDataForAllPoint(key, base.Model._registerPointDict[key], updateData[0], false);
                }

                if (ret)
                {
                    base.Model.UpdateCorrectedColorInfo(key, base.Model._registerPointDict[key], updateData[0], type);
                }
            }
            // add for calculation end.
            return ret;
        }
    }
}
