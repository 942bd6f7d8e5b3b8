/*
 * Holds a print job's settings as named values, read with Get and written with _set under a string
 * key that normally equals the property name, and adds rules that run when certain values change.
 * Each PresetX property reads and writes the same key as its plain counterpart, but when _set
 * reports a change while OptionKind is MultiSelection it raises related pre-icon flags through
 * PreIconSet. The setters for MixSizePrint, StapleMode, PunchUI and Fold check whether the new
 * value conflicts with a non-empty special-page list. If it does, they ask the user through an
 * asynchronous question instead of storing at once. On Yes they store the value and clear the
 * list; on No they raise a change notification for the key so the screen shows the stored value
 * again.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Models;
using TalviTec.PPSP.Tools;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// ジョブプロパティ基底用データモデル
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region  プロパティ変数

        #region  WPF UI情報用プロパティ
        /// <summary>
        /// ジョブオプション種別
        /// </summary>
        public PrintOptionKind OptionKind
        {
            // Plain auto-property outside the Get/_set store. Every Preset setter compares it with
            // PrintOptionKind.MultiSelection, so pre-icon flags are only raised while it holds
            // that value; in any other mode the Preset setters store exactly like the plain ones.
            get;
            set;
        }

        /// <summary>
        /// 特殊ページのリスト
        /// </summary>
        public ObservableCollection<SpecialPagesItemModel> SpecialPageItems
        {
            // May be null. Every conflict check below treats null and an empty collection alike:
            // no question is asked and the conflicting value is stored directly, because there are
            // no special pages to lose.
            get;
            set;
        }

        /// <summary>
        /// Copies (枚数)
        /// </summary>
        public bool CopiesPreIcon
        {
            // The pre-icon flags are plain auto-properties, not entries of the Get/_set store. The
            // Preset setters name them as strings when calling PreIconSet, and those strings spell
            // these property names exactly. This flag is raised by PresetCollate.
            get;
            set;
        }

        /// <summary>
        /// Collated (部単位)
        /// </summary>
        public bool CollatedPreIcon
        {
            // Raised by PresetNumOfCopies, so copies and collation point at each other's icons
            // rather than their own.
            get;
            set;
        }

        /// <summary>
        /// Offset Stacking (ズラシ)
        /// </summary>
        public bool OffsetStackingPreIcon
        {
            // Raised when PresetOutputMode, PresetOutputTray or PresetDfaSetting stores a changed
            // value under MultiSelection.
            get;
            set;
        }

        /// <summary>
        /// Output Delivery (排紙トレイ)
        /// </summary>
        public bool OutputDeliveryPreIcon
        {
            // Raised by PresetOffsetMode, PresetOffsetUnit, PresetOutputTray and PresetDfaSetting,
            // the most callers of any flag here.
            get;
            set;
        }

        /// <summary>
        /// Output Location (排紙先)
        /// </summary>
        public bool OutputLocationPreIcon
        {
            // Raised by PresetOffsetMode, PresetOffsetUnit and PresetOutputMode.
            get;
            set;
        }

        /// <summary>
        /// Staple (ステープル)
        /// </summary>
        public bool StaplePreIcon
        {
            // Raised by PresetPunchUI, PresetFold and PresetNumberOfFoldSheets, the latter only
            // after its completion reports a stored change.
            get;
            set;
        }

        /// <summary>
        /// Punch (パンチ)
        /// </summary>
        public bool PunchPreIcon
        {
            // Raised by PresetStapleMode, PresetFold and PresetNumberOfFoldSheets.
            get;
            set;
        }

        /// <summary>
        /// Fold (折り)
        /// </summary>
        public bool FoldPreIcon
        {
            // Raised by PresetStapleMode and PresetPunchUI.
            get;
            set;
        }
        #endregion

        #region  表紙用プロパティ
        #region  共通
        /// <summary>
        /// 表面表紙：セット
        /// </summary>
        public int FrontCoverTray
        {
            // Like every store-backed property here, the getter and setter pass the same literal
            // key. A misspelling in only one of the two strings would make reads and writes use
            // different entries, so edit both together.
            get { return Get<int>("FrontCoverTray"); }
            set { _set<int>("FrontCoverTray", value); }
        }

        /// <summary>
        /// 表面表紙：用紙種類
        /// </summary>
        public int FrontCoverStockType
        {
            // Integer stock type. It is a separate key from the string FrontCoverStockPaperType
            // below, even though both share the same summary text, and neither setter updates the
            // other.
            get { return Get<int>("FrontCoverStockType"); }
            set { _set<int>("FrontCoverStockType", value); }
        }

        /// <summary>
        /// 表面表紙：登録済み用紙名称
        /// </summary>
        public string FrontCoverStockName
        {
            get { return Get<string>("FrontCoverStockName"); }
            set { _set<string>("FrontCoverStockName", value); }
        }

        /// <summary>
        /// 表面表紙：用紙トレイ
        /// </summary>
        public int FrontCoverStockTray
        {
            // Tray for the cover stock, kept under its own key apart from FrontCoverTray above;
            // the setters do not copy one into the other.
            get { return Get<int>("FrontCoverStockTray"); }
            set { _set<int>("FrontCoverStockTray", value); }
        }

        /// <summary>
        /// 表面表紙：用紙サイズ種類
        /// </summary>
        public int FrontCoverStockPaperSizeType
        {
            get { return Get<int>("FrontCoverStockPaperSizeType"); }
            set { _set<int>("FrontCoverStockPaperSizeType", value); }
        }

        /// <summary>
        /// 表面表紙：登録済みサイズ名称（カスタムサイズ）
        /// </summary>
        public string FrontCoverStockPaperSizeName
        {
            get { return Get<string>("FrontCoverStockPaperSizeName"); }
            set { _set<string>("FrontCoverStockPaperSizeName", value); }
        }

        /// <summary>
        /// 表面表紙：用紙サイズ（横方向）
        /// </summary>
        public int FrontCoverStockPaperSizeWidth
        {
            // Width and length are separate int keys. Nothing here derives one from the other or
            // from FrontCoverStockPaperSizeType, so a caller changing the size must write each
            // value it needs.
            get { return Get<int>("FrontCoverStockPaperSizeWidth"); }
            set { _set<int>("FrontCoverStockPaperSizeWidth", value); }
        }

        /// <summary>
        /// 表面表紙：用紙サイズ（縦方向）
        /// </summary>
        public int FrontCoverStockPaperSizeLength
        {
            get { return Get<int>("FrontCoverStockPaperSizeLength"); }
            set { _set<int>("FrontCoverStockPaperSizeLength", value); }
        }

        /// <summary>
        /// 表面表紙：用紙色
        /// </summary>
        public string FrontCoverStockPaperColor
        {
            get { return Get<string>("FrontCoverStockPaperColor"); }
            set { _set<string>("FrontCoverStockPaperColor", value); }
        }

        /// <summary>
        /// 表面表紙：カスタム用紙色
        /// </summary>
        public string FrontCoverStockCustomPaperColor
        {
            // Custom colour text sits beside FrontCoverStockPaperColor as its own key; writing
            // either leaves the other unchanged.
            get { return Get<string>("FrontCoverStockCustomPaperColor"); }
            set { _set<string>("FrontCoverStockCustomPaperColor", value); }
        }

        /// <summary>
        /// 表面表紙：用紙種類
        /// </summary>
        public string FrontCoverStockPaperType
        {
            get { return Get<string>("FrontCoverStockPaperType"); }
            set { _set<string>("FrontCoverStockPaperType", value); }
        }

        /// <summary>
        /// 表面表紙：ユーザー定義用紙種類名
        /// </summary>
        public string FrontCoverStockCustomPaperType
        {
            get { return Get<string>("FrontCoverStockCustomPaperType"); }
            set { _set<string>("FrontCoverStockCustomPaperType", value); }
        }

        /// <summary>
        /// 表面表紙：Select Paper(user defined paper)
        /// Custom Paper(d0 1)
        /// Custom Paper(d0 2)
        /// </summary>
        public int FrontCoverStockCustomPaperNumber
        {
            get { return Get<int>("FrontCoverStockCustomPaperNumber"); }
            set { _set<int>("FrontCoverStockCustomPaperNumber", value); }
        }

        /// <summary>
        /// 表面表紙：坪量
        /// </summary>
        public string FrontCoverStockWeight
        {
            // Weight is kept twice, as text here and as a number under FrontCoverStockWeightValue.
            // Each setter writes only its own key, so code that changes the weight must set both
            // if it wants them to agree.
            get { return Get<string>("FrontCoverStockWeight"); }
            set { _set<string>("FrontCoverStockWeight", value); }
        }

        /// <summary>
        /// 表面表紙：坪量
        /// </summary>
        public int FrontCoverStockWeightValue
        {
            // Numeric weight. Being an int, it holds whole values only.
            get { return Get<int>("FrontCoverStockWeightValue"); }
            set { _set<int>("FrontCoverStockWeightValue", value); }
        }

        /// <summary>
        /// 表面表紙：印刷済み
        /// </summary>
        public string FrontCoverStockPreprinted
        {
            // The preprinted, drilled, tabbed and coating attributes are stored as strings, not
            // bools, so their allowed values come from whoever writes them rather than from the
            // type.
            get { return Get<string>("FrontCoverStockPreprinted"); }
            set { _set<string>("FrontCoverStockPreprinted", value); }
        }

        /// <summary>
        /// 表面表紙：ドリル穴
        /// </summary>
        public string FrontCoverStockDrilled
        {
            get { return Get<string>("FrontCoverStockDrilled"); }
            set { _set<string>("FrontCoverStockDrilled", value); }
        }

        /// <summary>
        /// 表面表紙：タブ付き
        /// </summary>
        public string FrontCoverStockTabbed
        {
            get { return Get<string>("FrontCoverStockTabbed"); }
            set { _set<string>("FrontCoverStockTabbed", value); }
        }

        /// <summary>
        /// 表面表紙：コーティング済み
        /// </summary>
        public string FrontCoverStockCoatingMaterial
        {
            get { return Get<string>("FrontCoverStockCoatingMaterial"); }
            set { _set<string>("FrontCoverStockCoatingMaterial", value); }
        }

        /// <summary>
        /// 表面表紙の表紙 : 順番
        /// </summary>
        public int FrontCoverStockSequence
        {
            // Sequence is an int with no range applied in this setter; any integer the caller
            // passes is handed to _set.
            get { return Get<int>("FrontCoverStockSequence"); }
            set { _set<int>("FrontCoverStockSequence", value); }
        }

        /// <summary>
        /// 表面表紙：つや
        /// </summary>
        public string FrontCoverStockGlossFine
        {
            get { return Get<string>("FrontCoverStockGlossFine"); }
            set { _set<string>("FrontCoverStockGlossFine", value); }
        }
        #endregion
        #region  裏表紙
        /// <summary>
        /// 裏表紙：オン／オフ
        /// </summary>
        public bool AddBackCover
        {
            // Stored independently of the back-cover stock values below. Those keep whatever they
            // hold whether this flag is on or off, since this setter touches no other key.
            get { return Get<bool>("AddBackCover"); }
            set { _set<bool>("AddBackCover", value); }
        }

        /// <summary>
        /// 裏表紙：印刷面
        /// </summary>
        public string PrintBackCoverSide
        {
            // Side to print on the back cover, held as text under its own key.
            get { return Get<string>("PrintBackCoverSide"); }
            set { _set<string>("PrintBackCoverSide", value); }
        }

        /// <summary>
        /// 裏面表紙：セット
        /// </summary>
        public int BackCoverTray
        {
            // The back-cover members mirror the front-cover set key for key, with Back in place of
            // Front in each key name, and they are likewise independent of each other.
            get { return Get<int>("BackCoverTray"); }
            set { _set<int>("BackCoverTray", value); }
        }

        /// <summary>
        /// 裏面表紙：用紙種類
        /// </summary>
        public int BackCoverStockType
        {
            // Integer stock type, distinct from the string BackCoverStockPaperType further down.
            get { return Get<int>("BackCoverStockType"); }
            set { _set<int>("BackCoverStockType", value); }
        }

        /// <summary>
        /// 裏面表紙：登録済み用紙名称
        /// </summary>
        public string BackCoverStockName
        {
            get { return Get<string>("BackCoverStockName"); }
            set { _set<string>("BackCoverStockName", value); }
        }

        /// <summary>
        /// 裏面表紙：用紙トレイ
        /// </summary>
        public int BackCoverStockTray
        {
            get { return Get<int>("BackCoverStockTray"); }
            set { _set<int>("BackCoverStockTray", value); }
        }

        /// <summary>
        /// 裏面表紙：用紙サイズ種類
        /// </summary>
        public int BackCoverStockPaperSizeType
        {
            get { return Get<int>("BackCoverStockPaperSizeType"); }
            set { _set<int>("BackCoverStockPaperSizeType", value); }
        }

        /// <summary>
        /// 裏面表紙：登録済みサイズ名称（カスタムサイズ）
        /// </summary>
        public string BackCoverStockPaperSizeName
        {
            get { return Get<string>("BackCoverStockPaperSizeName"); }
            set { _set<string>("BackCoverStockPaperSizeName", value); }
        }

        /// <summary>
        /// 裏面表紙：用紙サイズ（横方向）
        /// </summary>
        public int BackCoverStockPaperSizeWidth
        {
            // Width and length are written separately; nothing here keeps them consistent with
            // BackCoverStockPaperSizeType.
            get { return Get<int>("BackCoverStockPaperSizeWidth"); }
            set { _set<int>("BackCoverStockPaperSizeWidth", value); }
        }

        /// <summary>
        /// 裏面表紙：用紙サイズ（縦方向）
        /// </summary>
        public int BackCoverStockPaperSizeLength
        {
            get { return Get<int>("BackCoverStockPaperSizeLength"); }
            set { _set<int>("BackCoverStockPaperSizeLength", value); }
        }

        /// <summary>
        /// 裏面表紙：用紙色
        /// </summary>
        public string BackCoverStockPaperColor
        {
            get { return Get<string>("BackCoverStockPaperColor"); }
            set { _set<string>("BackCoverStockPaperColor", value); }
        }

        /// <summary>
        /// 裏面表紙：カスタム用紙色
        /// </summary>
        public string BackCoverStockCustomPaperColor
        {
            get { return Get<string>("BackCoverStockCustomPaperColor"); }
            set { _set<string>("BackCoverStockCustomPaperColor", value); }
        }

        /// <summary>
        /// 裏面表紙：用紙種類
        /// </summary>
        public string BackCoverStockPaperType
        {
            get { return Get<string>("BackCoverStockPaperType"); }
            set { _set<string>("BackCoverStockPaperType", value); }
        }

        /// <summary>
        /// 裏面表紙：ユーザー定義用紙種類名
        /// </summary>
        public string BackCoverStockCustomPaperType
        {
            get { return Get<string>("BackCoverStockCustomPaperType"); }
            set { _set<string>("BackCoverStockCustomPaperType", value); }
        }

        /// <summary>
        /// 裏面表紙：Select Paper(user defined paper)
        /// Custom Paper(d0 1)
        /// Custom Paper(d0 2)
        /// </summary>
        public int BackCoverStockCustomPaperNumber
        {
            get { return Get<int>("BackCoverStockCustomPaperNumber"); }
            set { _set<int>("BackCoverStockCustomPaperNumber", value); }
        }

        /// <summary>
        /// 裏面表紙：坪量
        /// </summary>
        public string BackCoverStockWeight
        {
            // Text form of the back-cover weight; BackCoverStockWeightValue below holds the
            // numeric form under its own key.
            get { return Get<string>("BackCoverStockWeight"); }
            set { _set<string>("BackCoverStockWeight", value); }
        }

        /// <summary>
        /// 裏面表紙：坪量
        /// </summary>
        public int BackCoverStockWeightValue
        {
            // Numeric weight. Writing it leaves BackCoverStockWeight unchanged.
            get { return Get<int>("BackCoverStockWeightValue"); }
            set { _set<int>("BackCoverStockWeightValue", value); }
        }

        /// <summary>
        /// 裏面表紙：印刷済み
        /// </summary>
        public string BackCoverStockPreprinted
        {
            get { return Get<string>("BackCoverStockPreprinted"); }
            set { _set<string>("BackCoverStockPreprinted", value); }
        }

        /// <summary>
        /// 裏面表紙：ドリル穴
        /// </summary>
        public string BackCoverStockDrilled
        {
            get { return Get<string>("BackCoverStockDrilled"); }
            set { _set<string>("BackCoverStockDrilled", value); }
        }

        /// <summary>
        /// 裏面表紙：タブ付き
        /// </summary>
        public string BackCoverStockTabbed
        {
            get { return Get<string>("BackCoverStockTabbed"); }
            set { _set<string>("BackCoverStockTabbed", value); }
        }

        /// <summary>
        /// 裏面表紙：コーティング済み
        /// </summary>
        public string BackCoverStockCoatingMaterial
        {
            get { return Get<string>("BackCoverStockCoatingMaterial"); }
            set { _set<string>("BackCoverStockCoatingMaterial", value); }
        }

        /// <summary>
        /// 裏面表紙の表紙 : 順番
        /// </summary>
        public int BackCoverStockSequence
        {
            // Back-cover sequence number, stored as given with no range check in this setter.
            get { return Get<int>("BackCoverStockSequence"); }
            set { _set<int>("BackCoverStockSequence", value); }
        }

        /// <summary>
        /// 裏面表紙：つや
        /// </summary>
        public string BackCoverStockGlossFine
        {
            get { return Get<string>("BackCoverStockGlossFine"); }
            set { _set<string>("BackCoverStockGlossFine", value); }
        }
        #endregion
        #endregion

        #region  仕分け用プロパティ
        #region  共通
        /// <summary>
        /// 仕出し印刷部数
        /// </summary>
        public int NumOfCopies
        {
            // The plain setter stores without touching any pre-icon flag. PresetNumOfCopies writes
            // this same key and adds the MultiSelection side effect, so both properties always
            // read the same number.
            get { return Get<int>("NumOfCopies"); }
            set { _set<int>("NumOfCopies", value); }
        }
        /// <summary>
        /// 仕出し印刷部数
        /// </summary>
        public int PresetNumOfCopies
        {
            // Reads through NumOfCopies, so there is no separate preset copy of the value.
            get { return NumOfCopies; }
            // _set reports through its callback whether the stored value changed. Only a real
            // change under MultiSelection raises CollatedPreIcon; for example, writing 3 over a
            // stored 3 raises nothing.
            set
            {
                //設定変更があればPreIcon有効化フラグをON
                _set<int>("NumOfCopies", value, (changed) => { if (changed && this.OptionKind == PrintOptionKind.MultiSelection) { PreIconSet("CollatedPreIcon", true); } });
            }
        }
        /// <summary>
        /// 片面/両面
        /// </summary>
        public string DuplexMode
        {
            // Duplex setting is text and has no Preset twin, so changing it never raises a
            // pre-icon flag.
            get { return Get<string>("DuplexMode"); }
            set { _set<string>("DuplexMode", value); }
        }
        /// <summary>
        /// ページ順序
        /// </summary>
        public bool PageOrder
        {
            // PageOrder, Rotation and MirroredImage are plain bools with no side effects in their
            // setters.
            get { return Get<bool>("PageOrder"); }
            set { _set<bool>("PageOrder", value); }
        }
        /// <summary>
        /// 左右開き
        /// </summary>
        public bool Rotation
        {
            get { return Get<bool>("Rotation"); }
            set { _set<bool>("Rotation", value); }
        }
        /// <summary>
        /// 表裏開き
        /// </summary>
        public bool MirroredImage
        {
            get { return Get<bool>("MirroredImage"); }
            set { _set<bool>("MirroredImage", value); }
        }
        /// <summary>
        /// 部単位
        /// </summary>
        public bool Collate
        {
            // The bool behind PresetCollate. Writing it directly skips the CopiesPreIcon rule.
            get { return Get<bool>("Collate"); }
            set { _set<bool>("Collate", value); }
        }
        /// <summary>
        /// 部単位
        /// </summary>
        public string PresetCollate
        {
            // Exposes the Collate bool as text: true reads as "1" and false as "0".
            get { return (this.Collate) ? "1" : "0"; }
            // Only the exact string "0" maps to false. Any other text, such as "1", "2", an empty
            // string or null, stores true. On a change under MultiSelection this raises
            // CopiesPreIcon.
            set
            {
                //設定変更があればPreIcon有効化フラグをON
                _set<bool>("Collate", value != "0", (changed) => { if (changed && this.OptionKind == PrintOptionKind.MultiSelection) { PreIconSet("CopiesPreIcon", true); } });
            }
        }
        /// <summary>
        /// ズラシ
        /// </summary>
        public string OffsetMode
        {
            // Text key shared with PresetOffsetMode.
            get { return Get<string>("OffsetMode"); }
            set { _set<string>("OffsetMode", value); }
        }
        /// <summary>
        /// ズラシ
        /// </summary>
        public string PresetOffsetMode
        {
            // Reads through OffsetMode, so both names see one stored value.
            get { return OffsetMode; }
            // On a stored change under MultiSelection, raises OutputDeliveryPreIcon and
            // OutputLocationPreIcon. OffsetStackingPreIcon is left as it was.
            set
            {
                //設定変更があればPreIcon有効化フラグをON
                _set<string>("OffsetMode", value, (changed) => { if (changed && this.OptionKind == PrintOptionKind.MultiSelection) { PreIconSet("OutputDeliveryPreIcon", true); PreIconSet("OutputLocationPreIcon", true); } });
            }
        }
        /// <summary>
        /// ズラシ数値
        /// </summary>
        public int OffsetUnit
        {
            // Integer key shared with PresetOffsetUnit.
            get { return Get<int>("OffsetUnit"); }
            set { _set<int>("OffsetUnit", value); }
        }
        /// <summary>
        /// ズラシ数値
        /// </summary>
        public int PresetOffsetUnit
        {
            get { return OffsetUnit; }
            // Same flag pair as PresetOffsetMode: OutputDeliveryPreIcon and OutputLocationPreIcon
            // are raised only when the unit actually changes under MultiSelection.
            set
            {
                //設定変更があればPreIcon有効化フラグをON
                _set<int>("OffsetUnit", value, (changed) => { if (changed && this.OptionKind == PrintOptionKind.MultiSelection) { PreIconSet("OutputDeliveryPreIcon", true); PreIconSet("OutputLocationPreIcon", true); } });
            }
        }
        /// <summary>
        /// 排紙先
        /// </summary>
        public string OutputMode
        {
            // Output destination text, shared with PresetOutputMode.
            get { return Get<string>("OutputMode"); }
            set { _set<string>("OutputMode", value); }
        }

        /// <summary>
        /// 排紙先
        /// </summary>
        public string PresetOutputMode
        {
            get { return OutputMode; }
            // On a stored change under MultiSelection, raises OffsetStackingPreIcon and
            // OutputLocationPreIcon.
            set
            {
                //設定変更があればPreIcon有効化フラグをON
                _set<string>("OutputMode", value, (changed) => { if (changed && this.OptionKind == PrintOptionKind.MultiSelection) { PreIconSet("OffsetStackingPreIcon", true); PreIconSet("OutputLocationPreIcon", true); } });
            }
        }
        /// <summary>
        /// 排紙トレイ
        /// </summary>
        public int OutputTray
        {
            // Integer tray key shared with PresetOutputTray.
            get { return Get<int>("OutputTray"); }
            set { _set<int>("OutputTray", value); }
        }
        /// <summary>
        /// 排紙トレイ
        /// </summary>
        public int PresetOutputTray
        {
            get { return OutputTray; }
            // On a stored change under MultiSelection, raises OutputDeliveryPreIcon and
            // OffsetStackingPreIcon.
            set
            {
                //設定変更があればPreIcon有効化フラグをON
                _set<int>("OutputTray", value, (changed) => { if (changed && this.OptionKind == PrintOptionKind.MultiSelection) { PreIconSet("OutputDeliveryPreIcon", true); PreIconSet("OffsetStackingPreIcon", true); } });
            }
        }
        /// <summary>
        /// 仕分け
        /// </summary>
        public string DfaSetting
        {
            // Text key shared with PresetDfaSetting.
            get { return Get<string>("DfaSetting"); }
            set { _set<string>("DfaSetting", value); }
        }
        /// <summary>
        /// 仕分け
        /// </summary>
        public string PresetDfaSetting
        {
            get { return DfaSetting; }
            // Raises the same pair as PresetOutputTray, OutputDeliveryPreIcon and
            // OffsetStackingPreIcon, on a change under MultiSelection.
            set
            {
                //設定変更があればPreIcon有効化フラグをON
                _set<string>("DfaSetting", value, (changed) => { if (changed && this.OptionKind == PrintOptionKind.MultiSelection) { PreIconSet("OutputDeliveryPreIcon", true); PreIconSet("OffsetStackingPreIcon", true); } });
            }
        }
        #endregion
        #region  プレ印刷用
        /// <summary>
        /// 用紙混合出力（部単位）
        /// </summary>
        public bool MixSizePrint
        {
            get { return Get<bool>("MixSizePrint"); }
            set
            {
                // Compares against the currently stored value. Only a false-to-true switch can
                // conflict with special pages; switching off, or writing true over true, falls to
                // the plain store in the else branch.
                var oldv = this.MixSizePrint;
                var newv = value;
                // The question is asked only when special pages exist. A null or empty list means
                // nothing would be deleted, so the value is stored at once.
                if (oldv == false && newv == true && this.SpecialPageItems != null && this.SpecialPageItems.Count != 0)
                {
                    // Builds one line of the form "[key text] : [value text]" plus a newline, from
                    // GetKeyString for the key and GetKeyValueString for the key and new value. It
                    // becomes the extra argument of the question.
                    var targetOptionInfos = string.Format("[{0}] : [{1}]\n", GetKeyString("MixSizePrint"), this.GetKeyValueString("MixSizePrint", newv));
                    // Nothing is stored on this path before the answer. This handler performs the
                    // write later, so until a Yes arrives the stored value stays false.
                    TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler del = (sender2, e2) =>
                    {
                            // Yes stores true. Only if _set reports a change are the special pages
                            // deleted, so the list is emptied after the new value is in place,
                            // never before.
                            if (e2.result == AsyncMessageResult.Yes)
                            {
                                _set<bool>("MixSizePrint", value, (changed) =>
                                {
                                    if (changed)
                                    {
                        // Runs inside the change callback, so an unchanged store leaves the
                        // special pages untouched.
                        DeleteAllSpecialPagesList();
                    }
                });
                            }
                            else if (e2.result == AsyncMessageResult.No)
                            {
                        //設定変更があったので画面に設定値をセットし直す。
                        OnPropertyChanged("MixSizePrint");
                    }
                };
                    // Shows the question under the shared conflict message key. On No the handler
                    // raises a change notification for MixSizePrint so a bound control already
                    // showing true goes back to the stored false. Any other answer neither stores
                    // nor notifies.
                    AsyncMessage.ShowMessageQuestion(del, "jobProps_conflict_change_specialpage2", targetOptionInfos);
            }
            else
            {
                // Switching off, writing the same value, or having no special pages stores
                // directly with no question.
                _set<bool>("MixSizePrint", value);
                }
            }
        }
        /// <summary>
        /// 1ページ目のサイズ
        /// </summary>
        public string MixSizeFirstPageSize
        {
            // The MixSize detail values are plain text keys. Their setters do no conflict check,
            // even while MixSizePrint is waiting on a question.
            get { return Get<string>("MixSizeFirstPageSize"); }
            set { _set<string>("MixSizeFirstPageSize", value); }
        }
        /// <summary>
        /// 1ページ目の向き
        /// </summary>
        public string MixSizeFirstPageOrientation
        {
            get { return Get<string>("MixSizeFirstPageOrientation"); }
            set { _set<string>("MixSizeFirstPageOrientation", value); }
        }
        /// <summary>
        /// 1ページ目以外の向き
        /// </summary>
        public string MixSizeMixedPageOrientation
        {
            get { return Get<string>("MixSizeMixedPageOrientation"); }
            set { _set<string>("MixSizeMixedPageOrientation", value); }
        }
        /// <summary>
        /// 自動向き合せ
        /// </summary>
        public string MixSizeRotation
        {
            // Auto-rotation choice for mixed sizes, stored as text.
            get { return Get<string>("MixSizeRotation"); }
            set { _set<string>("MixSizeRotation", value); }
        }
        #endregion
        #region  余白シート挿入
        /// <summary>
        /// 余白シート挿入
        /// </summary>
        public bool RecoverySeparator
        {
            // Recovery-separator flag and its job-mark companion are independent bools; turning
            // this off leaves JobMarkOnRecoverySeparator as it was.
            get { return Get<bool>("RecoverySeparator"); }
            set { _set<bool>("RecoverySeparator", value); }
        }
        /// <summary>
        /// ジョブマーク
        /// </summary>
        public bool JobMarkOnRecoverySeparator
        {
            get { return Get<bool>("JobMarkOnRecoverySeparator"); }
            set { _set<bool>("JobMarkOnRecoverySeparator", value); }
        }
        #endregion
        #region  ジョブマーク
        /// <summary>
        /// ジョブマーク
        /// </summary>
        public bool JobMark
        {
            // Job-mark flag. JobMarkNumOfSheets below keeps its value whether this is on or off.
            get { return Get<bool>("JobMark"); }
            set { _set<bool>("JobMark", value); }
        }
        /// <summary>
        /// ジョブマーク - 印刷枚数
        /// </summary>
        public int JobMarkNumOfSheets
        {
            // Sheet count for the job mark, stored as any int with no range applied here.
            get { return Get<int>("JobMarkNumOfSheets"); }
            set { _set<int>("JobMarkNumOfSheets", value); }
        }
        #endregion
        #region  部数単位マーク
        /// <summary>
        /// 部数単位マーク - 部数単位マーク
        /// </summary>
        public int CopyMark
        {
            // The three copy-mark values are separate int keys, and none of their setters depends
            // on the others.
            get { return Get<int>("CopyMark"); }
            set { _set<int>("CopyMark", value); }
        }
        /// <summary>
        /// 部数単位マーク - マーク出力間隔
        /// </summary>
        public int CopyMarkNum
        {
            get { return Get<int>("CopyMarkNum"); }
            set { _set<int>("CopyMarkNum", value); }
        }
        /// <summary>
        /// 部数単位マーク - 部数単位マークCommon Metadata
        /// </summary>
        public int CopyMarkSwitch
        {
            get { return Get<int>("CopyMarkSwitch"); }
            set { _set<int>("CopyMarkSwitch", value); }
        }
        #endregion
        #region  オフセットマーク
        /// <summary>
        /// オフセットマーク
        /// </summary>
        public bool OffsetMark
        {
            // OffsetMark and OffsetMarkByFilterControl are independent bools under their own keys.
            get { return Get<bool>("OffsetMark"); }
            set { _set<bool>("OffsetMark", value); }
        }
        /// <summary>
        /// オフセットマーク - FilterControl
        /// </summary>
        public bool OffsetMarkByFilterControl
        {
            get { return Get<bool>("OffsetMarkByFilterControl"); }
            set { _set<bool>("OffsetMarkByFilterControl", value); }
        }
        #endregion
        #region  ステープル
        /// <summary>
        /// Unlike most properties here, the setter goes through SetStapleMode. Even a plain write
        /// can therefore open the special-page question and leave the old value in place until the
        /// user answers.
        /// </summary>
        public string StapleMode
        {
            get { return Get<string>("StapleMode"); }
            set { SetStapleMode(value); }
        }

        /// <summary>
        /// ステープル
        /// </summary>
        public string PresetStapleMode
        {
            // Reads through StapleMode, sharing its key.
            get { return this.StapleMode; }
            // Passes a completion callback that SetStapleMode calls with true only once a changed
            // value is stored. Under MultiSelection that raises PunchPreIcon and FoldPreIcon,
            // possibly after this setter has returned when a question was shown.
            set { SetStapleMode(value, (changed) => { if (changed && this.OptionKind == PrintOptionKind.MultiSelection) { PreIconSet("PunchPreIcon", true); PreIconSet("FoldPreIcon", true); } }); }
        }
        /// <summary>
        /// Calls completed with true when a new value is stored, and with false when the stored
        /// value is unchanged or the user answers No. A null completed is allowed, since every call
        /// site checks it first.
        /// </summary>
        private void SetStapleMode(string value, Action<bool> completed = null)
        {
            // value must be integer text. int.Parse throws FormatException for other text and
            // ArgumentNullException for null, before anything is stored. Leading zeros and
            // surrounding spaces parse, so "036" counts as 36, while the original string is what
            // gets stored.
            var valueInt = int.Parse(value);
            // Only the values 36 and 37 are checked against the special-page list; every other
            // number is stored directly below.
            if (valueInt == 36 || valueInt == 37)
            {
                // Without special pages even 36 or 37 goes straight to the store, with no question
                // asked.
                if (this.SpecialPageItems != null && this.SpecialPageItems.Count != 0)
                {
                    // Same "[key text] : [value text]" line as for MixSizePrint, built from the
                    // raw value string.
                    var targetOptionInfos = string.Format("[{0}] : [{1}]\n", GetKeyString("StapleMode"), this.GetKeyValueString("StapleMode", value));
                    // The handler decides the outcome later. Until it runs, StapleMode keeps its
                    // previous value and completed has not been called.
                    TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler del = (sender2, e2) =>
                    {
                        if (e2.result == AsyncMessageResult.Yes)
                        {
                            // Yes stores the value; the callback then decides whether the list is
                            // cleared.
                            _set<string>("StapleMode", value, (changed) =>
                            {
                                if (changed)
                                {
                                    // Special pages are deleted only after _set reports a change,
                                    // and before completed runs, so a completion handler runs
                                    // after the deletion.
                                    DeleteAllSpecialPagesList();
                                    if (completed != null) completed(true);
                                }
                                else
                                {
                                    // The value was already stored, so nothing is deleted and the
                                    // Preset caller raises no icons.
                                    if (completed != null) completed(false);
                                }
                            });
                        }
                        else if (e2.result == AsyncMessageResult.No)
                        {
                            //設定変更があったので画面に設定値をセットし直す。
                            OnPropertyChanged("StapleMode");
                            // No stores nothing. completed gets false so the Preset caller raises
                            // no icons, and the notification just above lets the view show the old
                            // staple value again.
                            if (completed != null) completed(false);
                        }
                    };
                    // Uses the same conflict message key as the other conflicting settings, with
                    // the formatted line as its argument.
                    AsyncMessage.ShowMessageQuestion(del, "jobProps_conflict_change_specialpage2", targetOptionInfos);
                    // Returns so that the final _set is skipped. On this path the value is
                    // written, if at all, only from the Yes branch.
                    return;
                }
            }
            // Reached for values other than 36 and 37, or when no special pages exist. The change
            // result goes straight to completed; for example, writing "0" over a stored "0" calls
            // completed(false).
            _set<string>("StapleMode", value, (changed) =>
            {
                if (changed)
                {
                    if (completed != null) completed(true);
                }
                else
                {
                    if (completed != null) completed(false);
                }
            });
        }
        #endregion
        #region  パンチ
        /// <summary>
        /// パンチ
        /// </summary>
        public string Punch
        {
            // Punch and PunchHoles are plain text keys. They are separate from PunchUI, and none
            // of these setters writes the others.
            get { return Get<string>("Punch"); }
            set { _set<string>("Punch", value); }
        }
        /// <summary>
        /// パンチ穴数
        /// </summary>
        public string PunchHoles
        {
            // Hole count stored as text under its own key.
            get { return Get<string>("PunchHoles"); }
            set { _set<string>("PunchHoles", value); }
        }
        /// <summary>
        /// パンチ
        /// </summary>
        public string PunchUI
        {
            // PunchUI is the value that carries the special-page conflict check, through
            // SetPunchUI.
            get { return Get<string>("PunchUI"); }
            set { SetPunchUI(value); }
        }

        /// <summary>
        /// パンチ
        /// </summary>
        public string PresetPunchUI
        {
            // Reads through PunchUI, sharing its key.
            get { return this.PunchUI; }
            // On a stored change under MultiSelection, raises StaplePreIcon and FoldPreIcon.
            set { SetPunchUI(value, (changed) => { if (changed && this.OptionKind == PrintOptionKind.MultiSelection) { PreIconSet("StaplePreIcon", true); PreIconSet("FoldPreIcon", true); } }); }
        }
        /// <summary>
        /// Same flow as SetStapleMode, but the check is a string comparison. No parsing happens, so
        /// any text, including null, is accepted and reaches _set.
        /// </summary>
        private void SetPunchUI(string value, Action<bool> completed = null)
        {
            // Only the exact strings "13_1", "13_2" and "13_3" can conflict. A string such as "13"
            // or " 13_1" does not match, and goes to the store without a question.
            if (value == "13_1" || value == "13_2" || value == "13_3")
            {
                // An empty or null special-page list lets even the conflicting values through
                // directly.
                if (this.SpecialPageItems != null && this.SpecialPageItems.Count != 0)
                {
                    // Formats the key text and value text into the question argument, as the other
                    // conflict setters do.
                    var targetOptionInfos = string.Format("[{0}] : [{1}]\n", GetKeyString("PunchUI"), this.GetKeyValueString("PunchUI", value));
                    TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler del = (sender2, e2) =>
                    {
                        if (e2.result == AsyncMessageResult.Yes)
                        {
                            // Yes stores the value; deletion and the completed call depend on
                            // whether _set reports a change.
                            _set<string>("PunchUI", value, (changed) =>
                            {
                                if (changed)
                                {
                                    // Deletion follows only a real change, and completed(true)
                                    // comes after it.
                                    DeleteAllSpecialPagesList();
                                    if (completed != null) completed(true);
                                }
                                else
                                {
                                    // Value unchanged: the special pages stay and the caller
                                    // learns no change happened.
                                    if (completed != null) completed(false);
                                }
                            });
                        }
                        else if (e2.result == AsyncMessageResult.No)
                        {
                            //設定変更があったので画面に設定値をセットし直す。
                            OnPropertyChanged("PunchUI");
                            // No leaves PunchUI unchanged. The preceding notification resets the
                            // view, and completed(false) suppresses pre-icon raising.
                            if (completed != null) completed(false);
                        }
                    };
                    // Shows the shared conflict question; the answer arrives through the handler
                    // above.
                    AsyncMessage.ShowMessageQuestion(del, "jobProps_conflict_change_specialpage2", targetOptionInfos);
                    // Returns so the direct store below does not run while the question is
                    // pending.
                    return;
                }
            }
            // Direct store for non-conflicting values or an empty list, forwarding the change
            // result to completed.
            _set<string>("PunchUI", value, (changed) =>
            {
                if (changed)
                {
                    if (completed != null) completed(true);
                }
                else
                {
                    if (completed != null) completed(false);
                }
            });
        }
        #endregion
        #region  折り
        /// <summary>
        /// 折り
        /// </summary>
        public string Fold
        {
            // Fold reads its own key, while its setter routes through SetFold for the conflict
            // check.
            get { return Get<string>("Fold"); }
            set { SetFold(value); }
        }
        /// <summary>
        /// 折り
        /// </summary>
        public string PresetFold
        {
            // Reads through Fold, sharing its key.
            get { return this.Fold; }
            // On a stored change under MultiSelection, raises StaplePreIcon and PunchPreIcon.
            set { SetFold(value, (changed) => { if (changed && this.OptionKind == PrintOptionKind.MultiSelection) { PreIconSet("StaplePreIcon", true); PreIconSet("PunchPreIcon", true); } }); }
        }
        /// <summary>
        /// Same shape as SetStapleMode, with a single conflicting number instead of two.
        /// </summary>
        private void SetFold(string value, Action<bool> completed = null)
        {
            // Parses the text as in SetStapleMode: non-numeric text or null throws before anything
            // is stored. "012" parses to 12 and so triggers the check, though "012" is the string
            // stored.
            var valueInt = int.Parse(value);
            // Only 12 is checked against the special-page list; every other fold value is stored
            // directly.
            if (valueInt == 12)
            {
                if (this.SpecialPageItems != null && this.SpecialPageItems.Count != 0)
                {
                    // The question argument is built from the raw string, so a value given as
                    // "012" shows as that text.
                    var targetOptionInfos = string.Format("[{0}] : [{1}]\n", GetKeyString("Fold"), this.GetKeyValueString("Fold", value));
                    TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler del = (sender2, e2) =>
                    {
                        if (e2.result == AsyncMessageResult.Yes)
                        {
                            // Yes stores the fold value; the callback handles deletion and
                            // completion.
                            _set<string>("Fold", value, (changed) =>
                            {
                                if (changed)
                                {
                                    // Special pages are removed only once the new fold value is
                                    // actually stored.
                                    DeleteAllSpecialPagesList();
                                    if (completed != null) completed(true);
                                }
                                else
                                {
                                    // Stored value was already this fold, so the list is kept and
                                    // completed gets false.
                                    if (completed != null) completed(false);
                                }
                            });
                        }
                        else if (e2.result == AsyncMessageResult.No)
                        {
                            //設定変更があったので画面に設定値をセットし直す。
                            OnPropertyChanged("Fold");
                            // No leaves Fold as it was, resets the view through the notification
                            // above, and reports no change.
                            if (completed != null) completed(false);
                        }
                    };
                    // Same shared question as the staple and punch setters.
                    TalviTec.PPSP.Framework.AsyncMessage.ShowMessageQuestion(del, "jobProps_conflict_change_specialpage2", targetOptionInfos);
                    // Skips the direct store; on this path the value is written only from the Yes
                    // branch.
                    return;
                }
            }
            // Reached for values other than 12, or when no special pages exist.
            _set<string>("Fold", value, (changed) =>
            {
                if (changed)
                {
                    if (completed != null) completed(true);
                }
                else
                {
                    if (completed != null) completed(false);
                }
            });
        }
        /// <summary>
        /// 折り - 折り用紙部数
        /// </summary>
        public int NumberOfFoldSheets
        {
            // Fold sheet count stored as a plain int, with no conflict check.
            get { return Get<int>("NumberOfFoldSheets"); }
            set { _set<int>("NumberOfFoldSheets", value); }
        }
        /// <summary>
        /// 折り - 折り用紙部数
        /// </summary>
        public int PresetNumberOfFoldSheets
        {
            get { return NumberOfFoldSheets; }
            // Unlike Fold, this has no special-page check. A stored change under MultiSelection
            // raises StaplePreIcon and PunchPreIcon, the same pair as PresetFold.
            set
            {
                //設定変更があればPreIcon有効化フラグをON
                _set<int>("NumberOfFoldSheets", value, (changed) => { if (changed && this.OptionKind == PrintOptionKind.MultiSelection) { PreIconSet("StaplePreIcon", true); PreIconSet("PunchPreIcon", true); } });
            }
        }
        #endregion
        #region  トリミング
        /// <summary>
        /// トリミング
        /// </summary>
        public int Trimmer
        {
            // Trimmer is an int and TrimmerOnOff a separate bool key. Neither setter writes the
            // other.
            get { return Get<int>("Trimmer"); }
            set { _set<int>("Trimmer", value); }
        }
        /// <summary>
        /// トリミング
        /// </summary>
        public bool TrimmerOnOff
        {
            get { return Get<bool>("TrimmerOnOff"); }
            set { _set<bool>("TrimmerOnOff", value); }
        }
        /// <summary>
        /// トリミング - 寸法指定
        /// </summary>
        public int TrimmerFinishedSize
        {
            // Finished size and cut size are independent int keys with no range or relation
            // applied in these setters.
            get { return Get<int>("TrimmerFinishedSize"); }
            set { _set<int>("TrimmerFinishedSize", value); }
        }
        /// <summary>
        /// トリミング - 寸法指定
        /// </summary>
        public int TrimmerCutSize
        {
            get { return Get<int>("TrimmerCutSize"); }
            set { _set<int>("TrimmerCutSize", value); }
        }

        #endregion
        #region  角折り
        /// <summary>
        /// 角折り - COMMON_METADATA_ENUM_OPEN_ON_OFF
        /// </summary>
        public bool SquareFold
        {
            // SquareFold and SquareFoldStrength are independent; the strength keeps its value when
            // the flag is off.
            get { return Get<bool>("SquareFold"); }
            set { _set<bool>("SquareFold", value); }
        }
        /// <summary>
        /// 角折り - NMS_CONVOLUTE_FOLD
        /// </summary>
        public string SquareFoldStrength
        {
            get { return Get<string>("SquareFoldStrength"); }
            set { _set<string>("SquareFoldStrength", value); }
        }
        #endregion
        #region  罫線(Creaser)
        /// <summary>
        /// 罫線 - COMMON_METADATA_ENUM_OPEN_ON_OFF
        /// </summary>
        public bool Crease
        {
            // Crease on/off flag. The crease mode, count and slot values below keep their values
            // regardless of it.
            get { return Get<bool>("Crease"); }
            set { _set<bool>("Crease", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER_CREASE
        /// </summary>
        public uint CreaseMode
        {
            // Crease values use uint, so negative numbers cannot be stored through these
            // properties.
            get { return Get<uint>("CreaseMode"); }
            set { _set<uint>("CreaseMode", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER_SHEET_OUTPUT_DIRECTION
        /// </summary>
        public uint CreaseOutputDirection
        {
            get { return Get<uint>("CreaseOutputDirection"); }
            set { _set<uint>("CreaseOutputDirection", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER_NUM
        /// </summary>
        public uint CreaseNum
        {
            // The count is stored on its own. All five numbered slots keep their values whatever
            // this holds, since no setter here ties them to it.
            get { return Get<uint>("CreaseNum"); }
            set { _set<uint>("CreaseNum", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER
        /// </summary>
        public uint CreasePosition1
        {
            // Slots 1 to 5 each hold a position, a fold direction and a pressure level, under keys
            // ending in the slot number.
            get { return Get<uint>("CreasePosition1"); }
            set { _set<uint>("CreasePosition1", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER_FOLD_DIRECTION
        /// </summary>
        public uint CreaseDirection1
        {
            get { return Get<uint>("CreaseDirection1"); }
            set { _set<uint>("CreaseDirection1", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER_CREASING_STRENGTH
        /// </summary>
        public uint CreasePressureLevel1
        {
            get { return Get<uint>("CreasePressureLevel1"); }
            set { _set<uint>("CreasePressureLevel1", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER
        /// </summary>
        public uint CreasePosition2
        {
            // Slot 2 values, stored independently of slot 1.
            get { return Get<uint>("CreasePosition2"); }
            set { _set<uint>("CreasePosition2", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER_FOLD_DIRECTION
        /// </summary>
        public uint CreaseDirection2
        {
            get { return Get<uint>("CreaseDirection2"); }
            set { _set<uint>("CreaseDirection2", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER_CREASING_STRENGTH
        /// </summary>
        public uint CreasePressureLevel2
        {
            get { return Get<uint>("CreasePressureLevel2"); }
            set { _set<uint>("CreasePressureLevel2", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER
        /// </summary>
        public uint CreasePosition3
        {
            // Slot 3 values, stored independently of the other slots.
            get { return Get<uint>("CreasePosition3"); }
            set { _set<uint>("CreasePosition3", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER_FOLD_DIRECTION
        /// </summary>
        public uint CreaseDirection3
        {
            get { return Get<uint>("CreaseDirection3"); }
            set { _set<uint>("CreaseDirection3", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER_CREASING_STRENGTH
        /// </summary>
        public uint CreasePressureLevel3
        {
            get { return Get<uint>("CreasePressureLevel3"); }
            set { _set<uint>("CreasePressureLevel3", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER
        /// </summary>
        public uint CreasePosition4
        {
            // Slot 4 values, stored independently of the other slots.
            get { return Get<uint>("CreasePosition4"); }
            set { _set<uint>("CreasePosition4", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER_FOLD_DIRECTION
        /// </summary>
        public uint CreaseDirection4
        {
            get { return Get<uint>("CreaseDirection4"); }
            set { _set<uint>("CreaseDirection4", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER_CREASING_STRENGTH
        /// </summary>
        public uint CreasePressureLevel4
        {
            get { return Get<uint>("CreasePressureLevel4"); }
            set { _set<uint>("CreasePressureLevel4", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER
        /// </summary>
        public uint CreasePosition5
        {
            // Slot 5 is the last slot; there is no key for a sixth.
            get { return Get<uint>("CreasePosition5"); }
            set { _set<uint>("CreasePosition5", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER_FOLD_DIRECTION
        /// </summary>
        public uint CreaseDirection5
        {
            get { return Get<uint>("CreaseDirection5"); }
            set { _set<uint>("CreaseDirection5", value); }
        }
        /// <summary>
        /// 罫線 - NMS_CREASER_CREASING_STRENGTH
        /// </summary>
        public uint CreasePressureLevel5
        {
            get { return Get<uint>("CreasePressureLevel5"); }
            set { _set<uint>("CreasePressureLevel5", value); }
        }
        #endregion
        #region  表紙ブックレット
        /// <summary>
        /// 表紙ブックレット - NMS_SHEET_TOP_TAIL_TRIM
        /// </summary>
        public bool TopAndTailTrim
        {
            // Top-and-tail trim flag. The mode and sizes below keep their values when it is off.
            get { return Get<bool>("TopAndTailTrim"); }
            set { _set<bool>("TopAndTailTrim", value); }
        }
        /// <summary>
        /// 表紙ブックレット - NMS_SHEET_TOP_TAIL_TRIM_MODE
        /// </summary>
        public uint TopAndTailTrimMode
        {
            // Trim mode as uint, so negative values cannot be stored.
            get { return Get<uint>("TopAndTailTrimMode"); }
            set { _set<uint>("TopAndTailTrimMode", value); }
        }
        /// <summary>
        /// 表紙ブックレット - NMS_SHEET_TOP_TAIL_PRODUCTION_WIDTH
        /// </summary>
        public uint TopAndTailTrimFinishSize
        {
            // Finish size as uint, kept apart from the cut-size flag below.
            get { return Get<uint>("TopAndTailTrimFinishSize"); }
            set { _set<uint>("TopAndTailTrimFinishSize", value); }
        }
        /// <summary>
        /// 表紙ブックレット - NMS_SHEET_TOP_TAIL_CUT_WIDTH
        /// </summary>
        public bool TopAndTailTrimSameCutSize
        {
            // A bool, although its summary names a cut width. It is stored under its own key and
            // does not change TopAndTailTrimFinishSize.
            get { return Get<bool>("TopAndTailTrimSameCutSize"); }
            set { _set<bool>("TopAndTailTrimSameCutSize", value); }
        }
        #endregion

        #endregion
        #endregion
    }
}
