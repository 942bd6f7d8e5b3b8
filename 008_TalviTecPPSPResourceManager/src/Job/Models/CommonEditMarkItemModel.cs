/*
 * Shared model for the add-mark and edit-mark dialogs. The constructor takes the clip area size
 * and the mark manager from the parameter. Name, size and offset properties raise change
 * notifications when set. Subclasses call InitializeProperty to copy an existing mark, may
 * override GetMarkNumber, and call ToMarkItem to turn the current values into a new MarkItemModel.
 */
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// 「マーク追加」「マーク編集」ダイアログのModelの共通部分をあらわすクラス
    /// </summary>
    public abstract class CommonEditMarkItemModel : DefaultDialogModel
    {
        private string _markName = "";
        private uint markHeight;
        private uint markWidth;
        /// <summary>
        /// Backing fields for MarkOffsetX and MarkOffsetY. Writing them directly skips the change
        /// notification that the properties raise.
        /// </summary>
        public int markOffsetX;
        public int markOffsetY;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="parameter"></param>
        public CommonEditMarkItemModel(EditMarkItemParameter parameter)
        {
            ClipWidth = parameter.ClipWidth;
            ClipHeight = parameter.ClipHeight;
            MarkManager = parameter.MarkManager;
            // Read once from the manager; parameter.MarkManager must be non-null here.
            ResourceSetName = MarkManager.ResourceSetName;
        }

        /// <summary>
        /// 初期化する
        /// </summary>
        protected void InitializeProperty(MarkItemModel mark)
        {
            // Goes through the setters, so each copied value raises its change notification.
            // IndexZ is only ever set here.
            MarkName = mark.ItemRscName;
            IndexZ = mark.IndexZ;
            MarkOffsetX = mark.MarkX;
            MarkOffsetY = mark.MarkY;
            MarkHeight = mark.MarkHeight;
            MarkWidth = mark.MarkWidth;
        }

        /// <summary>
        /// スタンプ画像のUserMarkFileManagerを取得する
        /// </summary>
        protected UserMarkFileManager MarkManager { get; set; }

        /// <summary>
        /// リソースセット名
        /// </summary>
        public string ResourceSetName { get; private set; }

        /// <summary>
        /// スタンプ画像名
        /// </summary>
        public string MarkName
        {
            get
            {
                return this._markName;
            }
            set
            {
                this._markName = value;
                this.OnPropertyChanged("MarkName");
            }
        }

        /// <summary>
        /// Not shown in the dialog; it carries the stacking order of the copied mark through to
        /// ToMarkItem.
        /// </summary>
        protected uint IndexZ { get; private set; }

        /// <summary>
        /// クリップ領域の高さ
        /// </summary>
        public int ClipHeight { get; private set; }

        /// <summary>
        /// クリップ領域の幅
        /// </summary>
        public int ClipWidth { get; private set; }

        /// <summary>
        /// スタンプ画像の高さ
        /// </summary>
        public uint MarkHeight
        {
            get
            {
                return this.markHeight;
            }
            set
            {
                this.markHeight = value;
                this.OnPropertyChanged("MarkHeight");
            }
        }

        /// <summary>
        /// スタンプ画像の幅
        /// </summary>
        public uint MarkWidth
        {
            get
            {
                return this.markWidth;
            }
            set
            {
                this.markWidth = value;
                this.OnPropertyChanged("MarkWidth");
            }
        }

        /// <summary>
        /// スタンプ画像X軸オフセット
        /// </summary>
        public int MarkOffsetX
        {
            get
            {
                return this.markOffsetX;
            }
            set
            {
                this.markOffsetX = value;
                this.OnPropertyChanged("MarkOffsetX");
            }
        }

        /// <summary>
        /// スタンプ画像Y軸オフセット
        /// </summary>
        public int MarkOffsetY
        {
            get
            {
                return this.markOffsetY;
            }
            set
            {
                this.markOffsetY = value;
                this.OnPropertyChanged("MarkOffsetY");
            }
        }

        /// <summary>
        /// マーク番号を取得する
        /// </summary>
        /// <returns>マーク番号</returns>
        public virtual uint GetMarkNumber()
        {
            // The base class returns 0; ToMarkItem uses this value as No.
            return 0;
        }

        /// <summary>
        /// MarkItemModelを生成して返す
        /// </summary>
        /// <returns></returns>
        protected MarkItemModel ToMarkItem()
        {
            // Copies the current values into a new MarkItemModel, so later edits in the dialog do
            // not change the returned item.
            return new MarkItemModel()
            {
                No = GetMarkNumber(),
                ItemRscName = MarkName,
                MarkHeight = MarkHeight,
                MarkWidth = MarkWidth,
                MarkX = MarkOffsetX,
                MarkY = MarkOffsetY,
                IndexZ = IndexZ,
            };
        }
    }
}
