/*
 * Holds the state of a search dialog for LCDS resources. A search works either by name text or by
 * a set of nine three-letter file-type checks. The two-argument constructor parses an existing
 * search string back into this state, and GetReferenceText turns the state back into a search
 * string: a name pattern, or a comma-joined list of the checked types. SelectedSearchType drives
 * FileNameReadOnly and FileTypeEnabled, so the name box and the type checks are never editable at
 * the same time. Check_All overrides every individual check when it is read, and Load and Apply
 * complete at once with true.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using System;
using System.Collections.Generic;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    internal class LCDSReferenceModel : PropsDialogModel
    {
        /// <summary>
        /// 検索種別
        /// </summary>
        public enum SearchType
        {
            /// <summary>
            /// Name
            /// </summary>
            Name,
            /// <summary>
            /// File Type
            /// </summary>
            Type
        }

        /// <summary>
        /// 選択した検索種別
        /// </summary>
        private SearchType _selectedSearchType;

        /// <summary>
        /// Constructor
        /// </summary>
        public LCDSReferenceModel()
        {
        }

        /// <summary>
        /// Consructor
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="type"></param>
        public LCDSReferenceModel(string searchText, SearchType type)
        {
            // Only the input for the chosen mode is filled. In Type mode ReferenceText stays null,
            // and in Name mode every check stays false.
            SelectedSearchType = type;
            if (type == SearchType.Name)
            {
                ReferenceText = searchText;
            }
            else
            {
                // Type mode expects the comma-joined form that GetReferenceText produces. Tokens
                // are compared exactly and case-sensitively, and unknown or empty tokens set
                // nothing. For example, "FNT,IMG" sets only those two checks. searchText must not
                // be null here, because Split is called on it.
                foreach (var item in searchText.Split(','))
                {
                    if (item == "FNT") FNT_Check = true;
                    if (item == "FRM") FRM_Check = true;
                    if (item == "IMG") IMG_Check = true;
                    if (item == "LGO") LGO_Check = true;
                    if (item == "TIL") TIL_Check = true;
                    if (item == "JDL") JDL_Check = true;
                    if (item == "PDE") PDE_Check = true;
                    if (item == "CME") CME_Check = true;
                    if (item == "TST") TST_Check = true;
                }
                // Check_All becomes true only when all nine tokens were present. Its setter then
                // raises change notices for every check.
                Check_All = FNT_Check && FRM_Check && IMG_Check && LGO_Check && TIL_Check && JDL_Check && PDE_Check && CME_Check && TST_Check;
            }
        }

        /// <summary>
        /// データの再読み込み
        /// </summary>
        public override void Reset()
        {
        }
        /// <summary>
        /// データの初期化
        /// </summary>
        /// <param name="completed">データの初期化</param>
        public override void Load(Action<bool> completed)
        {
            // Nothing is fetched, so the dialog can be built straight from the state the
            // constructor set.
            completed.Invoke(true);
        }

        /// <summary>
        /// 非同期でOKを押した場合の処理
        /// </summary>
        /// <param name="completed">OKを押して完了したデータを返す</param>
        public override void Apply(Action<bool> completed)
        {
            // Raises the ReferenceText notice again so bindings read the text once more before
            // completion is reported, which is always as true.
            OnPropertyChanged("ReferenceText");
            completed.Invoke(true);
        }

        /// <summary>
        /// 種別を選択
        /// </summary>
        public SearchType SelectedSearchType
        {
            get
            {
                return _selectedSearchType;
            }
            set
            {
                _selectedSearchType = value;
                // FileTypeEnabled and FileNameReadOnly are computed from this value and have no
                // setters, so their notices must be raised here.
                OnPropertyChanged("SelectedSearchType");
                OnPropertyChanged("FileTypeEnabled");
                OnPropertyChanged("FileNameReadOnly");
            }
        }

        /// <summary>
        /// FileNameReadOnly
        /// </summary>
        public bool FileNameReadOnly
        {
            get
            {
                // True in Type mode, so the name box is locked while the type checks are in use.
                // Read together with FileTypeEnabled, this means exactly one input group is
                // active.
                if (SelectedSearchType != SearchType.Name)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// FileType Enabled
        /// </summary>
        public bool FileTypeEnabled
        {
            get
            {
                if (SelectedSearchType != SearchType.Type)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Builds the string that the manager applies as its filter keyword, in the form the
        /// two-argument constructor can parse back.
        /// </summary>
        public string GetReferenceText()
        {
            string text = "";
            if (SelectedSearchType == SearchType.Type)
            {
                // Each entry is read through its property getter, so while Check_All is true every
                // type is counted as checked.
                Dictionary<string, bool> dict = new Dictionary<string, bool>() { { "FNT", FNT_Check }, { "FRM", FRM_Check }, { "IMG", IMG_Check }, { "LGO", LGO_Check },
                { "TIL", TIL_Check }, { "JDL", JDL_Check }, { "PDE", PDE_Check }, { "CME", CME_Check }, { "TST", TST_Check } };
                foreach (var key in dict.Keys)
                {
                    if (dict[key])
                    {
                        // The first key is added bare and each later key with a leading comma, so
                        // two checked types give two keys joined by a single comma. With nothing
                        // checked, the result is the empty string.
                        text += text == "" ? key : "," + key;
                    }
                }
            }
            else
            {
                // A null or empty name becomes "*.*". The manager's filter turns each * into .*
                // and escapes the period, so this pattern matches any display name that contains a
                // period.
                if (string.IsNullOrEmpty(ReferenceText))
                {
                    text = "*.*";
                }
                else
                {
                    text = ReferenceText;
                }
            }
            return text;
        }

        /// <summary>
        /// FNTのcheck
        /// </summary>
        public bool FNT_Check
        {
            get
            {
                // The stored flag is ORed with Check_All. While Check_All is true this reads true
                // whatever was set, and clearing Check_All shows each stored flag again.
                return (this.Check_All || this._fntcheck);
            }
            set
            {
                _fntcheck = value;
                OnPropertyChanged("FNT_Check");
            }
        }

        /// <summary>
        /// FRMのcheck
        /// </summary>
        public bool FRM_Check
        {
            get
            {
                return (this.Check_All || this._frmcheck);
            }
            set
            {
                // Unlike FNT_Check, this setter and the ones below raise no change notice.
                _frmcheck = value;
            }
        }

        /// <summary>
        /// IMGのcheck
        /// </summary>
        public bool IMG_Check
        {
            get
            {
                return (this.Check_All || this._imgcheck);
            }
            set
            {
                _imgcheck = value;
            }
        }

        /// <summary>
        /// LGOのcheck
        /// </summary>
        public bool LGO_Check
        {
            get
            {
                return (this.Check_All || this._lgocheck);
            }
            set
            {
                _lgocheck = value;
            }
        }

        /// <summary>
        /// TILのcheck
        /// </summary>
        public bool TIL_Check
        {
            get
            {
                return (this.Check_All || this._tilcheck);
            }
            set
            {
                _tilcheck = value;
            }
        }

        /// <summary>
        /// JDLのcheck
        /// </summary>
        public bool JDL_Check
        {
            get
            {
                return (this.Check_All || this._jdlcheck);
            }
            set
            {
                _jdlcheck = value;
            }
        }

        /// <summary>
        /// PDEのcheck
        /// </summary>
        public bool PDE_Check
        {
            get
            {
                return (this.Check_All || this._pdecheck);
            }
            set
            {
                _pdecheck = value;
            }
        }

        /// <summary>
        /// CMEのcheck
        /// </summary>
        public bool CME_Check
        {
            get
            {
                return (this.Check_All || this._cmecheck);
            }
            set
            {
                _cmecheck = value;
            }
        }

        /// <summary>
        /// TSTのcheck
        /// </summary>
        public bool TST_Check
        {
            get
            {
                return (this.Check_All || this._tstcheck);
            }
            set
            {
                _tstcheck = value;
            }
        }

        /// <summary>
        /// check_All
        /// </summary>
        public bool Check_All
        {
            get
            {
                return this._check_All;
            }
            set
            {
                // Only notices are raised here and the individual flags are left untouched, so
                // turning Check_All off restores each check to its own stored value.
                _check_All = value;
                OnPropertyChanged("FNT_Check");
                OnPropertyChanged("FRM_Check");
                OnPropertyChanged("IMG_Check");
                OnPropertyChanged("LGO_Check");
                OnPropertyChanged("TIL_Check");
                OnPropertyChanged("JDL_Check");
                OnPropertyChanged("PDE_Check");
                OnPropertyChanged("CME_Check");
                OnPropertyChanged("TST_Check");
            }
        }


        /// <summary>
        /// FNTのcheck
        /// </summary>
        private bool _fntcheck;

        /// <summary>
        /// FRMのcheck
        /// </summary>
        private bool _frmcheck;

        /// <summary>
        /// IMGのcheck
        /// </summary>
        private bool _imgcheck;

        /// <summary>
        /// LGOのcheck
        /// </summary>
        private bool _lgocheck;

        /// <summary>
        /// TILのcheck
        /// </summary>
        private bool _tilcheck;

        /// <summary>
        /// JDLのcheck
        /// </summary>
        private bool _jdlcheck;

        /// <summary>
        /// PDEのcheck
        /// </summary>
        private bool _pdecheck;

        /// <summary>
        /// CMEのcheck
        /// </summary>
        private bool _cmecheck;

        /// <summary>
        /// TSTのcheck
        /// </summary>
        private bool _tstcheck;

        /// <summary>
        /// check_All
        /// </summary>
        private bool _check_All;

        /// <summary>
        /// 検索テキスト
        /// </summary>
        private string _referenceText;
        /// <summary>
        /// 検索テキスト
        /// </summary>
        public string ReferenceText
        {
            get
            {
                return this._referenceText;
            }
            set
            {
                // A null or empty value is not rejected; GetReferenceText treats it as the
                // wildcard "*.*".
                this._referenceText = value;
                OnPropertyChanged("ReferenceText");
            }
        }
    }
}
