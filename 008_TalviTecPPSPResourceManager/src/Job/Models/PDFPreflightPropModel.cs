/*
 * Backs the properties dialog for one PDF preflight check profile in the resource set currently
 * selected in _pdfModel. The constructor either adopts an existing item or builds a new one with
 * default option values. The view reads those values through read-only properties, and only the
 * profile name can be edited. Apply first runs DataCheck, which rejects an empty name or the name
 * of another profile in the set, then flattens the edited item and the source item into PropDicts
 * and sends both to the job service as one edit. A server-side failure shows an error message and, once the
 * operator confirms, sets the model's selected list back to the source item.
 */
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PDFPreflightPropModel : PropsDialogModel
    {
    
        /// <summary>
        /// Item being edited: every property below reads it, the name setter writes it, and Apply
        /// sends it as the new values.
        /// </summary>
        PDFPreflightItemModel _pdfItem;
        /// <summary>
        /// Item Apply sends as the values before the edit and restores as the selection after a
        /// server error; the constructor sets it to a separate copy of the item's starting values.
        /// </summary>
        PDFPreflightItemModel _pdfItem_src;
        /// <summary>
        /// Parent model shared with the list view: it supplies the selected resource set name and
        /// receives the reverted list selection.
        /// </summary>
        PDFPreflightModel _pdfModel;

        /// <summary>
        /// item may be null to create a new profile; model must not be null, because Apply and
        /// DataCheck read its selected set.
        /// </summary>
        public PDFPreflightPropModel(PDFPreflightItemModel item, PDFPreflightModel model)
        {
           _pdfItem = item;
           _pdfModel = model;
           // A null item means a new profile, so a fresh item is filled with empty text and
           // default switches.
           if (_pdfItem == null)
           {
               _pdfItem = new PDFPreflightItemModel(new PropDict());

               //Initialize
               _pdfItem.JobRecListName = "";
               _pdfItem.JobRecListComment = "";
               _pdfItem.JobRecListDateTime = "";
               _pdfItem.JobRecListCreator = "";
               _pdfItem.JobRecListCompany = "";
               // Of all the switches set here, only the font name, font style, PDF/X color, render
               // parameter and text checks and change logging start on; every other switch starts
               // off.
               _pdfItem.bCheck_ActionList = false;
               _pdfItem.bCheck_ColorRemap = false;
               _pdfItem.bCheck_DocCompress = false;
               _pdfItem.bCheck_DocFormat = false;
               _pdfItem.bCheck_DocInfo = false;
               _pdfItem.bCheck_EmbeddedFonts = false;
               _pdfItem.bCheck_FontName = true;
               _pdfItem.bCheck_FontStyle = true;
               _pdfItem.bCheck_FontType = false;
               _pdfItem.bCheck_ICCColor = false;
               _pdfItem.bCheck_ImageCompress = false;
               _pdfItem.bCheck_ImagePos = false;
               _pdfItem.bCheck_ImageReso = false;
               _pdfItem.bCheck_Layers = false;
               _pdfItem.bCheck_LineArt = false;
               _pdfItem.bCheck_Metadata = false;
               _pdfItem.bCheck_MultiChannel = false;
               _pdfItem.bCheck_Note = false;
               _pdfItem.bCheck_OPI = false;
               _pdfItem.bCheck_PageBoxLayout = false;
               _pdfItem.bCheck_PageInfo = false;
               _pdfItem.bCheck_PageSize = false;
               _pdfItem.bCheck_PageZoom = false;
               _pdfItem.bCheck_PDFX = false;
               _pdfItem.bCheck_PDFX_Color = true;
               _pdfItem.bCheck_ProcessColor = false;
               _pdfItem.bCheck_RenderParam = true;
               _pdfItem.bCheck_ScreenColor = false;
               _pdfItem.bCheck_Security = false;
               _pdfItem.bCheck_SpotColor = false;
               _pdfItem.bCheck_SpotColorRemap = false;
               _pdfItem.bCheck_Text = true;
               _pdfItem.bCheck_Transparent = false;
               _pdfItem.bDisable_AllFixes = false;
               _pdfItem.bEnable_ColorManagement = false;
               _pdfItem.bLogChanges = true;
               _pdfItem.bReport_Color = false;
               _pdfItem.bReport_Font = false;
               _pdfItem.bReport_OPI = false;
               _pdfItem.bReport_OutputIntent = false;
               _pdfItem.bReport_PageBox = false;
               _pdfItem.bReport_Photo = false;
               _pdfItem_src = new PDFPreflightItemModel(ChangeListItem(_pdfItem));
           }
           else
           {
               _pdfItem_src = new PDFPreflightItemModel(ChangeListItem(_pdfItem));
               _pdfItem_src.JobRecListDateTime = _pdfItem.JobRecListDateTime;
           }
        }

        /// <summary>
        /// This is the only property with a setter, so the name is the one value the dialog can
        /// change; DataCheck validates it before saving.
        /// </summary>
        public string JobRecListNameProp
        {
            get { return _pdfItem.JobRecListName; }
            set { _pdfItem.JobRecListName = value; }
        }
        /// <summary>
        /// The properties from here on only read the item's text and switches, so they show
        /// whatever the item currently holds and the dialog cannot change them.
        /// </summary>
        public string JobRecListCommentProp
        {
            get { return _pdfItem.JobRecListComment; }
        }
        public string JobRecListCreatorProp
        {
            get { return _pdfItem.JobRecListCreator; }
        }
        public string JobRecListCompanyProp
        {
            get { return _pdfItem.JobRecListCompany; }
        }
        public bool IsDisable_AllFixes
        {
            get { return _pdfItem.bDisable_AllFixes; }
        }
        public bool IsLogChanges
        {
             get { return _pdfItem.bLogChanges; }
        }
        /// <summary>
        /// The IsReport_ getters mirror the bReport_ fields one to one.
        /// </summary>
        public bool IsReport_Font
        {
             get { return _pdfItem.bReport_Font; }
        }
        public bool IsReport_Photo
        {
            get { return _pdfItem.bReport_Photo; }
        }
        public bool IsReport_Color
        {
            get { return _pdfItem.bReport_Color; }
        }
        public bool IsReport_OPI
        {
            get { return _pdfItem.bReport_OPI; }
        }
        public bool IsReport_PageBox
        {
            get { return _pdfItem.bReport_PageBox; }
        }
        
        public bool IsReport_OutputIntent
        {
            get { return _pdfItem.bReport_OutputIntent; }
        }
        public bool IsEnable_ColorManagement
        {
            get { return _pdfItem.bEnable_ColorManagement; }
        }
        /// <summary>
        /// The IsCheck_ getters mirror the bCheck_ fields one to one; adding a switch means adding
        /// a getter here and an entry in ChangeListItem.
        /// </summary>
        public bool IsCheck_DocFormat
        {
            get { return _pdfItem.bCheck_DocFormat; }
        }
        public bool IsCheck_DocCompress
        {
            get { return _pdfItem.bCheck_DocCompress; }
        }
        public bool IsCheck_DocInfo
        {
            get { return _pdfItem.bCheck_DocInfo; }
        }
        public bool IsCheck_Security
        {
            get { return _pdfItem.bCheck_Security; }
        }
        public bool IsCheck_PageBoxLayout
        {
            get { return _pdfItem.bCheck_PageBoxLayout; }
        }
        public bool IsCheck_PageSize
        {
           get { return _pdfItem.bCheck_PageSize; }
        }
        
        public bool IsCheck_PageInfo
        {
            get { return _pdfItem.bCheck_PageInfo; }
        }
        public bool IsCheck_PageZoom
        {
            get { return _pdfItem.bCheck_PageZoom; }
        }
        public bool IsCheck_ScreenColor
        {
            get { return _pdfItem.bCheck_ScreenColor; }
        }
        public bool IsCheck_ProcessColor
        {
            get { return _pdfItem.bCheck_ProcessColor; }
        }
        
        public bool IsCheck_SpotColor
        {
            get { return _pdfItem.bCheck_SpotColor; }
        }
        public bool IsCheck_MultiChannel
        {
           get { return _pdfItem.bCheck_MultiChannel; }
        }
        public bool IsCheck_ICCColor
        {
            get { return _pdfItem.bCheck_ICCColor; }
        }
        public bool IsCheck_ColorRemap
        {
            get { return _pdfItem.bCheck_ColorRemap; }
        }
        public bool IsCheck_SpotColorRemap
        {
            get { return _pdfItem.bCheck_SpotColorRemap; }
        }
        public bool IsCheck_RenderParam
        {
            get { return _pdfItem.bCheck_RenderParam; }
        }
        public bool IsCheck_Transparent
        {
            get { return _pdfItem.bCheck_Transparent; }
        }
        
        public bool IsCheck_FontType
        {
            get { return _pdfItem.bCheck_FontType; }
        }
        public bool IsCheck_FontName
        {
            get { return _pdfItem.bCheck_FontName; }
        }
        public bool IsCheck_FontStyle
        {
            get { return _pdfItem.bCheck_FontStyle; }
        }
        public bool IsCheck_EmbeddedFonts
        {
           get { return _pdfItem.bCheck_EmbeddedFonts; }
        }
        public bool IsCheck_Text
        {
            get { return _pdfItem.bCheck_Text; }
        }
        public bool IsCheck_LineArt
        {
            get { return _pdfItem.bCheck_LineArt; }
        }
        public bool IsCheck_ImagePos
        {
            get { return _pdfItem.bCheck_ImagePos; }
        }
        public bool IsCheck_ImageReso
        {
            get { return _pdfItem.bCheck_ImageReso; }
        }
        public bool IsCheck_ImageCompress
        {
            get { return _pdfItem.bCheck_ImageCompress; }
        }
        public bool IsCheck_OPI
        {
            get { return _pdfItem.bCheck_OPI; }
        }
        public bool IsCheck_Layers
        {
            get { return _pdfItem.bCheck_Layers; }
        }
        public bool IsCheck_Note
        {
            get { return _pdfItem.bCheck_Note; }
        }
        public bool IsCheck_Metadata
        {
            get { return _pdfItem.bCheck_Metadata; }
        }
        public bool IsCheck_PDFX
        {
            get { return _pdfItem.bCheck_PDFX; }
        }
        public bool IsCheck_PDFX_Color
        {
            get { return _pdfItem.bCheck_PDFX_Color; }
        }
        public bool IsCheck_ActionList
        {
            get { return _pdfItem.bCheck_ActionList; }
        }

   

        /// <summary>
        /// Nothing needs fetching, because the item was supplied or built in the constructor, so
        /// loading reports success at once.
        /// </summary>
        public override void Load(System.Action<bool> completed)
        {
            completed(true);
        }
        
        /// <summary>
        /// Validates the name, then sends the source and edited values to the job service as an
        /// edit of the selected set.
        /// </summary>
        public override void Apply(System.Action<bool> completed)
        {
            bool bRet = true;
            // Uses the same kind value that DataCheck passes when it lists the set, so the edit
            // and the duplicate check address the same resource kind.
            int nPropKind = 0x00000008;
            // DataCheck answers through its callback once the set's list has come back, so the
            // edit is sent, or the check's message shown, only after the duplicate check.
            DataCheck(nRet =>
            {
                // A nonzero code is shown to the operator; viewMessage returns false for every code,
                // so any failed check skips the service call.
                if (nRet != 0)
                {
                    bRet = viewMessage(nRet);
                }
                if (bRet)
                {
                    // Both items are flattened by the same method, so the service receives the before
                    // and after values under matching keys.
                    PropDict list_dist = ChangeListItem(_pdfItem);
                    PropDict list_src = ChangeListItem(_pdfItem_src);
                    // The callback reads bResult for success and nDetail for the reason; on success it
                    // reports completion at once.
                    ServiceLocator.Job.EditJobResourceList(nPropKind, _pdfModel.JobRecSetSelect.JobRecSetName,
                                list_src, list_dist, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
                    {
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        if (!bRet)
                        {
                            // nDetail chooses the message: -15, -19 and -29 each have their own
                            // message key, and any other value gets the general edit error. All four
                            // cases revert the same way once OK is pressed.
                            switch (nRet)
                            {
                                case -15:
                                    // -15 is the only case whose message takes both the set name and
                                    // the source profile name; the other cases name only the edited
                                    // profile.
                                    AsyncMessage.ShowErrorMessage((async_force, e_force) =>
                                    {
                                        // Only an OK answer sets the selection back to the source item
                                        // and reports completion; any other answer leaves both
                                        // unchanged.
                                        if (e_force.result == TalviTec.PPSP.Framework.AsyncMessageResult.OK)
                                        {
                                            bRet = true;
                                            _pdfModel.JobRscListSelect = _pdfItem_src;
                                            completed.Invoke(bRet);
                                        }

                                    }, "jobRes_ResourceList_Recset_NotExist_Edit_Error",
                                        _pdfModel.JobRecSetSelect.JobRecSetName, list_src.Get<string>("JobRecListName"));
                                    break;
                                case -19:
                                    AsyncMessage.ShowErrorMessage((async_force, e_force) =>
                                    {
                                        if (e_force.result == TalviTec.PPSP.Framework.AsyncMessageResult.OK)
                                        {
                                            bRet = true;
                                            _pdfModel.JobRscListSelect = _pdfItem_src;
                                            completed.Invoke(bRet);
                                        }

                                    }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                    break;
                                case -29:
                                    AsyncMessage.ShowErrorMessage((async_force, e_force) =>
                                    {
                                        if (e_force.result == TalviTec.PPSP.Framework.AsyncMessageResult.OK)
                                        {
                                            bRet = true;
                                            _pdfModel.JobRscListSelect = _pdfItem_src;
                                            completed.Invoke(bRet);
                                        }

                                    }, "jobRes_ResourceList_RscUsing_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                    break;
                                default:
                                    AsyncMessage.ShowErrorMessage((async_force, e_force) =>
                                    {
                                        if (e_force.result == TalviTec.PPSP.Framework.AsyncMessageResult.OK)
                                        {
                                            bRet = true;
                                            _pdfModel.JobRscListSelect = _pdfItem_src;
                                            completed.Invoke(bRet);
                                        }

                                    }, "jobRes_ResourceList_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                    break;
                            }
                        }
                        else
                        {
                            completed(true);
                        }
                    });
                }
                else
                {
                    completed(false);
                }
            });
        }
        
        /// <summary>
        /// Copies the profile name, comment, creator, company and every switch into a new PropDict
        /// keyed by the item's field names. JobRecListDateTime is not included, and listItem must
        /// not be null.
        /// </summary>
        PropDict ChangeListItem (PDFPreflightItemModel listItem)
        {
            PropDict _ret = new PropDict();

            _ret.Add<string>("JobRecListName", listItem.JobRecListName);
            _ret.Add<string>("JobRecListComment", listItem.JobRecListComment);
            _ret.Add<string>("JobRecListCreator", listItem.JobRecListCreator);
            _ret.Add<string>("JobRecListCompany", listItem.JobRecListCompany);
            _ret.Add<bool>("bDisable_AllFixes", listItem.bDisable_AllFixes);
            _ret.Add<bool>("bLogChanges", listItem.bLogChanges);
            _ret.Add<bool>("bReport_Font", listItem.bReport_Font);
            _ret.Add<bool>("bReport_Photo", listItem.bReport_Photo);
            _ret.Add<bool>("bReport_Color", listItem.bReport_Color);
            _ret.Add<bool>("bReport_OPI", listItem.bReport_OPI);
            _ret.Add<bool>("bReport_PageBox", listItem.bReport_PageBox);
            _ret.Add<bool>("bReport_OutputIntent", listItem.bReport_OutputIntent);
            _ret.Add<bool>("bEnable_ColorManagement", listItem.bEnable_ColorManagement);
            _ret.Add<bool>("bCheck_DocFormat", listItem.bCheck_DocFormat);
            _ret.Add<bool>("bCheck_DocCompress", listItem.bCheck_DocCompress);
            _ret.Add<bool>("bCheck_DocInfo", listItem.bCheck_DocInfo);
            _ret.Add<bool>("bCheck_Security", listItem.bCheck_Security);
            _ret.Add<bool>("bCheck_PageBoxLayout", listItem.bCheck_PageBoxLayout);
            _ret.Add<bool>("bCheck_PageSize", listItem.bCheck_PageSize);
            _ret.Add<bool>("bCheck_PageInfo", listItem.bCheck_PageInfo);
            _ret.Add<bool>("bCheck_PageZoom", listItem.bCheck_PageZoom);
            _ret.Add<bool>("bCheck_ScreenColor", listItem.bCheck_ScreenColor);
            _ret.Add<bool>("bCheck_ProcessColor", listItem.bCheck_ProcessColor);
            _ret.Add<bool>("bCheck_SpotColor", listItem.bCheck_SpotColor);
            _ret.Add<bool>("bCheck_MultiChannel", listItem.bCheck_MultiChannel);
            _ret.Add<bool>("bCheck_ICCColor", listItem.bCheck_ICCColor);
            _ret.Add<bool>("bCheck_ColorRemap", listItem.bCheck_ColorRemap);
            _ret.Add<bool>("bCheck_SpotColorRemap", listItem.bCheck_SpotColorRemap);
            _ret.Add<bool>("bCheck_RenderParam", listItem.bCheck_RenderParam);
            _ret.Add<bool>("bCheck_Transparent", listItem.bCheck_Transparent);
            _ret.Add<bool>("bCheck_FontType", listItem.bCheck_FontType);
            _ret.Add<bool>("bCheck_FontName", listItem.bCheck_FontName);
            _ret.Add<bool>("bCheck_FontStyle", listItem.bCheck_FontStyle);
            _ret.Add<bool>("bCheck_EmbeddedFonts", listItem.bCheck_EmbeddedFonts);
            _ret.Add<bool>("bCheck_Text", listItem.bCheck_Text);
            _ret.Add<bool>("bCheck_LineArt", listItem.bCheck_LineArt);
            _ret.Add<bool>("bCheck_ImagePos", listItem.bCheck_ImagePos);
            _ret.Add<bool>("bCheck_ImageReso", listItem.bCheck_ImageReso);
            _ret.Add<bool>("bCheck_ImageCompress", listItem.bCheck_ImageCompress);
            _ret.Add<bool>("bCheck_OPI", listItem.bCheck_OPI);
            _ret.Add<bool>("bCheck_Layers", listItem.bCheck_Layers);
            _ret.Add<bool>("bCheck_Note", listItem.bCheck_Note);
            _ret.Add<bool>("bCheck_Metadata", listItem.bCheck_Metadata);
            _ret.Add<bool>("bCheck_PDFX", listItem.bCheck_PDFX);
            _ret.Add<bool>("bCheck_PDFX_Color", listItem.bCheck_PDFX_Color);
            _ret.Add<bool>("bCheck_ActionList", listItem.bCheck_ActionList);            

            return _ret;
        }
        

        /// <summary>
        /// Codes, given to checkDone: 0 means no problem was found, 7081 means the name is empty
        /// and 7080 means the name matches another profile in the set than the one edited.
        /// viewMessage knows only these two nonzero codes.
        /// </summary>
        void DataCheck(System.Action<int> checkDone)
        {
            int nRet = 0;
            // The same kind value that Apply uses for the edit.
            int nPropKind = 0x00000008;
            string recSetName = _pdfModel.JobRecSetSelect.JobRecSetName;
 
            if (_pdfItem != null)
            {
                // Only the exact empty string counts as empty, so a name made only of spaces
                // passes this step; the empty case returns before any service call.
                if (_pdfItem.JobRecListName == "")
                {
                    nRet = 7081;
                    checkDone(nRet);
                    return;
                }
                 
                // Lists every profile of this kind in the selected set and compares each name with
                // the entered one; the profile's own name before the edit is no duplicate.
                ServiceLocator.Job.GetJobResourceList(nPropKind, recSetName, (result, bRes) =>
                {
                        var pdfProf_array = result;
                        // An empty set has nothing to collide with, so nRet stays 0.
                        if(pdfProf_array.Length != 0)
                        {
                            // Each entry of item is cast to a PropDict and wrapped in an item
                            // model; an entry that is not a PropDict throws InvalidCastException.
                            var PdfPreflightListItemModels = from x in (object[])pdfProf_array.item
                                                             select new PDFPreflightItemModel((PropDict)x);
                     
                            foreach (PDFPreflightItemModel item in PdfPreflightListItemModels)
                            {
                                // Equals is ordinal and case-sensitive: with an existing "Std",
                                // the name "std" passes, while "Std" gives 7080 and stops the
                                // scan.
                                if (item.JobRecListName.Equals(_pdfItem.JobRecListName)
                                    && !item.JobRecListName.Equals(_pdfItem_src.JobRecListName))
                                {
                                    nRet = 7080;
                                    break;
                                }
                            }
                        }
                        checkDone(nRet);
                });
                return;
            }
            
            checkDone(nRet);
        }

        /// <summary>
        /// Shows the message for a DataCheck code and returns whether saving may continue. It
        /// returns false for every code, and codes other than 7080 and 7081 show nothing.
        /// </summary>
        bool viewMessage(int code)
        {
            bool bRet = false;
            string msg = "";
            string title = "";
            switch (code)
            {
                case 7080:
                    msg = "This resource name already exists.\nPlease change the resource name.";
                    title = "PPSP-GUI";
                    MessageBox.Show(msg, title, MessageBoxButton.OK);
                    bRet = false;
                    break;
                    // Leaves bRet at its initial false, the same result as 7080.
                    case 7081:
                    msg = "Enter PDF Preflight resource name.";
                    title = "PPSP-GUI";
                    MessageBox.Show(msg, title, MessageBoxButton.OK);
                    break;
                default:
                    break;
            }
            return bRet;
        }
    }
}
