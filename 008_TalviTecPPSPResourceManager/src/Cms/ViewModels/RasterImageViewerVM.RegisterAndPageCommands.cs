/*
 * Supplies the WPF command objects nested in RasterImageViewerVM for registering colour-adjustment
 * points and for moving between pages of the raster image viewer. Every command expects the view
 * model itself as its command parameter, casts it, and works only through that view model's state
 * and methods. RegistPointCommand runs one selected adjustment item through a chain of checks
 * before passing the selection to RegisterIntoUserTrcProp. The checks cover modeless state,
 * attribute, curve name, colour, edit type and per-channel point counts. RegisterCommand adds a
 * register point unless ten are already visible, then rebuilds the point data in a fixed order.
 * The four page commands share one sequence: start a cancellable progress dialog, set a wait
 * cursor, then hand a button name to CheckUserAdjust.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {

        /// <summary>
        /// 登録 Command
        /// </summary>
        public class RegistPointCommand : ICommand
        {
            /// <summary>
            /// Flag for Check Regist Point
            /// </summary>
            private bool isRegisterPointFlag;

            #region ICommand Members

            /// <summary>
            /// A plain event that is not hooked to CommandManager.RequerySuggested, so bound
            /// controls re-evaluate CanExecute only when RaiseCanExecuteChanged is called.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// The parameterless constructor stores false in the flag field; CanExecute and Execute
            /// here never read that field.
            /// </summary>
            public RegistPointCommand() : this(false) { }

            public RegistPointCommand(bool isRegisterPointFlag)
            {
                this.isRegisterPointFlag = isRegisterPointFlag;
            }

            public void RaiseCanExecuteChanged()
            {
                // The delegate is copied to a local before the null test, so a handler removed
                // between the test and the call cannot cause a null invocation.
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                if (vm != null && vm.SelectedColorAdjustmentItems != null)
                {
                    // The Where clause also requires the whole selection to hold exactly one item,
                    // so the list has one entry only when one item is selected and its
                    // PointNumTreeVisibility is not Collapsed. Two selected items, or one
                    // collapsed item, both give an empty list and disable the command.
                    var list = vm.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().Where(t => (t.PointNumTreeVisibility != Visibility.Collapsed && vm.SelectedColorAdjustmentItems.Count == 1)).ToList();
                    if (list.Count == 1)
                    {
                        return true;
                    }
                }
                return false;
            }

            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

                // ResetModeless runs before IsModeless is read, so the test below sees the state
                // as it is after that reset.
                vm.Model.ResetModeless();

                // Outside modeless mode only an information message is shown and nothing is
                // registered.
                if (!vm.IsModeless)
                {
                    /* 请先点选免编辑按钮 */
                    AsyncMessage.ShowInformationMessage((sender, r) => { var result = r.result; },
                        "RasterImageViewer_RegisterPoint_Modeless", null);
                }
                else
                {
                    // The selection is copied to a list so the loop walks a fixed snapshot. When
                    // the command is reached through CanExecute, that snapshot holds a single
                    // item.
                    var list = vm.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().ToList();
                    list.ForEach(scai =>
                    {
                        /* 属性必须与最初选中的相同*/
                        /* 当前位置跟最初选中相同。 */
                        if (!vm.EditKind.Contains(scai.Attribute))
                        {
                            // The item's Attribute must be one of the entries in EditKind;
                            // otherwise a warning is shown and this item is not registered.
                            AsyncMessage.ShowWarningMessage((sender, s) => { var result = s.result; }, 1, "RasterImageViewer_RegisterPoint_Different", null);
                        }
                        else
                        {
                            // Despite its name, this flag becomes true when the item's curve name
                            // differs from the view model's current curve name for its kind.
                            bool isSameUserTrcName = false;
                            // The photo curve name is compared when the photo-and-text option is
                            // checked or the item's attribute equals the localized photo string.
                            // Every other case compares against the text curve name.
                            if (vm.IsUserAdjustmentPhotoAndTextChecked || scai.Attribute.Equals(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.RasterImageViewer_Color_PixlInformation_Photo))
                            {
                                if (!scai.UserTrcName.Equals(vm.UserAdjustmentPhotoCurveName))
                                {
                                    isSameUserTrcName = true;
                                }
                            }
                            else
                            {
                                if (!scai.UserTrcName.Equals(vm.UserAdjustmentTextCurveName))
                                {
                                    isSameUserTrcName = true;
                                }
                            }

                            // A curve-name mismatch stops registration with a warning, before any
                            // colour or point-count check runs.
                            if (isSameUserTrcName == true)
                            {
                                AsyncMessage.ShowWarningMessage(null, 1, "riv_userTrc_different");
                            }
                            else
                            {
                                /* 颜色选择全颜色情况下 不允许点选登录*/
                                if (((int)TalviTec.PPSP.Services.CommonInfoEnum.COMM_COLOR_TYPE.ALL).ToString().Equals(vm.Model.UserTrcPropModel.SelectedColorValue))
                                {
                                    /* 登録禁止 */
                                    /* 调整颜色为全颜色时无法进行登录。 */
                                    AsyncMessage.ShowWarningMessage((sender, r) => { var result = r.result; },
                                        1, "RasterImageViewer_RegisterPoint_AllColor", null);
                                }
                                else
                                {
                                    // An EditType of ALLSINGLE also blocks registration, with a
                                    // separate warning message.
                                    if (vm.Model.UserTrcPropModel.EditType == (uint)UserTRC.Models.EDIT_TYPE.ALLSINGLE)
                                    {
                                        /* 登録禁止 */
                                        /* 调整在免编辑时无法进行登录。 */
                                        AsyncMessage.ShowWarningMessage((sender, r) => { var result = r.result; },
                                            1, "RasterImageViewer_AllColor_NotRegister", null);
                                    }
                                    else
                                    {
                                        /* 感度色域の制限撤廃＆白色制限の変更に伴う変更点  2015/11/06 */
                                        CheckPointsNum(vm, (ret, types) =>
                                        {
                                            // ret is true only when no channel has reached the
                                            // point maximum. types lists the full channels and
                                            // fills the placeholder of the error message in the
                                            // else branch.
                                            if (ret)
                                            {
                                                /* 登録 */
                                                var selectedItems = vm.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().ToList();
                                                // The selection is read again inside the callback
                                                // rather than reusing the loop item, and the whole
                                                // selected list is passed to
                                                // RegisterIntoUserTrcProp.
                                                vm.RegisterIntoUserTrcProp(selectedItems);
                                            }
                                            else
                                            {
                                                /* 登録禁止 {0}编辑数不足无法进行登录。*/
                                                AsyncMessage.ShowErrorMessage(null, "riv_addPoint_maxCount_error", types);
                                            }
                                        });
                                    }
                                }
                            }
                        }
                    });
                }
            }
            /// <summary>
            /// 感度色域の制限撤廃＆白色制限の変更に伴う変更点  2015/11/06
            /// </summary>
            /// <param name="completed"></param>
            private void CheckPointsNum(RasterImageViewerVM vm, Action<Boolean, String> completed)
            {
                // Starts as true and turns false once any channel is found at the maximum. It also
                // tells the later cases whether a separator is needed.
                var isEnableRegister = true;
                var strError = new StringBuilder();
                // Checks the first four entries of the user curve collection, one per ink channel.
                // A switch maps each index to a colour name through the ColorTypeIndex values, and
                // an index that matches no case adds nothing.
                for (var i = 0; i < 4; i++)
                {
                    // Only a count exactly equal to POINTSNUM_MAX marks a channel as full.
                    if (vm.UserTrcPropModel.Collection[i].ControlPointCollection.Count == POINTSNUM_MAX)
                    {
                        switch (i)
                        {
                            case (int)ColorTypeIndex.c:
                                strError.Append(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.TouchUI_PrintStatusInkPack_Color_Cyan);
                                isEnableRegister = false;
                                break;
                            case (int)ColorTypeIndex.m:
                                // A slash is added only if an earlier channel was already written.
                                // For example, if magenta and black are full, magenta is written
                                // with no slash and black gets one, giving the magenta name, a
                                // slash, then the black name.
                                if (!isEnableRegister)
                                {
                                    strError.Append("/");
                                }
                                strError.Append(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.TouchUI_PrintStatusInkPack_Color_Magenta);
                                isEnableRegister = false;
                                break;
                            case (int)ColorTypeIndex.y:
                                if (!isEnableRegister)
                                {
                                    strError.Append("/");
                                }
                                strError.Append(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.TouchUI_PrintStatusInkPack_Color_Yellow);
                                isEnableRegister = false;
                                break;
                            case (int)ColorTypeIndex.k:
                                if (!isEnableRegister)
                                {
                                    strError.Append("/");
                                }
                                strError.Append(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.TouchUI_PrintStatusInkPack_Color_Black);
                                isEnableRegister = false;
                                break;
                        }

                    }
                }
                // The callback runs synchronously before this method returns. When registration is
                // allowed it receives true and an empty string.
                completed(isEnableRegister, strError.ToString());
            }

            #endregion
        }

        /// <summary>
        /// Registerのアイコンのクリック時 Command
        /// </summary>
        public class RegisterCommand : ICommand
        {
            /// <summary>
            /// Flag for Check Regist Point
            /// </summary>
            private bool isRegisterFlag;

            #region ICommand Members

            /// <summary>
            /// Same pattern as the event above: subscribers are notified only through
            /// RaiseCanExecuteChanged.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            public RegisterCommand() : this(false) { }

            public RegisterCommand(bool isRegisterFlag)
            {
                this.isRegisterFlag = isRegisterFlag;
            }

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                // A null parameter leaves the command enabled. Only a view model opened as a
                // device-link profile disables it.
                if (parameter != null)
                {
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    //シェアの場合にボタンの活性制御
                    if (vm.OpeningType == OPENING_DIALOG_TYPE.DEVICELINK_PROFILE_OPENING)
                    {
                        return false;
                    }
                }
                return true;
            }

            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                // Counts the adjustment entries whose point number is Visible. With ten or more,
                // an information message is shown and nothing below runs.
                if (vm.ColorAdjustmentData.Where(acad => acad.PointNumTreeVisibility == Visibility.Visible).ToList().Count >= 10)
                {
                    /* 已达到调整点的上限数。 */
                    AsyncMessage.ShowInformationMessage((sender, r) =>
                    {
                        var result = r.result;
                    }, "RasterImageViewer_RegisterPoint_IsFull", null);
                    return;
                }
                // Order matters here. The point dictionary is built first and feeds
                // SetColorAdjustmentData. SetRegisterPointVisibility then fills _visiblePointDict,
                // which SetRegisterPointProperty reads before the navigator margin is set.
                Dictionary<int, Point> dic = vm.SetRegisterPointDict();
                // SelInx is set to 1 before the adjustment data is rebuilt from the dictionary.
                vm.SelInx = 1;
                vm.SetColorAdjustmentData(dic);
                vm._visiblePointDict = vm.SetRegisterPointVisibility();
                vm.SetRegisterPointProperty(vm._visiblePointDict);
                vm.SetNavigatorRegisterMargin();
                // 編集点リストボタンと編集点削除ボタンのクリック制御
                vm.ResetPointNumTreeCmdAndPointNumCmd();

                // Only in modeless mode is the user curve property refreshed, with 0 passed as the
                // argument.
                if (vm.IsModeless)
                {
                    vm.UserTrcPropModel.SetUserTrcPropWithModeless(0);
                }
            }

            #endregion
        }

        /// <summary>
        /// 最初のページ Command
        /// </summary>
        public class FirstPageCommand : ICommand
        {
            /// <summary>
            /// Flag for Check Regist Point
            /// </summary>
            private bool blnIsClickedFlag;

            #region ICommand Members

            public event EventHandler CanExecuteChanged;

            /// <summary>
            /// The default constructor passes false, and with a false flag CanExecute always
            /// returns true.
            /// </summary>
            public FirstPageCommand() : this(false) { }

            public FirstPageCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// With the flag true, the command is disabled when there is no parameter, when the
            /// model is on page 1, or while the page cursor is Wait. The null test comes first, so
            /// the short-circuit stops vm.Model from being read on a null parameter.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                bool cmdStatus = true;
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                if (blnIsClickedFlag)
                {
                    if (parameter == null || vm.Model.PageNo == 1 || vm.RIVPageCursor == Cursors.Wait)
                    {
                        cmdStatus = false;
                    }
                    else
                    {
                        cmdStatus = true;
                    }
                }
                return cmdStatus;
            }

            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                // The status is set to opened before the dialog starts, so a later cancel from the
                // dialog callback overwrites it with the cancel value.
                vm.PageMoveProgressStatus = (int)RIV_STATUS.RIV_START_OPENED;
                // A new progress factory replaces whatever the model held before, tying the cancel
                // callback below to this page move.
                vm._model.rivProgressFactory = new RIVProgressFactory(true, false, RasterImageViewerModel.STEPS_COUNT);
    
                vm._model.rivProgressFactory.ShowDialog(
                        (string res, Object prop) =>
                        {
                            // The callback's second argument is cast to RIV_STATUS. Only the
                            // cancel value is acted on: it is logged and recorded in
                            // PageMoveProgressStatus.
                            if ((RIV_STATUS)prop == RIV_STATUS.RIV_START_CANCEL)
                            {
                                Logger.Error("RIV Progress cancel.");
                                vm.PageMoveProgressStatus = (int)RIV_STATUS.RIV_START_CANCEL;
                            }
                        }
                    );

                // Setting the Wait cursor makes CanExecute return false for every page command
                // created with a true flag, which blocks another page move while this one is
                // running.
                vm.RIVPageCursor = Cursors.Wait;
                vm.Model.ButtonBeginTime = DateTime.Now;
                // The button name is the only value that differs among the four page commands. It
                // must be set before CheckUserAdjust, which receives it together with the current
                // page number.
                vm.Model.ButtonName = "FirstPage";
                // SetPageButtonCommand runs after the Wait cursor is set and before
                // CheckUserAdjust.
                vm.SetPageButtonCommand();
                vm.CheckUserAdjust(vm.PageNo, vm.Model.ButtonName);
            }

            #endregion
        }

        /// <summary>
        /// 前のページ Command
        /// </summary>
        public class PreviousPageCommand : ICommand
        {
            /// <summary>
            /// Flag for Check Regist Point
            /// </summary>
            private bool blnIsClickedFlag;

            #region ICommand Members

            public event EventHandler CanExecuteChanged;

            public PreviousPageCommand() : this(false) { }

            public PreviousPageCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                bool cmdStatus = true;
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                if (blnIsClickedFlag)
                {
                    // Matches FirstPageCommand: disabled on page 1, with no parameter, or while
                    // the cursor is Wait.
                    if (parameter == null || vm.Model.PageNo == 1 || vm.RIVPageCursor == Cursors.Wait)
                    {
                        cmdStatus = false;
                    }
                    else
                    {
                        cmdStatus = true;
                    }
                }
                return cmdStatus;
            }

            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                // The sequence matches FirstPageCommand. Status, progress factory and cancel
                // callback are set up before the wait cursor and button bookkeeping.
                vm.PageMoveProgressStatus = (int)RIV_STATUS.RIV_START_OPENED;
                vm._model.rivProgressFactory = new RIVProgressFactory(true, false, RasterImageViewerModel.STEPS_COUNT);
                vm._model.rivProgressFactory.ShowDialog(
                        (string res, Object prop) =>
                        {
                            if ((RIV_STATUS)prop == RIV_STATUS.RIV_START_CANCEL)
                            {
                                Logger.Error("RIV Progress cancel.");
                                vm.PageMoveProgressStatus = (int)RIV_STATUS.RIV_START_CANCEL;
                            }
                        }
                    );

                vm.RIVPageCursor = Cursors.Wait;
                vm.Model.ButtonBeginTime = DateTime.Now;
                // Names this move PreviousPage for CheckUserAdjust.
                vm.Model.ButtonName = "PreviousPage";
                vm.SetPageButtonCommand();
                vm.CheckUserAdjust(vm.PageNo, vm.Model.ButtonName);

            }

            #endregion
        }

        /// <summary>
        /// 次のページ Command
        /// </summary>
        public class FollowingPageCommand : ICommand
        {
            /// <summary>
            /// Flag for Check Regist Point
            /// </summary>
            private bool blnIsClickedFlag;

            #region ICommand Members

            public event EventHandler CanExecuteChanged;

            public FollowingPageCommand() : this(false) { }

            public FollowingPageCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                bool cmdStatus = true;
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                if (blnIsClickedFlag)
                {
                    // The upper bound is used instead of the lower one: disabled when the model's
                    // PageNo equals PageCount, with no parameter, or while the cursor is Wait.
                    if (parameter == null || vm.Model.PageNo == vm.PageCount || vm.RIVPageCursor == Cursors.Wait)
                    {
                        cmdStatus = false;
                    }
                    else
                    {
                        cmdStatus = true;
                    }
                }
                return cmdStatus;
            }

            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                // Uses the same progress and cancel setup as the other page commands, so a cancel
                // records RIV_START_CANCEL in PageMoveProgressStatus.
                vm.PageMoveProgressStatus = (int)RIV_STATUS.RIV_START_OPENED;
                vm._model.rivProgressFactory = new RIVProgressFactory(true, false, RasterImageViewerModel.STEPS_COUNT);
                vm._model.rivProgressFactory.ShowDialog(
                        (string res, Object prop) =>
                        {
                            if ((RIV_STATUS)prop == RIV_STATUS.RIV_START_CANCEL)
                            {
                                Logger.Error("RIV Progress cancel.");
                                vm.PageMoveProgressStatus = (int)RIV_STATUS.RIV_START_CANCEL;
                            }
                        }
                    );

                vm.RIVPageCursor = Cursors.Wait;
                vm.Model.ButtonBeginTime = DateTime.Now;
                // Names this move FollowingPage, the value CheckUserAdjust receives.
                vm.Model.ButtonName = "FollowingPage";
                vm.SetPageButtonCommand();
                vm.CheckUserAdjust(vm.PageNo, vm.Model.ButtonName);
            }

            #endregion
        }

        /// <summary>
        /// 最後のページ Command
        /// </summary>
        public class LastPageCommand : ICommand
        {
            /// <summary>
            /// Flag for Check Regist Point
            /// </summary>
            private bool blnIsClickedFlag;

            #region ICommand Members

            public event EventHandler CanExecuteChanged;

            public LastPageCommand() : this(false) { }

            public LastPageCommand(bool blnIsClicked)
            {
                this.blnIsClickedFlag = blnIsClicked;
            }

            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = this.CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                bool cmdStatus = true;
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                if (blnIsClickedFlag == true)
                {
                    // Like FollowingPageCommand, this is disabled on the final page (PageNo equal
                    // to PageCount), with no parameter, or while a page move holds the Wait
                    // cursor.
                    if (parameter == null || vm.Model.PageNo == vm.PageCount || vm.RIVPageCursor == Cursors.Wait)
                    {
                        cmdStatus = false;
                    }
                    else
                    {
                        cmdStatus = true;
                    }
                }
                return cmdStatus;
            }

            public void Execute(object parameter)
            {
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                // Same ordered setup as the other page commands: opened status, a fresh progress
                // factory, then the dialog with its cancel callback.
                vm.PageMoveProgressStatus = (int)RIV_STATUS.RIV_START_OPENED;
                vm._model.rivProgressFactory = new RIVProgressFactory(true, false, RasterImageViewerModel.STEPS_COUNT);
                vm._model.rivProgressFactory.ShowDialog(
                        (string res, Object prop) =>
                        {
                            if ((RIV_STATUS)prop == RIV_STATUS.RIV_START_CANCEL)
                            {
                                Logger.Error("RIV Progress cancel.");
                                vm.PageMoveProgressStatus = (int)RIV_STATUS.RIV_START_CANCEL;
                            }
                        }
                    );

                vm.RIVPageCursor = Cursors.Wait;
                vm.Model.ButtonBeginTime = DateTime.Now;
                // Names this move LastPage. Begin time, name and SetPageButtonCommand all precede
                // the CheckUserAdjust call.
                vm.Model.ButtonName = "LastPage";
                vm.SetPageButtonCommand();
                vm.CheckUserAdjust(vm.PageNo, vm.Model.ButtonName);
            }

            #endregion
        }

    }
}
