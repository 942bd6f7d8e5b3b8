/*
 * Gives the page-numbering dialog a binding surface over a PaginationPropModel, with no data of
 * its own. Almost every property reads and writes the model held in _pagePropModel, which is the
 * same instance handed to the PropsDialogViewModel base. The view model itself adds a few things:
 * fixed upper bounds for the start page and start number, normalising of the X/Y offset text
 * before it reaches the model, and change notification for print position and offsets. It also
 * builds the unit-dependent offset labels and range strings. Those are recomputed on every read
 * from InternationalPreference.Current, so they always follow the user's current unit.
 */
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Platform.Models;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// ページネーションのダイアログ用VM
    /// </summary>
    public class PaginationPropVM : PropsDialogViewModel<PaginationPropModel>
    {
        #region 定数
        /// <summary>
        /// Upper bound for the start number, exposed to the view only through MaxStartNumberValue.
        /// Nothing in this class checks StartNumber against it.
        /// </summary>
        private const int STARTNUMBER_MAXVALUE = 1000000;
        /// <summary>
        /// 開始ページ、終了ページの最大値
        /// </summary>
        private const string PAGE_MAX = "200000";
        /// <summary>
        /// オフセット専用の値
        /// </summary>
        private readonly int PAGEOFFSET_FINISHED_SIZE_MIN;
        /// <summary>
        /// Largest offset, in the internal unit that ConvertCepToUi takes as input. The minimum
        /// above has no initializer and is never set in the constructor, so it stays 0 and the
        /// offset range always starts at zero.
        /// </summary>
        private readonly int PAGEOFFSET_FINISHED_SIZE_MAX = 276661;
        #endregion

        #region フィールド

        /// <summary>
        /// Typed reference to the model passed to the constructor. Each pass-through property below
        /// reads and writes it directly, so edits go straight into the model and nothing is held
        /// here.
        /// </summary>
        private PaginationPropModel _pagePropModel;

        #endregion フィールド

        #region プロパティ
        /// <summary>
        /// Name of the resource list entry, passed straight through to the model without
        /// notification.
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                return _pagePropModel.JobRecListNameProp;
            }
            set
            {
                _pagePropModel.JobRecListNameProp = value;
            }
        }
        public string JobRecListCommentProp
        {
            get
            {
                return _pagePropModel.JobRecListCommentProp;
            }
            set
            {
                _pagePropModel.JobRecListCommentProp = value;
            }
        }

        /// <summary>
        /// 左右表示Visibility
        /// </summary>
        public Visibility IsVisibleJobResource
        {
            get
            {
                return _pagePropModel.IsVisibleJobResource;
            }
            // Empty private setter, so assignments are dropped. The value always comes from the
            // model.
            private set
            {
            }

        }

        /// <summary>
        /// 左右表示Visibility
        /// </summary>
        public Visibility IsVisibleJobProp
        {
            get
            {
                return _pagePropModel.IsVisibleJobProp;
            }
            private set
            {
            }
        }


        /// <summary>
        /// 開始ページ
        /// </summary>
        public int StartPage
        {
            get
            {
                return _pagePropModel.StartPage;
            }

            // No range check is done here. The view is expected to bound input with
            // MaxStartPageValue.
            set
            {
                _pagePropModel.StartPage = value;
            }
        }
        /// <summary>
        /// 開始ページの最大値を取得します
        /// </summary>
        public int MaxStartPageValue
        {
            get
            {
                // Parses the string constant on every read, so this always yields 200000.
                return int.Parse(PAGE_MAX);
            }
            private set
            {
            }
        }
        /// <summary>
        /// 開始番号の最大値を取得します
        /// </summary>
        public int MaxStartNumberValue
        {
            get
            {
                return STARTNUMBER_MAXVALUE;
            }
            private set
            {
            }
        }
        /// <summary>
        /// 終了ページ
        /// </summary>
        public string EndPage
        {
            get
            {
                // End page is kept as text, unlike the integer start page, and is returned exactly
                // as the model holds it.
                return _pagePropModel.EndPage;
            }

            set
            {
                _pagePropModel.EndPage = value;
            }
        }

        /// <summary>
        /// 開始番号プロパティ
        /// </summary>
        public int StartNumber
        {
            get
            {
                return _pagePropModel.StartNumber;
            }

            set
            {
                _pagePropModel.StartNumber = value;
            }
        }

        /// <summary>
        /// 全てのページ
        /// </summary>
        public bool IsAllPage
        {
            get
            {
                return _pagePropModel.IsAllPage;
            }

            // Like most setters here, this one raises no PropertyChanged of its own. Only the
            // print-position and offset setters notify.
            set
            {
                _pagePropModel.IsAllPage = value;
            }
        }

        /// <summary>
        /// ページ/行 ページ / 行
        /// </summary>
        public string PageString
        {
            get
            {
                return _pagePropModel.PageString;
            }
            // Read-only label text taken from the model. The empty setter ignores any assignment.
            private set
            {
            }
        }

        /// <summary>
        /// 上（プレセット値）
        /// </summary>
        public string PresetString
        {
            get
            {
                return _pagePropModel.PresetString;
            }

            set
            {
                _pagePropModel.PresetString = value;
            }
        }

        /// <summary>
        /// 下（ポストセット値）
        /// </summary>
        public string PostsetString
        {
            get
            {
                return _pagePropModel.PostsetString;
            }

            set
            {
                _pagePropModel.PostsetString = value;
            }
        }

        /// <summary>
        /// フォント名リスト
        /// </summary>
        public ObservableCollection<FontItemModel> FontNameList
        {
            get
            {
                return _pagePropModel.FontNameList;
            }
            private set
            {
            }
        }

        /// <summary>
        /// 選択したフォント名
        /// </summary>
        public string FontName
        {
            get
            {
                return _pagePropModel.FontName;
            }
            set
            {
                _pagePropModel.FontName = value;
            }
        }

        /// <summary>
        /// フォントサイズリスト
        /// </summary>
        public ObservableCollection<string> FontSizeList
        {
            get
            {
                return _pagePropModel.FontSizeList;
            }
            private set
            {
            }
        }

        /// <summary>
        /// 選択したフォントサイズID
        /// </summary>
        public uint FontSizeId
        {
            get
            {
                return _pagePropModel.FontSizeId;
            }
            set
            {
                _pagePropModel.FontSizeId = value;
            }
        }

        /// <summary>
        /// 選択したフォント色ID
        /// </summary>
        public int FontColorId
        {
            get
            {
                return _pagePropModel.FontColorId;
            }

            set
            {
                _pagePropModel.FontColorId = value;
            }
        }

        /// <summary>
        /// 背景の設定、背景の透過　透過
        /// </summary>
        public bool IsBackTrans
        {
            get
            {
                return _pagePropModel.IsBackTrans;
            }

            set
            {
                _pagePropModel.IsBackTrans = value;
            }
        }

        /// <summary>
        /// 背景の設定、背景の透過　透過以外
        /// </summary>
        public bool IsBackColor
        {
            get
            {
                return _pagePropModel.IsBackColor;
            }

            set
            {
                _pagePropModel.IsBackColor = value;
            }
        }

        /// <summary>
        /// 背景の設定の色 背景の設定、背景の透過　にて透過の時、本色種類を選択可能に(選択不可）
        /// </summary>
        public int BackColorId
        {
            get
            {
                return _pagePropModel.BackColorId;
            }

            set
            {
                _pagePropModel.BackColorId = value;
            }
        }

        /// <summary>
        /// 背景の設定にてその他の透過以外時、本色側、本色種類を選択可能に(処理ロジックで制御)
        /// </summary>
        public bool IsBackColorCheck
        {
            get
            {
                return _pagePropModel.IsBackColorCheck;
            }

            set
            {
                _pagePropModel.IsBackColorCheck = value;
            }
        }

        /// <summary>
        /// 印刷位置
        /// </summary>
        public int PrintPos_Side1
        {
            get
            {
                return _pagePropModel.PrintPos_Side1;
            }
            // Writes the model first and then raises PropertyChanged, so bound controls see the
            // value already stored.
            set
            {
                _pagePropModel.PrintPos_Side1 = value;
                OnPropertyChanged("PrintPos_Side1");
            }
        }

        public int PrintPos_Side2
        {
            get
            {
                return _pagePropModel.PrintPos_Side2;
            }
            set
            {
                _pagePropModel.PrintPos_Side2 = value;
                OnPropertyChanged("PrintPos_Side2");
            }
        }

        /// <summary>
        /// "mm" or "inch"
        /// </summary>
        public string PageUnit
        {
            get
            {
                return _pagePropModel.PageUnit;
            }
            private set
            {
            }
        }

        /// <summary>
        /// 印刷位置X:オフセット値
        /// </summary>
        public string PageOffset_X
        {
            get
            {
                return _pagePropModel.PageOffset_X;
            }

            set
            {
                // The setter expects a non-null string, because EndsWith is called on it. The two
                // fixes below turn an empty box into "0.00" and a trailing point into a complete
                // number, for example "12." is stored as "12.0". Any other text is stored
                // unchanged, with no parsing or range check.
                string value_temp = value;
                if (value_temp == "")
                {
                    value_temp = "0.00";
                }

                if (value_temp.EndsWith("."))
                {
                    value_temp += "0";
                }

                _pagePropModel.PageOffset_X = value_temp;
                OnPropertyChanged("PageOffset_X");
            }
        }

        /// <summary>
        /// 印刷位置Y:オフセット値
        /// </summary>
        public string PageOffset_Y
        {
            get
            {
                return _pagePropModel.PageOffset_Y;
            }

            set
            {
                // Same normalising as PageOffset_X, for example "" becomes "0.00" and "3." becomes
                // "3.0".
                string value_temp = value;
                if (value_temp == "")
                {
                    value_temp = "0.00";
                }

                if (value_temp.EndsWith("."))
                {
                    value_temp += "0";
                }

                _pagePropModel.PageOffset_Y = value_temp;
                OnPropertyChanged("PageOffset_Y");
            }
        }

        /// <summary>
        /// "オフセット X mm" or "オフセット X inch"
        /// </summary>
        public string PageOffset_X_Title
        {
            get
            {
                // Fills the localized offset label with the current unit from UnitLabelText. No
                // change notification is raised for it, so a unit change shows only when the
                // binding next reads it.
                return string.Format(ApplicationStrings.jobRes_pagination_OffsetX_lbl, UnitLabelText);
            }
            private set
            {
            }
        }

        /// <summary>
        /// "オフセット Y mm" or "オフセット Y inch"
        /// </summary>
        public string PageOffset_Y_Title
        {
            get
            {
                return string.Format(ApplicationStrings.jobRes_pagination_OffsetY_lbl, UnitLabelText);
            }
            private set
            {
            }
        }

        /// <summary>
        /// オフセット値X最小値
        /// </summary>
        public string PageOffset_X_SizeMinRange
        {
            get
            {
                // Converts the zero minimum to UI units with 2 decimal places.
                return InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MIN, 2);
            }
            private set
            {
            }
        }

        /// <summary>
        /// オフセット値X最大値
        /// </summary>
        public string PageOffset_X_SizeMaxRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MAX, 2);
            }
            private set
            {
            }
        }

        /// <summary>
        /// 設定値の範囲 オフセット値X
        /// </summary>
        public string PageOffset_X_SizeRange
        {
            get
            {
                // The maximum is converted again here rather than read from
                // PageOffset_X_SizeMaxRange, but both give the same text. The two strings are
                // inserted into the localized range format as minimum and then maximum.
                string maxValue = InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MAX, 2);
                return string.Format(ApplicationStrings.jobRes_pagination_Offset_Range, PageOffset_X_SizeMinRange, maxValue);
            }
            private set
            {
            }
        }

        /// <summary>
        /// オフセット値Y最小値
        /// </summary>
        public string PageOffset_Y_SizeMinRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MIN, 2);
            }
            private set
            {
            }
        }

        /// <summary>
        /// オフセット値Y最大値
        /// </summary>
        public string PageOffset_Y_SizeMaxRange
        {
            get
            {
                return InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MAX, 2);
            }
            private set
            {
            }
        }

        /// <summary>
        /// 設定値の範囲 オフセット値Y
        /// </summary>
        public string PageOffset_Y_SizeRange
        {
            get
            {
                // X and Y share the same bounds, so this string always equals the X range string.
                string maxValue = InternationalPreference.Current.ConvertCepToUi(PAGEOFFSET_FINISHED_SIZE_MAX, 2);
                return string.Format(ApplicationStrings.jobRes_pagination_Offset_Range, PageOffset_Y_SizeMinRange, maxValue);
            }
            private set
            {
            }
        }

        /// <summary>
        ///   ユーザー設定から現在単位を取得
        /// </summary>
        public string UnitLabelText
        {
            get
            {
                // Read from the global preference on every get. Every title and range property
                // above depends on it.
                return InternationalPreference.Current.CurrentUnit; //単位の取得
            }
            private set
            {
            }
        }

        #endregion プロパティ

        #region メソッド

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ 
        /// </summary>
        public PaginationPropVM(PaginationPropModel model)
            : base(model)
        {
            // Keeps a typed copy of the reference the base also holds, so the properties can reach
            // model members without a cast.
            this._pagePropModel = model;
        }
        #endregion

        #endregion メソッド
    }
}
