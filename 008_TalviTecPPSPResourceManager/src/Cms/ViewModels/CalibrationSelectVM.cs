using System.ComponentModel;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// CalibrationSelect view model.
    /// </summary>
    public class CalibrationSelectVM : PropsDialogViewModel<CalibrationSelectModel>
    {
        /// <summary>
        /// Number of calibration information zero.
        /// </summary>
        private const string NONE = "0";

        /// <summary>
        /// Calibration information model.
        /// </summary>
        private CalibrationSelectModel _model;

        /// <summary>
        /// Initializes a new instance of the CalibrationSelectVM class.
        /// </summary>
        /// <param name="model">CalibrationSelectModel.</param>
        public CalibrationSelectVM(CalibrationSelectModel model)
            : base(model)
        {
            this._model = model;
            this._redisplayCommand = new DelegateCommand<CalibrationSelectVM>(this.RedisplayExecute, this.RedisplayCanExecute);
            // Relays change notifications for model properties, including FileList, so that
            // DependentProperty members such as CalibListCount also raise PropertyChanged.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += DependentPropertyChanged;
        }
        
        /// <summary>
        /// Gets the file list of map associated with the selected calibration data.
        /// </summary>
        public ObservableCollection<CalibFileItemModel> FileList
        {
            get
            {
                return this._model.FileList;
            }
        }

        /// <summary>
        /// Gets the numbers of the calibration data,
        /// </summary>
        [DependentProperty("FileList")]
        public string CalibListCount
        {
            get
            {
                if (this.FileList != null)
                {
                    return string.Format(ApplicationStrings.qwert_name_nums, this.FileList.Count.ToString());
                }
                else
                {
                    return string.Format(ApplicationStrings.qwert_name_nums, NONE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected calibration data.
        /// </summary>
        public CalibFileItemModel SelectedItem
        {
            get
            {
                return this._model.SelectedItem;
            }

            set
            {
                // The notification fires only when the reference actually changes.
                if (this._model.SelectedItem != value)
                {
                    this._model.SelectedItem = value;
                    this.OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// Redisplay command.
        /// </summary>
        private DelegateCommand<CalibrationSelectVM> _redisplayCommand;

        /// <summary>
        /// Gets redisplay command.
        /// </summary>
        public DelegateCommand<CalibrationSelectVM> RedisplayCommand
        {
            get
            {
                return this._redisplayCommand;
            }
        }

        /// <summary>
        /// Redisplay execute.
        /// </summary>
        /// <param name="parameter">Parameter.</param>
        public void RedisplayExecute(object parameter)
        {
            // Reloads the model; the callback is empty, so the load result, including a failure,
            // is not looked at here.
            this.Model.Load((result) =>
                            {
                            });
        }

        /// <summary>
        /// Redisplay is executabled.
        /// </summary>
        /// <param name="parameter">Parameter.</param>
        /// <returns>True / False.</returns>
        public bool RedisplayCanExecute(object parameter)
        {
            // Redisplay is always enabled.
            return true;
        }

        /// <summary>
        /// Handles property changed event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Property changed event data.</param>
        private void DependentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }
    }
}
