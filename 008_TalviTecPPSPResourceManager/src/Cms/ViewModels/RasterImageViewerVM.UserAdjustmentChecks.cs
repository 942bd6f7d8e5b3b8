/*
 * Backs a raster page viewer in which numbered adjustment points on a rotatable, zoomable preview
 * each get one summary row plus one row per C, M, Y and K ink, each ink row holding the density
 * before and after correction. SetColorAdjustmentData builds those rows from the model's pixel
 * lookup, and AllColorAdjustmentData keeps a copy that shares the same row objects. Turning photo
 * or text user adjustment on checks through ResourceProxy that the named curve still exists. A
 * missing curve leads to a question; on OK the model's tone settings return to defaults and every
 * registered point is recomputed. CheckUserAdjustment gates a save on both curve names, and
 * completion is always reported through a callback, never a return value.
 */
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ラスタ画像ビュア VM
    /// </summary>
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
        /// <summary>
        /// ユーザー調節情報チェック
        /// </summary>
        /// <param name="completed">処理終了イベント</param>
        public void CheckUserAdjustment(Action<bool> completed)
        {
            // The question is shown only when a user adjustment is switched on but has no curve
            // name; both flags are tested, so one message covers a missing photo curve, a missing
            // text curve, or both.
            if ((IsUserAdjustmentPhotoChecked && string.IsNullOrEmpty(UserAdjustmentPhotoCurveName))
                || (IsUserAdjustmentTextChecked && string.IsNullOrEmpty(UserAdjustmentTextCurveName)))
            {
                // Asynchronous: CheckUserAdjustment returns before the operator answers, and
                // completed runs later from this callback with the outcome.
                AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
                {
                    var msg_result = msg_e.result;
                    if (msg_result == AsyncMessageResult.Yes)
                    {
                        // Each flag is tested again so that only the adjustment with an empty
                        // curve name is turned off. Going through the property setter also
                        // refreshes its commands, and because the flag is then false, the setter
                        // recomputes the point info.
                        if (IsUserAdjustmentPhotoChecked && string.IsNullOrEmpty(UserAdjustmentPhotoCurveName))
                        {
                            IsUserAdjustmentPhotoChecked = false;
                        }

                        if (IsUserAdjustmentTextChecked && string.IsNullOrEmpty(UserAdjustmentTextCurveName))
                        {
                            IsUserAdjustmentTextChecked = false;
                        }

                        completed.Invoke(true);
                    }
                    else
                    {
                        // Cancelling also closes the progress dialog held by the model, if there
                        // is one. AutoClose is true only while Close runs and is put back to false
                        // afterward, so the factory is left as it was found.
                        if(_model.rivProgressFactory != null )
                        {
                            _model.rivProgressFactory.AutoClose = true;
                            _model.rivProgressFactory.DialogView.Close();
                            _model.rivProgressFactory.AutoClose = false;
                        }

                        completed.Invoke(false);
                    }
                }, "RasterImageViewer_Save_Msg", null);
            }
            else
            {
                // Nothing to ask, so the caller continues at once and synchronously, inside this
                // call.
                completed.Invoke(true);
            }
        }

        /// <summary>
        /// ユーザー調整カーブが存在していない時のメッセージ作成
        /// </summary>
        /// <param name="notExistCurveName">存在していないユーザー調整カーブ</param>
        public void ShowNotExistQuestion(string notExistCurveName)
        {
            AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
            {
                var msg_result = msg_e.result;
                if (msg_result == AsyncMessageResult.Yes)
                {
                    // Yes drops the missing curve: the model's tone settings and point dictionary
                    // go back to defaults before the points are recomputed below.
                    Model.SetDefaultTrcProperty();
                    Model.SetDefaultPointDict();

                    IsPageAreaEnabled = true;
                    this.TRCOpenFlag = false;
                    IsFromlUserTrcProp = true;
                    IsModeless = false;

                    // The finisher data is fetched once, then every registered point is recomputed
                    // against it.
                    Model.GetMiniFinisherData();
                    bool ret = false;
                    foreach (int point in Model._registerPointDict.Keys)
                    {
                        var colorAdjustList = new List<ColorAdjustmentItemModel>();
                        // colorAdjustList[0] is the first row in collection order with this point
                        // number; SetColorAdjustmentData adds a point's summary row before its
                        // four ink rows. Points with no row are skipped.
                        colorAdjustList = ColorAdjustmentData.Where(cad => cad.PointNum == point).ToList();

                        if (colorAdjustList.Count > 0)
                        {
                            // The edit data is updated first and the corrected colour second. The
                            // first false from either call ends the whole loop, so later points
                            // keep their old values.
                            ret = Model.UpdateEditPointDataForAllPoint(point, Model._registerPointDict[point], colorAdjustList[0], false);

                            if (!ret)
                            {
                                break;
                            }
                            ret = Model.UpdateCorrectedColorInfo(point, Model._registerPointDict[point], colorAdjustList[0], 0);

                            if (!ret)
                            {
                                break;
                            }
                        }
                    }

                    // The curve name is cleared only on the OK path, after the points have been
                    // recomputed with the defaults.
                    Model.UserAdjustmentCurveName = string.Empty;

                    this.SetColorAdjustCommandsSelectable();
                }
                else
                {
                    // Cancel keeps the current settings and only restores the same view flags that
                    // the OK path sets.
                    IsPageAreaEnabled = true;
                    this.TRCOpenFlag = false;
                    IsFromlUserTrcProp = true;
                    IsModeless = false;

                    this.SetColorAdjustCommandsSelectable();
                }
            }, "riv_user_adjust_not_found_question", notExistCurveName);
        }

        /// <summary>
        /// ユーザー調整「オフ」時ボタン状態リフラッシュ
        /// </summary>
        private void UserAdjustmentIsOffRefreshButtonStatus()
        {
            // Only the command pair of an adjustment that is off is refreshed. Each setter below
            // already refreshes its own pair.
            if (!IsUserAdjustmentPhotoChecked)
            {
                PhotoSelectCmd.RaiseCanExecuteChanged();
                PhotoEditCmd.RaiseCanExecuteChanged();
            }

            if (!IsUserAdjustmentTextChecked)
            {
                _textSelectCmd.RaiseCanExecuteChanged();
                _textEditCmd.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// 太らせ・細らせコマンド取得
        /// </summary>
        public TextSelectCommand TextSelectCmd
        {
            // Created on first read and then reused. The setters and
            // UserAdjustmentIsOffRefreshButtonStatus use the backing fields of the text commands
            // directly.
            get { return _textSelectCmd ?? (_textSelectCmd = new TextSelectCommand()); }
        }

        /// <summary>
        /// 文字調整コマンド取得
        /// </summary>
        public TextEditCommand TextEditCmd
        {
            get { return _textEditCmd ?? (_textEditCmd = new TextEditCommand()); }
        }

        /// <summary>
        /// 太らせ・細らせ
        /// </summary>
        public PhotoSelectCommand PhotoSelectCmd
        {
            get { return _photoSelectCmd ?? (_photoSelectCmd = new PhotoSelectCommand()); }
        }

        /// <summary>
        /// 写真調整
        /// </summary>
        public PhotoEditCommand PhotoEditCmd
        {
            get { return _photoEditCmd ?? (_photoEditCmd = new PhotoEditCommand()); }
        }

        /// <summary>
        /// 画像上に表示する点のマージン情報を取得する
        /// </summary>
        /// <param name="registerPoint">調整点座標</param>
        /// <returns></returns>
        private Thickness GetRegisterPointMargin(double pointWidth, double pointHeight, Point registerPoint)
        {
            // A new Thickness is zero on every side, so any angle other than the four cases below
            // places the point at the top-left corner.
            Thickness pointMargin = new Thickness();
            switch (ImageRotationAngle)
            {
                case 0:
                    // The point is centred on the scaled pixel. With scale 2, point (100, 50) and
                    // a 10 × 10 marker: Left = 100*2 - 5 = 195 and Top = 50*2 - 5 = 95.
                    pointMargin.Left = registerPoint.X * _viewMagnificationValue - pointWidth / 2;
                    pointMargin.Top = registerPoint.Y * _viewMagnificationValue - pointHeight / 2;
                    break;
                case 90:
                    // At 90 degrees the axes swap and the horizontal one is mirrored against the
                    // preview height. With height 800, the same point gives Left = 800 - 50*2 - 5
                    // = 695 and Top = 100*2 - 5 = 195.
                    pointMargin.Left = PagePreViewImageViewHeight - registerPoint.Y * _viewMagnificationValue - pointWidth / 2;
                    pointMargin.Top = registerPoint.X * _viewMagnificationValue - pointHeight / 2;
                    break;
                case 180:
                    // At 180 degrees both axes are mirrored, against the preview width and height.
                    pointMargin.Left = PagePreViewImageViewWidth - registerPoint.X * _viewMagnificationValue - pointWidth / 2;
                    pointMargin.Top = PagePreViewImageViewHeight - registerPoint.Y * _viewMagnificationValue - pointHeight / 2;
                    break;
                case 270:
                    pointMargin.Left = registerPoint.Y * _viewMagnificationValue - pointWidth / 2;
                    // At 270 degrees the axes swap and the vertical one is mirrored against the
                    // preview width.
                    pointMargin.Top = PagePreViewImageViewWidth - registerPoint.X * _viewMagnificationValue - pointHeight / 2;
                    break;
            }

            return pointMargin;
        }

        /// <summary>
        /// 隠し調整項目追加
        /// </summary>
        /// <param name="itemModel">修正項目</param>
        private void AddHidenColorAdjustmentItem(ColorAdjustmentItemModel itemModel)
        {
            // Snapshot of the hidden rows that belong to the same point; it is taken before
            // anything is removed from the hidden list.
            var hidenItemList = Model._hidenColorAdjustmentItemList.Where(cad => cad.PointNum == itemModel.PointNum).ToList();
            // If itemModel is not in the collection, IndexOf returns -1, so the rows are inserted
            // at the very top.
            var index = ColorAdjustmentData.IndexOf(itemModel);

            hidenItemList.ForEach(colorAdjustItem =>
            {
                // Every row is inserted at the same position just below itemModel, so they come
                // out in reverse order: a hidden list [A, B] ends up as itemModel, B, A.
                ColorAdjustmentData.Insert((index + 1), colorAdjustItem);
            });

            hidenItemList.ForEach(colorAdjustItem =>
            {
                // Rows shown again leave the hidden list, so each row is in only one of the two
                // collections at a time.
                Model._hidenColorAdjustmentItemList.Remove(colorAdjustItem);
            });
        }

        /// <summary>
        /// ポイントカラーDict
        /// </summary>
        private void SetPointColorDict()
        {
            //色調整情報色分けに使用する色
            Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.C, Color.FromArgb(255, 0, 255, 255).ToString());
            // Dictionary.Add throws if the key is already there, so these colour tables can be
            // filled only once per model.
            Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.M, Color.FromArgb(255, 255, 0, 255).ToString());
            Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.Y, Color.FromArgb(255, 255, 255, 0).ToString());
            Model._pointBackGroundColor.Add(RasterImageViewerModel.ColorKind.K, Color.FromArgb(255, 0, 0, 0).ToString());

            //色調整情報色分けに使用する色分けの種類
            Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.C, RasterImageViewerModel.ColorKind.C.ToString());
            // The kind label of each ink is simply its enum name.
            Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.M, RasterImageViewerModel.ColorKind.M.ToString());
            Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.Y, RasterImageViewerModel.ColorKind.Y.ToString());
            Model._pointColorKind.Add(RasterImageViewerModel.ColorKind.K, RasterImageViewerModel.ColorKind.K.ToString());
        }

        /// <summary>
        /// ポイントカラーDict
        /// </summary>
        private void SetPointNumColorDict()
        {
            // Only point numbers 1 to 10 have a marker colour, so SetColorAdjustmentData fails on
            // a key lookup for any other number.
            Model._pointNumColorDict.Add(1, Color.FromArgb(255, 255, 0, 0).ToString());
            Model._pointNumColorDict.Add(2, Color.FromArgb(255, 255, 255, 0).ToString());
            Model._pointNumColorDict.Add(3, Color.FromArgb(255, 0, 255, 0).ToString());
            Model._pointNumColorDict.Add(4, Color.FromArgb(255, 0, 255, 255).ToString());
            Model._pointNumColorDict.Add(5, Color.FromArgb(255, 0, 0, 255).ToString());
            Model._pointNumColorDict.Add(6, Color.FromArgb(255, 255, 0, 255).ToString());
            Model._pointNumColorDict.Add(7, Color.FromArgb(255, 255, 165, 0).ToString());
            Model._pointNumColorDict.Add(8, Color.FromArgb(255, 0, 255, 127).ToString());
            Model._pointNumColorDict.Add(9, Color.FromArgb(255, 138, 43, 226).ToString());
            Model._pointNumColorDict.Add(10, Color.FromArgb(255, 128, 128, 128).ToString());
        }

        /// <summary>
        /// 色調整情報取得
        /// </summary>
        private static void UpdateColorInfo(RasterImageViewerVM vm)
        {
            // Static: everything goes through the vm argument, not through this.
            vm.IsPageAreaEnabled = true;
            vm.Model.GetMiniFinisherData();
            bool ret = false;
            foreach (int point in vm.Model._registerPointDict.Keys)
            {
                var colorAdjustList = new List<ColorAdjustmentItemModel>();
                // Unlike ShowNotExistQuestion, the row is chosen only if it carries the model's
                // current curve name and a photo or text attribute. Points with no such row are
                // left unchanged.
                colorAdjustList = vm.ColorAdjustmentData.Where(cad => (cad.PointNum == point) && cad.UserTrcName.Equals(vm.Model.UserAdjustmentCurveName) && (ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo.Equals(cad.Attribute) || ApplicationStrings.RasterImageViewer_Color_PixlInformation_Text.Equals(cad.Attribute))).ToList();

                if (colorAdjustList.Count > 0)
                {
                    // Same two-step update as ShowNotExistQuestion: edit data, then corrected
                    // colour, and the first false stops all the remaining points.
                    ret = vm.Model.UpdateEditPointDataForAllPoint(point, vm.Model._registerPointDict[point], colorAdjustList[0], false);

                    if (!ret)
                    {
                        break;
                    }
                    ret = vm.Model.UpdateCorrectedColorInfo(point, vm.Model._registerPointDict[point], colorAdjustList[0], 0);

                    if (!ret)
                    {
                        break;
                    }
                }
            }
        }
    }
}
