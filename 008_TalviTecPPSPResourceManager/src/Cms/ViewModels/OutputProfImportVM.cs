/*
 * View model for the output profile import dialog. It wraps an OutputProfImportModel and exposes
 * most values as read-through properties. DependentProperty attributes and the forwarded
 * PropertyChanged events refresh computed labels such as FileType and TonerType when their source
 * values change. The constructor builds a file selection view model with ICC/ICM filters and
 * initial folders taken from application settings. Apply checks the selection, validates the
 * profile name, copies everything into the model and then runs the base upload. The
 * toner-correction command opens ProfileInfoSettingFactory with a PropDict snapshot and writes any
 * returned values back through the setters.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using Resources = TalviTec.PPSP.Foundation.Resources;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// OutputProfImportVMポート間差異対応
    /// </summary>
    public class OutputProfImportVM : PropsDialogViewModel<OutputProfImportModel>
    {
        #region 定数
        /// <summary>
        /// These patterns are joined with resource labels into the "label|pattern|label|pattern"
        /// filter format, for example "&lt;icc label&gt;|*.icm;*.icc|&lt;all label&gt;|*.*".
        /// </summary>
        private const string ICMICC = "|*.icm;*.icc|";
        private const string ALL_TYPE = "|*.*";
        /// <summary>
        /// This value caps the displayed toner regulation value and is the threshold that decides
        /// whether UnDefaultValueShow shows the warning.
        /// </summary>
        private const uint TONER_LIMIT_MIN = 200;
        #endregion

        #region メンバー変数
        /// <summary>
        /// ファイル選択用ViewModel
        /// </summary>
        private FileSelectionExVM _fileSelection = null;

        /// <summary>
        /// 「補正値を設定する」ボタンコマンド
        /// </summary>
        private RelayCommand<OutputProfImportVM> _settingsTonerCommand = null;

        #endregion

        /// <summary>
        /// The file selection is created before anything else, so FileSelection is usable by the
        /// time the command and property wiring are set up.
        /// </summary>
        public OutputProfImportVM(OutputProfImportModel model)
            : base(model)
        {
            this.CreateFileSelection();
            _settingsTonerCommand = new RelayCommand<OutputProfImportVM>(SettingsTonerExecute, SettingsTonerCanExecute);
            // Whatever DependentPropertyAttribute.Initialize returns for this view model and model
            // raises PropertyChanged; DependentPropertyChanged re-raises each event under the same
            // name, so bindings to this view model refresh.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += new PropertyChangedEventHandler(DependentPropertyChanged);
        }

        /// <summary>
        /// 参照しているプロパティ（DependentProperty）の変更イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生者</param>
        /// <param name="e">イベントデータ</param>
        private void DependentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 自分のPropertyChangedイベントを発行
            this.OnPropertyChanged(e.PropertyName);
        }

        #region プロパティ
        /// <summary>
        /// ビジー状態にて表示する文言
        /// </summary>
        public string BusyStateText
        {
            get { return this.Model.BusyStateText; }
        }

        /// <summary>
        /// 進捗状態を表示しない場合にTrue、表示する場合にFalse
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return this.Model.IsIndeterminateBusyState; }
        }

        /// <summary>
        /// 進捗状態
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return this.Model.BusyStateProgressValue; }
        }

        /// <summary>
        /// ファイル選択用ViewModel
        /// </summary>
        public FileSelectionExVM FileSelection
        {
            get { return _fileSelection; }
            set { _fileSelection = value; }
        }

        /// <summary>
        /// プリンター設定ファイルセットの場合のHidden
        /// </summary>
        public Visibility PrintSetModeVisibility
        {
            get
            {
                // Returns Collapsed in every case, whatever SetMode holds.
                return Visibility.Collapsed;
            }
        }

        public String SetMode
        {
            get { return Model.SetMode; }
            set
            {
                // A null value is ignored, so the model keeps its previous SetMode.
                if (value != null)
                {
                    Model.SetMode = value;
                }
            }
        }

        /// <summary>
        /// SetMode is compared with the numeric string of ImportPrintSetType.Printer. For example,
        /// if Printer is 1, then "1" gives the printer profile label, and any other value,
        /// including null, gives the print environment label.
        /// </summary>
        [DependentProperty("SetMode")]
        public string FileType
        {
            get
            {
                if (Model.SetMode == ((int)ImportPrintSetType.Printer).ToString())
                {
                    return Resources.Messages.ApplicationStrings.properties_ForPrinterProfile_radio;
                }
                else
                {
                    return Resources.Messages.ApplicationStrings.properties_ForPrintEnvironmentProfile_radio;
                }
            }
        }

        /// <summary>
        /// プリンター設定ファイルコレクション
        /// </summary>
        public System.Collections.ObjectModel.Collection<String> PrinterConfigFiles
        {
            get
            {
                return Model.PrinterConfigFiles;
            }
            set
            {
                Model.PrinterConfigFiles = value;
            }
        }

        /// <summary>
        /// プリンター設定ファイルコレクション
        /// </summary>
        public System.Collections.ObjectModel.Collection<String> PrinterConfigFilesDisplay
        {
            get
            {
                return Model.PrinterConfigFilesDisplay;
            }
            set
            {
                Model.PrinterConfigFilesDisplay = value;
            }
        }

        /// <summary>
        /// プリンター設定ファイル
        /// </summary>
        public String PrinterConfigFileName
        {
            get { return Model.PrinterConfigFileName; }
            set { Model.PrinterConfigFileName = value; }
        }

        /// <summary>
        /// プリンター設定ファイル（ユーザー名）
        /// </summary>
        public String PrinterConfigFileNameDisplay
        {
            get { return Model.PrinterConfigFileNameDisplay; }
            set { Model.PrinterConfigFileNameDisplay = value; }
        }

        /// <summary>
        /// プリンター設定ファイルのコンボボックス選択インデックス
        /// </summary>
        public Int32 SelectedPCFComboBoxIndex
        {
            get { return Model.SelectedPCFComboBoxIndex; }
            set { Model.SelectedPCFComboBoxIndex = value; }
        }

        public String TonerCtrlRadio
        {
            get
            {
                return Model.TonerCtrlRadio;
            }
            set
            {
                // A null value is ignored, so the model keeps its previous radio value.
                if (value != null)
                {
                    Model.TonerCtrlRadio = value;
                }
            }
        }

        /// <summary>
        /// Any change to the radio, the split value or the regulation value re-raises TonerType.
        /// TonerCtrlRadio must not be null here because Equals is called on it. A radio value other
        /// than the default kind or the toner-control kind falls through to the regulation label.
        /// </summary>
        [DependentProperty("TonerCtrlRadio")]
        [DependentProperty("TonerRegulateSelected")]
        [DependentProperty("SplitControlValue")]
        public string TonerType
        {
            get
            {
                if (TonerCtrlRadio.Equals(((int)TONER_CONTRL_KIND.KIND_DEFAULT).ToString()))
                {
                    return Resources.Messages.ApplicationStrings.deviceLinkNew_Toner_UseDef_lbl;
                }
                //トナー分制御を行う
                else if (TonerCtrlRadio.Equals(((int)TONER_CONTRL_KIND.KIND_TONER_CONTROL).ToString()))
                {
                    return string.Format(Resources.Messages.ApplicationStrings.output_Toner_DoControl_lbl, this.SplitControlValue);
                }
                //トナー量調整
                else
                {
                    return string.Format(Resources.Messages.ApplicationStrings.output_Toner_DoRegulate_lbl, this.TonerRegulateSelected);
                }
            }
        }

        /// <summary>
        /// トナー分制御値
        /// </summary>
        public uint SplitControlValue
        {
            get
            {
                return Model.SplitControlValue;
            }
            set
            {
                Model.SplitControlValue = value;
            }
        }

        /// <summary>
        /// トナー量調整値(機器の制限に超えた場合はとりあえず200を入れておく)
        /// </summary>
        public string TonerRegulateSelected
        {
            get
            {
                // Int32.Parse throws if the model value is null or not numeric. A value above 200
                // is shown as "200"; for example, "250" becomes "200", while "180" and "-5" are
                // returned unchanged.
                if (Int32.Parse(Model.TonerRegulateSelected) > TONER_LIMIT_MIN)
                {
                    return TONER_LIMIT_MIN.ToString();
                }
                else
                {
                    return Model.TonerRegulateSelected;
                }
            }
            set
            {
                // The setter stores the value as given, so the model can hold more than 200 while
                // the getter shows 200. SetInputProperties reads the uncapped model value.
                Model.TonerRegulateSelected = value;
            }
        }

        /// <summary>
        /// 未定義値を含む場合WarningMessage
        /// </summary>
        public Visibility UnDefaultValueShow
        {
            // This getter has a side effect: when the printer config limit is 200 or less, it
            // switches a toner-control radio back to the default kind. Any read, from a binding or
            // from SetInputProperties, can therefore change TonerCtrlRadio. On a PostScript feed
            // it returns Collapsed before that check, so the radio is left unchanged.
            get
            {
                // Postscript機はWarning表示とトナーの制御設定な操作不能とする
                if (Framework.Printer.DeviceInfo.Items[0].FeedType == UPRTStructuresEnum.UPD_FEED.PostScript)
                {
                    return Visibility.Collapsed;
                }

                // Only a limit strictly above 200 shows the warning; exactly 200 takes the
                // collapse branch.
                if (PrinterConfigFileTonerLimitMax > TONER_LIMIT_MIN)
                {
                    return Visibility.Visible;
                }
                else
                {
                    if (((int)TONER_CONTRL_KIND.KIND_TONER_CONTROL).ToString().Equals(TonerCtrlRadio))
                    {
                        TonerCtrlRadio = ((int)TONER_CONTRL_KIND.KIND_DEFAULT).ToString();
                    }
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// プリンター設定ファイルのトナー量限界値
        /// </summary>
        public uint PrinterConfigFileTonerLimitMax
        {
            get
            {
                return Model.PrinterConfigFileTonerLimitMax;
            }
            set
            {
                Model.PrinterConfigFileTonerLimitMax = value;
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// ファイル選択コントロール作成
        /// </summary>
        private void CreateFileSelection()
        {
            string filterIndex = string.Empty;

            // With the two resource labels, the result has the four-part form
            // label|*.icm;*.icc|label|*.*. The "true" flag is passed to FileSelectionExVM
            // unchanged.
            filterIndex = Resources.Messages.ApplicationStrings.profileImport_filterType_icc
                        + ICMICC + Resources.Messages.ApplicationStrings.outputProf_creation_fileSelect_all
                        + ALL_TYPE;

            _fileSelection = new FileSelectionExVM(filterIndex, true);
            // 選択方法がClientOnlyの場合、初期値は_clientとなるので_clientに設定
            if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Client)
            {
                if ("Client" == AppSettings.Current.OutputProfSource)
                {
                    FileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    FileSelection.SourceType = FileSelectionSourceType.Client;
                }
            }

            // A non-empty setting becomes the initial client folder; an empty string falls back to
            // the file selection's default client path.
            if (AppSettings.Current.OutputProfClientFolder != "")
            {
                FileSelection.InitialFolderPathClient = AppSettings.Current.OutputProfClientFolder;
            }
            else
            {
                FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
            }

            // Same rule for the server side: a non-empty setting is used, and an empty one falls
            // back to DefaultServerPath.
            if (AppSettings.Current.OutputProfServerFolder != "")
            {
                FileSelection.InitialFolderPathServer = AppSettings.Current.OutputProfServerFolder;
            }
            else
            {
                FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
            }
        }

        /// <summary>
        /// アップロード実行
        /// </summary>
        /// <param name="completed">処理完了通知デリゲート</param>
        public override void Apply(Action<bool> completed)
        {
            // Linger/その他ストレージから導入の場合
            if (FileSelection.SelectedFilePath != null)
            {
                // A direct file path is used as FullPath as it is, and the folder, file name and
                // file item checks below are skipped.
                this.Model.FullPath = FileSelection.SelectedFilePath;
            }
            // それ以外
            else
            {
                // The folder, the file name and the selected items are checked in that order. The
                // first failure shows its message, reports completed(false) and returns.
                FolderItem folderItem = FileSelection.SelectedFolderItem;
                if (folderItem == null)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
                    completed(false);
                    return;
                }

                string fileName = FileSelection.SelectedFileName;
                if (string.IsNullOrEmpty(fileName))
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                if (FileSelection.SelectedFileItems == null
                    || FileSelection.SelectedFileItems.Count <= 0)
                {
                    AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
                    completed(false);
                    return;
                }

                // The folder FullName and the file name are joined with no separator added, so
                // FullName must already end with one; for example, "C:\Prof\" + "a.icc".
                this.Model.FullPath = folderItem.FullName + fileName;
            }

            // A profile name is required only when exactly one file is selected; with several
            // files an empty name passes this check. In the direct-path branch SelectedFileItems
            // was not checked, so it must be non-null here.
            if (string.IsNullOrEmpty(FileSelection.ProfileName) && FileSelection.SelectedFileItems.Count == 1)
            {
                AsyncMessage.ShowErrorMessage(null, "profile_import_no_name", Model.TitleString);
                completed(false);
                return;
            }

            // Nothing is copied into the model unless IsValid reports true through its callback. A
            // false result only reports completed(false).
            CmsCommonUtils.IsValid(FileSelection.ProfileName, (result_data) =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }

                this.Model.ProfileName = FileSelection.ProfileName;
                this.Model.UploadProfileName = FileSelection.UploadProfileName;
                this.Model.Comment = FileSelection.Comment;
                this.Model.SourceType = FileSelection.SourceType;
                this.Model.FolderPath = FileSelection.SelectedFolderItem.FullName;
                // The list is cleared before it is refilled, so items from an earlier Apply do not
                // remain. FileItemsTotalNum then matches the number of items just copied.
                this.Model.FileItems.Clear();
                foreach (FileItem fileItem in FileSelection.SelectedFileItems)
                {
                    this.Model.FileItems.Add(fileItem);
                }
                this.Model.FileItemsTotalNum = FileSelection.SelectedFileItems.Count;

                // Runs the base upload only after validation and copying, and passes completed on
                // unchanged.
                brc(completed);
            }, string.Empty);

        }

        /// <summary>
        /// 「補正値を設定する」ボタンshowview
        /// </summary>
        public RelayCommand<OutputProfImportVM> SettingsTonerCommand
        {
            // Created in the constructor, and its CanExecute always returns true.
            get { return _settingsTonerCommand; }
        }

        /// <summary>
        /// 輸出条件情報をセットする
        /// </summary>
        /// <returns></returns>
        private PropDict SetInputProperties()
        {
            // Builds the input dictionary for the correction dialog from the current model values.
            // The regulation value is taken uncapped from the model, while UnDefaultValueShow is
            // evaluated at this point.
            PropDict dict = new PropDict();

            dict.Set<int>("IotId", Model.IotId);
            dict.Set<string>("SetMode", Model.SetMode);
            dict.Set<string>("PrinterConfigFileName", Model.PrinterConfigFileName);
            dict.Set<uint>("SplitControlValue", Model.SplitControlValue);
            dict.Set<string>("TonerRegulateSelected", Model.TonerRegulateSelected);
            dict.Set<uint>("PrinterConfigFileTonerLimitMax", PrinterConfigFileTonerLimitMax);
            // Reading this property can reset TonerCtrlRadio in the model, as described on the
            // getter.
            dict.Set<Visibility>("UnDefaultValueShow", UnDefaultValueShow);
            dict.Set<System.Collections.ObjectModel.Collection<String>>("PrinterConfigFiles", this.PrinterConfigFiles);
            dict.Set<System.Collections.ObjectModel.Collection<String>>("PrinterConfigFilesDisplay", this.PrinterConfigFilesDisplay);
            dict.Set<Int32>("SelectedPCFComboBoxIndex", this.SelectedPCFComboBoxIndex);

            return dict;
        }

        /// <summary>
        /// 輸出条件情報を取得する
        /// </summary>
        /// <param name="dict">XML情報</param>
        private void GetOutputProperties(PropDict dict)
        {
            //　トナー量調整
            if (dict.Contains("TonerCtrlRadio"))
            {
                // Only keys present in the dictionary are applied. Each value goes through this
                // view model's setter, so a null TonerCtrlRadio or SetMode is ignored, and the
                // changes reach the model.
                TonerCtrlRadio = dict.Get<string>("TonerCtrlRadio");
            }

            if (dict.Contains("SetMode"))
            {
                SetMode = dict.Get<string>("SetMode");
            }

            if (dict.Contains("SplitControlValue"))
            {
                SplitControlValue = dict.Get<uint>("SplitControlValue");
            }

            if (dict.Contains("TonerRegulateSelected"))
            {
                TonerRegulateSelected = dict.Get<string>("TonerRegulateSelected");
            }

            if (dict.Contains("PrinterConfigFileName"))
            {
                PrinterConfigFileName = dict.Get<string>("PrinterConfigFileName");
            }

            if (dict.Contains("PrinterConfigFileNameDisplay"))
            {
                PrinterConfigFileNameDisplay = dict.Get<string>("PrinterConfigFileNameDisplay");
            }

            if (dict.Contains("SelectedPCFComboBoxIndex"))
            {
                SelectedPCFComboBoxIndex = dict.Get<Int32>("SelectedPCFComboBoxIndex");
            }
        }

        /// <summary>
        /// 出力プロファイル作成「補正値を設定する」ボタンshowview
        /// </summary>
        /// <param name="parameter">未使用</param>
        public void SettingsTonerExecute(Object parameter)
        {
            // Arguments are evaluated left to right, so Model.TonerCtrlRadio is read before
            // SetInputProperties evaluates UnDefaultValueShow, whose getter may reset it.
            ProfileInfoSettingFactory factory = new ProfileInfoSettingFactory(Model.TonerCtrlRadio, this.SetInputProperties());

            // プロファイル情報 詳細画面から開く
            factory.ShowDialog((result, dict) =>
            {
                // 詳細画面のにある補正値の３項目をClickOKして、属性を変更する。
                if (dict != null)
                {
                    // The result string is ignored. A null dictionary leaves every value
                    // unchanged; any other value must be a PropDict or the cast throws.
                    this.GetOutputProperties((PropDict)dict);
                }
            });
        }

        /// <summary>
        /// ラインセットのコマンド条件
        /// </summary>
        /// <param name="parameter">未使用</param>
        /// <returns>常にTrue</returns>
        public bool SettingsTonerCanExecute(Object parameter)
        {
            // Always true, so the correction button is always enabled.
            return true;
        }

        /// <summary>
        /// アップロード実行
        /// </summary>
        /// <param name="completed">処理完了通知デリゲート</param>
        private void brc(Action<bool> completed)
        {
            // Passes the completion delegate to the base Apply, which performs the upload after
            // the checks in Apply.
            base.Apply(completed);
        }
        #endregion
    }
}
