using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// the calibration setting list model.
    /// </summary>
    public class CalibSettingListModel : PropsDialogModel
    {
        #region Fileds

        /// <summary>
        /// The value indicating type
        /// </summary>
        private uint _listType;

        /// <summary>
        /// The calibration setting list factory.
        /// </summary>
        private CalibSettingListFactory _factory;

        /// <summary>
        /// The calibration file item model.
        /// </summary>
        private CalibFileItemModel _selectedItem;

        /// <summary>
        /// The device identifier
        /// </summary>
        private uint _iotId = Framework.Printer.DeviceInfo.Items[0].Id;

        /// <summary>
        /// The file list.
        /// </summary>
        private ObservableCollection<CalibFileItemModel> _fileList =
            new ObservableCollection<CalibFileItemModel>();

        /// <summary>
        /// The target file name.
        /// </summary>
        private string _targetFileName = string.Empty;

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibSettingListModel"/> class.
        /// </summary>
        /// <param name="factory">A calibration setting list factory.</param>
        /// <param name="iotId">A device id.</param>
        /// <param name="listType">The value indicating type.</param>
        public CalibSettingListModel(CalibSettingListFactory factory, uint iotId, uint listType)
        {
            // The field initializers have already read the first device's id; these assignments
            // replace it, so the id passed in is the one every list request uses.
            this._factory = factory;
            this._iotId = iotId;
            this._listType = listType;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets calibration file list
        /// </summary>      
        public ObservableCollection<CalibFileItemModel> FileList
        {
            get
            {
                // Recreates the collection if it is ever null, so callers and the view always get
                // a list to clear or bind to.
                return this._fileList = this._fileList ?? new ObservableCollection<CalibFileItemModel>();
            }
        }

        /// <summary>
        /// Gets or sets a calibration file item model.
        /// </summary>
        public CalibFileItemModel SelectedItem
        {
            get
            {
                return this._selectedItem;
            }

            set
            {
                // Raises no PropertyChanged, so a selection set from code is not pushed back to
                // the view.
                if (this._selectedItem != value)
                {
                    this._selectedItem = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets The target file name.
        /// </summary>
        public string TargetFileName
        {
            get
            {
                return _targetFileName;
            }

            set
            {
                _targetFileName = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Refresh list.
        /// </summary>
        /// <param name="completed">Result is pass or not.</param>
        public override void Load(Action<bool> completed)
        {
            // 預先構造列表請求參數
            // 以備後邊調用
            PropDict reqInfo = new PropDict();
            // IotId is added before the switch so that every list type's request carries it; the
            // scan list adds more keys to this same dictionary.
            reqInfo.Add("IotId", this._iotId);
            // _listType is a uint compared against int-cast enum values; any value outside TARGET,
            // SCAN and SCANNER falls through to the target list.
            switch (_listType)
            {
                case (int)CalibSettingListFactory.LIST_TYPE.TARGET:
                    // （校正標靶）取得file list
                    this.GetTargetList(reqInfo, ret => completed(ret));
                    break;

                case (int)CalibSettingListFactory.LIST_TYPE.SCAN:
                    // （校正图）取得file list
                    this.GetScanList(reqInfo, ret => completed(ret));
                    break;

                case (int)CalibSettingListFactory.LIST_TYPE.SCANNER:
                    // （串聯圖表(CCT)）取得file list
                    this.GetScannerList(reqInfo, ret => completed(ret));
                    break;

                default:
                    // （校正標靶）取得file list
                    this.GetTargetList(reqInfo, ret => completed(ret));
                    break;
            }
        }

        /// <summary>
        /// Apply the dialog values to caller.
        /// </summary>
        /// <param name="completed">The completion status.</param>
        public override void Apply(Action<bool> completed)
        {
            // The caller receives the item's DisplayName as the key and the whole item as the
            // value; completed(true) is reported before the factory props are set.
            if (this.SelectedItem != null)
            {
                completed(true);
                // 將指定值傳入父窗口
                this._factory.SetFactoryProps(this.SelectedItem.DisplayName, this.SelectedItem);
            }
            else
            {
                // ファイルが選択されていない場合のエラーを表示する
                switch (_listType)
                {
                    case (int)CalibSettingListFactory.LIST_TYPE.TARGET:
                        AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                        break;
                    case (int)CalibSettingListFactory.LIST_TYPE.SCAN:
                        AsyncMessage.ShowErrorMessage(null, "calibSettingList_scan_notSelect");
                        break;
                    case (int)CalibSettingListFactory.LIST_TYPE.SCANNER:
                        AsyncMessage.ShowErrorMessage(null, "calibSettingList_scanner_notSelect");
                        break;
                    default:
                        AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                        break;
                }
                // Failure is reported after the message is queued, so the dialog stays open with
                // nothing selected.
                completed(false);
            }
        }

        /// <summary>
        /// Gets calibration target file list.
        /// </summary>
        /// <param name="reqInfo">Request parameters.</param>
        /// <param name="completed">The value indicating whether the call is succeeded or not.</param>
        private void GetTargetList(PropDict reqInfo, Action<bool> completed)
        {
            // 校正标靶-取得file list

            ServiceLocator.Cms.GetCalTargetList(reqInfo, (result, arry) =>
                {
                    // The list is replaced only on Ok; on failure the previous entries are left in
                    // place.
                    if (result == ResourceResult.OK)
                    {
                        FileList.Clear();
                        // 校正標靶
                        _fileList.Clear();
                        // A null item array counts as success and leaves the list empty.
                        if (arry.item != null)
                        {
                            // ファイルリストをデータ化する
                            foreach (PropDict list in arry.item)
                            {
                                _fileList.Add(new CalibFileItemModel(list));
                            }
                        }

                        completed(true);
                    }
                    else
                    {
                        Logger.Error("Calibration get target file list failed by Other from {0}", result);
                        // 対象ファイルを取得するのに失敗した場合のエラー
                        AsyncMessage.ShowErrorMessage(null, "calibSettingList_targetLoad_error");
                        completed(false);
                    }
                });
        }

        /// <summary>
        /// Gets calibration scan file list.
        /// </summary>
        /// <param name="reqInfo">Request parameters.</param>
        /// <param name="completed">The value indicating whether the call is succeeded or not.</param>
        private void GetScanList(PropDict reqInfo, Action<bool> completed)
        {
            // TargetFileName defaults to an empty string, so the scan list is requested with an
            // empty target name unless the caller sets it before Load.
            reqInfo.Add("TargetFileName", TargetFileName);
            // The scan list is always requested with the LEVELING starter type.
            reqInfo.Add("StarterType", (uint)CalibSettingListFactory.STARTER_TYPE.LEVELING);

            // 校正图-取得file list

            ServiceLocator.Cms.GetCalScanAdjustList(reqInfo, (result, arry) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        FileList.Clear();
                        // 校正图
                        _fileList.Clear();
                        if (arry.item != null)
                        {
                            // ファイルリストをデータ化する
                            foreach (PropDict list in arry.item)
                            {
                                _fileList.Add(new CalibFileItemModel(list));
                            }
                        }

                        completed(true);
                    }
                    else
                    {
                        Logger.Error("Calibration get scan file list failed by Other from {0}", result);
                        // 対象ファイルを取得するのに失敗した場合のエラー
                        AsyncMessage.ShowErrorMessage(null, "calibSettingList_scanLoad_error");
                        completed(false);
                    }
                });
        }

        /// <summary>
        /// Gets calibration scanner file list.
        /// </summary>
        /// <param name="reqInfo">Request parameters.</param>
        /// <param name="completed">The value indicating whether the call is succeeded or not.</param>
        private void GetScannerList(PropDict reqInfo, Action<bool> completed)
        {
            // 串聯圖表(CCT)-取得file list

            ResourceProxy.GetCalScannerAdjustList(reqInfo, (result, arry) =>
            {
                if (result == ResourceResult.OK)
                {
                    FileList.Clear();
                    // 串聯圖表(CCT)
                    _fileList.Clear();
                    if (arry.item != null)
                    {
                        // ファイルリストをデータ化する
                        foreach (PropDict list in arry.item)
                        {
                            _fileList.Add(new CalibFileItemModel(list));
                        }
                    }

                    completed(true);
                }
                else
                {
                    Logger.Error("Calibration get scanner file list failed by Other from {0}", result);
                    // 対象ファイルを取得するのに失敗した場合のエラー
                    AsyncMessage.ShowErrorMessage(null, "calibSettingList_scannerLoad_error");
                    completed(false);
                }
            });
        }
        #endregion
    }
}
