/*
 * Models one face of an imposition sheet, front or back, built from a property dictionary. It
 * holds the face's laid-out pages and marks, the sheet size, the rotation, the duplex mode and the
 * printable-area clipping. The constructor gets shared services from ModelContainer and builds the
 * page and mark lists from the "LayoutPages" and "Marks" arrays. It then copies the current
 * observer values, and only after that subscribes to observer change events, so every handler
 * finds the lists already built. Public edit methods open factory dialogs with callbacks that
 * change the lists and end in NotifyChanged, and ToPropDict writes the clip, pages and marks back
 * into a new dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Localizability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Services;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class FaceModel : PropsDialogModel
    {
        /// <summary>
        /// Starts with an empty handler so it can be raised without a null check; it is raised only
        /// from NumberOfRelativePageChangeHandler under the Default binding method.
        /// </summary>
        public event EventHandler OnNumberOfRelativePageChanged = (a, b) => { };

        /// <summary>
        /// 指定したPropDictによりモデルを初期化する。
        /// </summary>
        /// <param name="dict"></param>
        public FaceModel(PropDict dict, CustomLayoutEnum.FACE_TYPE type, SheetMethodInvoker invoker)
            : base(dict)
        {
            //  インスタンスの生成
            SetMemberInstance();

            //   各種アイテム情報の作成
            InitializeLayoutItemList();

            //  面の設定
            FaceType = type;

            //  呼び出し元の面モデルを保持しておく
            Invoker = invoker;

            //  オブザーバーに保持している設定値を取得
            Duplex = (CustomLayoutEnum.DUPLEX_PRINT)(uint)SettingObserver.Duplex.Subject;
            RotationAngle = SettingObserver.RotationAngle.Subject;
            // Sheet size is copied here; later sizes arrive through
            // OnOutputPaperSizeStateChangeHandler, which compares against these copies before
            // notifying.
            SheetHeight = SettingObserver.OutputPaperSize.Subject.Height;
            SheetWidth = SettingObserver.OutputPaperSize.Subject.Width;

            //  イベントハンドラを設定
            SetEventHandler();
        }

        /// <summary>
        /// Removes the method-group handlers that SetEventHandler attached to the shared
        /// SettingObserver subjects.
        /// </summary>
        ~FaceModel()
        {
            PrintableArea.PrintableAreaUpdated -= (s, e) => { SetPrintableAreaSize(e.Clipping); };
            SettingObserver.Duplex.OnSubjectStateChanged -= OnDuplexStateChangeHandler;
            SettingObserver.NumberOfRelativePage.OnSubjectStateChanged -= NumberOfRelativePageChangeHandler;
            SettingObserver.OutputPaperSize.OnSubjectStateChanged -= OnOutputPaperSizeStateChangeHandler;
            SettingObserver.RotationAngle.OnSubjectStateChanged -= OnRotationAngleStateChangeHandler;
        }

        /// <summary>
        /// ModelContainerから設定用クラスのインスタンスを取得
        /// </summary>
        private void SetMemberInstance()
        {
            //  ページ番号チェック用クラス
            PageNumberManager = ModelContainer.Current.GetInstance<RelativePageNumberManager>("PageNumber");

            //  ユーザーマーク管理クラス
            UsermarkManager = ModelContainer.Current.GetInstance<UserMarkFileManager>("UserRegistMark");

            //  製本オブザーバ
            BindingObserver = ModelContainer.Current.GetInstance<BookBindingObserver>("BindingObserver");

            //  パラメータ変更の監視オブザーバ
            SettingObserver = ModelContainer.Current.GetInstance<ImpositionSettingObserver>("SettingObserver");

            //  印刷可能領域
            PrintableArea = ModelContainer.Current.GetInstance<PrintableAreaModel>("PrintableArea");
        }

        /// <summary>
        /// 面情報の作成
        /// </summary>
        private void InitializeLayoutItemList()
        {
            // The page list receives whether binding is Default, the same condition that gates
            // relative page number handling further down.
            PageItemList = new PageItemListModel
                (
                    GetPropArray("LayoutPages"),
                    BindingObserver.BindingMethod.Is(BookBindingEnum.Method.Default)
                );

            // Marks receive the current clipping so their positions are computed relative to the
            // printable area.
            MarkItemList = new MarkItemListModel
                (
                    GetPropArray("Marks"),
                    PrintableArea.Clipping
                );
        }

        /// <summary>
        /// Replaces the list object, so anything still holding the previous MarkItemList reference
        /// no longer sees this face's marks.
        /// </summary>
        public void SetMarkList(PropArray ary)
        {
            MarkItemList = new MarkItemListModel(ary, PrintableArea.Clipping);
        }

        /// <summary>
        /// Unlike SetMarkList, keeps the existing MarkItemList instance and only refills its
        /// contents.
        /// </summary>
        public void UpdateMarkList(PropArray ary)
        {
            MarkItemList.InitializeCollection(ary);
        }

        /// <summary>
        /// イベントハンドラの設定
        /// </summary>
        private void SetEventHandler()
        {
            // Must run after the lists and observer values are set, because every handler here
            // reads or changes PageItemList, MarkItemList or those values.
            PrintableArea.PrintableAreaUpdated += (s, e) => SetPrintableAreaSize(e.Clipping);
            SettingObserver.Duplex.OnSubjectStateChanged += OnDuplexStateChangeHandler;
            SettingObserver.NumberOfRelativePage.OnSubjectStateChanged += NumberOfRelativePageChangeHandler;
            SettingObserver.OutputPaperSize.OnSubjectStateChanged += OnOutputPaperSizeStateChangeHandler;
            SettingObserver.RotationAngle.OnSubjectStateChanged += OnRotationAngleStateChangeHandler;
        }

        /// <summary>
        /// プロパティ辞書要素を取得します。
        /// 指定したキーが存在しない場合、空の配列を返します。
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private PropArray GetPropArray(string key)
        {
            // A missing key yields an empty array, so the list models always receive a non-null
            // source.
            return Contains(key) ? Get<PropArray>(key) : new PropArray();
        }

        //  印刷可能領域
        private PrintableAreaModel PrintableArea { get; set; }

        /// <summary>
        /// Used by EditPage, as the dialog's used-state callback, and by DeleteItem to rebuild
        /// relative page number usage.
        /// </summary>
        private RelativePageNumberManager PageNumberManager { get; set; }

        //  ユーザーマーク管理クラス
        private UserMarkFileManager UsermarkManager { get; set; }

        //  製本オブザーバ
        public BookBindingObserver BindingObserver { get; private set; }

        //  ジョブテンプレート オブザーバー
        private ImpositionSettingObserver SettingObserver { get; set; }

        #region ページ情報

        /// <summary>
        /// Ignores notifications for other subject names; under any binding method other than
        /// Default, nothing changes at all.
        /// </summary>
        private void NumberOfRelativePageChangeHandler(object sender, SubjectStateChangeEventArgs<uint> args)
        {
            if (args.SubjectName != "NumberOfRelativePage")
                return;

            //  両面印刷で製本加工オブジェクトは裏面可能
            if (BindingObserver.BindingMethod.Is(BookBindingEnum.Method.Default))
            {
                PageItemList.NumberOfRelativePageChangeHandler(args.NewValue);

                // Raised after the page list takes the new count but before the second page number
                // and indices are adjusted.
                OnNumberOfRelativePageChanged(this, EventArgs.Empty);

                UpdateSecondPageNumber();

                UpdateIndex(args.NewValue);
            }
        }

        /// <summary>
        /// Returns PageItemList.UsedRelativePageNumbers directly, without any filtering here.
        /// </summary>
        public IList<uint> GetUsedRelativePageNoList()
        {
            return PageItemList.UsedRelativePageNumbers;
        }

        public IList<KeyValuePair<uint, uint>> GetAngles()
        {

            // One pair per page item in list order: layout page number as key, item angle as
            // value.
            return PageItemList.Select(p => new KeyValuePair<uint, uint>(p.LayoutPageNo, p.ItemAngle)).ToList();
        }

        private void UpdateSecondPageNumber()
        {
            //  裏面できない特性をもつ
            if (BindingObserver.BindingMethod.IsNot(BookBindingEnum.Method.Default))
                return;

            // Only the front face carries the renumbered second page; back faces return here.
            if (FaceType.Is(CustomLayoutEnum.FACE_TYPE.BACK))
                return;

            // Duplex gives 3, simplex gives 2; for example, turning duplex on makes the front's
            // second page number 3.
            int pageNo = IsDuplexPrint ? 3 : 2;
            PageItemList.UpdateSecondPageNumber((uint)pageNo);
        }

        private void UpdateIndex(uint numOfPages)
        {
            //  裏面できない特性をもつ
            if (BindingObserver.BindingMethod.IsNot(BookBindingEnum.Method.Default))
                return;

            // With a count of 1, items 2 and 3 get index 0; with 2 they get index 1; any other
            // count leaves indices untouched.
            switch (numOfPages)
            {
                case 1:
                    PageItemList.UpdateIndex(2, 0);
                    PageItemList.UpdateIndex(3, 0);
                    break;

                case 2:
                    PageItemList.UpdateIndex(2, 1);
                    PageItemList.UpdateIndex(3, 1);
                    break;
            }
        }

        #endregion


        #region ジョブテンプレート設定

        /// <summary>
        /// A duplex change only affects the front's second page number; the int subject value is
        /// cast through uint to the enum.
        /// </summary>
        private void OnDuplexStateChangeHandler(object sender, SubjectStateChangeEventArgs<int> args)
        {
            if (args.SubjectName != "Duplex")
                return;

            //  印刷面の更新
            Duplex = (CustomLayoutEnum.DUPLEX_PRINT)(uint)args.NewValue;

            UpdateSecondPageNumber();
        }

        /// <summary>
        /// The new angle is stored and pushed into every page item through the page list; marks are
        /// not rotated here.
        /// </summary>
        private void OnRotationAngleStateChangeHandler(object sender, SubjectStateChangeEventArgs<CommonInfoEnum.COMM_ROTATE> args)
        {
            if (args.SubjectName != "RotationAngle")
                return;

            //  回転状態を更新
            RotationAngle = args.NewValue;

            //  角度を更新
            PageItemList.SetRotationAngle(RotationAngle);
        }

        #endregion


        #region プロパティ
        public CustomLayoutEnum.FACE_TYPE FaceType { get; private set; }

        private CustomLayoutEnum.DUPLEX_PRINT Duplex { get; set; }

        public bool IsDuplexPrint
        {
            // Only the DUPLEX value counts as duplex; every other enum value is treated as
            // one-sided.
            get { return Duplex == CustomLayoutEnum.DUPLEX_PRINT.DUPLEX; }
        }

        public string SheetFace
        {
            // Returns the face type's string form as produced by EnumUtility.
            get { return EnumUtility.GetString<CustomLayoutEnum.FACE_TYPE>(FaceType); }
        }

        public uint SheetHeight { get; private set; }

        public uint SheetWidth { get; private set; }

        private void OnOutputPaperSizeStateChangeHandler(object sender, SubjectStateChangeEventArgs<SheetSizeModel> args)
        {
            if (args.SubjectName != "OutputPaperSize")
                return;

            // An unchanged size returns early, so bindings get no redundant notifications.
            if (args.NewValue.Height == SheetHeight && args.NewValue.Width == SheetWidth)
                return;

            SheetHeight = args.NewValue.Height;
            SheetWidth = args.NewValue.Width;

            OnPropertyChanged("SheetHeight");
            OnPropertyChanged("SheetWidth");
            // BlankPageFontSize is announced too, so bindings on that name re-read after a size
            // change.
            OnPropertyChanged("BlankPageFontSize");
        }

        public CommonInfoEnum.COMM_ROTATE RotationAngle { get; private set; }

        /// <summary>
        /// The clip properties read the shared PrintableArea on each access, so they always reflect
        /// its latest clipping.
        /// </summary>
        public int ClipX
        {
            get { return PrintableArea.Clipping.X; }
        }

        public int ClipY
        {
            get { return PrintableArea.Clipping.Y; }
        }

        public int ClipHeight
        {
            get { return PrintableArea.Clipping.Height; }
        }

        public int ClipWidth
        {
            get { return PrintableArea.Clipping.Width; }
        }

        private void NotifyChanged()
        {
            // Every change path in this class ends here, passing true to the template's change
            // callback through the invoker.
            Invoker.Template.NotifyChanged.Invoke(true);
        }

        private SheetMethodInvoker Invoker { get; set; }

        #endregion


        #region ページ情報

        public PageItemListModel PageItemList { get; private set; }

        public int NumberOfPages
        {
            // Counts the page items currently on this face.
            get { return PageItemList.Count; }
        }

        #endregion


        #region マーク情報

        public MarkItemListModel MarkItemList { get; private set; }

        public IList<UserMarkFile> GetMarkFileList()
        {
            return MarkItemList.ToUserMarkFileList();
        }
        #endregion


        #region メソッド

        /// <summary>
        /// Changes no state itself; it only reports a change to the template.
        /// </summary>
        public void MoveItem()
        {
            NotifyChanged();
        }

        // ページの追加
        public void AddNewPage()
        {
            // IsBackFace is a lambda evaluated when the dialog asks; the two limit checks come
            // from the sheet invoker and from the template; AddPageItem binds to the private
            // overload below.
            AddPageItemParameter param = new AddPageItemParameter()
            {
                RotationAngle = this.RotationAngle,
                SheetHeight = this.SheetHeight,
                SheetWidth = this.SheetWidth,
                IsBackFace = () => this.FaceType.Is(CustomLayoutEnum.FACE_TYPE.BACK),
                IsOverMaxNumberOfPagesOnSheet = this.Invoker.IsOverMaxNumberOfPages,
                IsOverMaxNumberOfPagesOnTemplate = this.Invoker.Template.IsOverMaxNumberOfPages,
                AddPageItem = this.AddNewPage
            };

            AddPageItemFactory factory = new AddPageItemFactory(param);
            factory.ShowDialog();

        }

        /// <summary>
        /// Called back by the add-page dialog with the pages to add, then reports the change.
        /// </summary>
        private void AddNewPage(IList<PageItemModel> pageList)
        {
            PageItemList.AddPage(pageList);
            NotifyChanged();
        }

        // 入稿マークの追加
        public void AddNewMark()
        {
            // CanExecute is a lambda, so CanAddMore is evaluated at the moment the dialog asks
            // rather than when the dialog opens.
            EditMarkItemParameter param = new EditMarkItemParameter()
            {
                ClipHeight = ClipHeight,
                ClipWidth = ClipWidth,
                MarkManager = UsermarkManager,
                CanExecute = () => MarkItemList.CanAddMore,
                Execute = AddNewMark
            };

            AddMarkItemFactory factory = new AddMarkItemFactory(param);
            factory.ShowDialog();
        }

        private void AddNewMark(MarkItemModel mark)
        {
            MarkItemList.AddMark(mark);

            // Refreshes user mark usage after the add, so the newly placed mark file counts as
            // used.
            UsermarkManager.UpdateMarkUsedState();

            NotifyChanged();
        }

        /// <summary>
        /// 表示されているページのを編集
        /// </summary>
        public void EditPageItemOffset(uint pageNo)
        {
            // SingleOrDefault throws if two items share the LayoutPageNo; an unknown number simply
            // returns without opening a dialog.
            PageItemModel page = PageItemList.SingleOrDefault(p => p.LayoutPageNo == pageNo);

            if (page == null)
                return;

            EditPageItemOffsetFactory factory = new EditPageItemOffsetFactory(page, NotifyChanged);
            factory.ShowDialog();
        }

        /// <summary>
        /// ページを編集
        /// </summary>
        public void EditPage(PageItemModel page)
        {
            if (page == null)
                return;

            // The last relative page number and the angle list come from the template rather than
            // from this face alone.
            EditPageItemParameter param = new EditPageItemParameter()
            {
                ClipHeight = ClipHeight,
                ClipWidth = ClipWidth,
                RotationAngle = RotationAngle,
                LastRelativePageNumber = Invoker.Template.NumberOfPages,
                GetAngles = Invoker.Template.GetAngles,
                UpdateRelativePageNumberUsedState = PageNumberManager.UpdateNumber,
                NotifyChanged = NotifyChanged
            };

            EditPageItemFactory factory = new EditPageItemFactory(page, param);

            factory.ShowDialog();
        }

        /// <summary>
        /// 入稿マークを編集
        /// </summary>
        /// <param name="mark"></param>
        public void EditMark(MarkItemModel mark)
        {
            if (mark == null)
                return;

            // Editing allows the change unconditionally, since replacing a mark does not add to
            // the list.
            EditMarkItemParameter param = new EditMarkItemParameter()
            {
                ClipHeight = ClipHeight,
                ClipWidth = ClipWidth,
                MarkManager = UsermarkManager,
                CanExecute = () => true,
                Execute = UpdateMark
            };

            EditMarkItemFactory factory = new EditMarkItemFactory(mark, param);
            factory.ShowDialog();
        }

        private void UpdateMark(MarkItemModel mark)
        {
            // The edited mark is put back at the position given by its own IndexZ.
            MarkItemList.Replace(mark.IndexZ, mark);

            UsermarkManager.UpdateMarkUsedState();

            NotifyChanged();
        }

        /// <summary>
        /// ページの削除
        /// </summary>
        public void DeleteItem()
        {
            // ページの削除
            PageItemList.DeletePage();

            // マークの削除
            MarkItemList.DeleteMark();

            //  リスト再構築
            PageNumberManager.UpdateNumber();

            // Usage is refreshed after DeleteMark, so removed user marks stop counting as used,
            // and only then is the change reported.
            UsermarkManager.UpdateMarkUsedState();

            NotifyChanged();
        }


        /// <summary>
        /// 印刷可能領域を編集
        /// </summary>
        public void EditPrintableArea()
        {
            // The dialog writes straight into the shared PrintableArea through its Set method, not
            // into a copy held by this face.
            EditPrintableAreaParameter param = new EditPrintableAreaParameter()
            {
                ClipHeight = ClipHeight,
                ClipWidth = ClipWidth,
                SheetHeight = SheetHeight,
                SheetWidth = SheetWidth,
                UpdatePrintableArea = this.PrintableArea.Set,
                NotifyChanged = NotifyChanged
            };

            EditPrintableAreaFactory factory = new EditPrintableAreaFactory(param);

            factory.ShowDialog();
        }

        private void SetPrintableAreaSize(ClippingModel clip)
        {
            // Page and mark offsets are recomputed against the shared PrintableArea's current
            // clipping.
            PageItemList.UpdateOffset(PrintableArea.Clipping);

            MarkItemList.UpdateOffset(PrintableArea.Clipping);

            OnPropertyChanged("PrintableArea");
        }

        public void UpdatePageItemOffset(PageItemModel page, int moveX, int moveY)
        {
            // The raw move values are stored first; the helper then adjusts the page against the
            // clipping.
            page.OffsetX = moveX;
            page.OffsetY = moveY;

            PageItemHelper.UpdateOffset(page, PrintableArea.Clipping);

            NotifyChanged();
        }

        public void UpdateMarkItemOffset(MarkItemModel mark, int moveX, int moveY)
        {
            // Same pattern as pages: store the new position, adjust it to the clipping, then
            // notify.
            mark.MarkX = moveX;
            mark.MarkY = moveY;

            MarkItemHelper.UpdateOffset(mark, PrintableArea.Clipping);

            NotifyChanged();
        }

        public void UpdateAllProperties()
        {
            // A null property name tells INotifyPropertyChanged listeners that all properties may
            // have changed.
            base.OnPropertyChanged(null);
        }

        #endregion

        public PropDict ToPropDict()
        {
            PropDict dict = new PropDict();

            // Keys "LayoutPages" and "Marks" match those the constructor reads, so the output can
            // rebuild an equivalent face; "Clip" comes from the shared printable area.
            dict.Add("Clip", PrintableArea.ToPropDict());
            dict.Set("LayoutPages", PageItemList.ToPropArray());
            dict.Set("Marks", MarkItemList.ToPropArray());

            return dict;
        }

        #region インターフェース実装

        public override void Load(Action<bool> completed)
        {
            // Both interface methods throw NotSupportedException; this face is saved through
            // ToPropDict and loaded through the constructor.
            throw new NotSupportedException();
        }

        public override void Apply(Action<bool> completed)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
