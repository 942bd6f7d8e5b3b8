/*
 * Holds the output-profile settings of one dialog step (print chart type, device, save file,
 * profile name) and raises a change notification whenever one of them is set, so bound views
 * update. Load and Apply do no work and report success to their callback at once. Closing the step
 * clears a group of shared output settings in AppSettings.Current and then passes the profile name
 * on to the factory that created the step.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class OutputProfileStepModel : PropsDialogModel
    {
        private OutputProfileStepFactory _factory;
        public WHERE_FROM_ENUM WHEREFROM = WHERE_FROM_ENUM.CMSTAB_OUTPUT;
        /// <summary>
        /// The initializer runs before the constructor body, and the constructor then replaces this
        /// value with the id passed to it.
        /// </summary>
        private uint _iotId = TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].Id;
        private string _printChartType = String.Empty;
        private string _mesDevice = String.Empty;
        private string _saveFile = String.Empty;
        private string _proFileName = String.Empty;

        public OutputProfileStepModel(OutputProfileStepFactory factory, uint iotId)
        {
            _factory = factory;
            _iotId = iotId;
        }

        public uint IotId
        {
            get { return _iotId; }
            set { _iotId = value; }
        }

        public string PrintChartType
        {
            get { return _printChartType; }
            set
            {
                _printChartType = value;
                OnPropertyChanged("PrintChartType");
            }
        }

        public string MesDevice
        {
            get { return _mesDevice; }
            set
            {
                _mesDevice = value;
                OnPropertyChanged("MesDevice");
            }
        }

        public string SaveFile
        {
            get { return _saveFile; }
            set
            {
                _saveFile = value;
                OnPropertyChanged("SaveFile");
            }
        }

        public string ProFileName
        {
            get { return _proFileName; }
            set
            {
                _proFileName = value;
                OnPropertyChanged("ProFileName");
            }
        }

        /// <summary>
        /// Completes synchronously with success. There is nothing to load, because the properties
        /// start empty and are filled by binding.
        /// </summary>
        override public void Load(Action<bool> completed)
        {
            completed.Invoke(true);
        }

        /// <summary>
        /// Reports success without saving anything. The values stay only in this model until
        /// OutputProfileStepClose hands the name to the factory.
        /// </summary>
        override public void Apply(Action<bool> completed)
        {
            completed.Invoke(true);
        }

        /// <summary>
        /// The shared AppSettings values are reset before the factory call, so the factory never
        /// sees settings left over from this step.
        /// </summary>
        public void OutputProfileStepClose(string proFileName)
        {
            AppSettings.Current.OutputStep2ButtonEnable = false;
            AppSettings.Current.OutputPrintChartType = "";
            AppSettings.Current.SaveOutputFile = "";
            AppSettings.Current.SaveOutputFolderPath = "";
            AppSettings.Current.OutputMesDeviceValue = "";
            AppSettings.Current.OutputMesDeviceName = "";
            AppSettings.Current.OutputRenfencePath = "";
            AppSettings.Current.OutputProFileClientFolder = "";
            AppSettings.Current.OutputProFileServerFolder = "";
            // Unlike the other fields, the profile source goes back to "Client" rather than to an
            // empty string.
            AppSettings.Current.OutputProFileSource = "Client";

            // Both branches pass null as the first argument. The second argument is the given
            // name, or null when none was supplied.
            if (proFileName == null)
            {
                _factory.SetFactoryProps(null, null);
            }
            else
            {
                _factory.SetFactoryProps(null, proFileName);
            }
        }
        
    }
}
