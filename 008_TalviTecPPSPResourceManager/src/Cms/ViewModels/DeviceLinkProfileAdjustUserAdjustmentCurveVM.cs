/*
 * Drives the dialog that edits a device-link profile with a user adjustment curve, keeping all of
 * its state on the shared model that every property reads through. The reference command opens a
 * curve picker, stores the chosen file name on the model and asks the model to read that curve's
 * LUT. The four point properties then turn each ink's LUT into chart coordinates, and the
 * polylines are shown only while a file name is set. Apply first composites the curve into the
 * profile and, only after that succeeds, ends the edit with true. Cancel ends the edit with false.
 */
using System;
using System.Windows.Input;
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;

using MapDict = System.Collections.Generic.Dictionary<TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE, TalviTec.PPSP.Framework.ObservableCollectionWithSort<byte>>;
using ColorType = TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE;
using PrintService = TalviTec.PPSP.PrintService;

using CmsModel = TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    //--------------------------------------
    // DeviceLinkProfileAdjust User Adjustment Curve(ユーザー調整カーブ) ViewModel
    //--------------------------------------
    public class DeviceLinkProfileAdjustUserAdjustmentCurveVM : PropsDialogViewModel<DeviceLinkProfileAdjustModel>
    {
        #region メンバー変数

        /// <summary>
        /// Created on the first read of ReferenceFileCommand and returned on every later read,
        /// because the setter stores nothing, so the view always binds one command instance.
        /// </summary>
        private DeviceLinkProfileAdjustReferenceFileCommand _referenceFileCommand;

        private OpenFileDialog _refDlg;

        #endregion

        #region Commands

        /// <summary>
        /// 参照ﾎﾞﾀﾝ押下時のMethod
        /// </summary>
        public class DeviceLinkProfileAdjustReferenceFileCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustReferenceFileCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
            }

            public event EventHandler CanExecuteChanged;

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            /// <summary>
            /// Expects this dialog's view model as the parameter; any other object makes the cast
            /// throw InvalidCastException. The picker receives the current file name, and its
            /// callback runs when the picker closes.
            /// </summary>
            public void Execute(object parameter)
            {
                var userTrcFactory = new UserTrcFactory(CmsShowFromPage.DEVICELINKPROFILE);
                var vm = (DeviceLinkProfileAdjustUserAdjustmentCurveVM)parameter;

                userTrcFactory.ShowDialog(
                    (string str, object dict) =>
                    {
                        // A null result leaves the file name and the LUT unchanged. Otherwise the
                        // name is stored before the read is requested, so it stays set whatever
                        // the read returns; a failed read only shows an error.
                        if (dict != null)
                        {
                            vm.UserAdjustmentCurveFileName = (string)dict;

                            // 選択したユーザー調整カーブのLUTを保持する
                            vm.Model.RequestReadUserAdjustmentCurve(completed =>
                            {
                                // Any result other than SUCCESS counts as a failure, and the read
                                // is not retried.
                                if (completed != PrintService.CmsResDlpAdjustResult.OK)
                                {
                                    AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_read_uac_error");
                                    return;
                                }
                                return;
                            });
                        }
                        return;
                    },
                    vm.UserAdjustmentCurveFileName
                );
            }
        }

        #endregion Commands

        #region Constructors

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model"></param>
        public DeviceLinkProfileAdjustUserAdjustmentCurveVM(DeviceLinkProfileAdjustModel model)
            : base(model)
        {
            // Runs once for each dialog instance, before Apply, Cancel or any chart property can
            // reach the model.
            Model.ResetUserAdjustmentCurveParameter();
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Reports its outcome through the callback rather than a return value. It calls
        /// completed(false) when no file is selected or when either request fails, and
        /// completed(true) only when both the composite request and the end request return SUCCESS.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // 参照ﾎﾞﾀﾝで選択したファイルを保持する
            if (string.IsNullOrEmpty(Model.UserAdjustmentCurveFileName))
            {
                // Without a selected curve, no request is made. The user sees a warning and the
                // dialog is told that the apply failed.
                AsyncMessage.ShowWarningMessage(null, AsyncMessageButton.OK_BTN, "deviceLinkAjst_uac_not_select");
                completed(false);
                return;
            }

            // The two requests are chained: the end request with true is sent only from this
            // callback after the composite returns SUCCESS, so a failed composite never reaches
            // it.
            Model.RequestCompositeUserAdjustmentCurve(req =>
            {
                // Request 正常
                if (req == PrintService.CmsResDlpAdjustResult.OK)
                {
                    // Applyボタン
                    Model.RequestEndModifierDeviceLinkProfile(true, result =>
                    {
                            // IsInit is set only on this path, and it is set before
                            // completed(true) is reported.
                            if (result == PrintService.CmsResDlpAdjustResult.OK)
                            {
                                // 初期値設定
                                Model.IsInit = true;
                                completed(true);
                                return;
                            }

                            AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_restore_profile_error");
                            completed(false);
                            return;
                    });
                    return;
                }

                AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_composite_uac_error");
                completed(false);
                return;
            });

        }

        /// <summary>
        /// Ends the edit with false. On SUCCESS the dialog is told at once. On failure an error is
        /// shown, and completed(true) is reported only when the user answers OK, so any other
        /// answer leaves the callback uncalled.
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            // ﾕｰｻﾞｰ調整ｶｰﾌﾞ画面で復元するのはType1のプロファイルのﾕｰｻﾞｰ調整ｶｰﾌﾞLutを再編集前の状態に戻す必要があるため
            Model.RequestEndModifierDeviceLinkProfile(false, result =>
            {
                if (result == PrintService.CmsResDlpAdjustResult.OK)
                {
                    completed(true);
                    return;
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(
                        (sender, e) => 
                        {
                            if (e.result == AsyncMessageResult.OK)
                            {
                                completed(true);
                            }
                        },
                        "deviceLinkAjst_restore_profile_error"
                    );
                }
            });
        }

        #endregion Public Methods

        #region Properties

        /// <summary>
        /// 参照ﾎﾞﾀﾝ押下時のCommand
        /// </summary>
        public DeviceLinkProfileAdjustReferenceFileCommand ReferenceFileCommand
        {
            get
            {
                if (_referenceFileCommand == null)
                {
                    _referenceFileCommand = new DeviceLinkProfileAdjustReferenceFileCommand(Model);
                }
                return _referenceFileCommand;
            }
            set { }
        }

        /// <summary>
        /// スケールの刻み目の間隔
        /// </summary>
        public Int32 LutLineChartScaleInterval
        {
            get { return Model.LutLineChartScaleInterval; }
        }

        /// <summary>
        /// LineChartX軸最小値
        /// </summary>
        public Int32 LutLineChartXAxisMin
        {
            get { return Model.LutLineChartXAxisMin; }
        }

        /// <summary>
        /// LineChartX軸最大値
        /// </summary>
        public Int32 LutLineChartXAxisMax
        {
            get { return Model.LutLineChartXAxisMax; }
        }

        /// <summary>
        /// LineChartY軸最小値
        /// </summary>
        public Int32 LutLineChartYAxisMin
        {
            get { return Model.LutLineChartYAxisMin; }
        }

        /// <summary>
        /// LineChartY軸最大値
        /// </summary>
        public Int32 LutLineChartYAxisMax
        {
            get { return Model.LutLineChartYAxisMax; }
        }

        /// <summary>
        /// グラフ領域の高さ
        /// </summary>
        public double CanvasHeight
        {
            get { return Model.CanvasHeight; }
        }

        /// <summary>
        /// グラフ領域の横幅
        /// </summary>
        public double CanvasWidth
        {
            get { return Model.CanvasWidth; }
        }

        /// <summary>
        /// ファイル選択ﾀﾞｲｱﾛｸﾞ
        /// </summary>
        public OpenFileDialog RefDlg
        {
            get { return _refDlg; }
            set
            {
                _refDlg = value;
            }
        }

        /// <summary>
        /// ユーザー調整カーブファイルの名称
        /// </summary>
        public string UserAdjustmentCurveFileName
        {
            get { return Model.UserAdjustmentCurveFileName; }
            set
            {
                Model.UserAdjustmentCurveFileName = value;
            }
        }

        /// <summary>
        /// ユーザー調整カーブの記録紙色味ごとのLut
        /// </summary>
        public MapDict UserAdjustmentCurveLut
        {
            get { return Model.UserAdjustmentCurveLut; }
            set { }
        }

        #region Polyline用

        /// <summary>
        /// シアンのPolyLineの表示／非表示
        /// </summary>
        public Visibility CyanPolylineVisibility
        {
            get
            {
                // All four visibility getters use this one rule: the curves show as soon as a file
                // name is set, even while its LUT is still being read.
                if (!string.IsNullOrEmpty(UserAdjustmentCurveFileName))
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            set { }
        }

        /// <summary>
        /// マゼンタのPolyLineの表示／非表示
        /// </summary>
        public Visibility MagentaPolylineVisibility
        {
            get
            {
                if (!string.IsNullOrEmpty(UserAdjustmentCurveFileName))
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            set { }
        }

        /// <summary>
        /// イエローのPolyLineの表示／非表示
        /// </summary>
        public Visibility YellowPolylineVisibility
        {
            get
            {
                if (!string.IsNullOrEmpty(UserAdjustmentCurveFileName))
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            set { }
        }

        /// <summary>
        /// 墨のPolyLineの表示／非表示
        /// </summary>
        public Visibility KeyPlatePolylineVisibility
        {
            get
            {
                if (!string.IsNullOrEmpty(UserAdjustmentCurveFileName))
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
            set { }
        }

        /// <summary>
        /// シアンのPolyLine点座標
        /// </summary>
        public PointCollection CyanPolylinePoints
        {
            // Each point getter builds a new PointCollection on every read; nothing is cached
            // between reads.
            get { return CreatePolyline(ColorType.C); }
        }

        /// <summary>
        /// マゼンタのPolyLine点座標
        /// </summary>
        public PointCollection MagentaPolylinePoints
        {
            get { return CreatePolyline(ColorType.M); }
        }

        /// <summary>
        /// イエローのPolyLine点座標
        /// </summary>
        public PointCollection YellowPolylinePoints
        {
            get { return CreatePolyline(ColorType.Y); }
        }

        /// <summary>
        /// 墨のPolyLine点座標
        /// </summary>
        public PointCollection KeyPlatePolylinePoints
        {
            get { return CreatePolyline(ColorType.K); }
        }

        #endregion Polyline用

        #endregion Properties

        #region Private Methods

        /// <summary>
        /// ポリラインの作成
        /// </summary>
        /// <param name="colorType"></param>
        /// <returns></returns>
        private PointCollection CreatePolyline(ColorType colorType)
        {
            // While the LUT dictionary is null, an empty collection is returned, so the polyline
            // has no points.
            PointCollection pointList = new PointCollection();
            if (UserAdjustmentCurveLut != null)
            {
                // The dictionary must hold an entry for every ink that is drawn; a missing key
                // makes the indexer throw KeyNotFoundException.
                int lutCount = UserAdjustmentCurveLut[colorType].Count;
                for (int i = 0; i < lutCount; i++)
                {
                    // X is the LUT index and Y is the entry count minus the byte value, which
                    // turns the curve upright on a canvas whose Y grows downwards. With 256
                    // entries, index 10 holding 0 gives (10, 256), and index 255 holding 255 gives
                    // (255, 1).
                    pointList.Add(new Point(i, lutCount - UserAdjustmentCurveLut[colorType][i]));
                }
            }
            return pointList;
        }

        #endregion Private Methods

    }
}
