using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// カスタムレイアウトダイアログのModel
    /// </summary>
    public class CustomLayoutModel : DefaultDialogModel
    {
        #region イベントハンドラ
        /// <summary>
        /// 設定が変更された
        /// </summary>
        public event EventHandler OnCustomLayoutModified;
        #endregion

        #region 画面項目

        /// <summary>
        /// Bookbindingオブザーバー
        /// </summary>
        public Imposition.BookBindingObserver BindingObserver { get; private set; }

        /// <summary>
        /// 面付け設定オブザーバー
        /// </summary>
        public Imposition.ImpositionSettingObserver SettingObserver { get; private set; }

        /// <summary>
        /// 印刷可能領域
        /// </summary>
        private PrintableAreaModel PrintableArea { get; set; }

        /// <summary>
        /// 相対ページ番号の管理
        /// </summary>
        private RelativePageNumberManager PageNumberManager { get; set; }

        /// <summary>
        /// ユーザー登録マークファイルの管理
        /// </summary>
        private UserMarkFileManager UserMarkManager { get; set; }

        /// <summary>
        /// シートリスト
        /// </summary>
        public SheetListModel SheetList { get; private set; }

        /// <summary>
        /// 用紙プレビュー
        /// </summary>
        public PaperPreviewModel PaperPreview { get; private set; }

        /// <summary>
        /// 更新したかどうか
        /// </summary>
        public bool Updated { get; set; }
        #endregion

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="manager">ユーザー登録マークファイル管理</param>
        /// <param name="bindingObserver">バインディングオブザーバー</param>
        /// <param name="impSettingObserver">設定オブザーバー</param>
        public CustomLayoutModel(UserMarkFileManager manager, Imposition.BookBindingObserver bindingObserver, Imposition.ImpositionSettingObserver impSettingObserver)
        {
            UserMarkManager = manager;
            BindingObserver = bindingObserver;
            SettingObserver = impSettingObserver;

            // Changes made in the sheet list are reported through NotifyUdated, which sets Updated
            // and raises OnCustomLayoutModified.
            var invoker = new TemplateMethodInvoker() { NotifyChanged = NotifyUdated };
            SheetList = new SheetListModel(invoker, SettingObserver);
            // The mark manager reads mark files through the sheet list, so this must follow the
            // SheetList construction.
            UserMarkManager.GetMarkFileList = SheetList.GetMarkFileList;

            // The page number manager pulls the used numbers through this delegate rather than
            // holding a copy, so it sees the sheet list as it is at each update.
            PageNumberManager = new RelativePageNumberManager(GetUsedRelativePageNoList);
            PaperPreview = new PaperPreviewModel();
            PrintableArea = new PrintableAreaModel();
            SetContainer();
            SetEventHandler();
        }

        /// <summary>
        /// コンテナに参照を登録します
        /// </summary>
        private void SetContainer()
        {
            // Other models look these objects up by these key strings, so the keys must match
            // those lookups; registration follows Initialize.
            ModelContainer.Current.Initialize();
            ModelContainer.Current.Registor("PrintableArea", PrintableArea);
            ModelContainer.Current.Registor("PageNumber", PageNumberManager);
            ModelContainer.Current.Registor("UserRegistMark", UserMarkManager);
            ModelContainer.Current.Registor("BindingObserver", BindingObserver);
            ModelContainer.Current.Registor("SettingObserver", SettingObserver);
        }

        /// <summary>
        /// 通知イベントハンドラを登録します
        /// </summary>
        private void SetEventHandler()
        {
            SettingObserver.BindOrientation.OnSubjectStateChanged += OnBindingSideStateChangeHandler;
            SettingObserver.Duplex.OnSubjectStateChanged += OnDuplexStateChangeHandler;
            SettingObserver.EvenRotate.OnSubjectStateChanged += OnEvenRotateStateChangeHandler;
            SettingObserver.NumberOfCustomSheet.OnSubjectStateChanged += OnNumberOfCustomSheetStateChangeHandler;
            SettingObserver.OutputPaperSize.OnSubjectStateChanged += OnOutputPaperSizeStateChangeHandler;
            SettingObserver.TempalteName.OnSubjectStateChanged += OnTemplateNameStateChangeHandler;
        }

        /// <summary>
        /// 画面項目の初期化
        /// </summary>
        /// <param name="dict">設定値</param>
        public void Initialize(PropDict dict)
        {
            // 以下、変更通知による更新通知を抑止するための初期化処理
            // 処理中で変更を検知している箇所があるため更新可能状態とした時点で未変更状態としている
            Updated = false;

            // Without a "Sheets" entry the sheet list and page numbers keep their current state
            // and Updated stays false.
            if (!dict.Contains("Sheets"))
            {
                return;
            }

            var props = dict.Get<PropArray>("Sheets");

            // 現状、初期化方法が異なるのでモデル側で差異を吸収している
            if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
                SetPrintableArea(props);
            }

            SheetList.InitializeCollection(props);
            PageNumberManager.UpdateNumber();
        }

        /// <summary>
        /// 連続紙の印刷可能範囲を編集領域の大きさに設定します
        /// </summary>
        /// <param name="props">設定値</param>
        public void SetPrintableArea(PropArray props)
        {
            // Only the first sheet's front face supplies the clip; props.item must be an object
            // array or the cast throws.
            var dict = ((object[])props.item)[0] as PropDict;

            // A first element that is not a PropDict leaves the printable area unchanged.
            if (dict == null)
            {
                return;
            }

            var onesideParam = dict.Get<PropDict>("FrontFace");
            // Without a "Clip" entry the printable area falls back to its default.
            if (onesideParam.Contains("Clip"))
            {
                PrintableArea.Initialize(onesideParam.Get<PropDict>("Clip"));
            }
            else
            {
                PrintableArea.Initialize();
            }
        }

        /// <summary>
        /// マークの印刷可能領域を設定します
        /// </summary>
        /// <param name="props">設定値</param>
        public void SetPrintableArea(PropDict props)
        {
            PrintableArea.Initialize(props);
        }

        /// <summary>
        /// 検証結果に基づき、プロパティにエラーの有無を設定する
        /// </summary>
        /// <param name="validator">バリデーター</param>
        public void Validate(Imposition.PropertyValidatorAdapter validator)
        {
            // Each condition that evaluates true flags the error with the given resource key.
            validator.Validate(() => SheetList.NoPageItemPlaced, "imposition_no_page_item_placed_invalid");
            // Negated because IsPageNoSequencial reports the valid state, while the validator
            // expects true for an error.
            validator.Validate(() => !SheetList.IsPageNoSequencial, "imposition_missing_relative_page_number_invalid");
            validator.Validate(() => SheetList.HasDuplicatePageNumber, "imposition_duplicated_relative_page_number_invalid");
            validator.Validate(() => SheetList.IsOverMaxNumberOfPagesPerSheet, "imposition_max_add_page");
            validator.Validate(() => SheetList.IsOverMaxNumberOfPagesOnTemplate, "imposition_max_count_of_pages_on_template_invalid");
            validator.Validate(() => UserMarkManager.OverCapacity, "imposition_used_mark_item_total_count_invalid");
        }

        /// <summary>
        /// 使用中(面付け定義で使用されている)の相対ページ番号リストを取得する
        /// </summary>
        /// <returns>相対ページ番号リスト</returns>
        public IList<uint> GetUsedRelativePageNoList()
        {
            // Returns an empty list when the sheet list is not assigned, so callers never receive
            // null.
            if (SheetList == null)
            {
                return new List<uint>();
            }

            return SheetList.GetUsedRelativePageNoList();
        }

        /// <summary>
        /// PropDictに変換します
        /// </summary>
        /// <returns>PropDict</returns>
        public PropDict ToPropDict()
        {
            var props = new PropDict();
            props.Add("LayoutName", LayoutName);
            props.Add("BindingSide", BindingSide);
            props.Add("Duplex", Duplex);
            props.Add("EvenRotate", EvenRotate);
            // MinPageCount is the highest relative page number in use, or 1 when no page is
            // placed; for used pages {1, 2, 5} it is 5, not the count 3.
            props.Add("MinPageCount", (uint)(SheetList.GetUsedRelativePageNoList().Count > 0 ? SheetList.GetUsedRelativePageNoList().Max() : 1));
            props.Add("MinSheetCount", SheetList.TotalSheetCount);
            props.Add("Sheets", SheetList.ToPropArray());
            return props;
        }

        /// <summary>
        /// ドキュメントが更新されたことを通知します
        /// </summary>
        /// <param name="modified">変更されているか</param>
        private void NotifyUdated(bool modified)
        {
            // Updated follows every notification, including false, but listeners are told only
            // about modifications.
            Updated = modified;
            if (!modified)
            {
                return;
            }

            if (OnCustomLayoutModified != null)
            {
                OnCustomLayoutModified(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// プレビューエリア表示用用紙選択画面を表示する
        /// </summary>
        /// <param name="callback">呼出元のコールバックメソッド</param>
        public void ShowPaperSelectionDialog(Action<bool, string> callback)
        {
            var paperSelectFactory = new PaperSelectFactory();

            paperSelectFactory.ShowDialog((rscName, obj) =>
            {
                var printTicket = obj as PropDict;
                // An empty resource name, or a ticket that is missing or empty, reports failure
                // and leaves the preview unchanged.
                if (string.IsNullOrEmpty(rscName) || printTicket == null || printTicket.Length == 0)
                {
                    callback(false, rscName);
                    return;
                }

                PaperPreview.UpdateSource(printTicket);
                callback(true, rscName);
            });
        }

        #region ユーザ項目

        /// <summary>
        /// 片面/両面印刷が変更されました
        /// </summary>
        public event EventHandler OnDuplexChanged;

        /// <summary>
        /// 片面/両面印刷
        /// </summary>
        public CustomLayoutEnum.DUPLEX_PRINT Duplex { get; private set; }

        /// <summary>
        /// 片面/両面印刷の変更
        /// </summary>
        /// <param name="sender">通知した送信元</param>
        /// <param name="args">変更状態</param>
        private void OnDuplexStateChangeHandler(object sender, Imposition.SubjectStateChangeEventArgs<int> args)
        {
            // The observer's int is cast through uint, so its values must match the DUPLEX_PRINT
            // members.
            Duplex = (CustomLayoutEnum.DUPLEX_PRINT)(uint)args.NewValue;
            if (OnDuplexChanged != null)
            {
                OnDuplexChanged(this, EventArgs.Empty);
            }

            // Page numbering and mark usage depend on duplex, so both are recomputed after
            // listeners are told.
            PageNumberManager.UpdateNumber();
            UserMarkManager.UpdateMarkUsedState();
        }

        /// <summary>
        /// カスタム用紙枚数の変更
        /// </summary>
        /// <param name="sender">通知した送信元</param>
        /// <param name="args">変更状態</param>
        private void OnNumberOfCustomSheetStateChangeHandler(object sender, Imposition.SubjectStateChangeEventArgs<uint> args)
        {
            // The handler ignores notifications raised under any other subject name.
            if (args.SubjectName != "NumberOfCustomSheet")
            {
                return;
            }

            var requestCount = args.NewValue;
            var oldCount = SheetList.TotalSheetCount;

            // An unchanged sheet count leaves the sheet list, page numbers and mark usage as they
            // are.
            if (requestCount == oldCount)
            {
                return;
            }

            // The larger count is always passed first, so the unsigned difference cannot wrap; for
            // a request of 3 sheets with 5 existing, Decrease receives 2.
            Func<uint, uint, int> getRange = (a, b) => (int)(a - b);

            if (requestCount > oldCount)
            {
                SheetList.Increase(getRange(requestCount, oldCount));
                return;
            }

            // Page numbers and mark usage are recomputed after sheets are removed.
            SheetList.Decrease(getRange(oldCount, requestCount));

            PageNumberManager.UpdateNumber();
            UserMarkManager.UpdateMarkUsedState();
        }

        /// <summary>
        /// 出力用紙サイズの変更
        /// </summary>
        /// <param name="sender">通知した送信元</param>
        /// <param name="args">変更状態</param>
        private void OnOutputPaperSizeStateChangeHandler(object sender, Imposition.SubjectStateChangeEventArgs<SheetSizeModel> args)
        {
            if (args.SubjectName != "OutputPaperSize")
            {
                return;
            }

            // Only continuous paper resets the printable area to the new paper size.
            if (Framework.Printer.DeviceInfo.Items[0].IsContinuousSheet)
            {
                // SetDefault takes height before width.
                PrintableArea.SetDefault((int)args.NewValue.Height, (int)args.NewValue.Width);
            }
        }

        /// <summary>
        /// 偶数面回転を取得します
        /// </summary>
        private CustomLayoutEnum.EVEN_ROTATE EvenRotate { get; set; }

        /// <summary>
        /// 偶数面回転の変更
        /// </summary>
        /// <param name="sender">通知した送信元</param>
        /// <param name="args">変更状態</param>
        private void OnEvenRotateStateChangeHandler(object sender, Imposition.SubjectStateChangeEventArgs<bool> args)
        {
            if (args.SubjectName != "EvenRotate")
            {
                return;
            }

            // true maps to 1 and false to 0.
            EvenRotate = (CustomLayoutEnum.EVEN_ROTATE)(uint)(args.NewValue ? 1 : 0);
        }

        /// <summary>
        /// 綴じ位置を取得します
        /// </summary>
        private CustomLayoutEnum.BINDING_SIDE BindingSide { get; set; }

        /// <summary>
        /// バインドオリエンテーション状態をハンドルする
        /// </summary>
        /// <param name="sender">通知した送信元</param>
        /// <param name="args">変更状態</param>
        private void OnBindingSideStateChangeHandler(object sender, Imposition.SubjectStateChangeEventArgs<int> args)
        {
            if (args.SubjectName != "BindOrientation")
            {
                return;
            }

            // The observer's int is cast through uint, so its values must match the BINDING_SIDE
            // members.
            BindingSide = (CustomLayoutEnum.BINDING_SIDE)(uint)args.NewValue;
        }

        /// <summary>
        /// レイアウト名を保持します
        /// </summary>
        private string LayoutName { get; set; }

        /// <summary>
        /// テンプレート名状態をハンドルする
        /// </summary>
        /// <param name="sender">通知した送信元</param>
        /// <param name="args">変更状態</param>
        private void OnTemplateNameStateChangeHandler(object sender, Imposition.SubjectStateChangeEventArgs<string> args)
        {
            if (args.SubjectName != "TemplateName")
            {
                return;
            }

            // An empty or null name keeps the previous layout name.
            if (String.IsNullOrEmpty(args.NewValue))
            {
                return;
            }

            LayoutName = args.NewValue;
        }

        /// <summary>
        /// プロパティ更新通知を要求します
        /// </summary>
        public void UpdateAllProperties()
        {
            // A null property name asks WPF bindings to refresh every property of this model.
            OnPropertyChanged((string)null);
        }
        #endregion
    }
}
