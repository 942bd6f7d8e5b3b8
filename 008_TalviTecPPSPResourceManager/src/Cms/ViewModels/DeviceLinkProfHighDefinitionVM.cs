namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;

    using TalviTec.PPSP.Framework.ViewModels;
    using System.Runtime.InteropServices;
    using System.Windows.Interop;
    using TalviTec.PPSP.ResourceManager.Cms.Models;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.Framework.Views;

    public class DeviceLinkProfHighDefinitionVM : PropsDialogViewModel<DeviceLinkProfHighDefinitionModel>
    {
        /// <summary>
        /// _model
        /// </summary>
        private DeviceLinkProfHighDefinitionModel _model;

        /// <summary>
        /// Step commands 1 and 4 are exposed as ICommand. Step 3 keeps its concrete type because
        /// its CanExecute must be raised again after printing.
        /// </summary>
        private ICommand _step1RunCommand;

        public ICommand Step1RunCommand
        {
            get
            {
                return _step1RunCommand;
            }
        }

        private RelayCommand<DeviceLinkProfHighDefinitionVM> _step3RunCommand;

        private ICommand _step4RunCommand;

        /// <summary>
        /// Step4RunCommand
        /// </summary>
        public ICommand Step4RunCommand
        {
            get
            {
                return _step4RunCommand;
            }
        }

        /// <summary>
        /// Step3RunCommand
        /// </summary>
        public RelayCommand<DeviceLinkProfHighDefinitionVM> Step3RunCommand
        {
            get
            {
                return _step3RunCommand;
            }
        }

        /// <summary>
        /// LastCreatedProfileName
        /// </summary>
        string LastCreatedProfileName;

        /// <summary>
        /// IsPrintButtonClicked
        /// </summary>
        public bool IsPrintButtonClicked
        {
            get
            {
                return this.Model.IsPrintButtonClicked;
            }
            set
            {
                this.Model.IsPrintButtonClicked = value;
            }
        }

        /// <summary>
        /// IsStartButtonClicked
        /// </summary>
        public bool IsStartButtonClicked
        {
            get
            {
                return this.Model.IsStartButtonClicked;
            }
            set
            {
                this.Model.IsStartButtonClicked = value;
            }
        }

        /// <summary>
        /// DeviceLinkProfHighDefinitionVM
        /// </summary>
        /// <param name="model">model</param>
        public DeviceLinkProfHighDefinitionVM(DeviceLinkProfHighDefinitionModel model)
            : base(model)
        {
            this._model = model;
            this._step1RunCommand = new RelayCommand<DeviceLinkProfHighDefinitionVM>(Step1RunExecute, Step1RunCanExecute);
            this._step4RunCommand = new RelayCommand<DeviceLinkProfHighDefinitionVM>(Step4RunExecute, Step4RunCanExecute);
            this._stepTwoRunCommand = new DelegateCommand<DeviceLinkProfHighDefinitionVM>(StepTwoRunExecute, StepTwoRunCanExecute);
            this._step3RunCommand = new RelayCommand<DeviceLinkProfHighDefinitionVM>(Step3RunExecute, Step3RunCanExecute);
        }


        /// <summary>
        /// Step1RunCanExecute
        /// </summary>  
        /// <param name="param">param</param>   
        /// <returns>RUN or NOT RUN</returns>
        public bool Step1RunCanExecute(object param)
        {
            return true;
        }

        /// <summary>
        /// Step1RunExecute
        /// </summary>
        /// <param name="param">param</param>   
        private void Step1RunExecute(object param)
        {
            DeviceLinkProfPropsFactory factory = new DeviceLinkProfPropsFactory(false);
            IntPtr activeDialog = GetActiveWindow();
            factory.ShowDialog((str, result) =>
            {
                // Re-activate the window captured before the profile dialog opened, so focus
                // returns to this dialog once the child dialog reports back.
                SetActiveWindow(activeDialog);
                this.LastCreatedProfileName = str;
                // The new profile name goes into the shared settings as well as this view model,
                // so later steps and other dialogs can pick it up.
                AppSettings.Current.HighDefinitionReturnProFile = this.LastCreatedProfileName;
            });
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();

        [DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr window);

        /// <summary>
        /// Step3RunCanExecute
        /// </summary>  
        /// <param name="param">param</param>   
        /// <returns>RUN or NOT RUN</returns>
        public bool Step3RunCanExecute(object param)
        {
            return AppSettings.Current.HighDefinitionStep3ButtonEnable;
        }

        /// <summary>
        /// Step3RunExecute
        /// </summary>
        /// <param name="param">param</param>  
        private void Step3RunExecute(object param)
        {
            ColorMeasurementFactory factory = new ColorMeasurementFactory((uint)this.Model.IotId);
            factory.WhereFrom = WHERE_FROM_ENUM.DEVICELINKPROFILE;
            factory.ShowDialog((result, dict) =>
            {
                PropDict propDict = (PropDict)dict;
                AppSettings.Current.HighDefinitionMesDevice = propDict.Get<string>("MesDeviceValue");
                AppSettings.Current.HighDefinitionMesDeviceName = propDict.Get<string>("MesDeviceName");
                AppSettings.Current.SaveHighDefinitionFile = propDict.Get<string>("SaveOutputFile");
                AppSettings.Current.SaveHighDefinitionFolderPath = propDict.Get<string>("SaveOutputFolderPath");
                // A result without this key counts as a started measurement, so the flag is set
                // true.
                if (propDict.Contains("IsStartButtonClicked"))
                {
                    this.IsStartButtonClicked = propDict.Get<bool>("IsStartButtonClicked");
                }
                else
                {
                    this.IsStartButtonClicked = true;
                }

                ((DialogModel)this._model).Load(completed =>
                {

                });
            });
        }

        /// <summary>
        /// Step4RunCanExecute
        /// </summary>  
        /// <param name="param">param</param>   
        /// <returns>RUN or NOT RUN</returns>
        public bool Step4RunCanExecute(object param)
        {
            return true;
        }

        /// <summary>
        /// Step4RunExecute
        /// </summary>
        /// <param name="param">param</param>  
        private void Step4RunExecute(object param)
        {
            // The command parameter must be this view model type; any other parameter makes the
            // cast throw.
            DeviceLinkProfHighDefinitionVM devDialog = (DeviceLinkProfHighDefinitionVM)param;

            DeviceLinkProfFeedBackFactory factory = new DeviceLinkProfFeedBackFactory(devDialog.Model.IotId);

            UInt32 sourceTypeValue = UInt32.Parse(AppSettings.Current.DeviceLinkSourceType);

            // Parse the setting once; UInt32.Parse throws if DeviceLinkSourceType is null, empty,
            // negative or not a number, so the feedback dialog is never shown then.
            if (0 == sourceTypeValue)
            {//profile
                // Value 0 means a profile source: the measured file becomes the client-side colour
                // data. This happens only when both file and folder were saved by the measurement
                // step, otherwise the earlier client settings are kept.
                if (!String.IsNullOrEmpty(AppSettings.Current.SaveHighDefinitionFile)
                         && !String.IsNullOrEmpty(AppSettings.Current.SaveHighDefinitionFolderPath))
                {
                    AppSettings.Current.DeviceLinkColorClientPath = AppSettings.Current.SaveHighDefinitionFolderPath;
                    AppSettings.Current.DeviceLinkColorDataClientName =AppSettings.Current.SaveHighDefinitionFile;
                }
            }
            else
                if (1 == UInt32.Parse(AppSettings.Current.DeviceLinkSourceType))
                {//working colorspace
                    if (!String.IsNullOrEmpty(AppSettings.Current.SaveHighDefinitionFile)
                        && !String.IsNullOrEmpty(AppSettings.Current.SaveHighDefinitionFolderPath))
                    {
                        AppSettings.Current.DeviceLinkColorServerPath = AppSettings.Current.SaveHighDefinitionFolderPath;
                        AppSettings.Current.DeviceLinkColorDataServerName =AppSettings.Current.SaveHighDefinitionFile;
                    }
                }
            // Pass the print and measure flags on to the feedback dialog so it knows which of the
            // chart and measurement steps ran in this session.
            factory.IsPrintButtonClicked = this.IsPrintButtonClicked;
            factory.IsStartButtonClicked = this.IsStartButtonClicked;
            factory.ShowDialog((str, result) =>
            {
                this.LastCreatedProfileName = str;
                // Once feedback has run, both flags are cleared, so the next feedback run needs a
                // fresh print and measurement.
                this.IsPrintButtonClicked = false;
                this.IsStartButtonClicked = false;
            });
        }

        /// <summary>
        /// _stepTwoRunCommand
        /// </summary>
        private DelegateCommand<DeviceLinkProfHighDefinitionVM> _stepTwoRunCommand;
        /// <summary>
        /// StepTwoRunCommand
        /// </summary>
        public DelegateCommand<DeviceLinkProfHighDefinitionVM> StepTwoRunCommand
        {
            get
            {
                return _stepTwoRunCommand;
            }
        }
        /// <summary>
        /// StepTwoRunExecute
        /// </summary>
        /// <param name="parameter">parameter</param>
        public void StepTwoRunExecute(object parameter)
        {
            DeviceLinkPrintChartFactory factory = new DeviceLinkPrintChartFactory((uint)this._model.IotId);
            factory.ShowDialog((result, buttonEnable) =>
            {
                // buttonEnable arrives as an object; it is checked for null before unboxing, and
                // only a true value enables the measurement step.
                if (buttonEnable != null && ((bool)buttonEnable))
                {
                    // Step 3 is enabled only through this shared setting, so it stays enabled
                    // after the chart is printed once. CanExecute is raised so bound buttons
                    // update at once.
                    AppSettings.Current.HighDefinitionStep3ButtonEnable = true;
                    this._step3RunCommand.RaiseCanExecuteChanged();
                    // This records that a chart was printed, and the feedback step later reads the
                    // flag.
                    this.IsPrintButtonClicked = true;
                }

                ((DialogModel)this._model).Load(completed =>
                {
                });
            });
        }
        /// <summary>
        /// StepTwoRunCanExecute
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>bool</returns>
        public bool StepTwoRunCanExecute(object parameter)
        {
            return true;
        }
        /// <summary>
        /// DeviceLinkProfHighDefinitionClose
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public void DeviceLinkProfHighDefinitionClose(object sender, EventArgs e)
        {
            // Hand over the name of the last profile created or refined; it stays null if neither
            // step 1 nor step 4 completed.
            this.Model.DeviceLinkProfHighDefinitionClose(this.LastCreatedProfileName);
        }
    }
}
