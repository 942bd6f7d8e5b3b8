/*
 * Presents the settings of a ProfileInfoSettingModel to a dialog view, passing most property gets
 * and sets straight through to the model. DependentPropertyAttribute.Initialize is given this view
 * model and the model, and each change notification from the object it returns is raised again
 * here under the same name. The toner control radio value is a string that drives two enable
 * flags: "1" enables the toner control value and "2" the regulate value. The toner range runs from
 * a fixed minimum of 200 to a maximum held by the model.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;

using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class ProfileInfoSettingVM : PropsDialogViewModel<ProfileInfoSettingModel>
    {
        /// <summary>
        /// TonerControlで設定可能な最小値
        /// </summary>
        private const uint TONER_LIMIT_MIN = 200;

        /// <summary>
        /// The same instance passed to the base constructor; several getters read through this
        /// field while their setters go through Model.
        /// </summary>
        private ProfileInfoSettingModel _model;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProfileInfoSettingVM(ProfileInfoSettingModel model)
            : base(model)
        {
            this._model = model;
            // The model is cast directly to NotificationObject, so a model that is not one throws
            // InvalidCastException here.
            DependentPropertyAttribute.Initialize(this, (NotificationObject)model).PropertyChanged += DependentPropertyChanged;
        }

        /// <summary>
        /// Forwards the name unchanged, so a binding to the property of that name on this view
        /// model refreshes.
        /// </summary>
        private void DependentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        public string PrinterConfigFileName
        {
            get { return this.Model.PrinterConfigFileName; }
            set
            {
                this.Model.PrinterConfigFileName = (value);
            }
        }

        public string TonerCtrlRadio
        {
            get
            {
                return _model.TonerCtrlRadio;
            }
            set
            {
                // A null value is ignored, leaving the model unchanged and raising nothing.
                // Otherwise both enable flags are notified here, since their values are computed
                // from this property.
                if (value != null)
                {
                    
                    this.Model.TonerCtrlRadio = value;
                    this.OnPropertyChanged("TonerCtrlValEnabled");
                    this.OnPropertyChanged("TonerRegulateCtrlValEnable");
                }
            }
        }

        public Visibility PrintSetModeVisibility
        {
            // Always Collapsed, whatever the model holds.
            get { return Visibility.Collapsed; }
        }

        public string SetMode
        {
            get
            {
                return _model.SetMode;
            }
            set
            {
                // As with TonerCtrlRadio, null is ignored and the model keeps its current mode.
                if (value != null)
                {
                    this.Model.SetMode = value;
                }
            }
        }

        public uint PrinterConfigFileTonerLimitMin
        {
            // Exposes the fixed lower bound so the view can bind to it.
            get { return TONER_LIMIT_MIN; }
        }

        [DependentPropertyAttribute("TonerCtrlRadio")]
        public bool TonerCtrlValEnabled
        {
            get
            {
                // True only when the radio value is exactly the string "1"; null or any other
                // string gives false.
                return 1.ToString().Equals(this.TonerCtrlRadio);
            }
        }

        [DependentPropertyAttribute("PrinterConfigFileName")]
        public uint SplitControlValue
        {
            get
            {
                return _model.SplitControlValue;
            }
            set
            {
                _model.SplitControlValue = value;
            }
        }

        [DependentPropertyAttribute("PrinterConfigFileTonerLimitMax")]
        public string TonerCtrlValRangeLabel
        {
            get
            {
                // With a maximum of 1000 the label reads "(200 - 1000)"; the minimum is always the
                // constant.
                return string.Format("({0} - {1})", TONER_LIMIT_MIN, PrinterConfigFileTonerLimitMax);
            }
        }

        public Collection<string> PrinterConfigFiles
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

        public Collection<string> PrinterConfigFilesDisplay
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

        public int SelectedPCFComboBoxIndex
        {
            get
            {
                return Model.SelectedPCFComboBoxIndex;
            }
            set
            {
                Model.SelectedPCFComboBoxIndex = value;
            }
        }

        [DependentPropertyAttribute("PrinterConfigFileName")]
        public uint PrinterConfigFileTonerLimitMax
        {
            get { return this.Model.PrinterConfigFileTonerLimitMax; }
            set
            {
                this.Model.PrinterConfigFileTonerLimitMax = (value);
            }
        }

        [DependentPropertyAttribute("TonerCtrlRadio")]
        public bool TonerRegulateCtrlValEnable
        {
            get
            {
                // True only for the string "2", so at most one of the two toner enable flags is
                // true at a time.
                return 2.ToString().Equals(this.TonerCtrlRadio);
            }
        }

        public string TonerRegulateSelected
        {
            get
            {
                return _model.TonerRegulateSelected;
            }
            set
            {
                _model.TonerRegulateSelected = value;
            }
        }

        public Visibility UnDefaultValueShow
        {
            get
            {
                return _model.UnDefaultValueShow;
            }
            set
            {
                _model.UnDefaultValueShow = value;
            }
        }
    }
}
