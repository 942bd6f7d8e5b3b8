/*
 * 特色管理画面 (SpotColorManagerVM) のボタン用コマンド。
 * 新規・編集・パレット・チャート印刷・設定・ハーフトーンはそれぞれのダイアログを開き、
 * 削除・標準に戻すは確認のうえサーバーへ要求し、閉じた後／完了後に一覧を読み直す。
 */
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
    using TalviTec.PPSP.Services;

    /// <summary>
    /// 特色管理コマンドの共通部分
    /// </summary>
    public abstract class SpotColorManagerCommandBase : CommandBase
    {
        /// <summary>
        /// Every command reads the selection from this shared model and reloads the list through
        /// it.
        /// </summary>
        protected readonly SpotColorManagerModel _model;

        protected SpotColorManagerCommandBase(SpotColorManagerModel model)
        {
            _model = model;
        }

        /// <summary>
        /// 選択中の特色
        /// </summary>
        protected SpotColorListItemModel SelectedSpot
        {
            // Null when nothing is selected or when the selected item is not a
            // SpotColorListItemModel.
            get { return _model.SelectedListItem as SpotColorListItemModel; }
        }

        /// <summary>
        /// 選択中の特色（複数選択を含む）
        /// </summary>
        protected List<SpotColorListItemModel> SelectedSpots
        {
            get
            {
                var list = new List<SpotColorListItemModel>();
                // A multi-selection takes priority, and OfType quietly drops any entry that is not
                // a SpotColorListItemModel. Without one, the single selection is used. With
                // neither, an empty list is returned, never null.
                if (_model.SelectedListItems != null && _model.SelectedListItems.Count > 0)
                {
                    list.AddRange(_model.SelectedListItems.OfType<SpotColorListItemModel>());
                }
                else if (SelectedSpot != null)
                {
                    list.Add(SelectedSpot);
                }
                return list;
            }
        }

        protected void Reload()
        {
            // The reload is started without waiting, so Execute and the dialog callbacks return
            // before the list is refreshed.
            _model.LoadAsync(completed => { });
        }

        /// <summary>
        /// 特色を指定する要求（特色名・分類名）
        /// </summary>
        protected static PropDict SpotRequest(SpotColorListItemModel item)
        {
            var dict = new PropDict();
            // The server request names the spot by its name together with its category.
            dict.Set<string>("SpotName", item.SpotColorName);
            dict.Set<string>("CategoryName", item.SpotColorCategory);
            // The device id always comes from the first entry in DeviceInfo.Items.
            dict.Set<uint>("iotId", TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id);
            return dict;
        }

        /// <summary>
        /// CanExecute depends on the model's selection, which these commands do not watch, so their
        /// owner has to call this when the selection changes for buttons to update.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            OnCanExecuteChanged();
        }
    }

    /// <summary>
    /// 新規：特色編集ダイアログを新規モードで開く
    /// </summary>
    public class NewCommandImpl : SpotColorManagerCommandBase
    {
        public NewCommandImpl(SpotColorManagerModel model) : base(model) { }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            // Passing false with no item opens the edit dialog in new mode with no source spot.
            var factory = new SpotColorEditFactory(false, null);
            // 新規は個人用の分類を先頭にし、「全て」は除く
            foreach (SpotColorCategoryItemModel item in _model.SpotColorCategoryAllInfo)
            {
                // An item with SpotType 3 is inserted at index 0, so if A and then B both match,
                // the list starts B, A. An item with SpotType 3 is kept whatever its
                // SelectedCategoryType. Any other item is appended unless its SelectedCategoryType
                // is 4.
                if (3 == item.SpotType)
                {
                    factory.SpotColorCategoryAllInfo.Insert(0, item);
                }
                else if (4 != item.SelectedCategoryType)
                {
                    factory.SpotColorCategoryAllInfo.Add(item);
                }
            }
            factory._spotColorOriginCollection = _model.SpotColorOriginCollection;
            // The list is reloaded after the dialog closes, whatever its result.
            factory.ShowDialog((result, dict) => Reload());
        }
    }

    /// <summary>
    /// 編集：選択中の特色を特色編集ダイアログで開く
    /// </summary>
    public class EditCommandImpl : SpotColorManagerCommandBase
    {
        private readonly SpotColorManagerVM _vm;

        public EditCommandImpl(SpotColorManagerVM vm, SpotColorManagerModel model) : base(model)
        {
            _vm = vm;
        }

        public override bool CanExecute(object parameter)
        {
            // Needs a single selected spot whose Type is not ESTD_DEL.
            return SelectedSpot != null && SelectedSpot.Type != (int)ETYPE_SPOT.ESTD_DEL;
        }

        public override void Execute(object parameter)
        {
            // Execute checks again because it can be called without CanExecute having been
            // consulted, or after the selection has changed.
            if (!CanExecute(parameter))
            {
                return;
            }
            var factory = new SpotColorEditFactory(true, SelectedSpot);
            // Unlike NewCommandImpl, the view model fills the category list here instead of this
            // command's own loop.
            _vm.GetCategoryList(factory);
            factory._spotColorOriginCollection = _model.SpotColorOriginCollection;
            factory.ShowDialog((result, dict) => Reload());
        }
    }

    /// <summary>
    /// パレット：選択中の特色のパレットダイアログを開く
    /// </summary>
    public class PaletteCommandImpl : SpotColorManagerCommandBase
    {
        private readonly SpotColorManagerVM _vm;

        public PaletteCommandImpl(SpotColorManagerVM vm, SpotColorManagerModel model) : base(model)
        {
            _vm = vm;
        }

        public override bool CanExecute(object parameter)
        {
            return SelectedSpot != null;
        }

        public override void Execute(object parameter)
        {
            if (!CanExecute(parameter))
            {
                return;
            }
            // The palette dialog gets the spot selected at the moment of the click, and the list
            // is reloaded once the dialog closes.
            new SpotColorPaletteFactory(SelectedSpot).ShowDialog((result, dict) => Reload());
        }
    }

    /// <summary>
    /// チャート印刷：特色チャートのダイアログを開く
    /// </summary>
    public class PrintChartCommandImpl : SpotColorManagerCommandBase
    {
        public PrintChartCommandImpl(SpotColorManagerModel model) : base(model) { }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            // The callback is empty, so the list is not reloaded after the chart dialog.
            new SpotColorChartFactory().ShowDialog((result, dict) => { });
        }
    }

    /// <summary>
    /// 削除：選択中のユーザー登録特色を確認のうえ削除する
    /// </summary>
    public class DeleteCommandImpl : SpotColorManagerCommandBase
    {
        private readonly SpotColorManagerVM _vm;

        public DeleteCommandImpl(SpotColorManagerVM vm, SpotColorManagerModel model) : base(model)
        {
            _vm = vm;
        }

        public override bool CanExecute(object parameter)
        {
            var spots = SelectedSpots;
            // Every selected spot must have Type EUSR. With three selected, two EUSR and one
            // ESTD_MOD, the result is false.
            return spots.Count > 0 && spots.All(x => x.Type == (int)ETYPE_SPOT.EUSR);
        }

        public override void Execute(object parameter)
        {
            if (!CanExecute(parameter))
            {
                return;
            }
            // The spots and their names are captured before the asynchronous confirmation, so
            // deletion acts on the selection at the moment of the click even if it changes while
            // the dialog is open.
            var spots = SelectedSpots;
            var names = spots.Select(x => x.SpotColorName).ToList();
            // Both a single-item and a multi-item message key are passed, together with the names
            // and their count, and ShowWarningMessageForMultiSelection picks the message to show.
            AsyncMessage.ShowWarningMessageForMultiSelection((s, e) =>
            {
                if (e.result == AsyncMessageResult.Yes)
                {
                    // One log entry covers the whole batch and is written before any deletion, so
                    // it is recorded even if a later deletion fails.
                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_SPOTCLR_DEL, CmsCommonUtils.SetConsoleLogNames(names));
                    DeleteNext(spots, 0);
                }
            }, "spotcolorManager_delete_confirm", "spotColorManager_deleteMore_confirm", names, names.Count);
        }

        /// <summary>
        /// 1 件ずつ削除し、失敗したらその名前を示して止める。最後に一覧を読み直す。
        /// </summary>
        private void DeleteNext(List<SpotColorListItemModel> spots, int index)
        {
            // Ends the chain with a reload. Reached at once if the list is empty.
            if (index >= spots.Count)
            {
                Reload();
                return;
            }
            // The next delete is sent only from the previous one's callback, so requests run one
            // at a time in list order. With three spots where the second fails, the first stays
            // deleted, the error names the second, the third is never sent, and the list is
            // reloaded.
            ServiceLocator.Cms.DeleteCmsSpotData(SpotRequest(spots[index]), result =>
            {
                if (result == CmsResResult.OK)
                {
                    DeleteNext(spots, index + 1);
                }
                else
                {
                    Logger.Error("DeleteCmsSpotData failed {0} from {1}", result, spots[index].SpotColorName);
                    AsyncMessage.ShowErrorMessage(null, "spotcolorManager_delete_error", spots[index].SpotColorName);
                    Reload();
                }
            });
        }
    }

    /// <summary>
    /// 標準に戻す：変更した標準特色を確認のうえ標準の値に戻す
    /// </summary>
    public class SpotRestoreCommandImpl : SpotColorManagerCommandBase
    {
        private readonly SpotColorManagerVM _vm;

        public SpotRestoreCommandImpl(SpotColorManagerVM vm, SpotColorManagerModel model) : base(model)
        {
            _vm = vm;
        }

        public override bool CanExecute(object parameter)
        {
            // Only spots of Type ESTD_MOD can be restored, and the command acts on the single
            // selection only.
            return SelectedSpot != null && SelectedSpot.Type == (int)ETYPE_SPOT.ESTD_MOD;
        }

        public override void Execute(object parameter)
        {
            if (!CanExecute(parameter))
            {
                return;
            }
            // Captured so the confirmation callback uses the spot selected at click time.
            var spot = SelectedSpot;
            AsyncMessage.ShowWarningMessage((s, e) =>
            {
                if (e.result != AsyncMessageResult.Yes)
                {
                    return;
                }
                // The log entry is written when the user confirms, before the server answers.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_SPOTCLR_DEF, spot.SpotColorName);
                ServiceLocator.Cms.RestoreCmsSpotData(SpotRequest(spot), result =>
                {
                    if (result != CmsResResult.OK)
                    {
                        Logger.Error("RestoreCmsSpotData failed {0} from {1}", result, spot.SpotColorName);
                        AsyncMessage.ShowErrorMessage(null, "spotcolorManager_restore_error", spot.SpotColorName);
                    }
                    // The list is reloaded whether the restore succeeded or failed.
                    Reload();
                });
            }, (int)ASyncMessageButtons.YesNo, "spotcolorManager_restore_confirm", spot.SpotColorName);
        }
    }

    /// <summary>
    /// 設定：特色の環境設定ダイアログを開き、閉じたら一覧を読み直す
    /// </summary>
    public class SpotPrefCommandImpl : SpotColorManagerCommandBase
    {
        public SpotPrefCommandImpl(SpotColorManagerModel model) : base(model) { }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            // Opens the preferences dialog and reloads the list when it closes.
            new SpotColorPreferencesFactory().ShowDialog((result, dict) => Reload());
        }
    }

    /// <summary>
    /// 再読み込み：一覧を読み直す
    /// </summary>
    public class SpotReloadCommandImpl : SpotColorManagerCommandBase
    {
        public SpotReloadCommandImpl(SpotColorManagerModel model) : base(model) { }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            Reload();
        }
    }

    /// <summary>
    /// ハーフトーン：ハーフトーン管理ダイアログを管理モードで開く
    /// </summary>
    public class HalftoneCommandImpl : SpotColorManagerCommandBase
    {
        public HalftoneCommandImpl(SpotColorManagerModel model) : base(model) { }

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Execute(object parameter)
        {
            // Opens the halftone manager in MANAGER mode with an empty string argument, and its
            // result is ignored.
            new SpotColorHalftoneManagerFactory(SpotColorHalftoneManagerModel.HalftoneManagerFrom.MANAGER, string.Empty).ShowDialog((result, dict) => { });
        }
    }
}
