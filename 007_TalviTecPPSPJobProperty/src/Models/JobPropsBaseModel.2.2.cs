/*
 * Holds part of a job-properties view model that keeps tag, stock, blank-page, separator, cover
 * and document paper-size settings, most of them read and written through the base model's Get and
 * _set helpers. Tags are held twice: as a comma-separated string in Tags and as a sorted
 * SelectedTags collection, and each side rebuilds the other when it changes. Changing the document
 * paper size, either by picking a PaperSizeItemModel or by writing width and length, first asks
 * the user to confirm whenever Crease or TopAndTailTrim is on. After confirmation it stores the
 * new size and turns both flags off. The remaining members are plain stored values whose setters
 * have no side effects.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Job.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {

        /// <summary>
        /// The setter passes the value straight to _set with no validation, so whatever string the
        /// caller supplies is stored.
        /// </summary>
        public string OverPrintWarning
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// QrWarning and QrThreshold are stored independently: neither setter reads or updates the
        /// other, and the threshold has no range check here, so zero or negative values are stored
        /// as given.
        /// </summary>
        public bool QrWarning
        {
            get { return this.Get<bool>(); }
            set { this._set(value); }
        }

        public int QrThreshold
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// Not kept on this model: each read returns the tag list of the shared JobInfo.Current, so
        /// every model instance sees the same collection, and nothing here raises a change
        /// notification for TagList when the current job changes.
        /// </summary>
        public ObservableCollection<JobTagListItemModel> TagList
        {
            get
            {
                return JobInfo.Current.Tags;
            }
        }

        public ObservableCollection<string> SelectedTags
        {
            // Backed by the _selectedTags field rather than the Get/_set store; the comma-joined
            // Tags string is the stored form of the same selection.
            get { return _selectedTags; }
            set
            {
                // Replacing the collection raises SelectedTags but does not write Tags; the string
                // is rebuilt only when SelectedTags_CollectionChanged runs.
                _selectedTags = value;
                OnPropertyChanged("SelectedTags");
            }
        }

        /// <summary>
        /// Joins the current selection into the Tags string in collection order, e.g. a selection
        /// of b then a gives "b,a". Writing Tags then runs InitializeSelectedTags, which swaps in a
        /// new sorted collection (a, b), so a caller holding the old collection no longer sees the
        /// model's selection after a real change.
        /// </summary>
        public void SelectedTags_CollectionChanged()
        {
            string tag = "";
            // _selectedTags must be non-null here because the foreach enumerates it directly; an
            // empty selection leaves tag as the empty string.
            foreach (string str in _selectedTags)
            {
                // The comma is added before every item except the first, so the result has no
                // leading or trailing separator.
                if (tag.Length != 0)
                {
                    tag += ",";
                }
                tag += str;
            }

            // Comparing first skips the write when the joined text equals the stored string, so a
            // selection already in stored order keeps its current collection instance instead of
            // being rebuilt.
            if (this.Tags != tag)
            {
                this.Tags = tag;
            }

            // 全クリアボタンの表示判定を更新するためにイベント発行
            OnPropertyChanged("SelectedTags");
            // ドロップダウンのクリアボタンの表示判定を更新するためにイベント発行
            OnPropertyChanged("ClearIconVisible");
        }


        public string Tags
        {
            get { return this.Get<string>(); }
            set
            {
                // _set runs before InitializeSelectedTags, so the stored string is updated first;
                // the collection is then rebuilt from the value argument itself, not read back
                // from the store.
                this._set(value);
                this.InitializeSelectedTags(value);
            }
        }

        // 初回表示時、個別画面ドロップダウン閉じた時、選択したTag値を取得して SelectedTags にセットする
        private void InitializeSelectedTags(string value)
        {
            // Null, empty and whitespace-only strings all produce an empty selection.
            if (!string.IsNullOrWhiteSpace(value))
            {
                char delimiter = ',';
                // Split keeps empty and untrimmed pieces: "b, a,," gives "b", " a", "" and "", and
                // duplicate tags stay as separate entries.
                string[] vals = value.Split(delimiter);

                List<string> sortList = new List<string>();
                foreach (string str in vals)
                {
                    sortList.Add(str);
                }
                // Sorted with the default string comparer, so "b,a" becomes a, b; SelectedTags
                // therefore follows sort order rather than the order written in Tags.
                sortList.Sort();

                // A fresh collection is assigned on every call and goes through the SelectedTags
                // setter, so its change notification fires each time.
                this.SelectedTags = new ObservableCollection<string>(sortList);
            }
            else
            {
                this.SelectedTags = new ObservableCollection<string>();
            }
        }

        // 個別画面ドロップダウンを開いたときは SelectedTags をリセットする
        private void ResetTags()
        {
            // Reads the stored Tags value by name and rebuilds the selection from it, discarding
            // any picks in SelectedTags that were never joined back into Tags.
            this.InitializeSelectedTags(this.Get<string>("Tags"));
        }

        #region Print Setting (Sheets Menu)

        /// <summary>
        /// カバーページプリント
        /// </summary>
        public bool CoverPagePrint
        {
            // CoverPagePrint and CoverPageComment are stored separately, so turning cover printing
            // off leaves the comment in place.
            get { return this.Get<bool>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// カバーページプリント コメント
        /// </summary>
        public string CoverPageComment
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック給紙トレイ UI値
        /// </summary>
        public int TrayUI
        {
            // TrayUI and Tray are stored separately, and neither setter converts or syncs one from
            // the other, so code that changes the tray has to set both itself.
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック給紙トレイ CEP値
        /// </summary>
        public int Tray
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック給紙トレイ フォルト管理番号
        /// </summary>
        public int StockTray
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 名称
        /// </summary>
        public string StockName
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 種別(ストック/サーフェイス)
        /// </summary>
        public int StockType
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 形状統一
        /// </summary>
        public int StockPaperSizeType
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 サイズ
        /// </summary>
        public string StockPaperSizeName
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 用紙幅
        /// </summary>
        public int StockPaperSizeWidth
        {
            // Stock width and length are plain ints stored without unit conversion here, unlike
            // the ChgPrint size fields, which SelectedPaperSizeItem converts from UI units before
            // storing.
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 用紙長さ
        /// </summary>
        public int StockPaperSizeLength
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 用紙色 リソースコード
        /// </summary>
        public string StockPaperColor
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 用紙色(カスタム)
        /// </summary>
        public string StockCustomPaperColor
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 用紙タイプ リソースコード
        /// </summary>
        public string StockPaperType
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 用紙タイプ(カスタム)
        /// </summary>
        public string StockCustomPaperType
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 選択された用紙情報番号
        /// </summary>
        public int StockCustomPaperNumber
        {
            // The custom paper number is independent of the custom type and custom color strings;
            // setting any one of them neither clears nor updates the others.
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 坪量 リソースコード
        /// </summary>
        public string StockWeight
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 坪量値 
        /// </summary>
        public int StockWeightValue
        {
            // The weight resource code and the numeric weight are stored separately, with no check
            // here that the two agree.
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 表裏フォーム印刷 リソースコード
        /// </summary>
        public string StockPreprinted
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 穴あけ設定 リソースコード
        /// </summary>
        public string StockDrilled
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 のり付け位置 リソースコード
        /// </summary>
        public string StockTabbed
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 コーディング材 リソースコード
        /// </summary>
        public string StockCoatingMaterial
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 特殊シーケンス リソースコード
        /// </summary>
        public int StockSequence
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// ストック設定 光沢 リソースコード
        /// </summary>
        public string StockGlossFine
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて カバー カバー用紙 用紙タイプ
        /// </summary>
        public string PaperType
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
		/// PDL Option : Paper Type Custom Name
		/// </summary>
		public string PaperTypeCustomName
        {
            // The custom name and custom number are stored apart from PaperType, and nothing here
            // clears them when PaperType changes.
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
		/// PDL Option : Paper Type Custom Number
		/// </summary>
		public int PaperTypeCustomNumber
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// The MediaType fields repeat the Tabbed, Preprinted, Drilled, GlossFine, CoatingMaterial,
        /// Sequence, Weight and WeightValue attributes of the stock group with the same types, but
        /// as independent stored values; nothing here copies between the two sets.
        /// </summary>
        public string MediaTypeTabbed
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }
        public string MediaTypePreprinted
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }
        public string MediaTypeDrilled
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }
        public string MediaTypeGlossFine
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }
        public string MediaTypeCoatingMaterial
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }
        public int MediaTypeSequence
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }
        public string MediaTypeWeight
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }
        public int MediaTypeWeightValue
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて カバー カバー用紙 用紙色
        /// </summary>
		public string PaperColor
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
		/// PDL Option : Paper Color Custom Name
		/// </summary>
		public string PaperColorCustomName
        {
            // Like the paper-type pair, the custom color name is stored independently of
            // PaperColor and survives changes to it.
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// Page Size Controlを有効とするかを表す値
        /// </summary>
        public bool PageSizeControl
        {
            // Stored on its own; the setter does not touch PhysicalPageRangeMode or
            // PhysicalPageRange.
            get { return this.Get<bool>(); }
            set { this._set(value); }
        }

        /// <summary>
		/// Applies paper size. / 用紙サイズ制御を行う
		/// </summary>
		public string PhysicalPageRangeMode
        {
            // Mode and range are separate strings; the range text is stored as entered, with no
            // parsing or validation here.
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
		/// Physical Page Range. / 印刷ページ
		/// </summary>
		public string PhysicalPageRange
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// Record Divisionを取得、設定
        /// </summary>
        public string RecordDiv
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// レコード ページ数を取得、設定
        /// </summary>
        public int RecordDivNumOfPages
        {
            // Stored without a range check, so zero or negative page counts are kept as given;
            // RecordDiv and this count are independent stored values.
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// PPSから「レコードの指定」をする/しないのチェックボックスの状態を設定する
        /// </summary>
        public bool RecordSpec
        {
            get { return this.Get<bool>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// レコードの番号を設定する
        /// </summary>
        public string RecordSpecNumber
        {
            // Held as a string, so a list or range of numbers can be stored unparsed; setting
            // RecordSpec to false does not clear it.
            get { return this.Get<string>(); }
            set { this._set(value); }
        }
        /// <summary>
        /// Document Size Settingを取得、設定
        /// </summary>
        public override PaperSizeItemModel SelectedPaperSizeItem
        {
            get
            {
                // Returns the _selectedPaperSizeItem field rather than a stored value; the stored
                // form of the selection is the ChgPrintPaperSizeType written in the setter.
                return _selectedPaperSizeItem;
            }
            set
            {
                //値が変わる前の_selectedPaperSizeItemを_lastItemに設定しておく
                _lastItem = SelectedPaperSizeItem;

                // The new item is assigned and announced before the confirmation, so the view
                // shows it while the question is open; the user's answer decides whether it stays.
                _selectedPaperSizeItem = value;
                OnPropertyChanged("SelectedPaperSizeItem");
                // When neither Crease nor TopAndTailTrim is on, the callback runs at once;
                // otherwise it runs only after the user answers the question.
                _checkConflictConditionPaperSizeAndCreaseTrim(delegate(bool res) {
                    if (!res) {
                        // On No, the previous item saved in _lastItem is restored and announced
                        // again so the bound control returns to it, and nothing is written to the
                        // store.
                        _selectedPaperSizeItem = _lastItem;
                        OnPropertyChanged("SelectedPaperSizeItem");
                        return;
                    }
                    // The item's enum value is stored as an int under ChgPrintPaperSizeType, and
                    // the follow-up steps depend on the changed flag that _set passes back.
                    this._set<int>("ChgPrintPaperSizeType", (int)value.PaperSizeValue, delegate(bool changed)
                    {
                        if (changed)
                        {
                            // Both flags are turned off only after the user has agreed, so the new
                            // size is not kept together with Crease or TopAndTailTrim. Clearing
                            // them before width and length are written also lets the nested checks
                            // in those setters pass without a second prompt once the flags read
                            // false.
                            if (Crease)
                            {
                                Crease = false;
                            }

                            if (TopAndTailTrim)
                            {
                                TopAndTailTrim = false;
                            }

                            // The size name is copied from the item as is, whether or not the item
                            // carries dimensions.
                            ChgPrintPaperSizeName = value.PaperSizeName;

                            // The dimensions arrive as strings, and double.Parse throws on text
                            // that is not a number. If either dimension is zero, the conversion is
                            // skipped and width and length keep their previous values, unless the
                            // split-paper case below applies.
                            if ((double.Parse(value.PaperSizeHeight) != 0) &&
                                 (double.Parse(value.PaperSizeWidth) != 0))
                            {

                                // Each dimension is converted from UI units through
                                // InternationalPreference.Current and assigned through the
                                // overriding width and length setters, so each write runs its own
                                // conflict check and flag clearing.
                                ChgPrintPaperSizeWidth = InternationalPreference.Current.ConvertUiToCep(value.PaperSizeWidth);
                                ChgPrintPaperSizeLength = InternationalPreference.Current.ConvertUiToCep(value.PaperSizeHeight);
                            }
                            else if (_lastItem.IsSplitPaper &&
                                     value.PaperSizeValue == CommonInfoEnum.COMM_MEDIA_SIZE.JJSRA3 &&
                                     value.nPaperSizeType == 0)
                            {
                                // When moving from a split-paper item to JJSRA3 with
                                // nPaperSizeType 0 and no dimensions on the new item, the stored
                                // width is halved with integer division (e.g. 641 becomes 320)
                                // while the length is kept; this write also passes through the
                                // width setter.
                                ChgPrintPaperSizeWidth /= 2;
                            }
                        }
                        else
                        {
                            // When _set reports changed as false, the selection falls back to
                            // _lastItem and is announced again, the same outcome as a No answer.
                            _selectedPaperSizeItem = _lastItem;
                            OnPropertyChanged("SelectedPaperSizeItem");
                        }
                    });
                });
            }
        }

        /// <summary>
        /// 用紙サイズ設定とCrease/TopAndTailTrimの設定の競合確認を行う
        /// </summary>
        /// <param name="completed">コールバック</param>
        private void _checkConflictConditionPaperSizeAndCreaseTrim(Action<bool> completed)
        {
            // Prompts only when at least one flag is on; otherwise completed(true) runs
            // synchronously before this method returns.
            if (Crease || TopAndTailTrim)
            {
                string message = "";

                if (Crease)
                {
                    // Builds one line per active flag in the form [label] : [value] followed by a
                    // newline; with both flags on the message has two lines, Crease first.
                    message += string.Format("[{0}] : [{1}]\n",
                        GetKeyString("Crease"), this.GetKeyValueString<bool>("Crease", false));
                }

                if (TopAndTailTrim)
                {
                    message += string.Format("[{0}] : [{1}]\n",
                        GetKeyString("TopAndTailTrim"), this.GetKeyValueString<bool>("TopAndTailTrim", false));
                }

                // The question is asynchronous, so completed runs later from this handler, after
                // the method has already returned to its caller.
                AsyncMessage.ShowMessageQuestion((sender, e) => {
                    // Only Yes and No call completed; for any other result no callback runs, so
                    // neither branch of the caller's continuation executes.
                    switch (e.result) {
                        case AsyncMessageResult.Yes :
                            completed(true);
                            break;
                        case AsyncMessageResult.No :
                            completed(false);
                            break;
                    }
                }, "jobProps_chgPaperSize_change_question_creaseTopAndTail", message);
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// ドキュメント指定 用紙サイズ指定 幅
        /// </summary>
        public override int ChgPrintPaperSizeWidth
        {
            get { return this.Get<int>(); }
            set
            {
                // The check runs before anything is stored; on No the stored width stays unchanged
                // and PropertyChanged is raised so the bound field re-reads and shows the old
                // value again.
                this._checkConflictConditionPaperSizeAndCreaseTrim(delegate(bool res) {
                    if (!res) {
                        OnPropertyChanged("ChgPrintPaperSizeWidth");
                        return;
                    }

                    // This callback ignores changed, so Crease and TopAndTailTrim are cleared
                    // whenever _set calls it back, even when the width equals the stored one.
                    this._set<int>("ChgPrintPaperSizeWidth", value, delegate(bool changed) {
                        if (Crease)
                        {
                            Crease = false;
                        }

                        if (TopAndTailTrim)
                        {
                            TopAndTailTrim = false;
                        }
                    });
                });
            }
        }

        /// <summary>
        /// ドキュメント指定 用紙サイズ指定 高さ
        /// </summary>
        public override int ChgPrintPaperSizeLength
        {
            get { return this.Get<int>(); }
            set
            {
                // Follows the same flow as the width setter: confirm when Crease or TopAndTailTrim
                // is on, then store the length and clear both flags; on No the unchanged length is
                // announced again.
                this._checkConflictConditionPaperSizeAndCreaseTrim(delegate(bool res) {
                    if (!res) {
                        OnPropertyChanged("ChgPrintPaperSizeLength");
                        return;
                    }

                    this._set<int>("ChgPrintPaperSizeLength", value, delegate(bool changed) {
                        if (Crease)
                        {
                            Crease = false;
                        }

                        if (TopAndTailTrim)
                        {
                            TopAndTailTrim = false;
                        }
                    });
                });
            }
        }

        /// <summary>
		/// Fit to Paper
        /// </summary>
        public string FittenToPaper
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 縮小フィット配置の取得、設定
        /// </summary>
        public bool PagePrintOnCenter
        {
            // Stored independently of FittenToPaper; neither setter reads or adjusts the other.
            get { return this.Get<bool>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// Document Orientation
        /// </summary>
        public string DocumentOrientation
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
		/// Applies page printing. / ページ指定
		/// </summary>
		public string LogicalPageRangeMode
        {
            // Like the physical pair, mode and logical range are separate unparsed strings, and
            // they are independent of PhysicalPageRangeMode and PhysicalPageRange.
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
		/// Logical Page Range. / 入力ページ数
		/// </summary>
		public string LogicalPageRange
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// フィニッシャートレイ
        /// </summary>
        public UInt32 FinishBoxType
        {
            // The only unsigned setting in this part: it is read and written as UInt32, unlike the
            // int-typed tray and size fields.
            get { return this.Get<UInt32>(); }
            set { this._set(value); }
        }

        #region Setting for BlankPapers Front

        /// <summary>
        /// おもて 白紙 白紙の挿入 判定
        /// </summary>
        public bool BlankPapersFront
        {
            // This flag switches the group on, but setting it to false leaves the group's tray and
            // stock values in place, since the setter only stores the flag.
            get { return this.Get<bool>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 給紙トレイ UI値
        /// </summary>
        public int BlankPapersFrontTrayUI
        {
            // The front blank-page group repeats the 22 tray and stock fields of the main stock
            // settings one for one, with matching types, so a new stock attribute would need
            // adding here, in the back group and in the separators group to keep them parallel.
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 給紙トレイ CEP値
        /// </summary>
        public int BlankPapersFrontTray
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 給紙トレイ フォルト管理番号
        /// </summary>
        public int BlankPapersFrontStockTray
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 名称
        /// </summary>
        public string BlankPapersFrontStockName
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 種別(ストック/サーフェイス)
        /// </summary>
        public int BlankPapersFrontStockType
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 形状統一
        /// </summary>
        public int BlankPapersFrontStockPaperSizeType
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 サイズ
        /// </summary>
        public string BlankPapersFrontStockPaperSizeName
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 用紙幅
        /// </summary>
        public int BlankPapersFrontStockPaperSizeWidth
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 用紙長さ
        /// </summary>
        public int BlankPapersFrontStockPaperSizeLength
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 用紙色 リソースコード
        /// </summary>
        public string BlankPapersFrontStockPaperColor
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 用紙色(カスタム)
        /// </summary>
        public string BlankPapersFrontStockCustomPaperColor
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 用紙タイプ リソースコード
        /// </summary>
        public string BlankPapersFrontStockPaperType
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 用紙タイプ(カスタム)
        /// </summary>
        public string BlankPapersFrontStockCustomPaperType
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 選択された用紙情報番号
        /// </summary>
        public int BlankPapersFrontStockCustomPaperNumber
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 坪量 リソースコード
        /// </summary>
        public string BlankPapersFrontStockWeight
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 坪量値 
        /// </summary>
        public int BlankPapersFrontStockWeightValue
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 表裏フォーム印刷 リソースコード
        /// </summary>
        public string BlankPapersFrontStockPreprinted
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 穴あけ設定 リソースコード
        /// </summary>
        public string BlankPapersFrontStockDrilled
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 のり付け位置 リソースコード
        /// </summary>
        public string BlankPapersFrontStockTabbed
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 コーディング材 リソースコード
        /// </summary>
        public string BlankPapersFrontStockCoatingMaterial
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 特殊シーケンス リソースコード
        /// </summary>
        public int BlankPapersFrontStockSequence
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// おもて 白紙 ストック設定 光沢 リソースコード
        /// </summary>
        public string BlankPapersFrontStockGlossFine
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        #endregion Setting for BlankPapers Front

        #region Setting for BlankPapers Back

        /// <summary>
        /// 裏 白紙 白紙の挿入 判定
        /// </summary>
        public bool BlankPapersBack
        {
            // The back blank pages have their own flag and full tray and stock set, separate from
            // the front group; turning one side on neither copies nor enables the other.
            get { return this.Get<bool>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 給紙トレイ UI値
        /// </summary>
        public int BlankPapersBackTrayUI
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 給紙トレイ CEP値
        /// </summary>
        public int BlankPapersBackTray
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 給紙トレイ フォルト管理番号
        /// </summary>
        public int BlankPapersBackStockTray
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 名称
        /// </summary>
        public string BlankPapersBackStockName
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 種別
        /// </summary>
        public int BlankPapersBackStockType
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 形状統一
        /// </summary>
        public int BlankPapersBackStockPaperSizeType
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 サイズ
        /// </summary>
        public string BlankPapersBackStockPaperSizeName
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 用紙幅
        /// </summary>
        public int BlankPapersBackStockPaperSizeWidth
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 用紙長さ
        /// </summary>
        public int BlankPapersBackStockPaperSizeLength
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 用紙色
        /// </summary>
        public string BlankPapersBackStockPaperColor
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 カスタム用紙色
        /// </summary>
        public string BlankPapersBackStockCustomPaperColor
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 用紙タイプ
        /// </summary>
        public string BlankPapersBackStockPaperType
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 カスタム用紙タイプ
        /// </summary>
        public string BlankPapersBackStockCustomPaperType
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 カスタム用紙情報番号
        /// </summary>
        public int BlankPapersBackStockCustomPaperNumber
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 坪量
        /// </summary>
        public string BlankPapersBackStockWeight
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 坪量値
        /// </summary>
        public int BlankPapersBackStockWeightValue
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 表裏フォーム印刷
        /// </summary>
        public string BlankPapersBackStockPreprinted
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 穴あけ設定
        /// </summary>
        public string BlankPapersBackStockDrilled
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 のり付け位置
        /// </summary>
        public string BlankPapersBackStockTabbed
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 コーティング材
        /// </summary>
        public string BlankPapersBackStockCoatingMaterial
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 特殊シーケンス
        /// </summary>
        public int BlankPapersBackStockSequence
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 裏 白紙 ストック設定 光沢
        /// </summary>
        public string BlankPapersBackStockGlossFine
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        #endregion Setting for BlankPapers Back

        #region Setting for Separators

        /// <summary>
        /// 見開紙 用紙の挿入 判定
        /// </summary>
        public bool Separators
        {
            // Like the blank-page flags, clearing this leaves the separators group's other values
            // untouched.
            get { return this.Get<bool>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 用紙の挿入 セット数
        /// </summary>
        public int SeparatorsSets
        {
            // The set count has no range check here, so zero or negative values reach the store
            // unchanged; SeparatorsPosition is likewise a string stored without validation.
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 用紙の挿入 位置
        /// </summary>
        public string SeparatorsPosition
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 給紙トレイ UI値
        /// </summary>
        public int SeparatorsTrayUI
        {
            // After the count and position, the separators group carries the same 22 tray and
            // stock fields as the blank-page groups.
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 給紙トレイ CEP値
        /// </summary>
        public int SeparatorsTray
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 給紙トレイ フォルト管理番号
        /// </summary>
        public int SeparatorsStockTray
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 名称
        /// </summary>
        public string SeparatorsStockName
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 種別
        /// </summary>
        public int SeparatorsStockType
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 形状統一
        /// </summary>
        public int SeparatorsStockPaperSizeType
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 サイズ
        /// </summary>
        public string SeparatorsStockPaperSizeName
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 用紙幅
        /// </summary>
        public int SeparatorsStockPaperSizeWidth
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 用紙長さ
        /// </summary>
        public int SeparatorsStockPaperSizeLength
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 用紙色
        /// </summary>
        public string SeparatorsStockPaperColor
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 カスタム用紙色
        /// </summary>
        public string SeparatorsStockCustomPaperColor
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 用紙タイプ
        /// </summary>
        public string SeparatorsStockPaperType
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 カスタム用紙タイプ
        /// </summary>
        public string SeparatorsStockCustomPaperType
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 カスタム用紙情報番号
        /// </summary>
        public int SeparatorsStockCustomPaperNumber
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 坪量
        /// </summary>
        public string SeparatorsStockWeight
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 坪量値
        /// </summary>
        public int SeparatorsStockWeightValue
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 表裏フォーム印刷
        /// </summary>
        public string SeparatorsStockPreprinted
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 穴あけ設定
        /// </summary>
        public string SeparatorsStockDrilled
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 のり付け位置
        /// </summary>
        public string SeparatorsStockTabbed
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 コーティング材
        /// </summary>
        public string SeparatorsStockCoatingMaterial
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 特殊シーケンス
        /// </summary>
        public int SeparatorsStockSequence
        {
            get { return this.Get<int>(); }
            set { this._set(value); }
        }

        /// <summary>
        /// 見開紙 ストック設定 光沢
        /// </summary>
        public string SeparatorsStockGlossFine
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        #endregion Setting for Separators

        /// <summary>
        /// 表紙・例外紙の挿入の設定判定
        /// </summary>
        public bool InsertsAndExceptions
        {
            // This property is stored under the key ExceptionPage rather than its own name, so
            // code that reads the store by key has to use ExceptionPage.
            get { return this.Get<bool>("ExceptionPage"); }
            set { this._set("ExceptionPage", value); }
        }

        #region Setting for FrontCover

        /// <summary>
        /// おもて カバー カバー用紙 カバー設定
        /// </summary>
        public bool AddFrontCover
        {
            // AddFrontCover and PrintFrontCoverSide are separate stored values; turning the cover
            // off does not clear the chosen side.
            get { return this.Get<bool>(); }
            set { this._set(value); }
        }

        /// <summary>
		/// おもて カバー カバー用紙 カバー設定 片面印刷 印刷面
        /// </summary>
        public string PrintFrontCoverSide
        {
            get { return this.Get<string>(); }
            set { this._set(value); }
        }

        #endregion Setting for FrontCover

        #endregion Print Setting (Sheets Menu)
    }
}
