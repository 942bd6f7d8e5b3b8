/*
 * Dialog model that fetches one device's calibration files and hands the chosen file name to its
 * factory. Load sends a request keyed by IotId to ResourceProxy, refills FileList from the
 * returned items and reports the outcome through its callback. Apply requires a SelectedItem and
 * then passes that item's FileName to the factory. IotId starts as the first device's Id, so it
 * must be set before Load to list another device's files.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CalibrationSelectModel : PropsDialogModel
    {
        /// <summary>
        /// Read when the model is constructed, so DeviceInfo.Items must hold at least one entry by
        /// then.
        /// </summary>
        private uint _iotId = DeviceInfo.Items[0].Id;

        private ObservableCollection<CalibFileItemModel> _fileList = new ObservableCollection<CalibFileItemModel>();

        private CalibrationSelectFactory _factory;
        private CalibFileItemModel _selectedItem;

        public CalibrationSelectModel(CalibrationSelectFactory Factory)
        {
            _factory = Factory;
        }

        #region paramaters

        public uint IotId
        {
            get { return _iotId; }
            set { _iotId = value; }
        }

        public ObservableCollection<CalibFileItemModel> FileList
        {
            get { return _fileList ?? (_fileList = new ObservableCollection<CalibFileItemModel>()); }
        }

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
        #endregion

        public override void Load(Action<bool> completed)
        {
            
            PropDict req = new PropDict();
            req.Add("IotId", this.IotId);

            ResourceProxy.GetCalibFileList(req, (result, arry) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        // Clearing before refilling keeps repeated Load calls from adding the same
                        // files twice.
                        _fileList.Clear();
                        // If the response has no items, the list stays empty and no change is
                        // raised, but Load still reports success.
                        if (arry.item != null)
                        {
                            foreach (PropDict item in arry.item)
                            {
                                _fileList.Add(new CalibFileItemModel(item));
                            }


                            this.OnPropertyChanged("FileList");
                        }

                        completed(true);
                    }
                    else
                    {
                        // Failure logs the result code, shows a message and reports false, leaving
                        // the list as it was.
                        Logger.Error("Calibration" + "get calib file list failed by Other from {0}", result);
                        AsyncMessage.ShowErrorMessage(null, "calib_getList_error");
                        completed(false);
                    }
                });
        }

        public override void Apply(Action<bool> completed)
        {
            if (SelectedItem == null)
            {
                AsyncMessage.ShowWarningMessage(null, 1, "outputProfile_import_notSelect");
                completed(false);
                return;
            }
            
            // The caller is told of success before the factory receives the name. The first
            // argument to the factory is null.
            completed(true);
            _factory.SetFactoryProps(null, SelectedItem.FileName);
        }
    }
}
