/*
 * Holds the values for the reader selection dialog: the factory that opened it, the device id and
 * the printer name, all passed in by that factory. Load and Apply do no work and report success at
 * once, so the factory always goes on to build the view model.
 */
using System;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using System.Windows;
using TalviTec.ResourceManager.PPSP.Cms;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CalibSelectReaderModel : PropsDialogModel
    {

        private CalibSelectReaderFactory _factory;
        /// <summary>
        /// Read from the first entry of DeviceInfo.Items when the object is created, before the
        /// constructor replaces it with the passed id.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;
        private string _printer = string.Empty;

        public CalibSelectReaderModel(CalibSelectReaderFactory factory, uint iotId, string printer)
        {
            this.Factory = factory;
            this.IotId = iotId;
            this.Printer = printer;
        }

        public uint IotId
        {
            set
            {
                this._iotId = value;
            }
            get
            {
                return this._iotId;
            }
        }

        public string Printer
        {
            set
            {
                this._printer = value;
            }
            get
            {
                return this._printer;
            }
        }

        public CalibSelectReaderFactory Factory
        {
            set
            {
                this._factory = value;
            }
            get
            {
                return this._factory;
            }
        }

        private Visibility _isACQSShow = Visibility.Collapsed;

        /// <summary>
        /// ACQS ボタンの表示
        /// </summary>
        public Visibility IsACQSShow
        {
            get
            {
                return this._isACQSShow;
            }
            set
            {
                this._isACQSShow = value;
                this.OnPropertyChanged("IsACQSShow");
            }
        }

        public override void Load(Action<Boolean> completed)
        {
            // Calls completed synchronously with true, so the caller's callback runs before Load
            // returns.
            completed(true);
        }

        public override void Apply(Action<Boolean> completed)
        {
            completed(true);
        }
    }
}
