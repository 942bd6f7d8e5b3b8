/*
 * Base model for mark item edit dialogs. The constructor copies the clip size and mark manager
 * from the edit parameter and reads the resource set name from that manager. Subclasses call
 * InitializeProperty to copy an existing mark into the notifying properties, and ToMarkItem to
 * build a new mark from the current values, numbered by the overridable GetMarkNumber.
 */
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// マークアイテム編集の共通モデル
    /// </summary>
    public abstract class CommonEditMarkItemModel : DefaultDialogModel
    {
        #region フィールド
        private uint markHeight;
        private uint markWidth;
        public int markOffsetX;
        public int markOffsetY;
        private string _markName = "";
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameter">編集パラメータ</param>
        public CommonEditMarkItemModel(EditMarkItemParameter parameter)
        {
            // The clip size is fixed at construction; the private setters keep it unchanged
            // afterwards.
            ClipWidth = parameter.ClipWidth;
            ClipHeight = parameter.ClipHeight;
            MarkManager = parameter.MarkManager;
            // Reads the MarkManager just set above, so the parameter must carry a non-null manager
            // or construction throws.
            ResourceSetName = MarkManager.ResourceSetName;
        }

        /// <summary>
        /// マーク情報からプロパティを初期化
        /// </summary>
        protected void InitializeProperty(MarkItemModel mark)
        {
            MarkName = mark.ItemRscName;
            // IndexZ raises no notification and has no public setter; it is carried from the
            // source mark unchanged into ToMarkItem.
            IndexZ = mark.IndexZ;
            MarkOffsetX = mark.MarkX;
            MarkOffsetY = mark.MarkY;
            MarkHeight = mark.MarkHeight;
            MarkWidth = mark.MarkWidth;
        }

        #region プロパティ
        protected UserMarkFileManager MarkManager { get; set; }

        public string ResourceSetName { get; private set; }

        public string MarkName
        {
            get { return _markName; }
            set
            {
                _markName = value;
                this.OnPropertyChanged("MarkName");
            }
        }

        protected uint IndexZ { get; private set; }

        public int ClipHeight { get; private set; }

        public int ClipWidth { get; private set; }

        public uint MarkHeight
        {
            get { return markHeight; }
            set
            {
                markHeight = value;
                this.OnPropertyChanged("MarkHeight");
            }
        }

        public uint MarkWidth
        {
            get { return markWidth; }
            set
            {
                markWidth = value;
                this.OnPropertyChanged("MarkWidth");
            }
        }

        public int MarkOffsetX
        {
            get { return markOffsetX; }
            set
            {
                markOffsetX = value;
                this.OnPropertyChanged("MarkOffsetX");
            }
        }

        public int MarkOffsetY
        {
            get { return markOffsetY; }
            set
            {
                markOffsetY = value;
                this.OnPropertyChanged("MarkOffsetY");
            }
        }
        #endregion

        /// <summary>
        /// マーク番号を取得
        /// </summary>
        public virtual uint GetMarkNumber()
        {
            // The base number is 0; subclasses override this to compute their own.
            return 0;
        }

        /// <summary>
        /// 現在の設定からマークアイテムを作成
        /// </summary>
        protected MarkItemModel ToMarkItem()
        {
            // Each call creates a fresh MarkItemModel holding copies of the current values; the
            // number comes from the virtual GetMarkNumber, so a subclass override decides it.
            return new MarkItemModel()
            {
                No = GetMarkNumber(),
                ItemRscName = MarkName,
                MarkHeight = MarkHeight,
                MarkWidth = MarkWidth,
                MarkX = MarkOffsetX,
                MarkY = MarkOffsetY,
                IndexZ = IndexZ
            };
        }
    }
}
