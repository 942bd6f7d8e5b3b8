/*
 * Holds the state of the dialog that adds or edits one ink style in a trapping setting. The
 * constructor picks new or edit mode, chooses which entry of the shared InkStyleNameList is
 * selected, and copies the item's ND and type into local fields. The bound properties then change
 * only those fields until Apply builds a PropDict and calls AddInkList or EditInkList. Close must
 * follow, both to remove a temporary list entry made for the four process inks and to write the
 * selected index back to the trapping model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// トラッピング設定 - インクスタイル編集
    /// </summary>
    public class TrappingInkStyleModel : PropsDialogModel
    {
        /// <summary>
        /// データ
        /// </summary>
        private InkStyleItemModel _inkItem;

        /// <summary>
        /// データ
        /// </summary>
        private TrappingPropModel _trapModel;

        /// <summary>
        /// インクスタイルコンボボックス
        /// </summary>
        private ObservableCollection<string> _InkStyleTypeList;

        /// <summary>
        /// 新規フラグ
        /// </summary>
        private bool _IsNew;

        /// <summary>
        /// 選択インデックス
        /// </summary>
        private int _SelectIndex;
        
        /// <summary>
        /// インク名
        /// </summary>
        private int _InkNameId;
        
        /// <summary>
        /// インク階調幅
        /// </summary>
        private double _InkStyle_ND;

        /// <summary>
        /// インクスタイルタイプ
        /// </summary>
        private int _InkStyle_Type;

        /// <summary>
        /// インクがInkStyleList存在するかどうかを判定する
        /// </summary>
        private bool _IsInkNameList = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="item">トラップアイテム</param>
        /// <param name="model">トラップアイテム</param>
        public TrappingInkStyleModel( InkStyleItemModel item, TrappingPropModel model)
        {
            this._inkItem = item;
            this._trapModel = model;
            // The count is taken before any insertion below, so the name search covers only the
            // entries that were already in the list.
            int count = _trapModel.InkStyleNameList.Count;

            if (_inkItem == null)
            {
                // In new mode a blank item is created and, when the list has entries, preset from
                // the first entry with type 0.
                this._inkItem = new InkStyleItemModel(new PropDict());

                if (count != 0)
                {
                    _inkItem.InkListName = _trapModel.InkStyleNameList[0].InkListName;
                    _inkItem.InkStyle_ND = _trapModel.InkStyleNameList[0].InkStyle_ND;
                    _inkItem.InkStyle_Type = 0;
                }
                _IsNew = true;
            }
            else
            {
                // Cyan, Magenta, Yellow and Black are matched by exact, case-sensitive name. Such
                // an item is inserted at index 0 of the shared name list and selected there, and
                // IsInkNameList turns false. Close later removes it again by reference.
                if (_inkItem.InkListName.Equals("Cyan")
                    || _inkItem.InkListName.Equals("Magenta")
                    || _inkItem.InkListName.Equals("Yellow")
                    || _inkItem.InkListName.Equals("Black"))
                {
                    _IsInkNameList = false;
                    _InkNameId = 0;
                    _trapModel.InkStyleNameList.Insert(_InkNameId, _inkItem);
                    this.OnPropertyChanged("InkNameId");
                }
                else
                {
                    // Other names are matched against the list and the first match wins. If none
                    // matches, _InkNameId keeps its default of 0, which selects the first entry.
                    for (int i = 0; i < count; i++)
                    {
                        if (_inkItem.InkListName.Equals(_trapModel.InkStyleNameList[i].InkListName))
                        {
                            _InkNameId = i;
                            break;
                        }
                    }
                }
                _IsNew = false;
            }

            // The field is always null at this point, so the four type entries are built once per
            // instance.
            if (_InkStyleTypeList == null)
            {
                CreateInkStyleList();
            }

            // _SelectIndex is the ink style row that Apply edits and that Close writes back to
            // InkListIndex.
            this._SelectIndex = _trapModel.InkListIndex;
            // ND and type are copied as values, so changes made through InkND and InkTypeId leave
            // _inkItem untouched and reach the model only through Apply.
            this._InkStyle_ND = _inkItem.InkStyle_ND;
            this._InkStyle_Type = _inkItem.InkStyle_Type;
        }

        /// <summary>
        /// Bind - インク名リスト
        /// </summary>
        public ObservableCollection<InkStyleItemModel> InkNameList
        {
            get
            {
                return _trapModel.InkStyleNameList;
            }
        }

        /// <summary>
        /// Bind - スポットカラーリスト
        /// </summary>
        public ObservableCollection<string> SpotColorNameList
        {
            get
            {
                return _trapModel.SpotColorNameList;
            }
        }

        /// <summary>
        /// Bind - 選択インクアイテム
        /// </summary>
        public InkStyleItemModel SelInkName
        {
            get
            {
                return _inkItem;
            }
            set
            {
                this._inkItem = value;
                // A null selection is stored as given and leaves the previous ND and type in
                // place, and unlike InkNameId this setter raises no change notification.
                if (_inkItem != null)
                {
                    _InkStyle_ND = _inkItem.InkStyle_ND;
                    _InkStyle_Type = _inkItem.InkStyle_Type;
                }
            }
        }

        /// <summary>
        /// Bind - インク名インデックス
        /// </summary>
        public int InkNameId
        {
            get
            {
                return _InkNameId;
            }
            set
            {
                _InkNameId = value;
                // A negative value, such as -1 from a cleared combo box, is stored but changes
                // nothing else. A valid index takes that entry from the shared list, reloads ND
                // and type, and raises InkND and InkTypeId so the view shows them.
                if (_InkNameId >= 0)
                {
                    _inkItem = _trapModel.InkStyleNameList[_InkNameId];
                    _InkStyle_ND = _inkItem.InkStyle_ND;
                    _InkStyle_Type = _inkItem.InkStyle_Type;
                    this.OnPropertyChanged("InkND");
                    this.OnPropertyChanged("InkTypeId");
                }
            }
        }

        /// <summary>
        /// Bind - インク名リスト存在>
        /// </summary>
        public bool IsInkNameList
        {
            get
            {
                return _IsInkNameList;
            }
            set
            {
                _IsInkNameList = value;
            }
        }

        /// <summary>
        /// Bind - インク階調幅
        /// </summary>
        public double InkND
        {
            get
            {
                return _InkStyle_ND;
            }
            set
            {
                // The value is stored without any check or notification.
                _InkStyle_ND = value;
            }
        }

        /// <summary>
        /// インクスタイルコンボボックス設定
        /// </summary>
        private void CreateInkStyleList()
        {
            // InkTypeId is an index into this list, so the order of the four Add calls fixes what
            // each type number means, from 0 for the first entry added to 3 for the last.
            this._InkStyleTypeList = new ObservableCollection<string>();
            this._InkStyleTypeList.Add(ComboStrings.jobRes_inktype_normal);
            this._InkStyleTypeList.Add(ComboStrings.jobRes_inktype_trans);
            this._InkStyleTypeList.Add(ComboStrings.jobRes_inktype_nontrans);
            this._InkStyleTypeList.Add(ComboStrings.jobRes_inktype_nontrans_ignore);
        }

        /// <summary>
        /// Bind - インクスタイルコンボボックス
        /// </summary>
        public ObservableCollection<string> InkTypeList
        {
            get
            {
                return _InkStyleTypeList;
            }
        }

        /// <summary>
        /// Bind - インクスタイルタイプ
        /// </summary>
        public int InkTypeId
        {
            get
            {
                return _InkStyle_Type;
            }
            set
            {
                // The value is not range-checked against InkTypeList.
                _InkStyle_Type = value;
            }
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="completed">画面表示開始 true:成功</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing is loaded; the callback reports success at once.
            completed(true);
        }

        /// <summary>
        /// Apply イベント
        /// </summary>
        /// <param name="completed">入力チェック true:成功</param>
        public override void Apply(Action<bool> completed)
        {
            bool retVal = true;
            PropDict dict = new PropDict();
            // The name comes from the current item, while ND and type come from the local fields,
            // so the values edited through InkND and InkTypeId are the ones saved.
            dict.Add<String>("InkListName", _inkItem.InkListName);
            dict.Add<double>("InkStyle_ND", _InkStyle_ND);
            dict.Add<int>("InkStyle_Type", _InkStyle_Type);

            if (_IsNew)
            {
                // After a successful add, the new style is taken to be the last one, so
                // _SelectIndex becomes Length minus one. For example, three styles before the add
                // give a Length of 4 and an index of 3.
                retVal = _trapModel.AddInkList(dict);
                if (retVal)
                {
                    int inkCount = _trapModel.InkStyleList.Length;
                    this._SelectIndex = inkCount - 1;
                }
            }
            else
            {
                // Edit mode identifies the row to change by _SelectIndex, the list index captured
                // in the constructor, sent as InkListId.
                dict.Add<int>("InkListId", _SelectIndex);
                retVal = _trapModel.EditInkList(dict);
            }

            // The callback receives the add or edit result; on failure _SelectIndex is left
            // unchanged.
            completed(retVal);
        }

        /// <summary>
        /// Close
        /// </summary>
        public void Close()
        {
            // The check uses the current _inkItem, which InkNameId or SelInkName may have replaced
            // since construction, and a matching process-ink entry is removed from the shared name
            // list.
            if (_inkItem.InkListName.Equals("Cyan")
                || _inkItem.InkListName.Equals("Magenta")
                || _inkItem.InkListName.Equals("Yellow")
                || _inkItem.InkListName.Equals("Black"))
            {
                _trapModel.InkStyleNameList.Remove(_inkItem);
            }
            // Writes the selected row back to the trapping model, so after a successful add the
            // new style becomes its selection.
            _trapModel.InkListIndex = _SelectIndex;
        }
    }
}
