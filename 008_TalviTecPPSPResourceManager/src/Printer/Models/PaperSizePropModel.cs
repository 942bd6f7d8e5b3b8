using System;
using Telerik.Windows.Controls;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    public class PaperSizePropModel : PropsDialogModel
    {
        private PaperSizeItemModel _paperItem = null;
        private PaperSizeItemModel _paperNewItem = null;
        private PaperSizeMgrModel _paperModel;
        private Boolean _bEditFlag = false;
        private uint _iotid;

        public PaperSizePropModel(PaperSizeItemModel item, PaperSizeMgrModel model)
        {
            _paperItem = item;

            _paperModel = model;

            // The first device entry provides the id used to fetch default resource values.
            // DeviceInfo.Items must hold at least one item before this dialog is built.
            _iotid = DeviceInfo.Items[0].Id;
        }

        private void PaperItemInit(PropDict props, Action<bool> completed)
        {
            Boolean bRet = true;
            int nRet = 0;

            // 0x4004 selects the paper-size resource list, as the inline tag says. The callback
            // always builds an item: the printer's defaults when bResult is true, and fixed
            // fallback values otherwise.
            ServiceLocator.Printer.GetDefaultPrinterResourceList(_iotid, 0x4004/*XST_PAPERSIZE*/,
                (PropDict result) =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");

                    if (bRet)
                    {
                        _paperItem = new PaperSizeItemModel(new PropDict());
                        _paperItem.PaperSizeName = InternationalPreference.Current.getCurrentDatedString();
                        _paperItem.PaperSizeComment = string.Empty;

                        _paperItem.PrtRecVersion = result.Get<string>("PrtRecVersion");
                        _paperItem.DisplayName = _paperItem.PaperSizeName;
                        _paperItem.DisplayComment = _paperItem.PaperSizeComment;
                        _paperItem.nPaperSizeWidth = result.Get<uint>("nPaperSizeWidth");
                        _paperItem.PaperSizeWidth = InternationalPreference.Current.ConvertCepToUi((int)_paperItem.nPaperSizeWidth, 2);
                        _paperItem.nPaperSizeHeight = result.Get<uint>("nPaperSizeHeight");
                        _paperItem.PaperSizeHeight = InternationalPreference.Current.ConvertCepToUi((int)_paperItem.nPaperSizeHeight, 2);
                        _paperItem.bPaperSizeVisible = result.Get<bool>("bPaperSizeVisible");
                        _paperItem.PaperSizeVisible = DataGridStrings.papersize_visibility_visible;
                        // Both keys are optional in the reply. A missing key gives 0 rather than
                        // an error from Get.
                        _paperItem.nPaperSizeConstNo = result.Contains("nPaperSizeConstNo") ? result.Get<uint>("nPaperSizeConstNo") : 0;
                        _paperItem.Direction = result.Contains("Direction") ? result.Get<XYZ_RSC_PAPERSIZE_DIRECTION>("Direction") : 0;

                    }
                    else
                    {
                        _paperItem = new PaperSizeItemModel(new PropDict());
                        _paperItem.PaperSizeName = InternationalPreference.Current.getCurrentDatedString();
                        _paperItem.PaperSizeComment = "";

                        // Fallback values used when the printer returns no defaults. The sizes are
                        // 0, so Apply will reject them until the user enters real dimensions.
                        _paperItem.PrtRecVersion = "1.0";
                        _paperItem.DisplayName = _paperItem.PaperSizeName;
                        _paperItem.DisplayComment = _paperItem.PaperSizeComment;
                        _paperItem.nPaperSizeWidth = 0;
                        _paperItem.PaperSizeWidth = InternationalPreference.Current.ConvertCepToUi(
                            (int)_paperItem.nPaperSizeWidth, 2);
                        _paperItem.nPaperSizeHeight = 0;
                        _paperItem.PaperSizeHeight = InternationalPreference.Current.ConvertCepToUi(
                            (int)_paperItem.nPaperSizeHeight, 2);
                        _paperItem.bPaperSizeVisible = true;
                        _paperItem.PaperSizeVisible = DataGridStrings.papersize_visibility_visible;
                        _paperItem.nPaperSizeConstNo = 0;
                        _paperItem.Direction = 0;
                    }

                    // Items created here always have type 1, which makes IsEditMode true for a new
                    // size.
                    _paperItem.nPaperSizeType = 1;

                    _paperNewItem = new PaperSizeItemModel(new PropDict());
                    // Both fields now refer to the same object, so edits made through the dialog
                    // properties in add mode also change _paperItem. The object created on the
                    // line above is discarded.
                    _paperNewItem = _paperItem;

                    // completed is always invoked with true, even when the default lookup failed.
                    // The failure is covered by the fallback values above.
                    completed.Invoke(true);
                }
            );
        }

        public override void Load(Action<bool> completed)
        {
            var props = new PropDict();

            // A null item means add mode. The defaults are fetched asynchronously, and Load
            // returns before they arrive; completed is called from the callback.
            if (_paperItem == null)
            {
                _bEditFlag = false;

                PaperItemInit(null, (bool result) =>
                {
                    // completed is never called when the result is false. PaperItemInit always
                    // passes true, though.
                    if (result == true)
                    {
                        props.Add("PaperSizeName", _paperItem.PaperSizeName);
                        props.Add("PaperSizeComment", _paperItem.PaperSizeComment);
                        props.Add("PrtRecVersion", _paperItem.PrtRecVersion);
                        props.Add("DisplayName", _paperItem.DisplayName);
                        props.Add("DisplayComment", _paperItem.DisplayComment);
                        props.Add("nPaperSizeWidth", _paperItem.nPaperSizeWidth);
                        props.Add("nPaperSizeHeight", _paperItem.nPaperSizeHeight);
                        props.Add("bPaperSizeVisible", _paperItem.bPaperSizeVisible);
                        props.Add("nPaperSizeType", _paperItem.nPaperSizeType);
                        props.Add("nPaperSizeConstNo", _paperItem.nPaperSizeConstNo);
                        // Direction is stored as uint in every dictionary built here, matching
                        // ChangeListItem, so the original and outgoing dictionaries compare by the
                        // same types.
                        props.Add("Direction", (uint)_paperItem.Direction);

                        // In add mode, _originalDict holds the printer defaults and _modifiedDict
                        // starts empty, so the base dialog sees no change until the user edits
                        // something.
                        _originalDict = props;
                        _modifiedDict = new PropDict();

                        completed.Invoke(true);
                    }
                });
                return;
            }
            else
            {
                _bEditFlag = true;
                // Edit mode works on a field-by-field copy, so _paperItem keeps the values from
                // before the edit. They are later sent as list_org to identify the entry being
                // replaced.
                _paperNewItem = new PaperSizeItemModel(new PropDict());
                _paperNewItem.PaperSizeName = _paperItem.PaperSizeName;
                _paperNewItem.PaperSizeComment = _paperItem.PaperSizeComment;
                _paperNewItem.DisplayName = _paperItem.DisplayName;
                _paperNewItem.DisplayComment = _paperItem.DisplayComment;
                _paperNewItem.PrtRecVersion = _paperItem.PrtRecVersion;
                _paperNewItem.nPaperSizeWidth = _paperItem.nPaperSizeWidth;
                _paperNewItem.nPaperSizeHeight = _paperItem.nPaperSizeHeight;
                _paperNewItem.bPaperSizeVisible = _paperItem.bPaperSizeVisible;
                _paperNewItem.nPaperSizeType = _paperItem.nPaperSizeType;
                _paperNewItem.nPaperSizeConstNo = _paperItem.nPaperSizeConstNo;
                _paperNewItem.Direction = _paperItem.Direction;

                props.Add("PaperSizeName", _paperNewItem.PaperSizeName);
                props.Add("PaperSizeComment", _paperNewItem.PaperSizeComment);
                props.Add("PrtRecVersion", _paperNewItem.PrtRecVersion);
                props.Add("DisplayName", _paperNewItem.DisplayName);
                props.Add("DisplayComment", _paperNewItem.DisplayComment);
                props.Add("nPaperSizeWidth", _paperNewItem.nPaperSizeWidth);
                props.Add("nPaperSizeHeight", _paperNewItem.nPaperSizeHeight);
                props.Add("bPaperSizeVisible", _paperNewItem.bPaperSizeVisible);
                props.Add("nPaperSizeType", _paperNewItem.nPaperSizeType);
                props.Add("nPaperSizeConstNo", _paperNewItem.nPaperSizeConstNo);
                props.Add("Direction", (uint)_paperNewItem.Direction);

                _originalDict = props;
            }

            // This line is reached only in edit mode; the add branch returns early after setting
            // its own dictionaries.
            _modifiedDict = new PropDict();

            completed.Invoke(true);

        }

        public override void Apply(Action<bool> completed)
        {
            try
            {
                // Both sizes are checked as the stored integers, whatever their display form. A
                // zero in either one stops Apply before any printer call, and completed receives
                // false once the message is closed.
                if (_paperNewItem.nPaperSizeWidth == 0 || _paperNewItem.nPaperSizeHeight == 0)
                {
                    AsyncMessage.ShowErrorMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                    {
                        completed.Invoke(false);
                    },
                    "paperSizeManager_zero_invalid");
                    return;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.StackTrace);
            }


                Boolean bRet = true;
                int nRet = 0;
                // Saves and edits always target device 1, not the _iotid read in the constructor
                // from DeviceInfo.
                uint iot_id = 1;

                // The name and comment are checked by the manager first. A false result ends Apply
                // with completed(false) and sends nothing to the printer.
                _paperModel.ValidateJobResource(_paperNewItem.PaperSizeName, _paperNewItem.PaperSizeComment,
                    delegate(Boolean result_data)
                    {
                        if (result_data)
                        {
                            // The outgoing dictionary is built once and reused by the first call
                            // and any forced retry, so the retry sends exactly the same values.
                            PropDict list = ChangeListItem(_paperNewItem);

                            if (!_bEditFlag)
                            {
                                // ConsoleLog
                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_NEW,
                                    new string[] { _paperNewItem.PaperSizeName });

                                // The first attempt does not force. The printer's nDetail code
                                // then decides whether the user is asked to overwrite or only
                                // shown an error.
                                ServiceLocator.Printer.SetPaperSizeList(
                                    iot_id,
                                    list,
                                    false,
                                    (PropDict result) =>
                                    {
                                        bRet = result.Get<bool>("bResult");
                                        nRet = result.Get<int>("nDetail");

                                        if (!bRet)
                                        {
                                            switch (nRet)
                                            {
                                                // -16 leads to a confirmation prompt. On OK, the
                                                // same list is sent again with force set to true; on
                                                // any other answer, completed(false) is called.
                                                case -16:
                                                    AsyncMessage.ShowWarningMessage(
                                                        (object sender, AsyncMessageNotifyEventArgs e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                // ConsoleLog
                                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_NEW,
                                                                    new string[] { _paperNewItem.PaperSizeName });

                                                                ServiceLocator.Printer.SetPaperSizeList(
                                                                    iot_id,
                                                                    list,
                                                                    true,
                                                                    (PropDict force_result) =>
                                                                    {
                                                                        bRet = force_result.Get<bool>("bResult");
                                                                        nRet = force_result.Get<int>("nDetail");

                                                                        if (!bRet)
                                                                        {
                                                                            switch (nRet)
                                                                            {
                                                                                case -19:
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                        (object sender_force, AsyncMessageNotifyEventArgs e_force) =>
                                                                                        {
                                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                // In these error paths completed runs only when the
                                                                                                // user answers OK. Closing the message another way
                                                                                                // leaves the caller without a completion.
                                                                                                completed.Invoke(bRet);
                                                                                            }
                                                                                        },
                                                                                                "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("DisplayName"));
                                                                                    break;
                                                                                case -42: // JOB_DEFAULTVALUE
                                                                                    AsyncMessage.ShowWarningMessage(
                                                                                            (object sender_force, AsyncMessageNotifyEventArgs e_force) =>
                                                                                            {
                                                                                                // Warnings with the leading 1 argument invoke
                                                                                                // completed whatever the answer is, unlike the error
                                                                                                // messages around them.
                                                                                                completed.Invoke(bRet);
                                                                                            },
                                                                                            1, "jobRes_ResourceList_Locked_Edit_Error", list.Get<string>("DisplayName"));
                                                                                    break;
                                                                                case -29: // RESOURCE_USING
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                        (object sender_force, AsyncMessageNotifyEventArgs e_force) =>
                                                                                        {
                                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                completed.Invoke(bRet);
                                                                                            }
                                                                                        },
                                                                                        "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("DisplayName"));
                                                                                    break;
                                                                                default:
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                        (object sender_force, AsyncMessageNotifyEventArgs e_force) =>
                                                                                        {
                                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                completed.Invoke(bRet);
                                                                                            }
                                                                                        },
                                                                                        "jobRes_ResourceList_Edit_Error", list.Get<string>("DisplayName"));
                                                                                    break;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // After a successful save, the manager's selection
                                                                            // is pointed at the saved item before the refresh
                                                                            // event fires, so the refreshed list can reselect
                                                                            // it.
                                                                            _paperModel.orgSelItem = _paperNewItem;
                                                                            PaperSizeListRefresh();

                                                                            completed.Invoke(bRet);
                                                                        }
                                                                    } //delegate(PropDict result)
                                                                );
                                                            }
                                                            else
                                                            {
                                                                completed.Invoke(false);
                                                            }
                                                        },
                                                        "prtRes_ResourceList_Already", list.Get<string>("DisplayName"));
                                                    break;
                                                case -13:
                                                    AsyncMessage.ShowErrorMessage(
                                                        (object sender, AsyncMessageNotifyEventArgs e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed.Invoke(bRet);
                                                            }
                                                        },
                                                                                "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("DisplayName"));
                                                    break;
                                                case -36:
                                                    AsyncMessage.ShowErrorMessage(
                                                        (object sender, AsyncMessageNotifyEventArgs e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed.Invoke(bRet);
                                                            }
                                                        },
                                                        "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("DisplayName"));
                                                    break;
                                                // For an add, -29 offers a forced retry with a
                                                // different prompt than -16. Any failure of that
                                                // retry shows the generic edit error, whatever its
                                                // code.
                                                case -29:  // RESOURCE_USING
                                                    AsyncMessage.ShowWarningMessage(
                                                            (object sender, AsyncMessageNotifyEventArgs e) =>
                                                            {
                                                                if (e.result == AsyncMessageResult.OK)
                                                                {
                                                                    // ConsoleLog
                                                                    ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_NEW,
                                                                        new string[] { _paperNewItem.PaperSizeName });

                                                                    ServiceLocator.Printer.SetPaperSizeList(
                                                                        iot_id,
                                                                        list,
                                                                        true,
                                                                        (PropDict force_result) =>
                                                                        {
                                                                            bRet = force_result.Get<bool>("bResult");
                                                                            nRet = force_result.Get<int>("nDetail");

                                                                            if (!bRet)
                                                                            {
                                                                                AsyncMessage.ShowErrorMessage(
                                                                                        (object sender_force, AsyncMessageNotifyEventArgs e_force) =>
                                                                                        {
                                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                completed.Invoke(bRet);
                                                                                            }
                                                                                        },
                                                                                        "jobRes_ResourceList_Edit_Error", list.Get<string>("DisplayName"));
                                                                            }
                                                                            else
                                                                            {
                                                                                _paperModel.orgSelItem = _paperNewItem;
                                                                                PaperSizeListRefresh();

                                                                                completed.Invoke(bRet);
                                                                            }
                                                                        } //delegate(PropDict result)
                                                                    );
                                                                }
                                                                else
                                                                {
                                                                    completed.Invoke(false);
                                                                }
                                                            },
                                                            "paperSizeManager_RscUsing_Force_Edit", list.Get<string>("DisplayName"));
                                                    break;
                                                case -42: // JOB_DEFAULTVALUE
                                                    AsyncMessage.ShowWarningMessage(
                                                            (object sender, AsyncMessageNotifyEventArgs e) => 
                                                            {
                                                                completed.Invoke(bRet);
                                                            },
                                                            1, "jobRes_ResourceList_Locked_Edit_Error", list.Get<string>("DisplayName"));
                                                    break;
                                                default:
                                                    AsyncMessage.ShowErrorMessage(
                                                        (object sender, AsyncMessageNotifyEventArgs e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed.Invoke(bRet);
                                                            }
                                                        },
                                                                                "jobRes_ResourceList_Add_Error", list.Get<string>("DisplayName"));
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            _paperModel.orgSelItem = _paperNewItem;
                                            PaperSizeListRefresh();

                                            completed.Invoke(bRet);
                                        }
                                    } //delegate(PropDict result)
                                );
                            }
                            else
                            {
                                // The entry as it was loaded is sent alongside the new values so
                                // the printer can find the record being replaced, including when
                                // it has been renamed.
                                PropDict list_org = ChangeListItem(_paperItem);

                                string org_entryname = (list_org.Get<string>("PaperSizeName"));
                                string new_entryname = list.Get<string>("PaperSizeName");

                                // ConsoleLog
                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_EDIT,
                                        new string[] { list.Get<string>("PaperSizeName") });

                                ServiceLocator.Printer.EditPaperSizeList(
                                    iot_id,
                                    list_org,
                                    list,
                                    org_entryname.Equals(new_entryname),
                                    (PropDict result) =>
                                    {
                                        bRet = result.Get<bool>("bResult");
                                        nRet = result.Get<int>("nDetail");

                                        if (!bRet)
                                        {
                                            switch (nRet)
                                            {
                                                case -16:
                                                    AsyncMessage.ShowWarningMessage(
                                                        (object sender, AsyncMessageNotifyEventArgs e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                // ConsoleLog
                                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_EDIT,
                                                                        new string[] { list.Get<string>("PaperSizeName") });
                                                                ServiceLocator.Printer.EditPaperSizeList(
                                                                    iot_id,
                                                                    list_org,
                                                                    list,
                                                                    true,
                                                                    (PropDict force_result) =>
                                                                    {
                                                                        bRet = force_result.Get<bool>("bResult");
                                                                        nRet = force_result.Get<int>("nDetail");

                                                                        if (!bRet)
                                                                        {
                                                                            switch (nRet)
                                                                            {
                                                                                case -42: // JOB_DEFAULTVALUE
                                                                                            AsyncMessage.ShowWarningMessage(
                                                                                                (object sender_force, AsyncMessageNotifyEventArgs e_force) =>
                                                                                                {
                                                                                                    completed.Invoke(bRet);
                                                                                                },
                                                                                                1, "jobRes_ResourceList_Locked_Edit_Error", list_org.Get<string>("PaperSizeName"));
                                                                                            break;
                                                                                case -29: // RESOURCE_USING
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                        (object sender_force, AsyncMessageNotifyEventArgs e_force) =>
                                                                                        {
                                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                completed.Invoke(bRet);
                                                                                            }
                                                                                        },
                                                                                        "jobRes_ResourceList_RscUsing_Edit_Error", list_org.Get<string>("PaperSizeName"));
                                                                                    break;
                                                                                case -19:
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                        (object sender_force, AsyncMessageNotifyEventArgs e_force) =>
                                                                                        {
                                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                completed.Invoke(bRet);
                                                                                            }
                                                                                        },
                                                                                        "jobRes_ResourceList_Modify_NG_Edit_Error", list_org.Get<string>("PaperSizeName"));
                                                                                    break;
                                                                                 default:
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                        (object sender_force, AsyncMessageNotifyEventArgs e_force) =>
                                                                                        {
                                                                                            if (e_force.result == AsyncMessageResult.OK)
                                                                                            {
                                                                                                completed.Invoke(bRet);
                                                                                            }
                                                                                        },
                                                                                        "jobRes_ResourceList_Edit_Error", list_org.Get<string>("PaperSizeName"));
                                                                                    break;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            _paperModel.orgSelItem = _paperNewItem;
                                                                            PaperSizeListRefresh();

                                                                            completed.Invoke(bRet);
                                                                        }
                                                                    } //delegate(PropDict result)
                                                                );
                                                            }
                                                            else
                                                            {
                                                                completed.Invoke(false);
                                                            }
                                                        },
                                                        "prtRes_ResourceList_Already", list_org.Get<string>("PaperSizeName"));
                                                    break;
                                                case -13:
                                                    AsyncMessage.ShowErrorMessage(
                                                        (object sender, AsyncMessageNotifyEventArgs e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed.Invoke(bRet);
                                                            }
                                                        },
                                                        "jobRes_ResourceList_MaxEntry_Add_Error", list_org.Get<string>("PaperSizeName"));
                                                    break;
                                                case -36:
                                                    AsyncMessage.ShowErrorMessage(
                                                        (object sender, AsyncMessageNotifyEventArgs e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed.Invoke(bRet);
                                                            }
                                                        },
                                                        "jobRes_ResourceList_DiskFull_Add_Error", list_org.Get<string>("PaperSizeName"));
                                                    break;
                                                // For an edit, -19 on the first attempt ends with a
                                                // warning and no retry. completed runs only on OK.
                                                case -19:
                                                    AsyncMessage.ShowWarningMessage(
                                                        (object sender, AsyncMessageNotifyEventArgs e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed.Invoke(bRet);
                                                            }
                                                        },
                                                        1, "jobRes_ResourceList_Modify_NG_Edit_Error", list_org.Get<string>("PaperSizeName"));
                                                    break;
                                                case -29:  // RESOURCE_USING
                                                    AsyncMessage.ShowWarningMessage(
                                                        (object sender, AsyncMessageNotifyEventArgs e) =>
                                                        {
                                                            // Only this prompt tests for YES rather than OK. It
                                                            // is also the only prompt that passes the extra 12,
                                                            // 8 arguments, so the dialog's button set differs
                                                            // from the other warnings.
                                                            if (e.result == AsyncMessageResult.Yes)
                                                            {
                                                                // ConsoleLog
                                                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_PRTRSC_PAPERSIZE_EDIT,
                                                                        new string[] { list.Get<string>("PaperSizeName") });
                                                                ServiceLocator.Printer.EditPaperSizeList(
                                                                    iot_id,
                                                                    list_org,
                                                                    list,
                                                                    true,
                                                                    (PropDict force_result) =>
                                                                    {
                                                                        bRet = force_result.Get<bool>("bResult");
                                                                        nRet = force_result.Get<int>("nDetail");

                                                                        if (!bRet)
                                                                        {
                                                                            switch (nRet)
                                                                            {
                                                                                case -42: // JOB_DEFAULTVALUE
                                                                                    AsyncMessage.ShowWarningMessage(
                                                                                        (object sender_force, AsyncMessageNotifyEventArgs e_force) =>
                                                                                        {
                                                                                            completed.Invoke(bRet);
                                                                                        },
                                                                                        1, "jobRes_ResourceList_Locked_Edit_Error", list_org.Get<string>("PaperSizeName"));
                                                                                    break;
                                                                                default:
                                                                                    AsyncMessage.ShowErrorMessage(
                                                                                            (object sender_force, AsyncMessageNotifyEventArgs e_force) =>
                                                                                            {
                                                                                                if (e_force.result == AsyncMessageResult.OK)
                                                                                                {
                                                                                                    completed.Invoke(bRet);
                                                                                                }
                                                                                            },
                                                                                            "jobRes_ResourceList_Edit_Error", list_org.Get<string>("PaperSizeName"));
                                                                                    break;
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            _paperModel.orgSelItem = _paperNewItem;
                                                                            PaperSizeListRefresh();

                                                                            completed.Invoke(bRet);
                                                                        }
                                                                    } //delegate(PropDict result)
                                                                );
                                                            }
                                                            else
                                                            {
                                                                completed.Invoke(false);
                                                            }
                                                        },
                                                        12, 8, "paperSizeManager_RscUsing_Force_Edit", list_org.Get<string>("PaperSizeName"));
                                                    break;
                                                case -42: // JOB_DEFAULTVALUE
                                                    AsyncMessage.ShowWarningMessage(
                                                            (object sender, AsyncMessageNotifyEventArgs e) =>
                                                            {
                                                                completed.Invoke(bRet);
                                                            },
                                                            1, "jobRes_ResourceList_Locked_Edit_Error", list_org.Get<string>("PaperSizeName"));
                                                    break;
                                                default:
                                                    AsyncMessage.ShowErrorMessage(
                                                        (object sender, AsyncMessageNotifyEventArgs e) =>
                                                        {
                                                            if (e.result == AsyncMessageResult.OK)
                                                            {
                                                                completed.Invoke(bRet);
                                                            }
                                                        },
                                                        "jobRes_ResourceList_Add_Error", list_org.Get<string>("PaperSizeName"));
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            _paperModel.orgSelItem = _paperNewItem;
                                            PaperSizeListRefresh();

                                            completed.Invoke(bRet);
                                        }
                                    } //delegate(PropDict result)
                                );
                            }
                        }
                        else
                        {
                            bRet = false;

                            completed.Invoke(bRet);
                        }
                    });
           

        }
        /// <summary>
        /// Builds the dictionary sent to the printer. The keys match those used in Load so both
        /// sides of an edit share one layout.
        /// </summary>
        PropDict ChangeListItem(PaperSizeItemModel listItem)
        {
            PropDict dict = new PropDict();

            dict.Add("PaperSizeName", listItem.PaperSizeName);
            dict.Add("PaperSizeComment", listItem.PaperSizeComment);
            // A custom size sends its own name and comment. A fixed size sends the
            // direction-decorated display strings instead, so the two kinds of entry can show
            // different text under the same keys.
            if (IsPaperCustom)
            {
                dict.Add("DisplayName", listItem.DisplayName);
                dict.Add("DisplayComment", listItem.DisplayComment);
            }
            else
            {
                dict.Add("DisplayName", listItem.DisplayNameWithDirection);
                dict.Add("DisplayComment", listItem.DisplayCommentWithDirection);
            }
            dict.Add("PrtRecVersion", listItem.PrtRecVersion);
            dict.Add("nPaperSizeWidth", listItem.nPaperSizeWidth);
            dict.Add("nPaperSizeHeight", listItem.nPaperSizeHeight);
            dict.Add("bPaperSizeVisible", listItem.bPaperSizeVisible);
            dict.Add("nPaperSizeType", listItem.nPaperSizeType);
            dict.Add("nPaperSizeConstNo", listItem.nPaperSizeConstNo);
            dict.Add("Direction", (uint)listItem.Direction);

            return dict;
        }

        /// <summary>
        /// Other views listen for this event type to reload the paper-size list. The type string
        /// must match their subscription.
        /// </summary>
        private void PaperSizeListRefresh()
        {
            ServerEvent eventData = new ServerEvent
            {
                type = "PaperSize_Refresh"
            };

            ServiceLocator.Event.DispatchEvent(eventData);
        }

        public string PaperSizeName
        {
            get
            {
                if (this.IsPaperCustom)
                {
                    return _paperNewItem.PaperSizeName;
                }
                else
                {
                    // A fixed size shows its direction-decorated name, and the setter below
                    // ignores writes for it. Only custom sizes can be renamed from the dialog.
                    return _paperNewItem.DisplayNameWithDirection;
                }
            }
            set
            {
                if (this.IsPaperCustom)
                {
                    _paperNewItem.PaperSizeName = value;
                }
            }

        }

        public string PaperSizeComment
        {
            get
            {
                if (this.IsPaperCustom)
                {
                    return _paperNewItem.PaperSizeComment;
                }
                else
                {
                    return _paperNewItem.DisplayCommentWithDirection;
                }
            }
            set
            {
                if (this.IsPaperCustom)
                {
                    _paperNewItem.PaperSizeComment = value;
                }
            }

        }

        public string PaperSizeWidth
        {
            get
            {
                // Sizes are stored as unsigned integers in printer units. The getter formats them
                // for the current UI unit with 2 decimals.
                int ConvertStr = (int)_paperNewItem.nPaperSizeWidth;
                return InternationalPreference.Current.ConvertCepToUi(ConvertStr, 2);
            }
            set
            {
                string convert_value = value;
                int i = 0;
                // The converted value is cast to uint, so a negative result from the conversion
                // wraps to a large unsigned size instead of failing.
                i = InternationalPreference.Current.ConvertUiToCep(convert_value);
                _paperNewItem.nPaperSizeWidth = (uint)i;
            }
        }

        public string PaperSizeHeight
        {
            get
            {
                int ConvertStr = (int)_paperNewItem.nPaperSizeHeight;
                return InternationalPreference.Current.ConvertCepToUi(ConvertStr, 2);
            }
            set
            {
                string convert_value = value;
                int i = 0;
                i = InternationalPreference.Current.ConvertUiToCep(convert_value);
                _paperNewItem.nPaperSizeHeight = (uint)i;
            }
        }

        public string PaperUnit
        {
            get
            {
                // The unit is shown in parentheses, for example "(mm)" when CurrentUnit is "mm".
                // The setter is empty, so bindings can only read it.
                return "(" + InternationalPreference.Current.CurrentUnit + ")";
            }
            set
            {
            }
        }

        public Boolean IsPaperSizeVisible
        {
            get
            {
                Boolean bRet = true;

                if (_paperNewItem.bPaperSizeVisible)
                {
                    bRet = true;
                }
                else
                {
                    bRet = false;
                }

                return bRet;
            }
            set
            {
                Boolean convert_value = value;

                if (convert_value)
                {
                    _paperNewItem.bPaperSizeVisible = true;
                }
                else
                {
                    _paperNewItem.bPaperSizeVisible = false;
                }
            }

        }

        /// <summary>
        /// This is the inverse of IsPaperSizeVisible. Both properties write the same flag, so
        /// setting one changes the other.
        /// </summary>
        public Boolean IsPaperSizeCollapsed
        {
            get
            {
                Boolean bRet = true;

                if (_paperNewItem.bPaperSizeVisible)
                {
                    bRet = false;
                }
                else
                {
                    bRet = true;
                }

                return bRet;
            }
            set
            {
                Boolean convert_value = value;

                if (convert_value)
                {
                    _paperNewItem.bPaperSizeVisible = false;
                }
                else
                {
                    _paperNewItem.bPaperSizeVisible = true;
                }
            }

        }

        public Boolean IsEditMode
        {
            get
            {
                Boolean bRet = true;

                // Only type 0 disables editing. Any other value, including 1 from PaperItemInit,
                // enables it.
                if (_paperNewItem.nPaperSizeType == 0)
                {
                    bRet = false;
                }
                else
                {
                    bRet = true;
                }

                return bRet;
            }
            set
            {
            }
        }

        public Boolean IsPaperCustom
        {
            get
            {
                Boolean bRet = true;
                // A size counts as custom unless the dialog is editing an existing entry whose
                // PaperSizeValue is a fixed size. In add mode, _bEditFlag is false, so this
                // returns true before _paperItem is read.
                if (_bEditFlag && (_paperItem.PaperSizeValue != CommonInfoEnum.COMM_MEDIA_SIZE.other))
                {
                    bRet = false;
                }

                return bRet;
            }
            // The setter is empty, so custom status comes only from the edit flag and the loaded
            // item.
            set
            {
            }
        }

    }
}
