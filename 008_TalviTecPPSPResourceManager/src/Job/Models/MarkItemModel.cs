/*
 * Model for one OF/BG item, backed by a property dictionary. Construction fills defaults for No,
 * ItemRscName, Type and IndexZ when they are missing, and the typed properties read and write
 * dictionary keys. MarkHeight, MarkWidth and Deleted are held outside the dictionary, so
 * ToPropDict, which merges the original and modified dictionaries, never includes them.
 * ToUserMarkFile turns the item into an active mark-file entry, while Load and Apply throw
 * NotSupportedException.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// OF/BG含むItemのModelクラス
    /// </summary>
    public class MarkItemModel : PropsDialogModel, ILayer
    {
        /// <summary>
        /// Starts from an empty PropDict, so all four keys checked in Initialize get their default
        /// values.
        /// </summary>
        public MarkItemModel()
            : this(new PropDict())
        { }

        public MarkItemModel(PropDict dict)
            : base(dict)
        {
            Initialize(dict);
        }

        private void Initialize(PropDict dict)
        {
            // Defaults are set only for missing keys, so values already in the passed dictionary
            // are kept.
            if (!Contains("No"))
            {
                // 0U stores a uint, matching the Get<uint> reads in No and IndexZ.
                SetDefault("No", 0U);
            }
            if (!Contains("ItemRscName"))
            {
                SetDefault("ItemRscName", "");
            }
            if (!Contains("Type"))
            {
                // Items are of type OVERLAY unless the dictionary already says otherwise.
                SetDefault("Type", CommonPartsEnum.COMM_PARTS_TYPE.OVERLAY);
            }
            if (!Contains("IndexZ"))
            {
                SetDefault("IndexZ", 0U);
            }
        }

        /// <summary>
        /// defaultPropDict
        /// </summary>
        public PropDict Default
        {
            get
            {
                return _originalDict;
            }
        }

        /// <summary>
        /// TYPE
        /// </summary>
        private CommonPartsEnum.COMM_PARTS_TYPE Type
        {
            get
            {
                return Get<CommonPartsEnum.COMM_PARTS_TYPE>("Type");
            }
            set
            {
                Set("Type", value);
            }
        }

        /// <summary>
        /// No
        /// </summary>
        public uint No
        {
            get { return Get<uint>("No"); }
            set { Set("No", value); }
        }

        /// <summary>
        /// プレビュー画像表示用。読込んだOF/BGのユーザ定義ファイル名(フルパス)。
        /// </summary>
        public string ItemRscName
        {
            get { return Get<string>("ItemRscName"); }
            set { Set<string>("ItemRscName", value); }
        }

        /// <summary>
        /// プレビュー画像表示用。合成順序
        /// </summary>
        public uint IndexZ
        {
            get { return Get<uint>("IndexZ"); }
            set { Set<uint>("IndexZ", value); }
        }

        /// <summary>
        /// 画像基点のX座標位置(10ミクロン単位)
        /// </summary>
        public int MarkX
        {
            // MarkX and MarkY get no default in Initialize, so they hold a value only when the
            // dictionary or a setter provides one.
            get { return Get<int>("MarkX"); }
            set { Set<int>("MarkX", value); }
        }

        /// <summary>
        /// 画像基点のY座標位置(10ミクロン単位)
        /// </summary>
        public int MarkY
        {
            get { return Get<int>("MarkY"); }
            set { Set<int>("MarkY", value); }
        }

        /// <summary>
        /// A plain field that raises change notification itself; it is not written to the
        /// dictionary and so is absent from ToPropDict.
        /// </summary>
        private uint _markHeight;
        /// <summary>
        /// 選択した用紙の高さ
        /// </summary>
        public uint MarkHeight
        {
            get
            {
                return _markHeight;
            }
            set
            {
                _markHeight = value;
                OnPropertyChanged("MarkHeight");
            }
        }

        private uint _MarkWidth;
        /// <summary>
        /// 選択した用紙の幅
        /// </summary>
        public uint MarkWidth
        {
            get
            {
                return _MarkWidth;
            }
            set
            {
                _MarkWidth = value;
                OnPropertyChanged("MarkWidth");
            }
        }

        /// <summary>
        /// Itemをカタログから削除しようとしている場合true
        /// </summary>
        public bool Deleted { get; set; }

        /// <summary>
        /// Builds a new PropDict, merging original values first and modified values after them, so
        /// the model's own dictionaries are not handed out.
        /// </summary>
        public PropDict ToPropDict()
        {
            var dict = new PropDict();
            dict.Merge(_originalDict);
            dict.Merge(_modifiedDict);
            return dict;
        }

        public UserMarkFile ToUserMarkFile()
        {
            // Name comes from ItemRscName, and IsActive is always true for a converted item.
            return new UserMarkFile { No = this.No, Name = this.ItemRscName, IsActive = true };
        }

        /// <summary>
        /// Load dialog settings.
        /// </summary>
        /// <param name="completed">Action which is executed when operation is completed.</param>
        public override void Load(Action<bool> completed)
        {
            // Load and Apply both throw, so this model cannot load or apply settings through the
            // dialog model path.
            throw new NotSupportedException();
        }
        
        /// <summary>
        /// Apply dialog settings.
        /// </summary>
        /// <param name="completed">Action which is executed when operation is completed.</param>
        public override void Apply(Action<bool> completed)
        {
            throw new NotSupportedException();
        }
    }
}
