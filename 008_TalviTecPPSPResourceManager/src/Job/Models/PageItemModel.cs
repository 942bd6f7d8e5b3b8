using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Wraps one page item's PropDict; finished sizes are held in display orientation and turned
    /// back to stored orientation by ToPropDict.
    /// </summary>
    public class PageItemModel : PropsDialogModel, ILayer
    {
        #region Constructer
        public PageItemModel()
            : this(new PropDict(), false)
        {
        }
        /// <summary>
        /// When defaultLayout is true, width and height are always swapped on load; otherwise the
        /// swap follows the HeadEdge angle.
        /// </summary>
        public PageItemModel(PropDict dict, bool defaultLayout)
            : base(dict)
        {
            _defaultLayout = defaultLayout;

            // ドキュメントに定義されていない場合は取得することもないので、いらない
            // 標準レイアウトの置換回転を判定し表示形式を取る
            if (dict.Contains("FinishedSizeWidth")   &&
                dict.Contains("FinishedSizeHeight")  &&
                dict.Contains("HeadEdge"))
            {
                // Both branches read from dict, not from the model, so the swap uses the original
                // values even though the first SetValue already changed the width.
                if (_defaultLayout)
                {
                    SetValue("FinishedSizeWidth", dict.Get<uint>("FinishedSizeHeight"));
                    SetValue<uint>("FinishedSizeHeight", dict.Get<uint>("FinishedSizeWidth"));
                }
                else
                {
                    // 仕上りサイズは、常に縦のサイズを返しているので、方向に合わせてW<→Hの入替えを行います
                    PageItemSize size = new PageItemSize();
                    // The stored size is portrait, so height is passed as width; HeadEdge angle
                    // goes in the third argument here and in the fourth in ToPropDict, undoing
                    // each other.
                    size.SetSize(dict.Get<uint>("FinishedSizeHeight"), dict.Get<uint>("FinishedSizeWidth"), dict.Get<CustomLayoutEnum.HEAD_EDGE>("HeadEdge").GetAngle(), 0);
                    SetValue<uint>("FinishedSizeWidth", size.Width);
                    SetValue<uint>("FinishedSizeHeight", size.Height);
                }
            }
        }
        #endregion

        #region Properties
        public uint LayoutPageNo
        {
            get { return Get<uint>("LayoutPageNo"); }
            set { SetValue<uint>("LayoutPageNo", value); }
        }
        // ブロックインデックス（X）
        public uint IndexX
        {
            private get { return Get<uint>("IndexX"); }
            set { SetValue<uint>("IndexX", value); }
        }
        // ブロックインデックス（Y）
        public uint IndexY
        {
            private get { return Get<uint>("IndexY"); }
            set { SetValue<uint>("IndexY", value); }
        }
        // ブロックインデックス（Z）
        public uint IndexZ
        {
            get { return Get<uint>("IndexZ"); }
            set { SetValue<uint>("IndexZ", value); }
        }

        // 仕上がり用紙サイズ、または仕上がりサイズ
        public CommonInfoEnum.COMM_MEDIA_SIZE FinishFixedForm
        {
            get { return Get<CommonInfoEnum.COMM_MEDIA_SIZE>("FinishFixedForm"); }
            set { SetValue<CommonInfoEnum.COMM_MEDIA_SIZE>("FinishFixedForm", value); }
        }
        // 仕上りサイズの方向
        public CommonInfoEnum.COMM_SHEET_DIRECTION FinishSheetDirection
        {
            get { return Get<CommonInfoEnum.COMM_SHEET_DIRECTION>("FinishSheetDirection"); }
            set { SetValue<CommonInfoEnum.COMM_SHEET_DIRECTION>("FinishSheetDirection", value); }
        }

        public uint FinishedSizeWidth
        {
            get { return Get<uint>("FinishedSizeWidth"); }
            set { SetValue<uint>("FinishedSizeWidth", value); }
        }
        public uint FinishedSizeHeight
        {
            get { return Get<uint>("FinishedSizeHeight"); }
            set { SetValue<uint>("FinishedSizeHeight", value); }
        }

        public int OffsetX
        {
            get { return Get<int>("OffsetX"); }
            set { SetValue<int>("OffsetX", value); }
        }
        public int OffsetY
        {
            get { return Get<int>("OffsetY"); }
            set { SetValue<int>("OffsetY", value); }
        }

        // 綴じ、印刷方向
        public CustomLayoutEnum.HEAD_EDGE HeadEdge
        {
            get { return Get<CustomLayoutEnum.HEAD_EDGE>("HeadEdge"); }
            set { SetValue<CustomLayoutEnum.HEAD_EDGE>("HeadEdge", value); }
        }

        /// <summary>
        /// Kept in a field, not in the PropDict, so it is never written out by ToPropDict.
        /// </summary>
        private CommonInfoEnum.COMM_ROTATE _impositionAngle;
        // アイテムの置換回転
        public CommonInfoEnum.COMM_ROTATE ImpositionAngle
        {
            get { return _impositionAngle; }
            set 
            { 
                _impositionAngle = value;
                OnPropertyChanged("ImpositionAngle");
            }
        }

        /// <summary>
        /// 置換回転とHeadEdgeに基づいてアイテムの描画で利用する回転を返します。
        /// </summary>
        public uint ItemAngle
        {
            get
            {
                return PageItemHelper.GetAngle(this.ImpositionAngle, this.HeadEdge);
            }
        }

        // 裏面
        public bool IsBackPage
        {
            get { return Get<bool>("IsBackPage"); }
            set { SetValue<bool>("IsBackPage", value); }                        
        }

        // 削除後の内容
        public bool Deleted
        {
            // Plain auto-property with no change notification and not stored in the dictionary.
            get;
            set;
        }

        private bool _defaultLayout;
        #endregion

        #region ToPropDict
        /// <summary>
        /// Builds a new PropDict: original values first, then user-modified values, so modified
        /// keys override.
        /// </summary>
        public PropDict ToPropDict()
        {
            PropDict prop = new PropDict();
            // 格納後に設定したものを反映する値
            prop.Merge(_originalDict);
            // ユーザでDirtyにした値
            prop.Merge(_modifiedDict);

            // 標準レイアウトの場合は、用紙の向きに切り替えているだけで、HeadEdge値の最新を渡す
            // カスタムの場合は、仕上がりサイズの向きを変更する部分を調整する
            if (!_defaultLayout)
            {
                // Reverses the constructor's rotation for custom layouts; default layouts pass the
                // swapped sizes and the latest HeadEdge unchanged.
                PageItemSize size = new PageItemSize();
                size.SetSize(this.FinishedSizeHeight, this.FinishedSizeWidth, 0, this.HeadEdge.GetAngle());
                prop.Set<uint>("FinishedSizeWidth", size.Width);
                prop.Set<uint>("FinishedSizeHeight", size.Height);
            }

            return prop;
        }
        #endregion

        // 変更がなければ更新しない
        private void SetValue<T>(string key, T val) where T : System.IComparable
        {
            // A missing key is always set, even to a default value, so it exists afterwards.
            if (Contains(key) == false)
            {
                Set<T>(key, val);
                return;
            }

            // 数値、もしくはboolしか使ってない
            if (Get<T>(key).CompareTo(val) == 0)
            {
                return;
            }

            // Only reached when the value differs, which keeps unchanged keys from being marked
            // modified.
            Set<T>(key, val);
        }

        public override void Load(System.Action<bool> completed)
        {
            throw new System.NotImplementedException();
        }

        public override void Apply(System.Action<bool> completed)
        {
            throw new System.NotImplementedException();
        }
    }
}
