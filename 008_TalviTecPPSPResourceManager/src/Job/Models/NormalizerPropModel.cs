/*
 * Edits a NormalizerItemModel in place through bindable properties and, on Apply, sends its values
 * to the job service as a property dictionary. The constructor either fills a new item with
 * defaults or copies an existing item's values into _normalOldItem. Apply checks that a name is
 * set, then saves without overwriting. If the entry already exists, it asks the user and saves
 * again with overwrite. Any other failure shows an error whose OK answer puts the copy back as the
 * model's selection. The completed callback reports each outcome to the caller.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class NormalizerPropModel : PropsDialogModel
    {
        /// <summary>
        /// Item that every property reads and writes; for an existing entry this is the caller's
        /// own item, so edits change it before any save.
        /// </summary>
        private NormalizerItemModel _normalItem;
        /// <summary>
        /// Supplies the selected set name used for saving, the list to refresh, and the selection
        /// to restore.
        /// </summary>
        private NormalizerModel _normalModel;
        /// <summary>
        /// Values an existing item had when the model was built; it stays null for a new entry, so
        /// a restore then sets the selection to null.
        /// </summary>
        private NormalizerItemModel _normalOldItem;
        /// <summary>
        /// Mirror of DSC_Exec, updated whenever IsChkProDSC is read or written.
        /// </summary>
        private bool _IsEnableProDSC = true;

        public NormalizerPropModel(NormalizerItemModel item, NormalizerModel model)
        {
            _normalItem = item;
            _normalModel = model;

            if (_normalItem == null)
            {
                // New entry: start from the default normalizer settings
                _normalItem = new NormalizerItemModel(new PropDict());
                _normalItem.JobRecListName = "";
                _normalItem.JobRecListComment = "";
                _normalItem.JobRecListDateTime = "";
                _normalItem.Comp_TextGraphic = true;
                _normalItem.OverPrint = true;
                _normalItem.UnderColor_BlackGeneral = false;
                _normalItem.Transfer_Function = true;
                _normalItem.Halftone = false;
                _normalItem.Copypage_Postscript2 = false;
                _normalItem.Portable_Job_Ticket = false;
                _normalItem.DSC_Exec = true;
                _normalItem.DSC_Warning_Log = false;
                _normalItem.EPS_PagesizeChange_Artwork = true;
                _normalItem.DSC_EPS_Info = false;
                _normalItem.OPI_Comment = false;
                _normalItem.DSC_DocInfo = true;
                // Default page size is in the stored units that txtPageWidth and txtPageHeight
                // convert for display.
                _normalItem.PageWidth = 119055;
                _normalItem.PageHeight = 168377;
                _normalItem.PageDpi = 600;
                // Returning here leaves _normalOldItem null.
                return;
            }

            // Existing entry: keep a copy of the original values to restore on failure
            _normalOldItem = new NormalizerItemModel(new PropDict());
            // Each field is copied one by one so that later edits to _normalItem do not reach the
            // copy; JobRecListDateTime is kept here even though the saved dictionary leaves it
            // out.
            _normalOldItem.JobRecListName = _normalItem.JobRecListName;
            _normalOldItem.JobRecListComment = _normalItem.JobRecListComment;
            _normalOldItem.JobRecListDateTime = _normalItem.JobRecListDateTime;
            _normalOldItem.Comp_TextGraphic = _normalItem.Comp_TextGraphic;
            _normalOldItem.OverPrint = _normalItem.OverPrint;
            _normalOldItem.UnderColor_BlackGeneral = _normalItem.UnderColor_BlackGeneral;
            _normalOldItem.Transfer_Function = _normalItem.Transfer_Function;
            _normalOldItem.Halftone = _normalItem.Halftone;
            _normalOldItem.Copypage_Postscript2 = _normalItem.Copypage_Postscript2;
            _normalOldItem.Portable_Job_Ticket = _normalItem.Portable_Job_Ticket;
            _normalOldItem.DSC_Exec = _normalItem.DSC_Exec;
            _normalOldItem.DSC_Warning_Log = _normalItem.DSC_Warning_Log;
            _normalOldItem.EPS_PagesizeChange_Artwork = _normalItem.EPS_PagesizeChange_Artwork;
            _normalOldItem.DSC_EPS_Info = _normalItem.DSC_EPS_Info;
            _normalOldItem.OPI_Comment = _normalItem.OPI_Comment;
            _normalOldItem.DSC_DocInfo = _normalItem.DSC_DocInfo;
            _normalOldItem.PageWidth = _normalItem.PageWidth;
            _normalOldItem.PageHeight = _normalItem.PageHeight;
            _normalOldItem.PageDpi = _normalItem.PageDpi;
        }

        /// <summary>
        /// Nothing is fetched: the item is already in memory, so loading reports success at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            // bRet and nRet are captured by the callbacks below and overwritten by each server
            // reply; type is passed unchanged to both save calls.
            bool bRet = true;
            int type = 3;
            // An empty name makes DataCheck return 7081; viewMessage then shows its message and
            // returns false, so no save is sent and completed is not called.
            int nRet = DataCheck();
            if (nRet != 0)
            {
                bRet = viewMessage(nRet);
            }

            if (bRet)
            {
                // Built once and reused for the overwrite retry and for the names shown in every
                // message.
                PropDict list = ChangeListItem(_normalItem);

                // Restores the original entry once the error message was acknowledged
                AsyncMessageViewBase.NotifyEventHandler restoreOnOk = (sender, e) =>
                {
                    // Only an OK answer restores the old values and reports true; any other answer
                    // does nothing.
                    if (e.result == AsyncMessageResult.OK)
                    {
                        bRet = true;
                        _normalModel.JobRscListSelect = _normalOldItem;
                        completed(bRet);
                    }
                };

                // First attempt passes false as the overwrite flag; the reply carries bResult and
                // nDetail.
                ServiceLocator.Job.SetJobResourceList(type, _normalModel.JobRecSetSelect.JobRecSetName, list, false, SystemConfiguration.Current.ClientUniqueID, result =>
                {
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");
                    if (!bRet)
                    {
                        // nDetail selects the add-error message; every message names the entry,
                        // and -15 also names the set.
                        switch (nRet)
                        {
                            case -36:
                                AsyncMessage.ShowErrorMessage(restoreOnOk, "jobRes_ResourceList_DiskFull_Add_Error", new object[] { list.Get<string>("JobRecListName") });
                                break;
                            case -15:
                                AsyncMessage.ShowErrorMessage(restoreOnOk, "jobRes_ResourceList_Recset_NotExist_Add_Error", new object[] { _normalModel.JobRecSetSelect.JobRecSetName, list.Get<string>("JobRecListName") });
                                break;
                            case -16:
                                // The entry already exists: ask, then overwrite it
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    // Cancelling the prompt ends here without a retry.
                                    if (e.result != AsyncMessageResult.OK)
                                    {
                                        return;
                                    }

                                    // Retry with the overwrite flag set to true; its failures map
                                    // to edit messages instead of add messages.
                                    ServiceLocator.Job.SetJobResourceList(type, _normalModel.JobRecSetSelect.JobRecSetName, list, true, SystemConfiguration.Current.ClientUniqueID, forceResult =>
                                    {
                                        bRet = forceResult.Get<bool>("bResult");
                                        nRet = forceResult.Get<int>("nDetail");
                                        if (!bRet)
                                        {
                                            switch (nRet)
                                            {
                                                case -15:
                                                    AsyncMessage.ShowErrorMessage(restoreOnOk, "jobRes_ResourceList_Recset_NotExist_Edit_Error", new object[] { _normalModel.JobRecSetSelect.JobRecSetName, list.Get<string>("JobRecListName") });
                                                    break;
                                                case -19:
                                                    AsyncMessage.ShowErrorMessage(restoreOnOk, "jobRes_ResourceList_Modify_NG_Edit_Error", new object[] { list.Get<string>("JobRecListName") });
                                                    break;
                                                case -29:
                                                    AsyncMessage.ShowErrorMessage(restoreOnOk, "jobRes_ResourceList_RscUsing_Edit_Error", new object[] { list.Get<string>("JobRecListName") });
                                                    break;
                                                default:
                                                    AsyncMessage.ShowErrorMessage(restoreOnOk, "jobRes_ResourceList_Edit_Error", new object[] { list.Get<string>("JobRecListName") });
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // A successful overwrite reloads the model's resource
                                            // list before reporting.
                                            _normalModel.JobResourceListRefresh();
                                        }
                                        completed(bRet);
                                    });
                                }, "jobRes_ResourceList_Already", new object[] { list.Get<string>("JobRecListName") });
                                break;
                            case -13:
                                AsyncMessage.ShowErrorMessage(restoreOnOk, "jobRes_ResourceList_MaxEntry_Add_Error", new object[] { list.Get<string>("JobRecListName") });
                                break;
                            default:
                                AsyncMessage.ShowErrorMessage(restoreOnOk, "jobRes_ResourceList_Add_Error", new object[] { list.Get<string>("JobRecListName") });
                                break;
                        }
                        // Messages are asynchronous, so this reports false before the user
                        // answers; restoreOnOk can later report true after an OK.
                        completed(bRet);
                    }
                    else
                    {
                        // A successful first save reloads the model's resource list before
                        // completed reports true.
                        _normalModel.JobResourceListRefresh();
                    }
                    completed(bRet);
                });
            }
        }

        /// <summary>
        /// Flattens the item into key/value pairs keyed by its property names, one pair per
        /// setting, with JobRecListDateTime left out.
        /// </summary>
        private PropDict ChangeListItem(NormalizerItemModel listItem)
        {
            PropDict dict = new PropDict();
            dict.Add<string>("JobRecListName", listItem.JobRecListName);
            dict.Add<string>("JobRecListComment", listItem.JobRecListComment);
            dict.Add<bool>("Comp_TextGraphic", listItem.Comp_TextGraphic);
            dict.Add<bool>("OverPrint", listItem.OverPrint);
            dict.Add<bool>("UnderColor_BlackGeneral", listItem.UnderColor_BlackGeneral);
            dict.Add<bool>("Transfer_Function", listItem.Transfer_Function);
            dict.Add<bool>("Halftone", listItem.Halftone);
            dict.Add<bool>("Copypage_Postscript2", listItem.Copypage_Postscript2);
            dict.Add<bool>("Portable_Job_Ticket", listItem.Portable_Job_Ticket);
            dict.Add<bool>("DSC_Exec", listItem.DSC_Exec);
            dict.Add<bool>("DSC_Warning_Log", listItem.DSC_Warning_Log);
            dict.Add<bool>("EPS_PagesizeChange_Artwork", listItem.EPS_PagesizeChange_Artwork);
            dict.Add<bool>("DSC_EPS_Info", listItem.DSC_EPS_Info);
            dict.Add<bool>("OPI_Comment", listItem.OPI_Comment);
            dict.Add<bool>("DSC_DocInfo", listItem.DSC_DocInfo);
            dict.Add<int>("PageWidth", listItem.PageWidth);
            dict.Add<int>("PageHeight", listItem.PageHeight);
            dict.Add<int>("PageDpi", listItem.PageDpi);
            return dict;
        }

        /// <summary>
        /// Returns 0 when the item passes, or 7081 when its name is the empty string; no other
        /// field is checked.
        /// </summary>
        private int DataCheck()
        {
            int code = 0;
            if (_normalItem != null && _normalItem.JobRecListName == "")
            {
                code = 7081;
                return code;
            }
            return code;
        }

        /// <summary>
        /// Shows a message only for 7081 but always returns false, so any nonzero check result
        /// stops the save; other codes stop it silently.
        /// </summary>
        private bool viewMessage(int code)
        {
            bool result = false;
            if (code == 7081)
            {
                AsyncMessage.ShowErrorMessage((sender, e) =>
                {
                }, "jobRes_ResourceName_Empty", new object[0]);
            }
            return result;
        }

        public string JobRecListNameProp
        {
            get { return _normalItem.JobRecListName; }
            set { _normalItem.JobRecListName = value; }
        }

        public string JobRecListCommentProp
        {
            get { return _normalItem.JobRecListComment; }
            set { _normalItem.JobRecListComment = value; }
        }

        public bool IsChkCompTxtGraph
        {
            get { return _normalItem.Comp_TextGraphic; }
            set { _normalItem.Comp_TextGraphic = value; }
        }

        public bool IsChkOverprint
        {
            get { return _normalItem.OverPrint; }
            set { _normalItem.OverPrint = value; }
        }

        public bool IsChkUnderColor
        {
            get { return _normalItem.UnderColor_BlackGeneral; }
            set { _normalItem.UnderColor_BlackGeneral = value; }
        }

        public bool IsChkTransfer
        {
            get { return _normalItem.Transfer_Function; }
            set { _normalItem.Transfer_Function = value; }
        }

        public bool IsChkHalftone
        {
            get { return _normalItem.Halftone; }
            set { _normalItem.Halftone = value; }
        }

        public bool IsChkCopypage
        {
            get { return _normalItem.Copypage_Postscript2; }
            set { _normalItem.Copypage_Postscript2 = value; }
        }

        public bool IsChkPortJobTicket
        {
            get { return _normalItem.Portable_Job_Ticket; }
            set { _normalItem.Portable_Job_Ticket = value; }
        }

        /// <summary>
        /// Unlike the other checkboxes, setting this one raises a change for IsEnableProDSC, so
        /// controls bound to that property follow DSC_Exec; the getter also resyncs the mirror
        /// field.
        /// </summary>
        public bool IsChkProDSC
        {
            get
            {
                _IsEnableProDSC = _normalItem.DSC_Exec;
                return _normalItem.DSC_Exec;
            }
            set
            {
                _normalItem.DSC_Exec = value;
                _IsEnableProDSC = _normalItem.DSC_Exec;
                this.OnPropertyChanged("IsEnableProDSC");
            }
        }

        public bool IsChkLogWarning
        {
            get { return _normalItem.DSC_Warning_Log; }
            set { _normalItem.DSC_Warning_Log = value; }
        }

        public bool IsChkPlaceEPS
        {
            get { return _normalItem.EPS_PagesizeChange_Artwork; }
            set { _normalItem.EPS_PagesizeChange_Artwork = value; }
        }

        public bool IsChkEPS_Info
        {
            get { return _normalItem.DSC_EPS_Info; }
            set { _normalItem.DSC_EPS_Info = value; }
        }

        public bool IsChkOPI_Comment
        {
            get { return _normalItem.OPI_Comment; }
            set { _normalItem.OPI_Comment = value; }
        }

        public bool IsChkDSC_Info
        {
            get { return _normalItem.DSC_DocInfo; }
            set { _normalItem.DSC_DocInfo = value; }
        }

        /// <summary>
        /// Setting this changes only the mirror field, not DSC_Exec, and raises no change
        /// notification.
        /// </summary>
        public bool IsEnableProDSC
        {
            get { return _IsEnableProDSC; }
            set { _IsEnableProDSC = value; }
        }

        /// <summary>
        /// The setter discards its value; the getter wraps the current unit name in parentheses.
        /// </summary>
        public string NormalizerUnit
        {
            get { return "(" + InternationalPreference.Current.CurrentUnit + ")"; }
            set { }
        }

        /// <summary>
        /// Converts between the stored width and the text shown in the current unit; the setter
        /// stores whatever ConvertUiToCep returns for the typed text.
        /// </summary>
        public string txtPageWidth
        {
            get { return InternationalPreference.Current.ConvertCepToUi(_normalItem.PageWidth, 2u); }
            set { _normalItem.PageWidth = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        /// <summary>
        /// Same conversion as txtPageWidth, applied to PageHeight.
        /// </summary>
        public string txtPageHeight
        {
            get { return InternationalPreference.Current.ConvertCepToUi(_normalItem.PageHeight, 2u); }
            set { _normalItem.PageHeight = InternationalPreference.Current.ConvertUiToCep(value); }
        }

        /// <summary>
        /// int.Parse throws on text that is not a whole number, such as "600.5", and PageDpi then
        /// keeps its old value.
        /// </summary>
        public string txtPageDpi
        {
            get { return _normalItem.PageDpi.ToString(); }
            set { _normalItem.PageDpi = int.Parse(value); }
        }
    }
}
