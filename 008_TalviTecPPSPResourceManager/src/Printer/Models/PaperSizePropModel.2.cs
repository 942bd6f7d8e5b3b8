/*
 * Drives a dialog that creates or changes one custom paper size on the printer. Load either copies
 * an existing item into a working copy, or asks the printer service for default values and builds
 * a new item from them, then records the starting property set. The bound properties read and
 * write that working copy, converting sizes between stored integers and display text. Apply
 * rejects a zero width or height, has the manager validate the name and comment, then sends an add
 * or an edit request and works through the returned detail code with warnings, forced retries and
 * error messages. Every path ends in the completion callback, and a successful save also updates
 * the manager's selection and broadcasts a refresh event. Load must complete before the properties
 * or Apply are used, because both read the working copy it creates.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    /// <summary>
    /// The item given to the constructor decides the mode that Load picks. A null item leads to a
    /// new entry built from service defaults, and a non-null item is edited in place through a
    /// copy.
    /// </summary>
    public class PaperSizePropModel : PropsDialogModel
    {
        /// <summary>
        /// The item the dialog started from. In edit mode it is the caller's existing entry, and in
        /// add mode it holds the defaults built by PaperItemInit. The error paths in Apply hand it
        /// back to the manager as the selected item.
        /// </summary>
        private PaperSizeItemModel _paperItem = null;
        /// <summary>
        /// The working copy that every bound property reads and writes, and the source of the list
        /// sent to the service. In edit mode it is a field-by-field copy, so the caller's item
        /// keeps its values. In add mode it is the same object as _paperItem.
        /// </summary>
        private PaperSizeItemModel _paperNewItem = null;
        /// <summary>
        /// The manager model. It validates the name and comment, holds the list selection, and is
        /// told which item to reselect after a save.
        /// </summary>
        private PaperSizeMgrModel _paperModel = null;
        /// <summary>
        /// Set by Load. When false, Apply adds the entry through SetPaperSizeList. When true, Apply
        /// sends the original and the changed entry to EditPaperSizeList.
        /// </summary>
        private bool _bEditFlag = false;
        /// <summary>
        /// Device id taken at construction and used only when PaperItemInit fetches default values.
        /// </summary>
        private uint _iotid;
        public PaperSizePropModel(PaperSizeItemModel item,PaperSizeMgrModel model)
        {
            _paperItem = item;
            _paperModel = model;
            // Reads index 0, so DeviceInfo.Items must hold at least one entry when the dialog is
            // created, or the indexer throws.
            _iotid = DeviceInfo.Items[0].Id;
        }
        /// <summary>
        /// Asks the printer service for the default paper size record and builds a new add-mode
        /// item from it. If the service reports failure, fixed fallback values are used instead.
        /// Either way the item gets the current dated name, type 1 and the visible display string,
        /// becomes both _paperItem and _paperNewItem, and completed(true) is invoked, so the caller
        /// never receives false from here.
        /// </summary>
        private void PaperItemInit(PropDict props, Action<bool> completed)
        {
            bool bRet = true;
            int nRet = 0;
            // The device id and request code are passed through unchanged. The reply arrives in
            // the callback, so everything below runs later, when the service answers.
            ServiceLocator.Printer.GetDefaultPrinterResourceList(_iotid,
                0x4004,
                (result) =>
                {
                    // bResult picks which branch builds the item. nDetail is read here, but
                    // neither branch looks at it.
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (bRet)
                    {
                        _paperItem = new PaperSizeItemModel(new PropDict());
                        // Both branches name the new entry with the current dated string from the
                        // regional preferences, so the user starts from a generated name rather
                        // than an empty one.
                        _paperItem.PaperSizeName = InternationalPreference.Current.getCurrentDatedString();
                        _paperItem.PaperSizeComment = string.Empty;
                        _paperItem.PrtRecVersion = result.Get<string>("PrtRecVersion");
                        // The stored integer is the value that is saved. The display string beside
                        // it is derived from it with ConvertCepToUi, using the same second
                        // argument as the size properties.
                        _paperItem.nPaperSizeWidth = result.Get<uint>("nPaperSizeWidth");
                        _paperItem.PaperSizeWidth = InternationalPreference.Current.ConvertCepToUi((int)_paperItem.nPaperSizeWidth,
                                                                                            2u);
                        _paperItem.nPaperSizeHeight = result.Get<uint>("nPaperSizeHeight");
                        _paperItem.PaperSizeHeight = InternationalPreference.Current.ConvertCepToUi((int)_paperItem.nPaperSizeHeight,
                                                                                             2u);
                        // The visible flag comes from the service. The display string set below is
                        // always the visible text, whatever this flag holds.
                        _paperItem.bPaperSizeVisible = result.Get<bool>("bPaperSizeVisible");
                        _paperItem.PaperSizeVisible = Foundation.Resources.Messages.DataGridStrings.papersize_visibility_visible;
                    }
                    else
                    {
                        // Fallback when the service call fails: empty comment, record version
                        // "1.0", zero width and height, and a visible entry. With zero sizes,
                        // Apply refuses to save until the user types real values.
                        _paperItem = new PaperSizeItemModel(new PropDict());
                        _paperItem.PaperSizeName = InternationalPreference.Current.getCurrentDatedString();
                        _paperItem.PaperSizeComment = "";
                        _paperItem.PrtRecVersion = "1.0";
                        _paperItem.nPaperSizeWidth = 0;
                        _paperItem.PaperSizeWidth = InternationalPreference.Current.ConvertCepToUi((int)_paperItem.nPaperSizeWidth,
                                                                                            2u);
                        _paperItem.nPaperSizeHeight = 0;
                        _paperItem.PaperSizeHeight = InternationalPreference.Current.ConvertCepToUi((int)_paperItem.nPaperSizeHeight,
                                                                                             2u);
                        _paperItem.bPaperSizeVisible = true;
                        _paperItem.PaperSizeVisible = Foundation.Resources.Messages.DataGridStrings.papersize_visibility_visible;
                    }
                    // Type 1 is set for every new entry. IsEditMode returns true for any type
                    // other than 0, so new entries also report true there.
                    _paperItem.nPaperSizeType = 1;
                    _paperNewItem = new PaperSizeItemModel(new PropDict());
                    // After this assignment, the working copy and _paperItem are one object. Later
                    // edits through the properties therefore change _paperItem as well.
                    _paperNewItem = _paperItem;
                    // Always reports success, even when the service failed and the fallback values
                    // were used.
                    completed(true);
                });
        }

        /// <summary>
        /// Prepares dialog state. It picks add or edit mode from whether an item was passed in,
        /// sets up _paperNewItem, and stores the starting values in _originalDict with an empty
        /// _modifiedDict. In add mode completion waits for the printer service reply; in edit mode
        /// it happens at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // The seven keys match the ones ChangeListItem writes, so the recorded original set
            // lines up with what Apply sends later.
            PropDict dict = new PropDict();
            if (_paperItem == null)
            {
                _bEditFlag = false;
                PaperItemInit(null, (result) =>
                {
                    // completed is called only inside this branch. Since PaperItemInit always
                    // passes true, add mode always completes.
                    if (result == true)
                    {
                        // These reads happen after PaperItemInit has replaced _paperItem, so they
                        // pick up the defaults just built.
                        dict.Add("PaperSizeName", _paperItem.PaperSizeName);
                        dict.Add("PaperSizeComment", _paperItem.PaperSizeComment);
                        dict.Add("PrtRecVersion", _paperItem.PrtRecVersion);
                        dict.Add("nPaperSizeWidth", _paperItem.nPaperSizeWidth);
                        dict.Add("nPaperSizeHeight", _paperItem.nPaperSizeHeight);
                        dict.Add("bPaperSizeVisible", _paperItem.bPaperSizeVisible);
                        dict.Add("nPaperSizeType", _paperItem.nPaperSizeType);

                        // _originalDict and _modifiedDict belong to the PropsDialogModel base. A
                        // fresh, empty modified set means no field has been changed yet.
                        _originalDict = dict;

                        _modifiedDict = new PropDict();
                        completed(true);

                    }
                });

            }
            else
            {
                // Edit mode copies each stored field into a new working item. Property setters
                // then change only the copy, and _paperItem keeps the loaded values for the
                // original half of EditPaperSizeList.
                _bEditFlag = true;
                _paperNewItem = new PaperSizeItemModel(new PropDict());
                _paperNewItem.PaperSizeName = _paperItem.PaperSizeName;
                _paperNewItem.PaperSizeComment = _paperItem.PaperSizeComment;
                _paperNewItem.PrtRecVersion = _paperItem.PrtRecVersion;
                _paperNewItem.nPaperSizeWidth = _paperItem.nPaperSizeWidth;
                _paperNewItem.nPaperSizeHeight = _paperItem.nPaperSizeHeight;
                _paperNewItem.bPaperSizeVisible = _paperItem.bPaperSizeVisible;
                // The item's own display strings for size and visibility are not copied. The
                // dialog's size properties rebuild their text from the integers on every read.
                _paperNewItem.nPaperSizeType = _paperItem.nPaperSizeType;

                dict.Add("PaperSizeName", _paperNewItem.PaperSizeName);
                dict.Add("PaperSizeComment", _paperNewItem.PaperSizeComment);
                dict.Add("PrtRecVersion", _paperNewItem.PrtRecVersion);
                dict.Add("nPaperSizeWidth", _paperNewItem.nPaperSizeWidth);
                dict.Add("nPaperSizeHeight", _paperNewItem.nPaperSizeHeight);
                dict.Add("bPaperSizeVisible", _paperNewItem.bPaperSizeVisible);
                dict.Add("nPaperSizeType", _paperNewItem.nPaperSizeType);

                _originalDict = dict;

                _modifiedDict = new PropDict();
                completed(true);
            }

        }

        /// <summary>
        /// Saves the working copy in a fixed order: a zero-size check on the stored width and
        /// height, then name and comment validation by the manager, then an add or edit request.
        /// Some detail codes lead to a confirmation and a second, forced attempt. completed(true)
        /// follows a successful save, and also follows several error messages once the user presses
        /// OK. completed(false) follows a failed check, a declined confirmation or a locked
        /// resource.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            try
            {
                // Checks the stored integers behind the size fields, whatever their display form.
                // Example: a stored width of 0 makes this condition true. The error message is shown,
                // completed(false) runs when it closes, and nothing is sent to the printer.
                if ((_paperNewItem.nPaperSizeWidth == 0)
                 || (_paperNewItem.nPaperSizeHeight == 0))
                {
                    AsyncMessage.ShowErrorMessage((sender, e) =>
                    {
                        completed(false);
                    }, "paperSizeManager_zero_invalid");
                    // The message callback runs later, so this return is what stops validation and
                    // saving from starting while the error is still on screen.
                    return;

                }
            }
            catch (Exception ex)
            {
                // Any exception from the check is only logged. Apply
                // then continues to validation without the zero check.
                Logger.Error(ex.StackTrace);
            }

            bool bRet = true;
            int nRet = 0;
            // Add and edit requests are sent to device id 1, whatever id _iotid holds.
            uint iot_id = 1;
            // Validation is asynchronous. A false result ends Apply with completed(false) and
            // writes nothing.
            _paperModel.ValidateJobResource(_paperNewItem.PaperSizeName, _paperNewItem.PaperSizeComment,
               (result_data) =>
               {
                   if(result_data == false)
                   {
                       bRet = false;
                       completed(bRet);
                       return;
                   }
                   else
                   {
                       // Snapshot of the working copy taken before any request. The same
                       // dictionary is reused by the forced retries below, so they resend exactly
                       // what the first attempt sent.
                       PropDict list = ChangeListItem(_paperNewItem);
                       if (!_bEditFlag)
                       {
                           // First add attempt with force set to false, so a name clash comes back
                           // as a detail code instead of being written over.
                           ServiceLocator.Printer.SetPaperSizeList(iot_id,
                                                                   list,
                                                                   false,
                                                                   (result) =>
                           {
                               // bResult tells whether the entry was written. nDetail holds a
                               // PrtServiceErrorCode value and is only checked when bResult is
                               // false.
                               bRet = result.Get<bool>("bResult");
                               nRet = result.Get<int>("nDetail");
                               if (bRet == false)
                               {
                                   // Name clash: the user is asked, and on OK the same list is
                                   // resent with force set to true.
                                   if (nRet == (int)PrtServiceErrorCode.AddPaperListAlreadyExist)
                                   {
                                       AsyncMessage.ShowWarningMessage((sender, e) =>
                                       {
                                           if (e.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                           {
                                               // Forced add. Each failure code it returns gets a
                                               // message, and no further retry is made.
                                               ServiceLocator.Printer.SetPaperSizeList(iot_id,
                                                                   list,
                                                                   true,
                                                                   (force_result) =>
                                               {
                                                   bRet = force_result.Get<bool>("bResult");
                                                   nRet = force_result.Get<int>("nDetail");
                                                   if (bRet == false)
                                                   {
                                                       // On each of these error dialogs, completion runs
                                                       // only when the result is OK. It then reports true
                                                       // and sets the manager's selection back to
                                                       // _paperItem, which in add mode is the working copy
                                                       // itself.
                                                       if (nRet == (int)PrtServiceErrorCode.PaperRscIsUsing)
                                                       {
                                                           AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                           {
                                                               if (e_force.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                                               {
                                                                   bRet = true;
                                                                   _paperModel.PaperSizeSelect = _paperItem;
                                                                   completed(bRet);
                                                               }
                                                           }, "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                                   list.Get<string>("PaperSizeName"));
                                                       }
                                                       else if (nRet == (int)PrtServiceErrorCode.PaperRscIsUsedMaster)
                                                       {
                                                           AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                           {
                                                               if (e_force.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                                               {
                                                                   bRet = true;
                                                                   _paperModel.PaperSizeSelect = _paperItem;
                                                                   completed(bRet);
                                                               }
                                                           }, "jobRes_ResourceList_RscUsing_Edit_Error",
                                                                   list.Get<string>("PaperSizeName"));
                                                       }
                                                       else if (nRet == (int)PrtServiceErrorCode.PaperRscIsLocked)
                                                       {
                                                           // bRet is still false at this point, so closing the
                                                           // locked warning always reports failure.
                                                           AsyncMessage.ShowWarningMessage((sender_force, e_force) =>
                                                           {
                                                               completed(bRet);
                                                           }, 1,
                                                       "jobRes_ResourceList_Locked_Edit_Error",
                                                               list.Get<string>("PaperSizeName"));
                                                       }
                                                       else
                                                       {
                                                           AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                           {
                                                               if (e_force.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                                               {
                                                                   bRet = true;
                                                                   _paperModel.PaperSizeSelect = _paperItem;
                                                                   completed(bRet);
                                                               }
                                                           }, "jobRes_ResourceList_Edit_Error",
                                                               list.Get<string>("PaperSizeName"));

                                                       }
                                                       // Leaves the callback after any failure of the
                                                       // forced add, so the refresh below is skipped.
                                                       return;
                                                   }
                                                   #region refresh
                                                   // Success: the manager is pointed at the new entry,
                                                   // then the refresh event is dispatched, and only
                                                   // then is completion reported.
                                                   _paperModel.orgSelItem = _paperNewItem;
                                                   PaperSizeListRefresh();
                                                   completed(bRet);
                                                   #endregion
                                                   return;
                                               });
                                           }
                                           else
                                           {
                                               // Declining the overwrite ends with false and leaves
                                               // the printer list untouched.
                                               completed(false);
                                           }
                                       }, "prtRes_ResourceList_Already",
                                           list.Get<string>("PaperSizeName"));
                                   }
                                   else if (nRet == (int)PrtServiceErrorCode.AddPaperListMaxEntry)
                                   {
                                       // List full: after OK, true is reported and the manager's
                                       // selection is reset to _paperItem. Nothing is retried.
                                       AsyncMessage.ShowErrorMessage((sender, e) =>
                                       {
                                           if (e.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                           {
                                               bRet = true;
                                               _paperModel.PaperSizeSelect = _paperItem;
                                               completed(bRet);
                                           }
                                       }, "jobRes_ResourceList_MaxEntry_Add_Error",
                                               list.Get<string>("PaperSizeName"));
                                   }
                                   else if (nRet == (int)PrtServiceErrorCode.AddPaperListDiskFull)
                                   {
                                       // Disk full is handled the same way as a full list: a
                                       // message, then true on OK.
                                       AsyncMessage.ShowErrorMessage((sender, e) =>
                                       {
                                           if (e.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                           {
                                               bRet = true;
                                               _paperModel.PaperSizeSelect = _paperItem;
                                               completed(bRet);
                                           }
                                       }, "jobRes_ResourceList_DiskFull_Add_Error",
                                               list.Get<string>("PaperSizeName"));
                                   }
                                   else if (nRet == (int)PrtServiceErrorCode.PaperRscIsUsedMaster)
                                   {
                                       // In add mode this code also offers a forced retry,
                                       // confirmed with OK. Any failure of that retry shows the
                                       // generic edit error, whatever code it returns.
                                       AsyncMessage.ShowWarningMessage((sender, e) =>
                                       {
                                           if (e.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                           {
                                               ServiceLocator.Printer.SetPaperSizeList(iot_id,
                                                                                       list,
                                                                                       true,
                                                                                       (force_result) =>
                                               {
                                                   bRet = force_result.Get<bool>("bResult");
                                                   nRet = force_result.Get<int>("nDetail");

                                                   if (bRet == false)
                                                   {
                                                       AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                       {
                                                           if (e_force.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                                           {
                                                               bRet = true;
                                                               _paperModel.PaperSizeSelect = _paperItem;
                                                               completed(bRet);
                                                           }
                                                       }, "jobRes_ResourceList_Edit_Error",
                                                           list.Get<string>("PaperSizeName"));

                                                       return;
                                                   }

                                                   #region paper_resource

                                                   // Same success path as the other branches: reselect
                                                   // the working copy, refresh, then complete with
                                                   // true.
                                                   _paperModel.orgSelItem = _paperNewItem;
                                                   PaperSizeListRefresh();
                                                   completed(bRet);
                                                   #endregion

                                                   return;
                                               });
                                           }
                                           else
                                           {
                                               completed(false);
                                           }
                                       }, "paperSizeManager_RscUsing_Force_Edit",
                                           list.Get<string>("PaperSizeName"));
                                   }
                                   else if (nRet == (int)PrtServiceErrorCode.PaperRscIsLocked)
                                   {
                                       // Locked on the first attempt: no retry is offered, and the
                                       // warning's callback always reports false.
                                       AsyncMessage.ShowWarningMessage((sender, e) =>
                                       {
                                           completed(bRet);
                                       }, 1,
                                           "jobRes_ResourceList_Locked_Edit_Error",
                                               list.Get<string>("PaperSizeName"));
                                   }
                                   else
                                   {

                                       // Any other code shows the generic add error, then reports
                                       // true on OK.
                                       AsyncMessage.ShowErrorMessage((sender, e) =>
                                       {
                                           if (e.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                           {
                                               bRet = true;
                                               _paperModel.PaperSizeSelect = _paperItem;
                                               completed(bRet);
                                           }
                                       }, "jobRes_ResourceList_Add_Error",
                                               list.Get<string>("PaperSizeName"));
                                   }
                                   // Ends the callback here, so the success block below is reached
                                   // only when bResult was true.
                                   return;
                               }

                               #region paper_resource

                               // The first add attempt succeeded without any prompt.
                               _paperModel.orgSelItem = _paperNewItem;
                               PaperSizeListRefresh();
                               completed(bRet);
                               #endregion

                           });
                       }
                       else
                       {

                           // Edit mode builds a second list from _paperItem, so each request
                           // carries both the record as loaded and the changed one.
                           PropDict list_org = ChangeListItem(_paperItem);
                           string pagorgdat = list_org.Get<string>("PaperSizeName");
                           string pagnewdat = list.Get<string>("PaperSizeName");

                           // The force flag starts as true when the name is unchanged and false
                           // when it was renamed. Example: keeping the name "Custom A" and
                           // changing only the width sends true at once. Renaming it to "Custom B"
                           // sends false, so a clash with another entry can come back as the
                           // AlreadyExist code handled below.
                           ServiceLocator.Printer.EditPaperSizeList(iot_id,
                                                                        list_org,
                                                                        list,
                                                                        pagorgdat.Equals(pagnewdat),
                                                                        (result) =>
                           {
                               bRet = result.Get<bool>("bResult");
                               nRet = result.Get<int>("nDetail");
                               if (bRet == false)
                               {
                                   // Edit-mode messages name the original entry from list_org, not
                                   // the new name. A name clash is confirmed with OK and then
                                   // resent with force set to true.
                                   if (nRet == (int)PrtServiceErrorCode.AddPaperListAlreadyExist)
                                   {
                                       AsyncMessage.ShowWarningMessage((sender, e) =>
                                       {
                                           if (e.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                           {
                                               // Forced edit. Its failure handling follows the same
                                               // pattern as the forced add branch.
                                               ServiceLocator.Printer.EditPaperSizeList(iot_id,
                                                                                        list_org,
                                                                                        list,
                                                                                        true,
                                                                                        (force_result) =>
                                               {
                                                   bRet = force_result.Get<bool>("bResult");
                                                   nRet = force_result.Get<int>("nDetail");
                                                   if (bRet == false)
                                                   {
                                                       // Each error dialog here reports true on OK and
                                                       // resets the selection to _paperItem, which in edit
                                                       // mode still holds the loaded values.
                                                       if (nRet == (int)PrtServiceErrorCode.PaperRscIsUsing)
                                                       {
                                                           AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                           {
                                                               if (e_force.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                                               {
                                                                   bRet = true;
                                                                   _paperModel.PaperSizeSelect = _paperItem;
                                                                   completed(bRet);
                                                               }
                                                           }, "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                               list_org.Get<string>("PaperSizeName"));
                                                       }
                                                       else if (nRet == (int)PrtServiceErrorCode.PaperRscIsUsedMaster)
                                                       {
                                                           #region RscUsing
                                                           AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                           {
                                                               if (e_force.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                                               {
                                                                   bRet = true;
                                                                   _paperModel.PaperSizeSelect = _paperItem;
                                                                   completed(bRet);
                                                               }
                                                           }, "jobRes_ResourceList_RscUsing_Edit_Error",
                                                                   list_org.Get<string>("PaperSizeName"));
                                                           #endregion
                                                       }
                                                       else if (nRet == (int)PrtServiceErrorCode.PaperRscIsLocked)
                                                       {
                                                           AsyncMessage.ShowWarningMessage((sender_force, e_force) =>
                                                           {
                                                               completed(bRet);
                                                           }, 1,
                                                       "jobRes_ResourceList_Locked_Edit_Error",
                                                               list_org.Get<string>("PaperSizeName"));
                                                       }
                                                       else
                                                       {
                                                           AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                           {
                                                               if (e_force.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                                               {
                                                                   bRet = true;
                                                                   _paperModel.PaperSizeSelect = _paperItem;
                                                                   completed(bRet);
                                                               }
                                                           }, "jobRes_ResourceList_Edit_Error",
                                                                   list_org.Get<string>("PaperSizeName"));

                                                       }
                                                       // Any failure of the forced edit leaves the callback
                                                       // before the refresh.
                                                       return;
                                                   }
                                                   #region refresh
                                                   // Forced edit succeeded: the manager reselects the
                                                   // working copy, and the list refresh is broadcast.
                                                   _paperModel.orgSelItem = _paperNewItem;
                                                   PaperSizeListRefresh();
                                                   completed(bRet);
                                                   #endregion
                                                   return;
                                               });

                                           }
                                           else
                                           {
                                               // Declined clash: false is reported, and the entry
                                               // on the printer stays as it was.
                                               completed(false);
                                           }
                                       }, "prtRes_ResourceList_Already",
                                       list_org.Get<string>("PaperSizeName"));
                                   }

                                   else if (nRet == (int)PrtServiceErrorCode.AddPaperListMaxEntry)
                                   {
                                       // List full during an edit: a message, then true on OK.
                                       AsyncMessage.ShowErrorMessage((sender, e) =>
                                       {
                                           if (e.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                           {
                                               bRet = true;
                                               _paperModel.PaperSizeSelect = _paperItem;
                                               completed(bRet);
                                           }
                                       }, "jobRes_ResourceList_MaxEntry_Add_Error",
                                               list_org.Get<string>("PaperSizeName"));
                                   }

                                   else if (nRet == (int)PrtServiceErrorCode.AddPaperListDiskFull)
                                   {
                                       // Disk full during an edit: a message, then true on OK.
                                       AsyncMessage.ShowErrorMessage((sender, e) =>
                                       {
                                           if (e.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                           {
                                               bRet = true;
                                               _paperModel.PaperSizeSelect = _paperItem;
                                               completed(bRet);
                                           }
                                       }, "jobRes_ResourceList_DiskFull_Add_Error",
                                               list_org.Get<string>("PaperSizeName"));
                                   }

                                   else if (nRet == (int)PrtServiceErrorCode.PaperRscIsUsing)
                                   {
                                       // In use on the first edit attempt: a warning only, with no
                                       // retry. Completion runs with false, and only when the
                                       // result is OK.
                                       AsyncMessage.ShowWarningMessage((sender, e) =>
                                       {
                                           if (e.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                           {
                                               completed(bRet);
                                           }
                                       }, 1,
                                           "jobRes_ResourceList_Modify_NG_Edit_Error",
                                               list_org.Get<string>("PaperSizeName"));
                                   }
                                   else if (nRet == (int)PrtServiceErrorCode.PaperRscIsUsedMaster)
                                   {

                                       // Unlike the add branch, this confirmation waits for YES
                                       // rather than OK before the forced edit. The extra numeric
                                       // arguments are passed to ShowWarningMessage as given.
                                       AsyncMessage.ShowWarningMessage((sender, e) =>
                                       {
                                           if (e.result == (AsyncMessageResult)AsyncMessageMsgBox.YES)
                                           {
                                               ServiceLocator.Printer.EditPaperSizeList(iot_id,
                                                                                        list_org,
                                                                                        list,
                                                                                        true,
                                                                                        (force_result) =>
                                               {
                                                   bRet = force_result.Get<bool>("bResult");
                                                   nRet = force_result.Get<int>("nDetail");
                                                   if (bRet == false)
                                                   {
                                                       // After this forced edit, only the locked code gets
                                                       // its own message. Every other code falls through to
                                                       // the generic edit error.
                                                       if (nRet == (int)PrtServiceErrorCode.PaperRscIsLocked)
                                                       {
                                                           AsyncMessage.ShowWarningMessage((sender_force, e_force) =>
                                                           {
                                                               completed(bRet);
                                                           }, 1,
                                                           "jobRes_ResourceList_Locked_Edit_Error",
                                                               list_org.Get<string>("PaperSizeName"));
                                                       }
                                                       else
                                                       {
                                                           AsyncMessage.ShowErrorMessage((sender_force, e_force) =>
                                                           {
                                                               if (e_force.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                                               {
                                                                   bRet = true;
                                                                   _paperModel.PaperSizeSelect = _paperItem;
                                                                   completed(bRet);
                                                               }
                                                           }, "jobRes_ResourceList_Edit_Error",
                                                               list_org.Get<string>("PaperSizeName"));
                                                       }
                                                       return;
                                                   }
                                                   #region paper_resource_list_refresh
                                                   // Forced edit succeeded: reselect the working copy,
                                                   // refresh, then complete with true.
                                                   _paperModel.orgSelItem = _paperNewItem;
                                                   PaperSizeListRefresh();
                                                   completed(bRet);
                                                   #endregion
                                               });

                                           }
                                           else
                                           {
                                               // Declining the forced edit reports false.
                                               completed(false);
                                           }
                                       }, 12, 8,
                                           "paperSizeManager_RscUsing_Force_Edit",
                                           list_org.Get<string>("PaperSizeName"));
                                   }


                                   else if (nRet == (int)PrtServiceErrorCode.PaperRscIsLocked)
                                   {
                                       // Locked on the first edit attempt: no retry is offered,
                                       // and closing the warning always reports false.
                                       AsyncMessage.ShowWarningMessage((sender, e) =>
                                       {
                                           completed(bRet);
                                       }, 1,
                                           "jobRes_ResourceList_Locked_Edit_Error",
                                           list_org.Get<string>("PaperSizeName"));
                                   }
                                   else
                                   {

                                       // Codes not listed above show the generic add error text in
                                       // edit mode as well, then report true on OK.
                                       AsyncMessage.ShowErrorMessage((sender, e) =>
                                       {
                                           if (e.result == (AsyncMessageResult)AsyncMessageMsgBox.OK)
                                           {
                                               bRet = true;
                                               _paperModel.PaperSizeSelect = _paperItem;
                                               completed(bRet);
                                           }
                                       }, "jobRes_ResourceList_Add_Error",
                                               list_org.Get<string>("PaperSizeName"));
                                   }
                                   // Stops here on any first-attempt failure, so the success block
                                   // runs only when bResult was true.
                                   return;
                               }

                               #region paper_resource_refresh
                               // First edit attempt succeeded: reselect the working copy,
                               // broadcast the refresh, then report true.
                               _paperModel.orgSelItem = _paperNewItem;
                               PaperSizeListRefresh();
                               completed(bRet);
                               #endregion
                           });
                       }
                   }
        });
        }

        /// <summary>
        /// Flattens an item into the seven-key property set that the add and edit calls take.
        /// Display strings such as PaperSizeWidth are left out, so only the stored integers and
        /// flags are sent.
        /// </summary>
        private PropDict ChangeListItem(PaperSizeItemModel listItem)
        {
            PropDict propDict = new PropDict();
            propDict.Add("PaperSizeName", listItem.PaperSizeName);
            propDict.Add("PaperSizeComment", listItem.PaperSizeComment);
            propDict.Add("PrtRecVersion", listItem.PrtRecVersion);
            propDict.Add("nPaperSizeWidth", listItem.nPaperSizeWidth);
            propDict.Add("nPaperSizeHeight", listItem.nPaperSizeHeight);
            propDict.Add("bPaperSizeVisible", listItem.bPaperSizeVisible);
            propDict.Add("nPaperSizeType", listItem.nPaperSizeType);
            return propDict;
        }
        /// <summary>
        /// Dispatches a server event of type "PaperSize_Refresh" through the event service. The
        /// event carries only its type and no item data.
        /// </summary>
        private void PaperSizeListRefresh()
        {
            PrintService.ServerEvent eventinfo = new PrintService.ServerEvent { type = "PaperSize_Refresh" };
            ServiceLocator.Event.DispatchEvent(eventinfo);
        }
        /// <summary>
        /// Bound name. Writes go straight to the working copy, and Apply has the manager validate
        /// the value before saving.
        /// </summary>
        public string PaperSizeName
        {
            get
            {
                return _paperNewItem.PaperSizeName;
            }
            set
            {
                _paperNewItem.PaperSizeName = value;
            }

        }
        /// <summary>
        /// Bound comment. Apply validates it together with the name.
        /// </summary>
        public string PaperSizeComment
        {
            get
            {
                return _paperNewItem.PaperSizeComment;
            }
            set
            {
                _paperNewItem.PaperSizeComment = value;
            }

        }

        /// <summary>
        /// user may input value like "4-4/5", so we need to change it
        /// </summary>
        public string PaperSizeWidth
        {
            // Reads the stored integer on every call and formats it with ConvertCepToUi, so the
            // field always shows the converted form of the last stored value.
            get
            {
                int nTmp = (int)_paperNewItem.nPaperSizeWidth;

                string strRet = InternationalPreference.Current.ConvertCepToUi(nTmp,
                                            2u);
                return strRet;

            }
            set
            {
                // ConvertUiToCep turns the typed text into the stored integer, which is then cast
                // to uint. The text itself is not kept, so the next read shows the value as
                // converted back.
                string sTmp = value;
                int nTmp = 0;
                nTmp = InternationalPreference.Current.ConvertUiToCep(sTmp);
                _paperNewItem.nPaperSizeWidth = (uint)nTmp;
            }

        }
        /// <summary>
        /// user may input value like "4-4/5", so we need to change it
        /// </summary>
        public string PaperSizeHeight
        {
            get
            {
                // Same conversion as the width getter, applied to the stored height.
                int nRet = (int)_paperNewItem.nPaperSizeHeight;

                string strRet = InternationalPreference.Current.ConvertCepToUi(nRet,
                                            2u);

                return strRet;

            }
            set
            {
                // Typed height text is converted to the stored integer and cast to uint, just as
                // the width is.
                string sTmp = value;
                int nTmp = 0;
                nTmp = InternationalPreference.Current.ConvertUiToCep(sTmp);
                _paperNewItem.nPaperSizeHeight = (uint)nTmp;
            }

        }

        /// <summary>
        /// Unit label for the size fields: the current unit from the regional preferences wrapped
        /// in parentheses, so a unit of "in" reads "(in)". Assignments are ignored.
        /// </summary>
        public string PaperUnit
        {
            get
            {
                String getUnit = "(" + InternationalPreference.Current.CurrentUnit + ")";
                return getUnit;
            }
            set
            {
            }
        }

        /// <summary>
        /// Two-way view of the working copy's visible flag. IsPaperSizeCollapsed is its inverse
        /// over the same field, so setting either property changes both. Example: setting
        /// IsPaperSizeCollapsed to true stores false, and this property then reads false.
        /// </summary>
        public bool IsPaperSizeVisible
        {
            get
            {
                bool ret = true;
                if (_paperNewItem.bPaperSizeVisible == true)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }

                return ret;
            }
            set
            {
                bool bTmp = value;
                if (bTmp == true)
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
        /// Returns the negation of the stored visible flag, and its setter writes the negation
        /// back. Example: assigning false here makes the entry visible.
        /// </summary>
        public bool IsPaperSizeCollapsed
        {
            get
            {
                bool ret = true;
                if (_paperNewItem.bPaperSizeVisible == true)
                {
                    ret = false;
                }
                else
                {
                    ret = true;
                }

                return ret;
            }

            set
            {
                bool bTmp = value;
                if (bTmp == true)
                {
                    _paperNewItem.bPaperSizeVisible = false;
                }
                else
                {
                    _paperNewItem.bPaperSizeVisible = true;
                }
            }
        }

        /// <summary>
        /// True for any type other than 0. Entries built in PaperItemInit get type 1, so new
        /// entries read true as well, and the value does not follow _bEditFlag. Assignments are
        /// ignored.
        /// </summary>
        public bool IsEditMode
        {
            get
            {
                bool ret = true;
                if (_paperNewItem.nPaperSizeType == 0)
                {
                    ret = false;
                }
                else
                {
                    ret = true;
                }

                return ret;
            }
            set
            {
            }
        }
    }
}
