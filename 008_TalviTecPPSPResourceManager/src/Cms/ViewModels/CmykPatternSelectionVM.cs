/*
 * Extends the file-selection view model for CMYK profiles with a list of maker patterns. The
 * constructor sets the profile type and then asks the resource service for the pattern list of the
 * first device. The asynchronous callback refills MesPatternList and selects the first entry, or
 * it logs and shows an error. A CMYK_PROFILE type collapses the pattern area. Checking the
 * maker-pattern radio button enables the pattern combo box through the same value.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using System.Windows;

    using System.Collections.ObjectModel;

    /// <summary>
    /// Viewmodel for cmyk pattern pickup.
    /// </summary>
    public class CmykPatternSelectionVM : FileSelectionExVM
    {
        /// <summary>
        /// プロファイル となる ファイル種類.
        /// </summary>
        private CommonInfoEnum.COMM_PRFILE_TYPE _profileType = CommonInfoEnum.COMM_PRFILE_TYPE.CMYK_INPUT_PROFILE;

        /// <summary>
        /// パターン表示フラグ.
        /// </summary>
        private Visibility _isShowPatternData;

        /// <summary>
        /// メーカーパターン ラジオボタン Checked プロパティ.
        /// </summary>
        private bool _isMesPatternChecked;

        /// <summary>
        /// パターンコンボボックス 利用可能 プロパティ.
        /// </summary>
        private bool _isSetPatternItemEnable;

        /// <summary>
        /// メーカーパターンコレクション.
        /// </summary>
        private ObservableCollection<string> _mesPatternList = new ObservableCollection<string>();

        /// <summary>
        /// 選択したメーカーパターン.
        /// </summary>
        private string _selectedPatternItem = string.Empty;

        /// <summary>
        /// Initializes a new instance of the CmykPatternSelectionVM class.
        /// </summary>
        /// <param name="filter">
        /// ファイル選択ダイアログのフィルタ.
        /// </param>
        /// <param name="multiSelect">
        /// ファイルの複数選択を許可する場合はtrue、そうでなければfalse.
        /// </param>
        /// <param name="cmykProfileType">
        /// ファイル種類
        /// </param>
        public CmykPatternSelectionVM(string filter, CommonInfoEnum.COMM_PRFILE_TYPE cmykProfileType, bool multiSelect = false)
            : base(filter, multiSelect)
        {
            // Set through the property so the CMYK_PROFILE rule applies. For other types,
            // IsShowPatternData keeps its default Visibility value, Visible.
            this.ProfileType = cmykProfileType;

            // CMYK入力プロファイル パターン一覧取得
            PropDict filter1 = new PropDict();
            // Uses the first entry of DeviceInfo.Items, so that list must hold at least one device
            // when this view model is built.
            filter1.Add<uint>("IotId", DeviceInfo.Items[0].Id);

            // The callback may run after the constructor returns. Until then MesPatternList is
            // empty and SelectedPatternItem is an empty string.
            ResourceProxy.GetCMYKInputMesPatternList(filter1, (result, resInfoDict) =>
            {
                // Any result other than OK goes to the error branch.
                if (result == ResourceResult.OK)
                {
                    // メーカーパターンのデータソースクリア
                    this.MesPatternList.Clear();

                    // The list is cleared before this null check, so an OK result with no
                    // dictionary or no item leaves the list empty.
                    if ((resInfoDict != null) && (resInfoDict.item != null))
                    {
                        // メーカーパターン上限数分 データソースに追加
                        for (int index = 0; index < resInfoDict.Length; index++)
                        {
                            // The keys are built from the index. For example, a Length of 3 reads
                            // "MesPattern0", "MesPattern1" and "MesPattern2" in that order.
                            this.MesPatternList.Add(resInfoDict.Get<string>("MesPattern" + index));
                        }

                        // メーカーパターン名が設定されている場合、一番上のインデックス選択
                        this.OnPropertyChanged("MesPatternList");
                        // With no entries, SelectedPatternItem keeps its earlier value.
                        if (this.MesPatternList.Count > 0)
                        {
                            this.SelectedPatternItem = this.MesPatternList[0];
                        }
                    }
                }
                else
                {
                    // CMYK入力プロファイル パターン一覧取得 失敗時の警告ダイアログ出力
                    Logger.Error("Get cmykinput mespattern list failed.");
                    // On failure the list is not cleared, so any patterns loaded before remain.
                    AsyncMessage.ShowErrorMessage(null, "profile_getMesPatternList_error");
                }
            });
            
        }

        /// <summary>
        /// Gets or sets プロファイル となる ファイル種類.
        /// </summary>
        public CommonInfoEnum.COMM_PRFILE_TYPE ProfileType
        {
            get
            {
                return this._profileType;
            }

            set
            {
                this._profileType = value;
                // Only CMYK_PROFILE changes visibility here. Setting another type later does not
                // make the pattern area visible again.
                if (value == CommonInfoEnum.COMM_PRFILE_TYPE.CMYK_PROFILE)
                {
                    this.IsShowPatternData = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Gets or sets パターン表示フラグ.
        /// </summary>
        public Visibility IsShowPatternData
        {
            get
            {
                return this._isShowPatternData;
            }

            set
            {
                this._isShowPatternData = value;
                this.OnPropertyChanged("IsShowPatternData");
            }
        }

        /// <summary>
        /// Gets or sets メーカーパターン ラジオボタン Checked プロパティ.
        /// </summary>
        public bool IsMesPatternChecked
        {
            get
            {
                return this._isMesPatternChecked;
            }

            set
            {
                this._isMesPatternChecked = value;
                this.OnPropertyChanged("IsMesPatternChecked");
                // The combo box enable state always follows the radio button, so unchecking it
                // disables the combo box too.
                this.IsSetPatternItemEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets パターンコンボボックス 利用可能 プロパティ.
        /// </summary>
        public bool IsSetPatternItemEnable
        {
            get
            {
                return this._isSetPatternItemEnable;
            }

            set
            {
                this._isSetPatternItemEnable = value;
                this.OnPropertyChanged("IsSetPatternItemEnable");
            }
        }

        /// <summary>
        /// Gets or sets メーカーパターンコレクション.
        /// </summary>
        public ObservableCollection<string> MesPatternList
        {
            get
            {
                return this._mesPatternList;
            }

            set
            {
                // Only replacing the collection raises this notice. Adding or removing items
                // relies on ObservableCollection's own change events.
                this._mesPatternList = value;
                this.OnPropertyChanged("MesPatternList");
            }
        }

        /// <summary>
        /// Gets or sets 選択したメーカーパターン.
        /// </summary>
        public string SelectedPatternItem
        {
            get
            {
                return this._selectedPatternItem;
            }

            set
            {
                // There is no equality check, so assigning the same pattern still raises
                // PropertyChanged.
                this._selectedPatternItem = value;
                this.OnPropertyChanged("SelectedPatternItem");
            }
        }
    }
}
