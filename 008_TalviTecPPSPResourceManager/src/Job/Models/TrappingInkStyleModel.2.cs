/*
 * Edits one ink style entry of a trapping model, either a new entry when the item is null or an
 * existing one. The constructor finds the item's position in the trap model's shared
 * InkStyleNameList, copies its ND and type into local fields, and reads the selection from
 * InkListIndex. Edits change only these copies until Apply packs them into a PropDict and adds or
 * edits through the trap model. Close then removes any item the constructor inserted and writes
 * the selection back.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class TrappingInkStyleModel : PropsDialogModel
    {
        private InkStyleItemModel _inkItem;
        private TrappingPropModel _trapModel;

        private ObservableCollection<String> _InkStyleTypeList = null;        

        private bool _IsNew = false;

        /// <summary>
        /// Apply sends this as InkListId for an edit and moves it to the last entry after an add.
        /// Close writes it back to InkListIndex.
        /// </summary>
        private int _SelectIndex = 0;

        /// <summary>
        /// Position of _inkItem in InkStyleNameList. It stays 0 when no name matches.
        /// </summary>
        private int _InkNameId = 0;
        private double _InkStyle_ND;
        private int _InkStyle_Type = 0;


        private bool _IsInkNameList = true;


        public TrappingInkStyleModel(InkStyleItemModel item, TrappingPropModel model)
        {
            _inkItem = item;
            _trapModel = model;

            int total = _trapModel.InkStyleNameList.Count;
            if (_inkItem == null)
            {
                // A new entry starts from the first name in the list with type 0. If the list is
                // empty it stays blank.
                _inkItem = new InkStyleItemModel(new PropDict());
                if (total != 0)
                {
                    _inkItem.InkListName = _trapModel.InkStyleNameList[0].InkListName;
                    _inkItem.InkStyle_ND = _trapModel.InkStyleNameList[0].InkStyle_ND;
                    _inkItem.InkStyle_Type = 0;
                }
                _IsNew = true;
            }
            else {
                //既存のインクスタイルならリストには存在しないインクスタイル名が含まれてくる場合がある

                if (_inkItem.InkListName.Equals("Cyan") ||
                    _inkItem.InkListName.Equals("Magenta") ||
                    _inkItem.InkListName.Equals("Yellow") ||
                    _inkItem.InkListName.Equals("Black"))
                {
                    // These four names are put at position 0 of the shared name list and selected
                    // there, and Close removes the item again. The checks above need a non-null
                    // InkListName.
                    _IsInkNameList = false;

                    _InkNameId = 0;
                    _trapModel.InkStyleNameList.Insert(_InkNameId, _inkItem);
                    OnPropertyChanged("InkNameId");
                }
                else {
                    // The match is by exact, case-sensitive name, and the first match wins.
                    for (int i = 0; i < total; i++)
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

            // The field is still null here, so the type list is built on every construction.
            if(_InkStyleTypeList == null) {
                CreateInkStyleList();
            }

            // ND and type are copied, so later edits stay local until Apply.
            _SelectIndex = _trapModel.InkListIndex;
            _InkStyle_ND = _inkItem.InkStyle_ND;
            _InkStyle_Type = _inkItem.InkStyle_Type;
        }

        public ObservableCollection<InkStyleItemModel> InkNameList
        {
            // This is the trap model's own collection, so the constructor's insertion is visible
            // to every other user of it.
            get { return _trapModel.InkStyleNameList; }
        }


        public ObservableCollection<string> SpotColorNameList 
        {
            get { return _trapModel.SpotColorNameList; }
        }

        public InkStyleItemModel SelInkName
        {
            get { return _inkItem; }
            set
            {
                // Unlike InkNameId, this setter leaves _InkNameId unchanged and raises no
                // notification.
                _inkItem = value;
                if (_inkItem != null)
                {
                    _InkStyle_ND = _inkItem.InkStyle_ND;
                    _InkStyle_Type = _inkItem.InkStyle_Type;
                }
            }
        }

        public int InkNameId
        {
            get {
                return _InkNameId;
            }
            set
            {
                _InkNameId = value;
                // A negative index is stored without changing the item. An index at or past the
                // list count throws.
                if(_InkNameId >= 0) {
                    _inkItem = _trapModel.InkStyleNameList[_InkNameId];

                    _InkStyle_ND = _inkItem.InkStyle_ND;
                    _InkStyle_Type = _inkItem.InkStyle_Type;

                    OnPropertyChanged("InkND");
                    OnPropertyChanged("InkTypeId");
                }
            }
        }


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

        public double InkND
        {
            get { return _InkStyle_ND; }
            set { _InkStyle_ND = value; }
        }

        private void CreateInkStyleList()
        {
            _InkStyleTypeList = new ObservableCollection<string>();
            _InkStyleTypeList.Add(ComboStrings.jobRes_inktype_normal);
            _InkStyleTypeList.Add(ComboStrings.jobRes_inktype_trans);
            _InkStyleTypeList.Add(ComboStrings.jobRes_inktype_nontrans);
            _InkStyleTypeList.Add(ComboStrings.jobRes_inktype_nontrans_ignore);
        }


        public ObservableCollection<String> InkTypeList
        {
            get { return _InkStyleTypeList; }
        }

        public int InkTypeId
        {
            get { return _InkStyle_Type; }
            set { _InkStyle_Type = value; }
        } 

        public override void Load(Action<bool> completed)
        {
            // Nothing is loaded, and success is reported at once.
            completed(true);
        }

        public override void Apply(System.Action<bool> completed)
        {
            bool result = true;

            PropDict dic = new PropDict();

            // The name comes from the item, while ND and type come from the edited copies.
            dic.Add<string>("InkListName", _inkItem.InkListName);
            dic.Add<double>("InkStyle_ND", _InkStyle_ND);
            dic.Add<int>("InkStyle_Type", _InkStyle_Type); 

            if (_IsNew)
            {
                result = _trapModel.AddInkList(dic);
                if (result)
                {
                    // After a successful add, the selection moves to the last entry. For example,
                    // it becomes 5 when InkStyleList holds 6 entries.
                    int total = _trapModel.InkStyleList.Length;
                    _SelectIndex = total - 1;
                }
            }
            else
            {
                dic.Add<int>("InkListId", _SelectIndex);
                result = _trapModel.EditInkList(dic);
            }
            completed(result);
        }

        public void Close()
        {
            if (_inkItem.InkListName.Equals("Cyan") ||
                    _inkItem.InkListName.Equals("Magenta") ||
                    _inkItem.InkListName.Equals("Yellow") ||
                    _inkItem.InkListName.Equals("Black"))
            {
                // Removes the item the constructor put at position 0 of the shared list.
                _trapModel.InkStyleNameList.Remove(_inkItem);
            }

            // Publishes the selection, including any move made by a successful add, to the trap
            // model.
            _trapModel.InkListIndex = _SelectIndex;
        }
    }
}
