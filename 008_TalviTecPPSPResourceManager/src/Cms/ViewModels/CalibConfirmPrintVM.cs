/*
 * View model for the colour calibration confirmation print dialog. Most properties read and write
 * the CalibConfirmPrintModel directly, so printer id, file name, output condition, check states
 * and tray data all live on the model. IsManual and IsCustom are getters over private fields that
 * start as false. Cancel completes first and then clears the factory's props.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework.Printer.Models;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using System;
    using System.Windows;
    using TalviTec.PPSP.PrintService;
    using System.Collections.ObjectModel;

    /// <summary>
    /// 色校正確認印刷（ダイアログ） のViewModelクラス.
    /// </summary>
    #region CalibConfirmPrintVM
    public class CalibConfirmPrintVM : PropsDialogViewModel<CalibConfirmPrintModel>
    {
        /// <summary>
        /// Model.
        /// </summary>
        private CalibConfirmPrintModel _model = new CalibConfirmPrintModel();

        /// <summary>
        /// システム カスタムサイズ選択 チェックボックス.
        /// </summary>
        private bool _isManual = false;

        /// <summary>
        /// システム カスタムサイズ選択 チェックボックス.
        /// </summary>
        private bool _isCustom = false;

        /// <summary>
        /// インスタンス初期化.
        /// </summary>
        /// <param name="model">モデル</param>
        public CalibConfirmPrintVM(CalibConfirmPrintModel model) : base(model)
        {
            // This is the same model passed to the base class, and all the pass-through properties
            // below act on it.
            this._model = model;
            // Set in the constructor, so the flag is in place before any binding reads the view
            // model.
            base.IsPrintDialog = true;
        }

        /// <summary>
        /// プリンタ ID
        /// </summary>
        public uint IotId
        {
            get
            {
                return this._model.IotId;
            }

            set
            {
                // Like most setters here, this one raises no change notification and only writes
                // to the model.
                this._model.IotId = value;
            }
        }

        /// <summary>
        /// ファイル名
        /// </summary>
        public String FileName
        {
            get
            {
                // Read-only. The value comes from the model and cannot be set from the view.
                return this._model.FileName;
            }
        }

        /// <summary>
        /// 出力紙名
        /// </summary>
        public string Condition
        {
            get
            {
                return this._model.Condition;
            }
        }

        /// <summary>
        /// Gets or sets 集まりチェックボックス.
        /// </summary>
        public bool ColorChartCheck
        {
            get
            {
                return this._model.ColorChartCheck;
            }

            set
            {
                // The check state is stored only on the model, so whatever reads the model later
                // sees the user's choice.
                this._model.ColorChartCheck = value;
            }
        }

        /// <summary>
        /// Gets or sets 集まりチェックボックス.
        /// </summary>
        public bool SampleImageCheck
        {
            get
            {
                return this._model.SampleImageCheck;
            }

            set
            {
                this._model.SampleImageCheck = value;
            }
        }

        /// <summary>
        /// Gets or sets システム カスタムサイズ選択 チェックボックス.
        /// </summary>
        public bool IsManual
        {
            get
            {
                // Only this getter touches the field, so the value reads as its initial false.
                return this._isManual;
            }
        }

        /// <summary>
        /// Gets or sets システム カスタムサイズ選択 チェックボックス.
        /// </summary>
        public bool IsCustom
        {
            get
            {
                return this._isCustom;
            }
        }

        /// <summary>
        /// Gets or setsTrayListModel.
        /// </summary>
        public FeederTrayListModel TrayList
        {
            get
            {
                return this._model.TrayList;
            }

            set
            {
                this._model.TrayList = value;
            }
        }

        /// <summary>
        /// Gets or setsObservableCollection<FeederTrayItemModel>.
        /// </summary>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get
            {
                return this._model.TrayCollection;
            }

            set
            {
                // Replacing the collection gives no notice, so a view bound to TrayCollection
                // keeps the old instance until it reads the property again.
                this._model.TrayCollection = value;
            }
        }

        /// <summary>
        /// Gets or sets 選択中の給紙トレイ.
        /// </summary>
        public uint SelectedPrintTray
        {
            get
            {
                return this._model.SelectedPrintTray;
            }

            set
            {
                // The value is a tray number, not an index into TrayCollection.
                this._model.SelectedPrintTray = value;
            }
        }

        /// <summary>
        /// Gets or sets MSI情報.
        /// </summary>
        public PropDict TrayMSIProps
        {
            get
            {
                return this._model.TrayMSIProps;
            }

            set
            {
                this._model.TrayMSIProps = value;
                // TrayMSIProps is the only property in this class that raises PropertyChanged when
                // it is set.
                this.OnPropertyChanged("TrayMSIProps");
            }
        }


        /// <summary>
        /// ダイアログのキャンセルが行われた時の処理.
        /// </summary>
        /// <param name="completed">取消完了処理.</param>
        public override void Cancel(Action<bool> completed)
        {
            // The completion callback runs before the props are cleared, so any code it triggers
            // still sees the earlier props.
            completed.Invoke(true);

            // Passing null for both arguments leaves the factory with no result, and
            // _model.Factory must be set by the time Cancel runs.
            this._model.Factory.SetFactoryProps(null, null);
        }
    }
    #endregion
}
