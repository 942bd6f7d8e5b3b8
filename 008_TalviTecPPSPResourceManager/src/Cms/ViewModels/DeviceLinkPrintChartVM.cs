/*
 * View model for the print-chart dialog. Most properties pass straight through to
 * DeviceLinkPrintChartModel, so the model holds all state. Change notices from the
 * dependent-property helper are re-raised under the same names. Copies are bounded by fixed limits
 * of 1 and 99. Two commands open child dialogs. Calibration select is enabled only when
 * CalibrationTypeValue is "2" and writes the chosen file name back to CalibName. Device select is
 * always enabled and writes its result to DeviceLinkName and to AppSettings.
 */
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// DeviceLinkPrintChartビューモデルを表す。
    /// </summary>
    public class DeviceLinkPrintChartVM : PropsDialogViewModel<DeviceLinkPrintChartModel>
    {
        /// <summary>
        /// These limits are only exposed through MinCopies and MaxCopies; CopiesValue is passed to
        /// the model without clamping.
        /// </summary>
        private const int MINIMUM_1 = 1;    // Copiesの最小値1
        private const int MAXIMUM_99 = 99;  // Copiesの最大値99
        private DeviceLinkPrintChartModel _model;
        private DelegateCommand<DeviceLinkPrintChartVM> _calibSelectCommand;
        private DelegateCommand<DeviceLinkPrintChartVM> _deviceSelectCommand;

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="model">DeviceLinkPrintChartModel</param>
        public DeviceLinkPrintChartVM(DeviceLinkPrintChartModel model)
            : base(model)
        {
            this._model = model;
            this.IsPrintDialog = true;
            // The helper object returned by Initialize raises PropertyChanged, and
            // DependentPropertyChanged re-raises each notice on this view model.
            // IsCalibNameEnabled carries a DependentProperty attribute naming
            // CalibrationTypeValue.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += DependentPropertyChanged;
            // The commands must exist before the CalibrationTypeValue setter runs, because that
            // setter calls CalibSelectCommand.OnCanExecuteChanged.
            this._calibSelectCommand = new DelegateCommand<DeviceLinkPrintChartVM>(CalibSelectExecute, CalibSelectCanExecute);
            this._deviceSelectCommand = new DelegateCommand<DeviceLinkPrintChartVM>(DeviceSelectExecute, DeviceSelectCanExecute);
        }

        /// <summary>
        /// DependentPropertyChanged
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント データを格納しているオブジェクト</param>
        private void DependentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The property name is kept unchanged, so bindings see the notice as coming from this
            // view model.
            this.OnPropertyChanged(e.PropertyName);
        }

        #region プロパティー

        /// <summary>
        /// 印刷ダイアログとして開かれているか
        /// </summary>
        public bool IsPrintDialog { get; set; }

        /// <summary>
        /// 用紙選択
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayList
        {
            get
            {
                return this._model.TrayList;
            }
        }

        /// <summary>
        /// チャートタイプ一覧を取得する
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> ChartTypeItems
        {
            get
            {
                return this._model.ChartTypeItems;
            }

            set
            {
                this._model.ChartTypeItems = value;
            }
        }

        /// <summary>
        /// 現在設定されているチャートタイプを取得または設定する
        /// </summary>
        public string ChartTypeValue
        {
            get
            {
                return this._model.ChartTypeValue;
            }

            set
            {
                this._model.ChartTypeValue = value;
            }
        }

        /// <summary>
        /// 出力用紙トレイを取得または設定する
        /// </summary>
        public uint SelectedTray
        {
            get
            {
                return this._model.SelectedTray;
            }

            set
            {
                this._model.SelectedTray = value;
            }
        }

        /// <summary>
        /// ハーフトーン線数を取得または設定する
        /// </summary>
        public string ImageScreenValue
        {
            get
            {
                return this._model.ImageScreenValue;
            }

            set
            {
                this._model.ImageScreenValue = value;
            }
        }

        /// <summary>
        /// キャリブレーションの種類を取得または設定する
        /// </summary>
        public string CalibrationTypeValue
        {
            get
            {
                return this._model.CalibrationTypeValue;
            }

            set
            {
                this._model.CalibrationTypeValue = value;
                // CalibSelectCanExecute reads CalibrationTypeValue, so the command's enabled state
                // is re-evaluated after every assignment.
                this.CalibSelectCommand.OnCanExecuteChanged();
            }
        }

        /// <summary>
        /// 出力チャートネームを取得または設定する
        /// </summary>
        public string CalibName
        {
            get
            {
                return this._model.CalibName;
            }

            set
            {
                this._model.CalibName = value;
            }
        }

        /// <summary>
        /// 出力チャートネーム入力可能かを判断する
        /// </summary>
        [DependentProperty("CalibrationTypeValue")]
        public bool IsCalibNameEnabled
        {
            get
            {
                // A plain string comparison: "2" gives true and "1" gives false. A null
                // CalibrationTypeValue throws NullReferenceException.
                return this.CalibrationTypeValue.Equals(2u.ToString());
            }
        }

        /// <summary>
        /// 部数を取得または設定する
        /// </summary>
        public uint CopiesValue
        {
            get
            {
                return this._model.CopiesValue;
            }

            set
            {
                this._model.CopiesValue = value;
            }
        }

        /// <summary>
        /// コピー枚数最小を取得する。
        /// </summary>
        public int MinCopies
        {
            get
            {
                return MINIMUM_1;
            }
        }

        /// <summary>
        /// コピー枚数最大を取得する。
        /// </summary>
        public int MaxCopies
        {
            get
            {
                return MAXIMUM_99;
            }
        }

        /// <summary>
        /// デバイスリンク設定プロファイル名を取得または設定する
        /// </summary>
        public string DeviceLinkName
        {
            get
            {
                return this._model.DeviceLinkName;
            }

            set
            {
                this._model.DeviceLinkName = value;
            }
        }

        /// <summary>
        /// 禁則設定有無プロファイル名を取得する
        /// </summary>
        public Visibility RishiriVisibility
        {
            get
            {
                // Only the first device item is consulted. A continuous-sheet device hides the
                // setting; any other device shows it.
                if (DeviceInfo.Items[0].IsContinuousSheet)
                {
                    // 連続紙は禁則設定を行わない。
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Command for calibration select
        /// </summary>
        public DelegateCommand<DeviceLinkPrintChartVM> CalibSelectCommand
        {
            get
            {
                return this._calibSelectCommand;
            }
        }

        /// <summary>
        /// キャリブレーションを取得するコマンドを実行
        /// </summary>
        /// <param name="parameter">指定オプション</param>
        public void CalibSelectExecute(object parameter)
        {
            // The current CalibName is passed to the child dialog. The callback ignores its first
            // argument and keeps the old name when the returned file name is null.
            CalibrationSelectFactory factory = new CalibrationSelectFactory();
            factory.ShowDialog((result, fileName) =>
            {
                if (fileName != null)
                {
                    // The setter stores the name in the model.
                    this.CalibName = (string)fileName;
                }
            }, this.CalibName);
        }

        /// <summary>
        /// キャリブレーションを取得するコマンドの実行可能の判断
        /// </summary>
        /// <param name="parameter">指定オプション</param>
        /// <returns>実行可能</returns>
        public bool CalibSelectCanExecute(object parameter)
        {
            // Same test as IsCalibNameEnabled, so the command and the name box are enabled
            // together.
            return this.CalibrationTypeValue.Equals(2u.ToString()) ? true : false;
        }

        /// <summary>
        /// Command for Device select
        /// </summary>
        public DelegateCommand<DeviceLinkPrintChartVM> DeviceSelectCommand
        {
            get
            {
                return this._deviceSelectCommand;
            }
        }

        /// <summary>
        /// デバイスリンクプロファイルファイル一覧実行関数
        /// </summary>
        /// <param name="parameter">コマンドに渡すデータ</param>
        public void DeviceSelectExecute(object parameter)
        {
            // The current DeviceLinkName is passed to the dialog below, and a null result leaves
            // both stored values untouched.
            DeviceLinkProfileFactory factory = new DeviceLinkProfileFactory(false, true, false, false);
            factory.ShowDialog((string str, object result) =>
            {
                if (result != null)
                {
                    this.DeviceLinkName = (string)result;
                    // The chosen name is also written to application settings, so it persists
                    // beyond this view model.
                    AppSettings.Current.HighDefinitionReturnProFile = this.DeviceLinkName;
                }
            }, this.DeviceLinkName);
        }

        /// <summary>
        /// デバイスリンクプロファイルファイル一覧実行可能可否判断
        /// </summary>
        /// <param name="parameter">コマンドに渡すデータ</param>
        public bool DeviceSelectCanExecute(object parameter)
        {
            // Always true, so the device select command is never disabled.
            return true;
        }

        #endregion
    }
}
