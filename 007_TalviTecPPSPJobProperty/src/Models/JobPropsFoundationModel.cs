/*
 * Holds the property values of a print-job dialog and checks each change against rules read from
 * the "JobPropertyItems" settings XML before the value is stored. A write goes through _set, which
 * finds the Option element for the key. For each Condition under that Option, _set first tests the
 * Source tree against the proposed value and then the Target tree against the values already
 * stored. The recursive _checkCondition and the typed comparison helpers do this evaluation. If no
 * target fires, the value is stored through the virtual Set; if one fires, an asynchronous
 * question or warning dialog is shown and its callback decides what is stored. GetKeyString,
 * GetKeyValueString and _getResourceSting turn keys and values into localized text for those
 * dialogs, and all three share the lazily loaded _xRoot. When a rule substitutes the paper size
 * type, the paper-size name, width, length and selected item are updated to match it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xml.Linq;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// 印刷ジョブのプロパティダイアログ基底モデルクラス。
    /// </summary>
    public abstract class JobPropsFoundationModel : PropsDialogModel
    {
        /// <summary>紙サイズ一覧。</summary>
        protected PaperSizeListModel _paperSizeCollection;

        /// <summary>選択されている紙サイズ。</summary>
        protected PaperSizeItemModel _selectedPaperSizeItem;

        /// <summary>初期の紙サイズ。</summary>
        protected PaperSizeItemModel _defaultdPaperSizeItem;

        /// <summary>
        /// Root element of the "JobPropertyItems" settings. Whichever of _set, GetKeyString or
        /// GetKeyValueString runs first loads it, and the same element is reused for the rest of
        /// the object's life. Every lookup scans its direct Option children and compares their Key
        /// attribute with the requested key.
        /// </summary>
        private XElement _xRoot = null;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JobPropsFoundationModel()
            : base()
        { }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="props">プロパティハッシュ。</param>
        public JobPropsFoundationModel(PropDict props)
            : base(props)
        { }

        /// <summary>
        /// 紙サイズ一覧。
        /// </summary>
        public virtual PaperSizeListModel PaperSizeCollection
        {
            // Returns the field as it is. The list must be filled before
            // ChangeSelectedPaperSizeItem runs, and before a paper-size-type substitution is
            // accepted in _set, because both search it.
            get { return _paperSizeCollection; }
        }

        /// <summary>
        /// 選択されている紙サイズ。
        /// </summary>
        public virtual PaperSizeItemModel SelectedPaperSizeItem
        {
            get { return _selectedPaperSizeItem; }

            set
            {
                // The setter stores the item without running any conflict rules and raises change
                // notification for bindings. Compare the ChgPrint properties, whose writes go
                // through _set.
                _selectedPaperSizeItem = value;
                this.OnPropertyChanged("SelectedPaperSizeItem");
            }
        }

        /// <summary>
        /// チャージレス印刷用プロパティ：紙サイズ名称
        /// </summary>
        public virtual string ChgPrintPaperSizeName
        {
            // Values live in the base property dictionary. The setter routes through _set, so a
            // new name is checked against any Option rules for this key, and no completion
            // callback is passed.
            get { return Get<string>("ChgPrintPaperSizeName"); }
            set { _set<string>("ChgPrintPaperSizeName", value); }
        }

        /// <summary>
        /// チャージレス印刷用プロパティ：用紙サイズタイプ
        /// </summary>
        public virtual int ChgPrintPaperSizeType
        {
            // Writing the type runs the same rule checks as the other setters. GetKeyValueString
            // formats this key specially, and a substitution of this key in _set also rewrites the
            // name, width, length and selected item.
            get { return Get<int>("ChgPrintPaperSizeType"); }
            set { _set<int>("ChgPrintPaperSizeType", value); }
        }

        /// <summary>
        /// チャージレス印刷用プロパティ：く用紙サイズ幅
        /// </summary>
        public virtual int ChgPrintPaperSizeWidth
        {
            // _set assigns this from the size model's width, converted with
            // InternationalPreference.Current.ConvertUiToCep, when a paper-size-type substitution
            // is accepted. Direct writes here still pass through the rules for this key.
            get { return Get<int>("ChgPrintPaperSizeWidth"); }
            set { _set<int>("ChgPrintPaperSizeWidth", value); }
        }
        
        /// <summary>
        /// チャージレス印刷用プロパティ：用紙サイズ長さ
        /// </summary>
        public virtual int ChgPrintPaperSizeLength
        {
            // Filled from the size model's height in the same substitution step as the width, and
            // only when both dimensions are nonzero.
            get { return Get<int>("ChgPrintPaperSizeLength"); }
            set { _set<int>("ChgPrintPaperSizeLength", value); }
        }

        /// <summary>
        /// ピッカーで選択された次元のサイズアイテムを変更
        /// </summary>
        /// <param name="sizeItem"></param>
        public void ChangeSelectedPaperSizeItem(PaperSizeItemModel sizeItem)
        {
            // Matches on both PaperSizeValue and PaperSizeName, so entries that share a value but
            // differ in name are told apart. The first match wins, and the collection's own
            // instance, not the argument, becomes the selection.
            var obj = PaperSizeCollection.FirstOrDefault(item => (item.PaperSizeValue == sizeItem.PaperSizeValue && item.PaperSizeName == sizeItem.PaperSizeName));
            if (obj != null)
            {
                // When nothing matches, the selection stays as it was and no notification is
                // raised. The field is assigned directly, which bypasses both the
                // SelectedPaperSizeItem setter and the rule checks in _set.
                _selectedPaperSizeItem = obj;
                this.OnPropertyChanged("SelectedPaperSizeItem");
            }
        }

        /// <summary>
        /// 依存関係を評価するセッターメソッド
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key">キー</param>
        /// <param name="val">バリュー</param>
        protected void _set<T>(string key, T val, Action<bool> changed = null)
        {
            #region Xml取得
            // Checks a proposed value against the XML rules before storing it. A Condition fires
            // when any Source child holds for val and some Target child then holds for the stored
            // values. The first firing target ends the method after showing a dialog, and in that
            // case the value is stored only if the user accepts a substitution. With nothing
            // firing, val is stored and changed receives true. Because changed may run later from
            // a dialog callback, callers cannot assume the value is set when _set returns. This
            // block loads the settings root on first use.
            if (_xRoot == null)
            {
                ItemsReader reader = new ItemsReader();
                _xRoot = reader.GetItemsSettingsRoot("JobPropertyItems");
            }
            #endregion

            #region Option
            // Every Option whose Key matches is examined in document order, so duplicate Option
            // entries for one key are all checked. Each Option must carry a Key attribute, since
            // its Value is read without a null check.
            foreach (XElement xOption in _xRoot.Elements(XName.Get("Option")))
            {
                if (xOption.Attribute(XName.Get("Key")).Value == key)
                {
                    #region Condition
                    // Conditions are tried in order. The first one whose target fires returns from
                    // _set, so later Conditions for the same key are never reached.
                    foreach (XElement xCondition in xOption.Elements(XName.Get("Condition")))
                    {
                        // ソースを全てチェック
                        bool blSource = false;
                        // A Condition without a Source element can never fire.
                        XElement xSource = xCondition.Element(XName.Get("Source"));
                        if (xSource != null)
                        {
                            // Source children are OR-ed: one child that holds is enough, yet every
                            // child is still evaluated. Source evaluation compares the proposed
                            // val itself, not any stored value.
                            foreach (XElement xElement in xSource.Elements())
                            {
                                // Evaluation in source mode never records conflicts, so this fresh
                                // array stays empty and is dropped after each child.
                                PropArray sourceConflictArray = new PropArray();
                                // 判定
                                if (_checkCondition(true, xElement, key, val, sourceConflictArray))
                                {
                                    blSource = true;
                                }
                            }
                        }
                        // 一つでも重複している場合
                        if (blSource)
                        {
                            // ターゲットを全てチェック
                            XElement xTarget = xCondition.Element(XName.Get("Target"));
                            // A Condition whose source fired but that has no Target element does
                            // nothing, and the loop moves on to the next Condition.
                            if (xTarget != null)
                            {
                                foreach (XElement xElement in xTarget.Elements())
                                {
                                    // 判定
                                    PropArray conflictionArray = new PropArray();
                                    // conflictionArray collects, for each clashing target key, its
                                    // stored value and an optional Substitution. A target that
                                    // holds without recording anything, such as NoLicense, still
                                    // fires and produces a warning that lists only the changed
                                    // key.
                                    if (_checkCondition(false, xElement, key, val, conflictionArray))
                                    {
                                        //値を設定
                                        string changedString = string.Format("[{0}] : [{1}]\n", GetKeyString(key), GetKeyValueString(key, val));
                                        // changedString begins with the proposed change in the
                                        // form "[label] : [display value]\n", and one such line is
                                        // appended below for each displayed conflict.
                                        string adjustString = "";
                                        // isAdjustment chooses the path: the question dialog that
                                        // can apply substitutions, or the warning that only
                                        // refuses the change.
                                        bool isAdjustment = false;
                                        if (conflictionArray.Length != 0)
                                        {
                                            // Entries whose NoDisplay flag is true are left out of
                                            // both message strings and of isAdjustment. The Yes
                                            // branch below still applies their substitutions. So
                                            // if every substitution is on hidden entries, the
                                            // warning path is taken instead.
                                            foreach (PropDict dict in ((IEnumerable<object>)conflictionArray.item))
                                            {
                                                // 非表示フラグが立っていないキーのみチェックする
                                                if (!dict.Contains("NoDisplay") || (dict.Get<bool>("NoDisplay") == false))
                                                {
                                                    // 置き換えが発生するかどうか
                                                    bool adjust = dict.Contains("Substitution");
                                                    // 一つでも置き換えが発生した場合
                                                    if (!isAdjustment)
                                                    {
                                                        // Once true it stays true. A later displayed entry
                                                        // without a Substitution does not reset it.
                                                        isAdjustment = adjust;
                                                    }
                                                    // キーの値
                                                    string replace_key = dict.Get<string>("Key");
                                                    // Type was recorded by _checkCondition as "string",
                                                    // "int", "uint" or "bool". The string case, and any
                                                    // other text, falls to the last branch.
                                                    string replace_type = dict.Get<string>("Type");
                                                    // 型ごとに値を取得
                                                    if (replace_type == "int")
                                                    {
                                                        // Each displayed entry adds a line to changedString
                                                        // showing its stored Current value. Only entries
                                                        // that carry a Substitution add a line to
                                                        // adjustString, showing the value they would become.
                                                        changedString += string.Format("[{0}] : [{1}]\n", GetKeyString(replace_key), GetKeyValueString(replace_key, dict.Get<int>("Current")));
                                                        if (adjust)
                                                        {
                                                            adjustString += string.Format("[{0}] : [{1}]\n", GetKeyString(replace_key), GetKeyValueString(replace_key, dict.Get<int>("Substitution")));
                                                        }
                                                    }
                                                    else if (replace_type == "uint")
                                                    {
                                                        changedString += string.Format("[{0}] : [{1}]\n", GetKeyString(replace_key), GetKeyValueString(replace_key, dict.Get<uint>("Current")));
                                                        if (adjust)
                                                        {
                                                            adjustString += string.Format("[{0}] : [{1}]\n", GetKeyString(replace_key), GetKeyValueString(replace_key, dict.Get<uint>("Substitution")));
                                                        }
                                                    }
                                                    else if (replace_type == "bool")
                                                    {
                                                        changedString += string.Format("[{0}] : [{1}]\n", GetKeyString(replace_key), GetKeyValueString(replace_key, dict.Get<bool>("Current")));
                                                        if (adjust)
                                                        {
                                                            adjustString += string.Format("[{0}] : [{1}]\n", GetKeyString(replace_key), GetKeyValueString(replace_key, dict.Get<bool>("Substitution")));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Same formatting for string-typed conflicts.
                                                        // Current and Substitution are read as strings here.
                                                        changedString += string.Format("[{0}] : [{1}]\n", GetKeyString(replace_key), GetKeyValueString(replace_key, dict.Get<string>("Current")));
                                                        if (adjust)
                                                        {
                                                            adjustString += string.Format("[{0}] : [{1}]\n", GetKeyString(replace_key), GetKeyValueString(replace_key, dict.Get<string>("Substitution")));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // 置き換えが発生する場合
                                        if (isAdjustment)
                                        {
                                            // A QuestionMsg attribute on the Condition names the
                                            // message resource to show. Without it, the default
                                            // question id below is used.
                                            var subMsg = xCondition.Attribute(XName.Get("QuestionMsg"));
                                            string stringId = null;
                                            if (subMsg != null)
                                            {
                                                stringId = subMsg.Value;
                                            }
                                            else
                                            {
                                                stringId = "jobProps_conflict_change_question";
                                            }
                                            // ダイアログ
                                            AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                            {
                                                // Runs when the dialog is answered; _set itself has
                                                // already returned right after showing the dialog.
                                                // On Yes, the proposed value is stored first and
                                                // then each substitution in recorded order. Results
                                                // other than Yes or No change nothing and leave
                                                // changed uninvoked.
                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    // 値を再度セット
                                                    Set(key, val);
                                                    // Walks every recorded conflict, hidden ones
                                                    // included, but only entries that carry a
                                                    // Substitution change anything.
                                                    foreach (PropDict dict in ((IEnumerable<object>)conflictionArray.item))
                                                    {
                                                        if (dict.Contains("Substitution"))
                                                        {
                                                            // キーを取得
                                                            string replace_key = dict.Get<string>("Key");
                                                            string replace_type = dict.Get<string>("Type");
                                                            // 型ごとに値を再取得してセット
                                                            if (replace_type == "int")
                                                            {
                                                                // Substitutions are written through Set, not _set,
                                                                // so they are not checked against the rules again
                                                                // and trigger no further dialogs.
                                                                Set(replace_key, dict.Get<int>("Substitution"));
                                                            }
                                                            else if (replace_type == "uint")
                                                            {
                                                                Set(replace_key, dict.Get<uint>("Substitution"));
                                                            }
                                                            else if (replace_type == "bool")
                                                            {
                                                                Set(replace_key, dict.Get<bool>("Substitution"));
                                                            }
                                                            else
                                                            {
                                                                Set(replace_key, dict.Get<string>("Substitution"));
                                                            }

                                                            // 置換えられたキーが存在する場合、サイズTypeから紙サイズ情報をセット
                                                            if (replace_key == "ChgPrintPaperSizeType" && replace_type == "int")
                                                            {
                                                                var collection = PaperSizeCollection;
                                                                // The substituted type must equal the PaperSizeValue
                                                                // of some item in PaperSizeCollection. First throws
                                                                // InvalidOperationException when no item matches.
                                                                var sizeModel = collection.First(item => (int)item.PaperSizeValue == dict.Get<int>("Substitution"));
                                                                // This assignment goes through the property setter
                                                                // and so through _set. The rules for the name key
                                                                // are therefore evaluated, unlike the Set calls
                                                                // above.
                                                                ChgPrintPaperSizeName = sizeModel.PaperSizeName;
                                                                // Width and length are copied only when both parsed
                                                                // dimensions are nonzero. For example, a model with
                                                                // height "0" leaves both properties at their
                                                                // previous values. Each dimension string must parse
                                                                // as a double.
                                                                if (double.Parse(sizeModel.PaperSizeHeight) != 0 && double.Parse(sizeModel.PaperSizeWidth) != 0)
                                                                {
                                                                    // The UI-unit width and height strings are converted
                                                                    // by InternationalPreference.Current.ConvertUiToCep
                                                                    // into the int values these properties hold.
                                                                    ChgPrintPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(sizeModel.PaperSizeWidth);
                                                                    ChgPrintPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(sizeModel.PaperSizeHeight);
                                                                }
                                                                // The selection is assigned directly and then
                                                                // notified, so the picker follows the substituted
                                                                // size without going through the setter.
                                                                _selectedPaperSizeItem = sizeModel;
                                                                OnPropertyChanged("SelectedPaperSizeItem");
                                                            }
                                                        }
                                                    }
                                                    // 値セット完了時に発行すべきメソッドがあれば発行する。
                                                    if (changed != null)
                                                    {
                                                        // Reported as accepted only after the proposed value
                                                        // and all substitutions have been written.
                                                        changed.Invoke(true);
                                                    }
                                                }
                                                else if (e.result == AsyncMessageResult.No)
                                                {
                                                    // プロパティ変更通知
                                                    OnPropertyChanged(key);
                                                    // キャンセル時に発行すべきメソッドがあれば発行する。
                                                    if (changed != null)
                                                    {
                                                        // On No, nothing is stored. The notification just
                                                        // above re-raises the unchanged key so bindings
                                                        // re-read the stored value, and then changed
                                                        // receives false.
                                                        changed.Invoke(false);
                                                    }
                                                }
                                            }, stringId, changedString, adjustString);
                                            // ここで終了
                                            return;
                                        }
                                        else
                                        {
                                            // Warning path: no displayed conflict offers a
                                            // substitution, so the change is refused. overString
                                            // shows the key's currently stored value, read through
                                            // Get<T>(key), which is the value that remains in
                                            // place.
                                            string overString = string.Format("[{0}] : [{1}]\n", GetKeyString(key), GetKeyValueString(key, Get<T>(key)));
                                            // A WarningMsg attribute on the Condition names the
                                            // warning resource. Without it, the default warning id
                                            // below is used.
                                            var mWarningMsg = xCondition.Attribute(XName.Get("WarningMsg"));
                                            string stringId = null;
                                            if (mWarningMsg != null)
                                            {
                                                stringId = mWarningMsg.Value;
                                            }
                                            else
                                            {
                                                stringId = "jobProps_conflict_warning";
                                            }
                                            // ダイアログ
                                            AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
                                            {
                                                // プロパティ変更通知
                                                OnPropertyChanged(key);
                                                // キャンセル時に発行すべきメソッドがあれば発行する。
                                                if (changed != null)
                                                {
                                                    // Whatever the user does, the proposed value is
                                                    // never stored here. The key is re-notified and
                                                    // changed receives false.
                                                    changed.Invoke(false);
                                                }
                                            }, 1, stringId, changedString, overString);
                                            // ここで終了
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            #endregion
            // Reached when no Option matches the key, or when no Condition fires for it. The value
            // is stored through the virtual Set.
            Set(key, val);

            // 値セット完了時に発行すべきメソッドがあれば発行する。
            if (changed != null)
            {
                // On this path changed is invoked synchronously, before _set returns.
                changed.Invoke(true);
            }
        }
        /// <summary>
        /// 条件評価メソッド
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="isSource">ソースかどうか</param>
        /// <param name="element">XElement</param>
        /// <param name="key">キー</param>
        /// <param name="val">値</param>
        /// <returns></returns>
        private bool _checkCondition<T>(bool isSource, XElement element, string key, T val, PropArray parentConflictArray)
        {
            #region AND
            // Evaluates one rule node recursively and returns whether it holds. In source mode,
            // leaves compare the proposed val. In target mode, leaves compare the stored value of
            // their Key attribute and, on a match, append a conflict record to
            // parentConflictArray. For AND, every child must hold: the first failing child returns
            // false and discards anything gathered so far, and an AND with no children holds.
            if (element.Name == XName.Get("AND"))
            {
                PropArray conflictionArray = new PropArray();
                foreach (XElement xElement in element.Elements())
                {
                    // Each child gets its own array, so entries from a child that fails can never
                    // reach the parent.
                    PropArray chConflictionArray = new PropArray();
                    if (!_checkCondition(isSource, xElement, key, val, chConflictionArray))
                    {
                        return false;
                    }
                    else if (chConflictionArray.Length != 0)
                    {
                        foreach (PropDict dict in ((IEnumerable<object>)chConflictionArray.item))
                        {
                            conflictionArray.Add(dict);
                        }
                    }
                }
                // 重複データがあった場合
                if (conflictionArray.Length != 0)
                {
                    foreach (PropDict dict in ((IEnumerable<object>)conflictionArray.item))
                    {
                        // Copied up through _AddConflictDict, which drops any record whose Key is
                        // already present; the first record for a key is kept.
                        _AddConflictDict(parentConflictArray, dict);
                    }
                }
                return true;
            }
            #endregion
            #region OR
            if (element.Name == XName.Get("OR"))
            {
                // 重複があったかどうか
                bool ret = false;
                // Every child is evaluated even after one holds, so conflicts from all holding
                // children are gathered. An OR with no children returns false.
                foreach (XElement xElement in element.Elements())
                {
                    PropArray conflictionArray = new PropArray();
                    if (_checkCondition(isSource, xElement, key, val, conflictionArray))
                    {
                        ret = true;
                        if (conflictionArray.Length != 0)
                        {
                            // 重複していたデータを格納
                            foreach (PropDict dict in ((IEnumerable<object>)conflictionArray.item))
                            {
                                // Records from each holding child are merged with duplicates
                                // removed by Key, the same way as for AND.
                                _AddConflictDict(parentConflictArray, dict);
                            }
                        }
                    }
                }
                return ret;
            }
            #endregion
            #region Equal
            // Equal in source mode compares val with the Value attribute. In target mode the
            // element needs Key, Type and Value attributes. For example, Key K with Type "int",
            // Value "1" and Substitution "2", when K is stored as 1, records Key K, Type "int",
            // Current 1 and Substitution 2, then returns true.
            if (element.Name == XName.Get("Equal"))
            {
                // ソース
                if (isSource)
                {
                    // 値を取得し比較
                    return _checkEqual<T>(val, element.Attribute(XName.Get("Value")).Value);
                }
                // ターゲット
                else
                {
                    // 競合状態であるプロパティ情報
                    PropDict confliction = new PropDict();

                    // 型取得
                    if (element.Attribute(XName.Get("Type")).Value == "string")
                    {
                        // 値があるかどうか
                        if (!Contains(element.Attribute(XName.Get("Key")).Value))
                        {
                            // A key that is not in the stored properties never counts as a
                            // conflict.
                            return false;
                        }

                        string key_string_value = Get<string>(element.Attribute(XName.Get("Key")).Value);
                        // String comparison is exact and case-sensitive; see _checkEqual.
                        if (_checkEqual<string>(key_string_value, element.Attribute(XName.Get("Value")).Value))
                        {
                            confliction.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            confliction.Add<string>("Type", "string");
                            confliction.Add<string>("Current", key_string_value);
                            // 変更後データ
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                // Substitution is optional. Without it, the conflict can only lead
                                // to the warning dialog in _set.
                                confliction.Add<string>("Substitution", element.Attribute(XName.Get("Substitution")).Value);
                            }
                            // 表示有効フラグ
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                // Boolean.Parse accepts "true" or "false" in any letter case and
                                // throws on other text.
                                confliction.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            // 情報記録配列に追加
                            parentConflictArray.Add(confliction);
                            // Leaf records are added straight to the parent array without the Key
                            // check done in _AddConflictDict.
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "int")
                    {
                        if (!Contains(element.Attribute(XName.Get("Key")).Value))
                        {
                            return false;
                        }
                        int key_int_value = Get<int>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkEqual<int>(key_int_value, element.Attribute(XName.Get("Value")).Value))
                        {
                            confliction.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            confliction.Add<string>("Type", "int");
                            confliction.Add<int>("Current", key_int_value);
                            // 変更後データ
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                // Numeric substitutions must parse as the recorded type, or
                                // parsing throws while the rule is evaluated.
                                confliction.Add<int>("Substitution", Int32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            // 表示有効フラグ
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                confliction.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            // 情報記録配列に追加
                            parentConflictArray.Add(confliction);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "uint")
                    {
                        if (!Contains(element.Attribute(XName.Get("Key")).Value))
                        {
                            return false;
                        }
                        uint key_uint_value = Get<uint>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkEqual<uint>(key_uint_value, element.Attribute(XName.Get("Value")).Value))
                        {
                            confliction.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            confliction.Add<string>("Type", "uint");
                            confliction.Add<uint>("Current", key_uint_value);
                            // 変更後データ
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                confliction.Add<uint>("Substitution", UInt32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            // 表示有効フラグ
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                confliction.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            // 情報記録配列に追加
                            parentConflictArray.Add(confliction);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "bool")
                    {
                        if (!Contains(element.Attribute(XName.Get("Key")).Value))
                        {
                            return false;
                        }
                        bool key_bool_value = Get<bool>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkEqual<bool>(key_bool_value, element.Attribute(XName.Get("Value")).Value))
                        {
                            confliction.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            confliction.Add<string>("Type", "bool");
                            confliction.Add<bool>("Current", key_bool_value);
                            // 変更後データ
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                confliction.Add<bool>("Substitution", Boolean.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            // 表示有効フラグ
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                confliction.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            // 情報記録配列に追加
                            parentConflictArray.Add(confliction);
                            return true;
                        }
                    }
                    // A stored value that does not match, or a Type outside the four handled here,
                    // yields false with nothing recorded.
                    return false;
                }
            }
            #endregion
            #region EqualRange
            // In source mode EqualRange checks val against the inclusive Min and Max range,
            // whatever T is. In target mode only int and uint keys are supported.
            if (element.Name == XName.Get("EqualRange"))
            {
                // ソース
                if (isSource)
                {
                    // 型にかかわらず、値を取得し比較
                    return _checkEqualRange<T>(val, element.Attribute(XName.Get("Min")).Value, element.Attribute(XName.Get("Max")).Value);
                }
                // ターゲット
                else
                {
                    // 競合状態であるプロパティ情報
                    PropDict confliction = new PropDict();
                    // 型取得
                    if (element.Attribute(XName.Get("Type")).Value == "int")
                    {
                        if (!Contains(element.Attribute(XName.Get("Key")).Value))
                        {
                            return false;
                        }
                        int key_int_value = Get<int>(element.Attribute(XName.Get("Key")).Value);
                        // For example, a stored value of 5 with Min "1" and Max "10" is in range
                        // and records a conflict.
                        if (_checkEqualRange<int>(key_int_value, element.Attribute(XName.Get("Min")).Value, element.Attribute(XName.Get("Max")).Value))
                        {
                            confliction.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            confliction.Add<string>("Type", "int");
                            confliction.Add<int>("Current", key_int_value);
                            // 変更後データ
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                confliction.Add<int>("Substitution", Int32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            // 表示有効フラグ
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                confliction.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            // 情報記録配列に追加
                            parentConflictArray.Add(confliction);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "uint")
                    {
                        if (!Contains(element.Attribute(XName.Get("Key")).Value))
                        {
                            return false;
                        }
                        uint key_uint_value = Get<uint>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkEqualRange<uint>(key_uint_value, element.Attribute(XName.Get("Min")).Value, element.Attribute(XName.Get("Max")).Value))
                        {
                            confliction.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            confliction.Add<string>("Type", "uint");
                            confliction.Add<uint>("Current", key_uint_value);
                            // 変更後データ
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                confliction.Add<uint>("Substitution", UInt32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            // 表示有効フラグ
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                confliction.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            // 情報記録配列に追加
                            parentConflictArray.Add(confliction);
                            return true;
                        }
                    }
                    // String and bool targets, and any other Type, never hold for a range.
                    return false;
                }
            }
            #endregion
            #region NotEqual
            // NotEqual mirrors Equal but fires when the values differ. Note that an unparsable
            // numeric or bool Value makes it false rather than true.
            if (element.Name == XName.Get("NotEqual"))
            {
                // ソース
                if (isSource)
                {
                    // 値を取得し比較
                    return _checkNotEqual<T>(val, element.Attribute(XName.Get("Value")).Value);
                }
                // ターゲット
                else
                {
                    // 競合状態であるプロパティ情報
                    PropDict confliction = new PropDict();
                    // 型取得
                    if (element.Attribute(XName.Get("Type")).Value == "string")
                    {
                        // 値があるかどうか
                        if (!Contains(element.Attribute(XName.Get("Key")).Value))
                        {
                            return false;
                        }
                        string key_string_value = Get<string>(element.Attribute(XName.Get("Key")).Value);
                        // For string keys, any stored text other than Value fires, including text
                        // that differs only in letter case.
                        if (_checkNotEqual<string>(key_string_value, element.Attribute(XName.Get("Value")).Value))
                        {
                            confliction.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            confliction.Add<string>("Type", "string");
                            confliction.Add<string>("Current", key_string_value);
                            // 変更後データ
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                confliction.Add<string>("Substitution", element.Attribute(XName.Get("Substitution")).Value);
                            }
                            // 表示有効フラグ
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                confliction.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            // 情報記録配列に追加
                            parentConflictArray.Add(confliction);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "int")
                    {
                        if (!Contains(element.Attribute(XName.Get("Key")).Value))
                        {
                            return false;
                        }
                        int key_int_value = Get<int>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkNotEqual<int>(key_int_value, element.Attribute(XName.Get("Value")).Value))
                        {
                            confliction.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            confliction.Add<string>("Type", "int");
                            confliction.Add<int>("Current", key_int_value);
                            // 変更後データ
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                confliction.Add<int>("Substitution", Int32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            // 表示有効フラグ
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                confliction.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            // 情報記録配列に追加
                            parentConflictArray.Add(confliction);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "uint")
                    {
                        if (!Contains(element.Attribute(XName.Get("Key")).Value))
                        {
                            return false;
                        }
                        uint key_uint_value = Get<uint>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkNotEqual<uint>(key_uint_value, element.Attribute(XName.Get("Value")).Value))
                        {
                            confliction.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            confliction.Add<string>("Type", "uint");
                            confliction.Add<uint>("Current", key_uint_value);
                            // 変更後データ
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                confliction.Add<uint>("Substitution", UInt32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            // 表示有効フラグ
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                confliction.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            // 情報記録配列に追加
                            parentConflictArray.Add(confliction);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "bool")
                    {
                        if (!Contains(element.Attribute(XName.Get("Key")).Value))
                        {
                            return false;
                        }
                        bool key_bool_value = Get<bool>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkNotEqual<bool>(key_bool_value, element.Attribute(XName.Get("Value")).Value))
                        {
                            confliction.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            confliction.Add<string>("Type", "bool");
                            confliction.Add<bool>("Current", key_bool_value);
                            // 変更後データ
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                confliction.Add<bool>("Substitution", Boolean.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            // 表示有効フラグ
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                confliction.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            // 情報記録配列に追加
                            parentConflictArray.Add(confliction);
                            return true;
                        }
                    }
                    // A stored value that equals Value, or an unhandled Type, yields false.
                    return false;
                }
            }
            #endregion
            #region NotEqualRange
            // NotEqualRange fires when a value lies outside the inclusive range. In source mode
            // any T is accepted; in target mode only int and uint keys are.
            if (element.Name == XName.Get("NotEqualRange"))
            {
                // ソース
                if (isSource)
                {
                    // 型にかかわらず、値を取得し比較
                    return _checkNotEqualRange<T>(val, element.Attribute(XName.Get("Min")).Value, element.Attribute(XName.Get("Max")).Value);
                }
                // ターゲット
                else
                {
                    // 競合状態であるプロパティ情報
                    PropDict confliction = new PropDict();
                    // 型取得
                    if (element.Attribute(XName.Get("Type")).Value == "int")
                    {
                        if (!Contains(element.Attribute(XName.Get("Key")).Value))
                        {
                            return false;
                        }
                        int key_int_value = Get<int>(element.Attribute(XName.Get("Key")).Value);
                        // For example, a stored value of 0 with Min "1" and Max "10" is out of
                        // range and records a conflict.
                        if (_checkNotEqualRange<int>(key_int_value, element.Attribute(XName.Get("Min")).Value, element.Attribute(XName.Get("Max")).Value))
                        {
                            confliction.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            confliction.Add<string>("Type", "int");
                            confliction.Add<int>("Current", key_int_value);
                            // 変更後データ
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                confliction.Add<int>("Substitution", Int32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            // 表示有効フラグ
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                confliction.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            // 情報記録配列に追加
                            parentConflictArray.Add(confliction);
                            return true;
                        }
                    }
                    else if (element.Attribute(XName.Get("Type")).Value == "uint")
                    {
                        if (!Contains(element.Attribute(XName.Get("Key")).Value))
                        {
                            return false;
                        }
                        uint key_uint_value = Get<uint>(element.Attribute(XName.Get("Key")).Value);
                        if (_checkNotEqualRange<uint>(key_uint_value, element.Attribute(XName.Get("Min")).Value, element.Attribute(XName.Get("Max")).Value))
                        {
                            confliction.Add<string>("Key", element.Attribute(XName.Get("Key")).Value);
                            confliction.Add<string>("Type", "uint");
                            confliction.Add<uint>("Current", key_uint_value);
                            // 変更後データ
                            if (element.Attribute(XName.Get("Substitution")) != null)
                            {
                                confliction.Add<uint>("Substitution", UInt32.Parse(element.Attribute(XName.Get("Substitution")).Value));
                            }
                            // 表示有効フラグ
                            if (element.Attribute(XName.Get("NoDisplay")) != null)
                            {
                                confliction.Add<bool>("NoDisplay", Boolean.Parse(element.Attribute(XName.Get("NoDisplay")).Value));
                            }
                            // 情報記録配列に追加
                            parentConflictArray.Add(confliction);
                            return true;
                        }
                    }
                    // String and bool targets, and any other Type, return false here.
                    return false;
                }
            }
            #endregion
            #region NoLicense
            // NoLicense ignores both val and the stored values and never records a conflict. It
            // holds when the feature named by its Key attribute is disabled in
            // SystemConfiguration.Current.
            if (element.Name == XName.Get("NoLicense"))
            {
                // ライセンスキー取得
                string licenseKey = element.Attribute(XName.Get("Key")).Value;

                #region APPE
                if (licenseKey == "APPE")
                {
                    if (!SystemConfiguration.Current.Enable_APPE)
                    {
                        return true;
                    }
                }
                #endregion
                #region IRT
                else if (licenseKey == "IRT")
                {
                    if (!SystemConfiguration.Current.Enable_IRT)
                    {
                        return true;
                    }
                }
                #endregion
                // The feature being enabled, or a Key other than the two handled names, yields
                // false.
                return false;
            }
            #endregion
            // Element names not handled above make the node false, which fails an enclosing AND.
            return false;
        }

        /// <summary>
        /// 等しいかチェック
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="val1"></param>
        /// <param name="val2"></param>
        /// <returns></returns>
        private bool _checkEqual<T>(T val1, string val2)
        {
            // 文字列の場合
            if (val1.GetType() == typeof(string))
            {
                // Compares a typed value with XML text, choosing the branch by the runtime type of
                // val1; val1 must therefore be non-null for GetType. String comparison is exact
                // and case-sensitive. Types other than string, int, uint and bool give false.
                return val1.ToString() == val2;
            }
            // intの場合
            if (val1.GetType() == typeof(int))
            {
                int val;
                // val2 must parse. For example, val1 3 with "3" or "03" is true, while "x" is
                // false.
                return (Int32.TryParse(val2, out val) && Int32.Parse(val1.ToString()) == val);
            }
            // uintの場合
            if (val1.GetType() == typeof(uint))
            {
                uint val;
                return (UInt32.TryParse(val2, out val) && UInt32.Parse(val1.ToString()) == val);
            }
            // boolの場合
            if (val1.GetType() == typeof(bool))
            {
                bool val;
                // val1.ToString yields "True" or "False", and both parses ignore letter case. So
                // true with "true" compares as equal.
                return (bool.TryParse(val2, out val) && bool.Parse(val1.ToString()) == val);
            }
            return false;
        }

        /// <summary>
        /// 等しくないかチェック
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="val1"></param>
        /// <param name="val2"></param>
        /// <returns></returns>
        private bool _checkNotEqual<T>(T val1, string val2)
        {
            // 文字列の場合
            if (val1.GetType() == typeof(string))
            {
                // Not the complement of _checkEqual. For a numeric or bool val1, an unparsable
                // val2 gives false in both methods: val1 3 with "x" is neither equal nor not
                // equal.
                return val1.ToString() != val2;
            }
            // intの場合
            if (val1.GetType() == typeof(int))
            {
                int val;
                return (Int32.TryParse(val2, out val) && !(Int32.Parse(val1.ToString()) == val));
            }
            // uintの場合
            if (val1.GetType() == typeof(uint))
            {
                uint val;
                return (UInt32.TryParse(val2, out val) && !(UInt32.Parse(val1.ToString()) == val));
            }
            // boolの場合
            if (val1.GetType() == typeof(bool))
            {
                bool val;
                return (bool.TryParse(val2, out val) && !(bool.Parse(val1.ToString()) == val));
            }
            return false;
        }

        /// <summary>
        /// 値がその範囲内であるかをチェックする
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="valString"></param>
        /// <param name="MinString"></param>
        /// <param name="MaxString"></param>
        /// <returns></returns>
        private bool _checkEqualRange<T>(T valString, string MinString, string MaxString)
        {
            // 型を文字列に変換 
            int val;
            // Inclusive range test done entirely in int. val is turned into text and reparsed, so
            // any failed parse gives false. Examples: 5 or 10 with "1" to "10" is true, while 11
            // is false. A bool ("True") or a uint above Int32.MaxValue fails to parse and gives
            // false. A Min greater than Max can never be satisfied.
            int min;
            int max;
            return (Int32.TryParse(valString.ToString(), out val) &&
                Int32.TryParse(MinString.ToString(), out min) &&
                Int32.TryParse(MaxString.ToString(), out max) &&
                (min <= val && val <= max));
        }

        /// <summary>
        /// 値がその範囲内でないかをチェックする
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="valString"></param>
        /// <param name="MinString"></param>
        /// <param name="MaxString"></param>
        /// <returns></returns>
        private bool _checkNotEqualRange<T>(T valString, string MinString, string MaxString)
        {
            // 型を文字列に変換 
            int val;
            // True only when all three values parse and val lies outside the inclusive range; for
            // example, 0 with "1" to "10" is true. A failed parse gives false, so this is not the
            // complement of _checkEqualRange.
            int min;
            int max;
            return (Int32.TryParse(valString.ToString(), out val) &&
                Int32.TryParse(MinString.ToString(), out min) &&
                Int32.TryParse(MaxString.ToString(), out max) &&
                (!(min <= val && val <= max)));
        }

        /// <summary>
        /// キー用文字配列
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetKeyString(string key)
        {
            #region Xml取得
            // Returns the localized label for a key from its Option's Resource attribute, with
            // trailing spaces and colons trimmed. For example, "Size :" becomes "Size", while
            // inner spaces stay. The first matching Option wins. A key with no Option gives "".
            // This block loads the shared settings root when needed.
            if (_xRoot == null)
            {
                ItemsReader reader = new ItemsReader();
                _xRoot = reader.GetItemsSettingsRoot("JobPropertyItems");
            }
            #endregion

            #region Option
            foreach (XElement xOption in _xRoot.Elements(XName.Get("Option")))
            {
                if (xOption.Attribute(XName.Get("Key")).Value == key)
                {
                    char[] trim_chars = { ' ', ':' };
                    string content = _getResourceSting(xOption.Attribute(XName.Get("Resource")).Value.Split('.'));
                    return content.TrimEnd(trim_chars);
                }
            }
            #endregion
            return "";
        }

        /// <summary>
        /// キーとValue状態の文字列を返す
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public string GetKeyValueString<T>(string key, T value)
        {
            #region Xml取得
            // Returns display text for a value of a key, for the dialog strings built in _set.
            // Enum options map the value's text to an Item's resource, and bool options without an
            // Enum map to the on/off strings. Everything else, including an Enum with no matching
            // Item or a key with no Option, falls back to value.ToString(). This block loads the
            // shared settings root when needed.
            if (_xRoot == null)
            {
                ItemsReader reader = new ItemsReader();
                _xRoot = reader.GetItemsSettingsRoot("JobPropertyItems");
            }
            #endregion

            #region Option
            foreach (XElement xOption in _xRoot.Elements(XName.Get("Option")))
            {
                // キーが存在した場合
                if (xOption.Attribute(XName.Get("Key")).Value == key)
                {
                    // コンボボックスか
                    XElement xEnums = xOption.Element(XName.Get("Enum"));
                    // Items are matched by exact text against value.ToString(), so a bool value is
                    // compared as "True" or "False".
                    if (xEnums != null)
                    {
                        // 値と同じリソースが存在するか
                        foreach (XElement xEnum in xEnums.Elements(XName.Get("Item")))
                        {
                            // 特殊処理
                            if (xEnum.Attribute(XName.Get("Value")).Value == value.ToString())
                            {
                                // 用紙サイズの場合
                                if (key == "ChgPrintPaperSizeType")
                                {
                                    // 定形外の場合は選択サイズのパスを設定、
                                    if (value.ToString() == "20")
                                    {
                                        // For the paper size type, the value "20" is shown as the
                                        // current selection's text, so _selectedPaperSizeItem must
                                        // be set before the call.
                                        return _selectedPaperSizeItem.DisplayNameWithDirection;
                                    }
                                    // 定型の場合は、紙サイズ一覧から所属するPath名を取得
                                    else
                                    {
                                        // Other paper size type values are looked up in
                                        // PaperSizeInfo.Current.AllPaperSizes by PaperSizeValue.
                                        // The value must parse as an int and have a match, because
                                        // the FirstOrDefault result is dereferenced.
                                        var paperSizeList = PaperSizeInfo.Current.AllPaperSizes;
                                        return paperSizeList.FirstOrDefault(sizeInfo => (int)sizeInfo.PaperSizeValue == Int32.Parse(value.ToString())).DisplayNameWithDirection;
                                    }
                                }
                                else
                                {
                                    // Any other Enum key shows the resource string named by the
                                    // matching Item's Resource attribute.
                                    return _getResourceSting(xEnum.Attribute(XName.Get("Resource")).Value.Split('.'));
                                }
                            }
                        }
                    }
                    // チェックボックスの場合
                    else if (value.GetType() == typeof(bool))
                    {
                        // Compared through ToString, so a bool value of true maps to the "on"
                        // string and false to the "off" string.
                        if (value.ToString() == true.ToString())
                        {
                            return JobPropertyStrings.common_check_on;
                        }
                        else
                        {
                            return JobPropertyStrings.common_check_off;
                        }
                    }
                }
            }
            #endregion
            // Also reached when an Enum exists but none of its Items matched, after the remaining
            // Options have been scanned.
            return value.ToString();
        }

        /// <summary>
        /// 文字列取得メソッド
        /// </summary>
        /// <param name="resource"></param>
        /// <returns></returns>
        private string _getResourceSting(string[] resource)
        {
            // コンボ用
            if (resource[0] == "ComboStrings")
            {
                // Resolves a Resource attribute split on '.', such as "JobPropertyStrings.name".
                // The first segment picks one of five resource classes and the second is the entry
                // name, so a recognized prefix needs a second segment. An unrecognized prefix
                // gives "". ResourceManager.GetString returns null when the name is missing.
                return TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.ResourceManager.GetString(resource[1]);
            }
            // ジョブプロパティ用
            else if (resource[0] == "JobPropertyStrings")
            {
                return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(resource[1]);
            }
            // Enum用
            else if (resource[0] == "EnumStrings")
            {
                return TalviTec.PPSP.Foundation.Resources.Messages.EnumStrings.ResourceManager.GetString(resource[1]);
            }
            // タブ用
            else if (resource[0] == "TabStrings")
            {
                return TalviTec.PPSP.Foundation.Resources.Messages.TabStrings.ResourceManager.GetString(resource[1]);
            }
            // アプリ用
            else if (resource[0] == "ApplicationStrings")
            {
                return TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceManager.GetString(resource[1]);
            }
            return "";
        }

        /// <summary>
        /// キーが競合している辞書をプロダクト最上位の変数へ移す
        /// </summary>
        /// <param name="ary"></param>
        /// <param name="dict"></param>
        private void _AddConflictDict(PropArray ary, PropDict dict)
        {
            // Adds dict to ary unless ary already holds a record with the same Key, so the first
            // record for a key is the one that survives. For example, with {Key A, Substitution 1}
            // already present, adding {Key A, Substitution 2} is ignored. Only the AND and OR
            // branches call this; leaf nodes add their records directly.
            string confliction_key = dict.Get<string>("Key");
            // 今回のダイアログで新しく互換性の検査が行われた時
            if (ary.Length != 0)
            {
                // 過去のダイアログで選択された項目配列を検査
                foreach (PropDict details_dict in ((IEnumerable<object>)ary.item))
                {
                    // 同じ物がある場合、新たに追加しない。
                    if (details_dict.Get<string>("Key") == confliction_key)
                    {
                        return;
                    }
                }
            }
            // 選択された項目配列に追加
            ary.Add(dict);
        }

        /// <summary>
        /// セットメソッド。
        /// </summary>
        /// <typeparam name="T">型名。</typeparam>
        /// <param name="key">キー。</param>
        /// <param name="val">設定する値。</param>
        protected virtual void Set<T>(string key, T val)
        {
            // Every store made in _set, including the accepted value and each substitution, passes
            // through this virtual hook, so a subclass override sees all of them. Direct
            // assignments to _selectedPaperSizeItem do not pass through it.
            base.Set<T>(key, val);
        }
    }
}
