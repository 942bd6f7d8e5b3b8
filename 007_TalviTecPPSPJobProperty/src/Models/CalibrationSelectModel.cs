/*
 * Backs a dialog that lists calibration files and saves the chosen file's name to the factory when
 * OK is pressed. Load fills FileList either from the local data source or from a ResourceProxy
 * request filtered by IotId, then reports success or failure through its callback. Apply needs a
 * SelectedItem, so a list loaded by Load and a selection made from it come before a successful
 * Apply.
 */
#region << Using >>
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;

#endregion

namespace TalviTec.PPSP.JobProperty.Models
{
    public class CalibrationSelectModel : PropsDialogModel
    {
        private CalibrationSelectFactory _factory;
        private CalibFileItemModel _selectedItem;
        private ObservableCollection<CalibFileItemModel> _fileList = new ObservableCollection<CalibFileItemModel>();
        private bool _isLocalDataMode = false;
        /// <summary>
        /// Set from the first DeviceInfo entry when the model is constructed, so Load filters by
        /// that device unless IotId is changed first.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="Factory">The CalibrationSelectFactory.</param>
        public CalibrationSelectModel(CalibrationSelectFactory Factory)
        {
            _factory = Factory;
        }

        public CalibrationSelectModel(CalibrationSelectFactory Factory, bool isLocalDataMode)
        {
            _factory = Factory;
            // Assigned through the property rather than the field so a change notification is
            // raised.
            IsLocalDataMode = isLocalDataMode;
        }

        public uint IotId
        {
            get
            {
                return _iotId;
            }
            set
            {
                _iotId = value;
            }
        }
        
        /// <summary>
        /// Calibration file list.
        /// </summary>
        public ObservableCollection<CalibFileItemModel> FileList
        {
            // Replaces a null backing collection on read, but Load adds to the field directly.
            get { return _fileList = (_fileList ?? new ObservableCollection<CalibFileItemModel>()); }
        }

        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        public CalibFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                }
            }
        }

        /// <summary>
        /// Is LocalDataMode.
        /// </summary>
        public bool IsLocalDataMode
        {
            get { return _isLocalDataMode; }
            set
            {
                _isLocalDataMode = value;
                OnPropertyChanged("IsLocalDataMode");
            }
        }

        /// <summary>
        /// Load data when the dialog is popped.
        /// </summary>
        /// <param name="completed">The call back handler.</param>
        public override void Load(Action<bool> completed)
        {
            PropDict conditions = new PropDict();
            // Only the ResourceProxy request uses these conditions; the local data branch does not
            // pass them.
            conditions.Add("IotId", IotId);
            if (IsLocalDataMode)
            {
                // Sets a static resource type on CmsCommonUtils before the local list request, so
                // the request is made for calibration resources.
                CmsCommonUtils.CMSResourceType = ResourceType.Calib;
                string locale = string.Empty;
                CmsCommonUtils.GetLocalDataModeList(locale, (ret, arr) =>
                {
                    if (ret == ResourceResult.OK)
                    {
                        // Cleared inside the callback, so the previous items stay until a
                        // successful response arrives, and a failed request leaves the list
                        // unchanged.
                        _fileList.Clear();
                        // A missing item array still counts as success and leaves the list empty.
                        if (arr.item != null)
                        {
                            foreach (PropDict item in arr.item)
                            {
                                _fileList.Add(new CalibFileItemModel(item));
                            }
                        }

                        completed.Invoke(true);
                    }
                    else
                    {
                        // In local mode a failure is only logged; no error message is shown to the
                        // user, unlike the server branch.
                        Logger.Error("Calibrationget calib file list failed by Other from {0}", ret);
                        completed.Invoke(false);
                    }
                });
                // Returning here stops the ResourceProxy request from also running and calling
                // completed a second time.
                return;
            }

            ResourceProxy.GetCalibFileList(conditions, (result, arry) =>
            {
                if (result == ResourceResult.OK)
                {
                    _fileList.Clear();
                    if (arry.item != null)
                    {
                        foreach (PropDict item in arry.item)
                        {
                            _fileList.Add(new CalibFileItemModel(item));
                        }
                    }

                    completed.Invoke(true);
                }
                else
                {
                    Logger.Error("Calibrationget calib file list failed by Other from {0}", result);
                    // Shows a generic service error to the user before reporting failure, so the
                    // caller only has to handle the false result.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    completed.Invoke(false);
                }
            });
        }

        /// <summary>
        /// Execute when clicking OK
        ///  to set the select value into Model and close the dialog.
        /// </summary>
        /// <param name="completed">
        /// Return true means success, and the dialog will be closed.
        /// If return false, the dialog remains open.
        /// </param>
        public override void Apply(Action<bool> completed)
        {
            // Without a selection a warning is shown and completed(false) keeps the dialog open.
            if (SelectedItem == null)
            {
                AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "cmykInputProfile_notSelect");
                completed.Invoke(false);
                return;
            }

            // Only the selected file's name is passed to the factory, with null as the first
            // argument.
            _factory.SetFactoryProps(null, SelectedItem.FileName);

            completed.Invoke(true);
        }
    }
}
