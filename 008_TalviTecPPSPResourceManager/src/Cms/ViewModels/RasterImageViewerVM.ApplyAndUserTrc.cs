/*
 * Holds the state behind a raster viewer's colour-adjustment panel and connects it to the model,
 * the tone-curve editor and the print service. The constructor builds lookup tables and commands
 * first, then wires dependency notifications and refreshes command states. When the viewer is
 * modeless, selecting adjustment rows pushes the chosen point into the curve editor, and
 * registered points are copied into every colour curve of matching kind. Apply chains a
 * user-adjustment check, the per-page colour snapshot save and the image save through callbacks.
 * Per-page snapshots sit in the model's dictionary keyed by viewer page number, and each is added,
 * kept or dropped by comparing it with the current settings.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// Colour setting and rotation are kept as strings; SetPreviewTextFieldInfo reads the
        /// colour setting with int.TryParse, so a non-numeric value is tolerated there.
        /// </summary>
        private string _selectedColorSettingValue = "3";
        private string _currentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;

        /// <summary>
        /// Registers the point info into UserTrcProp
        /// </summary>
        private void RegisterIntoUserTrcProp(List<ColorAdjustmentItemModel> colorAdjustmentItemList)
        {
            foreach (var key in Model._registerPointDict.Keys)
            {
                var item = Model.ColorAdjustmentData.Where(cad =>
                    cad.PointNum == key &&
                    (cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo)
                    || cad.Attribute.Equals(ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text)
                    || string.IsNullOrEmpty(cad.Attribute))).ToList();
                // A registered key with no qualifying row is skipped without changing the model.
                if (item.Count > 0)
                {
                    Model.UpdateRegisterPointData(key, Model._registerPointDict[key], item[0]);
                }

            }
            colorAdjustmentItemList.ForEach(si =>
                {
                    var allItems = (from acad in AllColorAdjustmentData
                                    where acad.PointNumTreeVisibility == System.Windows.Visibility.Collapsed && acad.PointNum == si.PointNum
                                    select acad).ToList();
                    allItems.ForEach(tl =>
                    {
                        // A new control point is built for each matching row, so points already in
                        // a curve are never modified here.
                        TalviTec.PPSP.Framework.Models.ControlPointItem item = new ControlPointItem(new PropDict());
                        item.InValue = tl.UnappliedValue;
                        item.OutValue = tl.AppliedValue;
                        item.No = tl.PointNum.ToString();
                        UserTrcPropModel.Collection.ToList().ForEach(cl =>
                        {
                            int color;
                            // A curve matches when its EditColor parses as an integer whose
                            // ColorKind name equals the row's colour kind name; a curve with a
                            // non-numeric EditColor never matches.
                            if (int.TryParse(cl.EditColor, out color) && tl.PointColorKindName.Equals(((RasterImageViewerModel.ColorKind)color).ToString()))
                            {
                                // The editable collection is created lazily from the curve's
                                // ColorPoint data the first time a point is added to that curve.
                                if (cl.ControlPointCollection == null)
                                {
                                    cl.ControlPointCollection = UserTrcPropModel.CoverToObservableCollection(cl.ColorPoint);
                                }
                                // Sorting after each add keeps the points in order; if the curve
                                // is the one selected in the editor, PointData is replaced so the
                                // editor shows the new point straight away.
                                if (!Contains(cl.ControlPointCollection, item))
                                {
                                    cl.ControlPointCollection.Add(item);
                                    cl.ControlPointCollection.Sort();
                                    if (cl.EditColor.Equals(UserTrcPropModel.SelectedColorValue))
                                    {
                                        UserTrcPropModel.PointData = cl.ControlPointCollection;
                                    }
                                }
                            }
                        });
                    });
                });
        }

        /// <summary>
        /// Duplicates are judged by input value alone: a point whose InValue already exists is
        /// treated as present even when its OutValue differs, so it is not added a second time.
        /// </summary>
        private bool Contains(ObservableCollection<ControlPointItem> Collection, ControlPointItem Item)
        {
            var result = from item in Collection where item.InValue - Item.InValue == 0 select item;
            if (result.ToList().Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps the model reference, records the starting curve names, and re-raises every
        /// dependency-manager notification under the same name through DependentPropertyChanged. It
        /// also creates the colour-image command and turns the colour setting check on.
        /// </summary>
        private void InitVariable(RasterImageViewerModel model)
        {
            _model = model;
            _defaultUserAdjustmentPhotoCurveName = UserAdjustmentPhotoCurveName;
            _defaultUserAdjustmentTextCurveName = UserAdjustmentTextCurveName;
            DependentPropertyAttribute.DependencyCollection pdm = DependentPropertyAttribute.Initialize(this, model);
            pdm.PropertyChanged += DependentPropertyChanged;
            _showColorImageCmd = new DelegateCommand<ColorConcentrationItemModel>(ShowColorImageExecute, ShowColorImageCanExecute);
            IsColorSettingChecked = true;
        }

        private void DependentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Replaces both point-number commands with new instances; each gets its back-reference to
        /// this view model only after construction, so it is unset until these lines run.
        /// </summary>
        public void ResetPointNumTreeCmdAndPointNumCmd()
        {
            _pointNumTreeCmd = new RasterImageViewerVM.PointNumTreeCommand(true);
            _pointNumCmd = new RasterImageViewerVM.PointNumCommand(true);
            _pointNumTreeCmd.VM = this;
            _pointNumCmd.VM = this;
        }

        public IList SelectedColorAdjustmentItems
        {
            get
            {
                return Model.SelectedColorAdjustmentItems;
            }
            // Setting the selection also refreshes the delete and register commands. In modeless
            // mode, exactly one selected row sends its point number to the curve editor, while
            // zero or several rows send 0.
            set
            {
                Model.SelectedColorAdjustmentItems = value;
                OnPropertyChanged("SelectedColorAdjustmentItems");
                DeletePointCmd.RaiseCanExecuteChanged();
                RegistPointCmd.RaiseCanExecuteChanged();
                // Reading IsModeless is not free of side effects; see its getter.
                if (IsModeless)
                {
                    // The assigned list is cast element by element, so every selected item must be
                    // a ColorAdjustmentItemModel.
                    List<ColorAdjustmentItemModel> selectedItemList = value.Cast<ColorAdjustmentItemModel>().ToList();
                    if (selectedItemList.Count == 1)
                    {
                        selectedItemList.ForEach(tl =>
                        {
                            UserTrcPropModel.SetUserTrcPropWithModeless(tl.PointNum);
                        });
                    }
                    else
                    {
                        UserTrcPropModel.SetUserTrcPropWithModeless(0);
                    }
                }
            }
        }

        /// <summary>
        /// For the tone-curve view, a parseable colour setting other than Color clears the preview
        /// caption, while the Color setting or an unparseable value leaves the caption unchanged.
        /// The preview view shows the "applied" caption, and every other view shows "unapplied".
        /// </summary>
        public void SetPreviewTextFieldInfo(EDITVIEW_TYPE currentViewType)
        {
            if (EDITVIEW_TYPE.UAC_TRC == currentViewType)
            {
                int colorSettingValue = 0;
                if (int.TryParse(SelectedColorSettingValue, out colorSettingValue))
                {
                    if ((int)SelectedColorSetting.ALTERNATELY != colorSettingValue)
                    {
                        CurrentPreView = string.Empty;
                        return;
                    }
                }
            }
            else if (EDITVIEW_TYPE.PREVIEW == currentViewType)
            {
                CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Applied;
            }
            else
            {
                CurrentPreView = ApplicationStrings.RasterImageViewer_ShowCurrentPreView_Unapplied;
            }
        }

        /// <summary>
        /// False only in test-print mode, the same case in which WarningText shows just the
        /// screen-default message.
        /// </summary>
        [DependentProperty("PrinterMode")]
        public Boolean IsScreenDefaultEnabled
        {
            get
            {
                return !PrinterMode.Equals(((int)InstructionPin.TestPrint).ToString());
            }
        }


        #region action
        /// <summary>
        /// Refuses to run while the viewer is modeless, reporting an error and completing with
        /// false. Otherwise the three stages run in order, each started from the callback of the
        /// one before, and any failing stage completes with false without running the later ones.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (IsModeless)
            {
                AsyncMessage.ShowErrorMessage(null, "rasterImageViewer_userTrcNoClose_error");
                completed.Invoke(false);
                return;
            }

            CheckUserAdjustment(res =>
            {
                if (res)
                {
                    SaveColorAdjust(result =>
                    {
                        if (result)
                        {
                            SaveRasterImage(ret =>
                            {
                                // A changed image completes with true before the save-finished
                                // message is shown; an unchanged image completes with true
                                // silently, and any other status counts as failure.
                                if (ret == RIV_STATUS.RIV_END_CHANGE)
                                {
                                    completed.Invoke(true);
                                    AsyncMessage.ShowInformationMessage(null, "RasterImageViewer_Save_Finish", null);
                                }
                                else if (ret == RIV_STATUS.RIV_END_UNCHANGE)
                                {
                                    completed.Invoke(true);
                                }
                                else
                                {
                                    completed.Invoke(false);
                                }
                            });
                        }
                        else
                        {
                            completed.Invoke(false);
                        }
                    });
                }
                else
                {
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// If the current page has no snapshot yet, it first tries to drop an unadjusted snapshot;
        /// a new snapshot is fetched only when nothing was dropped, and that fetch completes
        /// asynchronously. If the page already has a snapshot, RemoveExistPage decides whether to
        /// keep it.
        /// </summary>
        public void SaveColorAdjust(Action<bool> complete)
        {
            // The dictionary is created on first use, so an unset dictionary is treated as holding
            // no pages.
            if (null == _model._orgColorAdjustDic)
            {
                _model._orgColorAdjustDic = new Dictionary<int, ORG_PAGETRC_INFO_T>();
            }
            if (!_model._orgColorAdjustDic.ContainsKey(PageNo))
            {
                if (!RemoveNotAdjustPerPage())
                {
                    AddNewPage(complete);
                    return;
                }
                complete.Invoke(true);
                return;
            }
            RemoveExistPage(complete);
        }

        /// <summary>
        /// The snapshot is kept when the current settings differ from it, and removed when they
        /// match it again. Both outcomes complete with true.
        /// </summary>
        private void RemoveExistPage(Action<bool> complete)
        {
            if (IsPageColorAdjustChanged(_model._orgColorAdjustDic[PageNo].pageTrcInfo))
            {
                complete.Invoke(true);
                return;
            }
            _model._orgColorAdjustDic.Remove(PageNo);
            if (CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD == _model.JobType)
            {
                if (_model._orgColorAdjustDic.ContainsKey(PageNo))
                {
                    _model._orgColorAdjustDic.Remove(PageNo);
                }
            }
            complete.Invoke(true);
        }

        /// <summary>
        /// Asks the print service to map the viewer page number to an output page number, then
        /// loads that page's TRC data. A snapshot is stored under the viewer page number only if
        /// the load succeeds and the loaded data differs from the current settings; otherwise the
        /// call still completes with true and stores nothing.
        /// </summary>
        private void AddNewPage(Action<bool> complete)
        {
            PropDict getRivOutputPageNumberInputDict = new PropDict();
            getRivOutputPageNumberInputDict.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            getRivOutputPageNumberInputDict.Add("RivPageNo", (uint)PageNo);
            ResourceProxy.GetRivOutputPageNumber(
            getRivOutputPageNumberInputDict,
            (dict, ret) =>
            {
                if (ResourceResult.OK == ret)
                {
                    // The service returns the page number as unsigned, so it is converted to int
                    // for the model lookup.
                    int outputPageNo = (int)dict.Get<uint>("OutputPageNo");
                    if (this._model.GetTrcInfoData(outputPageNo) && IsPageColorAdjustChanged(_model._trcInfoStruct))
                    {
                        TalviTec.PPSP.ResourceManager.Cms.Models.ORG_PAGETRC_INFO_T orgColorAdjust = new TalviTec.PPSP.ResourceManager.Cms.Models.ORG_PAGETRC_INFO_T();
                        orgColorAdjust.pageTrcInfo = _model._trcInfoStruct;
                        // For the build job type, the snapshot is tagged with the current build
                        // member, so that RemoveNotAdjustPerPage can later pick out this member's
                        // entries.
                        if (CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD == _model.JobType)
                        {
                            orgColorAdjust.memberID = BuildMemberId;
                        }
                        _model._orgColorAdjustDic.Add(PageNo, orgColorAdjust);
                    }
                    complete.Invoke(true);
                }
                else
                {
                    Logger.Error("GetRivOutputPageNumber Result Error");
                    if (_model.rivProgressFactory != null)
                    {
                        // AutoClose is true only while this Close call runs and is put back to
                        // false afterwards.
                        _model.rivProgressFactory.AutoClose = true;
                        _model.rivProgressFactory.DialogView.Close();
                        _model.rivProgressFactory.AutoClose = false;
                    }
                    // Busy state and cursor are reset here because the failure path returns before
                    // later save stages could reset them.
                    IsBusyState = false;
                    RIVPageCursor = Cursors.Arrow;
                    AsyncMessage.ShowErrorMessage(null, "RIV_getOutputPageNumber_failed");
                    complete.Invoke(false);
                    return;
                }
            });
        }

        /// <summary>
        /// Acts only when per-page adjustment is off. It removes at most one snapshot, the first
        /// found that has per-page adjustment off and matches the current settings; for build jobs
        /// it considers only entries tagged with the current build member, after refreshing member
        /// data. Returns whether anything was removed.
        /// </summary>
        private bool RemoveNotAdjustPerPage()
        {
            bool isRemove = false;
            if (CepJobInformationEnum.JOB_INFO_JOB_TYPE.BUILD == _model.JobType)
            {
                if (!IsPageAdjustmentChecked)
                {
                    _model.GetBuildJobMember();
                    if (_model._orgColorAdjustDic.Count > 0)
                    {
                        foreach (KeyValuePair<int, ORG_PAGETRC_INFO_T> item in _model._orgColorAdjustDic)
                        {
                            if (item.Value.memberID == this.BuildMemberId)
                            {
                                int key = item.Key;
                                if (!Convert.ToBoolean(_model._orgColorAdjustDic[key].pageTrcInfo.adjustPerPage) && !IsPageColorAdjustChanged(_model._orgColorAdjustDic[key].pageTrcInfo))
                                {
                                    // Leaving the loop immediately after the removal is required:
                                    // continuing to enumerate a Dictionary after changing it
                                    // throws InvalidOperationException.
                                    _model._orgColorAdjustDic.Remove(key);
                                    isRemove = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                if (!IsPageAdjustmentChecked)
                {
                    foreach (var item in _model._orgColorAdjustDic)
                    {
                        if (!Convert.ToBoolean(item.Value.pageTrcInfo.adjustPerPage) &&
                            !IsPageColorAdjustChanged(item.Value.pageTrcInfo))
                        {
                            _model._orgColorAdjustDic.Remove(item.Key);
                            isRemove = true;
                            break;
                        }
                    }
                }
            }
            return isRemove;
        }

        /// <summary>
        /// Compares the current controls with a stored TRC record field by field and returns true
        /// on the first difference. The curve names are decoded from the record's sbyte buffers
        /// before comparing, and Convert.ToBoolean treats any non-zero flag as on.
        /// </summary>
        public bool IsPageColorAdjustChanged(XYZ_PAGETRC_INFO_T colorAdjustStruct)
        {
            if (IsPageAdjustmentChecked != Convert.ToBoolean(colorAdjustStruct.adjustPerPage)) return true;

            if (IsUserAdjustmentPhotoChecked != Convert.ToBoolean(colorAdjustStruct.imgUacApply)) return true;

            if (!UserAdjustmentPhotoCurveName.Equals(_model.ConvertSbyteToString(colorAdjustStruct.imgUacRscName))) return true;

            if (IsUserAdjustmentPhotoAndTextChecked != Convert.ToBoolean(colorAdjustStruct.colorImgSettingToText)) return true;

            if (IsUserAdjustmentTextChecked != Convert.ToBoolean(colorAdjustStruct.textUacApply)) return true;

            if (!UserAdjustmentTextCurveName.Equals(_model.ConvertSbyteToString(colorAdjustStruct.textUacRscName))) return true;

            // The stored brightness is offset by 5 from the slider value: a stored 5 matches
            // BrightnessAdjustment 0, and a stored 8 matches 3.
            if (BrightnessAdjustment != Convert.ToInt32(colorAdjustStruct.brightnessNum) - 5) return true;

            return false;
        }

        #endregion

        #region RIV_27
        public String PrinterMode
        {
            get
            {
                return _model.PrinterMode;
            }
            // Changing the printer mode refreshes the photo-select command; the two dependent
            // properties are refreshed through the dependency notifications wired in InitVariable.
            set
            {
                _model.PrinterMode = value;
                _photoSelectCmd.RaiseCanExecuteChanged();
            }
        }


        #endregion
    }
}
