using System;
using System.Windows;

using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using static TalviTec.PPSP.Services.UPRTStructuresEnum;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.ResourceManager.PPSP.Cms;
using TalviTec.PPSP.Framework.Printer;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ViewModel for calibration reader selection.
    /// </summary>
    public class CalibSelectReaderVM : PropsDialogViewModel<CalibSelectReaderModel>
    {
        /// <summary>
        /// Field for model.
        /// </summary>
        private CalibSelectReaderModel _model;

        /// <summary>
        /// Field for EyeOneNew command.
        /// </summary>
        private CalibrationCommand<CalibSelectReaderVM> _eyeOneNewCommand;
        /// <summary>
        /// Field for FWANew command.
        /// </summary>
        private CalibrationCommand<CalibSelectReaderVM> _fwaNewCommand;
        /// <summary>
        /// Field for PlatenNew command.
        /// </summary>
        private CalibrationCommand<CalibSelectReaderVM> _platenNewCommand;
        /// <summary>
        /// Field for ACQSNew command.
        /// </summary>
        private CalibrationCommand<CalibSelectReaderVM> _acqsNewCommand;
        /// <summary>
        /// Field for Close flag.
        /// </summary>
        private bool _boolClose;

        /// <summary>
        ///  Constructor for CalibSelectReaderVM.
        /// </summary>
        /// <param name="model">Calibration reader selection model.</param>
        public CalibSelectReaderVM(CalibSelectReaderModel model)
            : base(model)
        {
            // Kept as the concrete model type so the commands can reach IotId, Printer and
            // Factory.
            _model = model;

            // Each reader command opens its own creation factory; all four can always execute.
            _eyeOneNewCommand = new CalibrationCommand<CalibSelectReaderVM>(
                new Action<object>(EyeOneNewExecute),
                new Func<object, bool>(EyeOneNewCanExecute));
            _fwaNewCommand = new CalibrationCommand<CalibSelectReaderVM>(
                new Action<object>(FWANewExecute),
                new Func<object, bool>(FWANewCanExecute));
            _platenNewCommand = new CalibrationCommand<CalibSelectReaderVM>(
                new Action<object>(PlatenNewExecute),
                new Func<object, bool>(PlatenNewCanExecute));
            _acqsNewCommand = new CalibrationCommand<CalibSelectReaderVM>(
                new Action<object>(ACQSNewExecute),
                new Func<object, bool>(ACQSNewCanExecute));
        }

        /// <summary>
        /// Property for displaying fwa button.
        /// </summary>
        public Visibility IsFWAShow
        {
            get
            {

                // Reads only the first device entry; throws if DeviceInfo.Items is empty. The FWA
                // button shows only for an FWA engine.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.FWA) return Visibility.Visible;
                else return Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Property for displaying platen button.
        /// </summary>
        public Visibility IsPlatenShow
        {
            get
            {
                // Same first-entry rule as the FWA button; visible only for a platen engine.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.PLATEN) return Visibility.Visible;
                else return Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Property for displaying acqs button.
        /// </summary>
        public Visibility IsACQSShow
        {
            // ACQS visibility comes from the model rather than from the engine type.
            get { return _model.IsACQSShow; }
            set { base.Model.IsACQSShow = value; }
        }
        /// <summary>
        /// Property for screen close.
        /// </summary>
        public bool BoolClose
        {
            get
            {
                // True once this dialog is closed by a command or by Cancel, so WindowClose does
                // not notify the factory a second time.
                return _boolClose;
            }
            set
            {
                _boolClose = value;
                // Raises change notification so bindings on BoolClose update.
                base.OnPropertyChanged("BoolClose");
            }
        }

        /// <summary>
        /// Property for EyeOneNew command.
        /// </summary>
        public CalibrationCommand<CalibSelectReaderVM> EyeOneNewCommand{
            get{return _eyeOneNewCommand;}
        }

        /// <summary>
        /// Close and call new creation(Eye-one) screen.  
        /// </summary>
        /// <param name="parameter">no use.</param>
        public void EyeOneNewExecute(object parameter)
        {
            // Always starts a new calibration (NEW mode, not a LUT target) for the model's
            // printer.
            CalibCreationFactory factory = new CalibCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT, this._model.IotId, this._model.Printer);
            factory.ShowDialog((result, fileName) =>
            {
                // Set before Close so the window-close handler sees it and skips its own null
                // notification.
                BoolClose = true;                
                ((Window)_model.Factory.DialogView).Close();
                // Passes the created file name back through this dialog's factory after it has
                // closed.
                _model.Factory.SetFactoryProps(null, fileName);
            });
        }

        /// <summary>
        /// Determine if new creation(Eye-one) can be executed. 
        /// </summary>
        /// <param name="parameter">no use.</param>
        /// <returns>Return the result of determination.</returns>
        public bool EyeOneNewCanExecute(object parameter) 
        {
            return true;
        }

        /// <summary>
        /// Property for FWANew command.
        /// </summary>
        public CalibrationCommand<CalibSelectReaderVM> FWANewCommand
        {
            get { return _fwaNewCommand; }
        }

        /// <summary>
        ///Close and call new creation(FWA) screen.  
        /// </summary>
        /// <param name="parameter">no use.</param>
        public void FWANewExecute(object parameter)
        {
            // FWA creation also passes CALIB_TYPE.FWA; the completion path matches the Eye-One
            // command.
            CalibFWACreationFactory factory = new CalibFWACreationFactory(false, CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT, this._model.IotId, this._model.Printer, CALIB_TYPE.FWA);
            factory.ShowDialog((result, fileName) =>
            {
                BoolClose = true;
                ((Window)_model.Factory.DialogView).Close();
                _model.Factory.SetFactoryProps(null, fileName);
            });
        }

        /// <summary>
        /// Determine if new creation(FWA) can be executed. 
        /// </summary>
        /// <param name="parameter">no use.</param>
        /// <returns>Return the result of determination.</returns>
        public bool FWANewCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Property for PlatenNew command.
        /// </summary>
        public CalibrationCommand<CalibSelectReaderVM> PlatenNewCommand
        {
            get { return _platenNewCommand; }
        }
        /// <summary>
        /// Close and call new creation(Platen) screen. 
        /// </summary>
        /// <param name="parameter">no use.</param>
        public void PlatenNewExecute(object parameter)
        {
            // Platen creation passes CALIB_TYPE.PLATEN; same close-then-report order.
            CalibPlatenCreationFactory factory = new CalibPlatenCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT, this._model.IotId, this._model.Printer, CALIB_TYPE.PLATEN);
            factory.ShowDialog((result, fileName) =>
            {
                BoolClose = true;
                ((Window)_model.Factory.DialogView).Close();
                _model.Factory.SetFactoryProps(null, fileName);
            });
        }

        /// <summary>
        /// Determine if new creation(Platen) can be executed. 
        /// </summary>
        /// <param name="parameter">no use.</param>
        /// <returns>Return the result of determination.</returns>
        public bool PlatenNewCanExecute(object parameter)
        {
            return true;
        }
        
                /// <summary>
        /// Property for ACQSNew command.
        /// </summary>
        public CalibrationCommand<CalibSelectReaderVM> ACQSNewCommand
        {
            get { return _acqsNewCommand; }
        }
        /// <summary>
        /// Close and call new creation(ACQS) screen. 
        /// </summary>
        /// <param name="parameter">no use.</param>
        public void ACQSNewExecute(object parameter)
        {
            // ACQS creation passes CALIB_TYPE.ACQS; same close-then-report order.
            CalibACQSCreationFactory factory = new CalibACQSCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT, this._model.IotId, this._model.Printer, CALIB_TYPE.ACQS);
            factory.ShowDialog((result, fileName) =>
            {
                BoolClose = true;
                ((Window)_model.Factory.DialogView).Close();
                _model.Factory.SetFactoryProps(null, fileName);
            });
        }

        /// <summary>
        /// Determine if new creation(ACQS) can be executed. 
        /// </summary>
        /// <param name="parameter">no use.</param>
        /// <returns>Return the result of determination.</returns>
        public bool ACQSNewCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Called when the closing property sheet.
        /// </summary>
        /// <param name="completed">For completed</param>
        public override void Cancel(Action<bool> completed)
        {
            // Marked closed first so the close-button handler does not report a second time.
            BoolClose = true;
            base.Cancel(completed);
            // Cancel reports no file name to the factory.
            _model.Factory.SetFactoryProps(null, null);
        }
        /// <summary>        
        /// Notify the factory when the window is closed by its close button.
        /// </summary>
        /// <param name="sender">Event send object.</param>
        /// <param name="e">Event handler.</param>
        public void WindowClose(object sender, EventArgs e)
        {
            // Reports null only when the window was closed without a command or Cancel.
            if (!BoolClose)
            {
                _model.Factory.SetFactoryProps(null, null);
            }            
        }
    }
}
