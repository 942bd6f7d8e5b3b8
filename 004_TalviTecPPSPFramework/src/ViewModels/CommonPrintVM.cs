using System;
using System.Collections.ObjectModel;
using System.Windows;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// View model for the common print dialog; every property reads and writes straight through to
    /// the model.
    /// </summary>
    public class CommonPrintVM : PropsDialogViewModel<CommonPrintModel>
    {
        private CommonPrintModel _model;

        public CommonPrintVM(CommonPrintModel model)
            : base(model)
        {
            this._model = model;
        }

        #region プロパティ
        /// <summary>
        /// EngineCommonなど
        /// </summary>
        public CommonPrintDialog Factory
        {
            get { return this._model.Factory; }
            set { this._model.Factory = value; }
        }

        public ObservableCollection<DeviceInfo> IotList
        {
            get { return this._model.IotList; }
        }

        public DeviceInfo SelectedPrinterItem
        {
            get { return this._model.SelectedPrinterItem; }
            set
            {
                // Reference comparison means an equal but distinct DeviceInfo still replaces the
                // stored item.
                if (!object.ReferenceEquals(value, this._model.SelectedPrinterItem))
                {
                    this._model.SelectedPrinterItem = value;
                }
            }
        }

        public uint SelectedPrinter
        {
            get { return this._model.SelectedPrinter; }
            set
            {
                if (value != this._model.SelectedPrinter)
                {
                    this._model.SelectedPrinter = value;
                }
            }
        }

        public Visibility IsPrinterShow
        {
            get { return this._model.IsPrinterShow; }
            set { this._model.IsPrinterShow = value; }
        }

        public Visibility IsSaveShow
        {
            get { return this._model.IsSaveShow; }
            set { this._model.IsSaveShow = value; }
        }

        public FeederTrayListModel FeederTray
        {
            get { return this._model.FeederTray; }
            set { this._model.FeederTray = value; }
        }

        public uint SelectedTrayNum
        {
            get { return this._model.SelectedTrayNum; }
            set { this._model.SelectedTrayNum = value; }
        }

        public FeederTrayItemModel SelectedTrayItem
        {
            get { return this._model.SelectedTrayItem; }
            set { this._model.SelectedTrayItem = value; }
        }

        public bool PrintAndSave
        {
            get { return this._model.PrintAndSave; }
            set { this._model.PrintAndSave = value; }
        }

        public TalviTec.PPSP.Controls.UserControl CustomControl
        {
            get { return this._model.CustomControl; }
            set { this._model.CustomControl = value; }
        }

        public bool IsAutoClose
        {
            get { return this._model.IsAutoClose; }
            set { this._model.IsAutoClose = value; }
        }
        #endregion

        public override void Cancel(Action<bool> completed)
        {
            // IsAutoClose is set first so the WindowClose that follows does not send IsStartPrint
            // a second time.
            IsAutoClose = true;

            PrintService.PropDict iotProp = new PrintService.PropDict();
            // Tells the print engine not to start printing after the dialog closes.
            iotProp.Add<bool>("IsStartPrint", false);
            Factory.SetFactoryProps(null, iotProp);
            //print dialog 閉じる
            completed.Invoke(true);
        }

        /// <summary>
        /// Handles a window closed without Cancel, such as by the close button, and still tells the
        /// engine not to print.
        /// </summary>
        public void WindowClose(object sender, EventArgs e)
        {
            //QUOVとかprint dialogがキャンセルした時
            if (IsAutoClose == false)
            {
                PrintService.PropDict iotProp = new PrintService.PropDict();
                iotProp.Add<bool>("IsStartPrint", false);
                Factory.SetFactoryProps(null, iotProp);
            }
        }
    }
}
