/*
 * Backs a properties dialog that creates or edits a record list: a named set of on/off flags for
 * job settings, each shown as one checkbox row. Load prepares two NoteItemModel objects: the item
 * as it was before editing, and a working copy that the dialog properties change. It also builds a
 * 44-row checklist from the working copy. For a new list the values come from a server query for
 * defaults, with built-in values as a fallback. Apply validates the name, copies the checkbox
 * states back into the working copy, and turns it into a PropDict. It then either adds the list or
 * edits it on the server, showing a message per error code and retrying with a force flag after
 * confirmation. Load must finish before the properties or Apply are used, since they dereference
 * the working copy and the checklist.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Linq;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Derives from the framework's PropsDialogModel, so Load and Apply are the overridden entry
    /// points that the dialog drives. _originalDict and _modifiedDict are not declared here; they
    /// come from that base class.
    /// </summary>
    public class NotePropModel : TalviTec.PPSP.Framework.Models.PropsDialogModel
    {
        /// <summary>
        /// Item the dialog was opened for. Null selects the new-list path in Load, and NoteItemInit
        /// then replaces it with a freshly built item. On the edit path it stays untouched and is
        /// sent to the server as the "before" state (list_src).
        /// </summary>
        private NoteItemModel _noteItem;
        /// <summary>
        /// Checklist row currently selected in the dialog, exposed through NoteCheckSelect.
        /// NoteItemInit gives it a blank placeholder when it is still null; the edit path of Load
        /// leaves it as it is.
        /// </summary>
        private NoteCheckItemModel _noteChkItem;
        /// <summary>
        /// Working copy that the dialog edits. CheckListName reads its flags, while
        /// GetNoteCheckList and the name/comment properties write into it. Apply serializes it as
        /// the list to save. On the new-list path it refers to the same object as _noteItem; on the
        /// edit path it is a separate copy.
        /// </summary>
        private NoteItemModel _noteNewItem;
        /// <summary>
        /// Owning list model, used by Apply to validate the name and comment and to refresh the
        /// list (orgSelItem, JobResourceListRefresh) after a successful save.
        /// </summary>
        private NoteModel _noteModel;
        /// <summary>
        /// Chooses between the add request (true) and the edit request (false) in Apply. Load sets
        /// it again on both paths, so the initial true only matters if Apply runs without Load.
        /// </summary>
        private bool _bNewFlag = true;
        /// <summary>
        /// Checkbox rows with ids 1 to 44, built once by NoteItemInit or Load and then exposed to
        /// the view. Because they are built only when the field is null, a second Load keeps the
        /// existing rows and their current check states.
        /// </summary>
        private ObservableCollection<NoteCheckItemModel> _noteCheckList;

        /// <summary>
        ///  Initializes a new instance of the NotePropModel class
        /// </summary>
        /// <param name="item">The record list to edit, or null for a new one.</param>
        /// <param name="model">The record list model that owns the list.</param>
        public NotePropModel(NoteItemModel item, NoteModel model)
        {
            // A null item is kept as is; Load tests for it to decide whether to build a new list
            // from defaults or copy an existing one.
            _noteItem = item;
            _noteModel = model;
        }

        /// <summary>
        /// 記録リストの初期値取得
        /// </summary>
        private void NoteItemInit(PropDict props, Action<bool> completed)
        {
            // The same resource type number, 16, is passed here and to every SetJobResourceList
            // and EditJobResourceList call in Apply; if one changes, the others must stay in step.
            int type = 16;

            // Both locals are assigned inside the callback below, which captures them.
            bool retFlag = true;
            int retDetail = 0;

            // Everything after the request happens inside the callback, including building the
            // checklist and calling completed. A caller must therefore treat the note item as
            // ready only once completed has been invoked.
            ServiceLocator.Job.GetDefaultJobResourceList(type, new Action<PropDict>((PropDict result) =>
                {
                    // bResult picks the branch: true copies the server's defaults into a new item,
                    // false fills the same fields with fixed built-in values. nDetail is read but
                    // no branch here depends on it.
                    retFlag = result.Get<bool>("bResult");
                    retDetail = result.Get<int>("nDetail");

                    if (retFlag)
                    {
                        // The new item starts from an empty PropDict, and every field is then set
                        // one by one from the server result.
                        _noteItem = new NoteItemModel(
         new PropDict());

                        // The name is generated locally from the current dated string even when
                        // the server supplied defaults; only the comment, version and flags come
                        // from the result.
                        _noteItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
                        _noteItem.JobRecListComment = result.Get<string>("JobRecListComment");
                        // No timestamp is set for a list that has not been saved yet.
                        _noteItem.JobRecListDateTime = "";

                        // The Display fields mirror the stored name and comment, because
                        // JobRecListNameProp and JobRecListCommentProp read the Display fields
                        // back.
                        _noteItem.DisplayName = _noteItem.JobRecListName;
                        _noteItem.DisplayComment = _noteItem.JobRecListComment;

                        _noteItem.JobRecVersion = result.Get<string>("JobRecVersion");
                        _noteItem.b2ColorPrintSim = result.Get<bool>("b2ColorPrintSim");
                        _noteItem.bAdjustStroke = result.Get<bool>("bAdjustStroke");
                        _noteItem.bAutoTrapping = result.Get<bool>("bAutoTrapping");
                        _noteItem.bBrightnessAdjust = result.Get<bool>("bBrightnessAdjust");
                        _noteItem.bCMYK_DevLinkProfile = result.Get<bool>("bCMYK_DevLinkProfile");
                        _noteItem.bColorMode = result.Get<bool>("bColorMode");
                        _noteItem.bColorReplace = result.Get<bool>("bColorReplace");
                        _noteItem.bComposite_Overprint = result.Get<bool>("bComposite_Overprint");
                        _noteItem.bImageScreen = result.Get<bool>("bImageScreen");
                        _noteItem.bImageCalib = result.Get<bool>("bImageCalib");
                        _noteItem.bCharScreen = result.Get<bool>("bCharScreen");
                        _noteItem.bCharCalib = result.Get<bool>("bCharCalib");
                        _noteItem.bDensityAdjust_Photo = result.Get<bool>("bDensityAdjust_Photo");
                        _noteItem.bDensityAdjust_Text = result.Get<bool>("bDensityAdjust_Text");
                        _noteItem.bIgnoreTrapping = result.Get<bool>("bIgnoreTrapping");
                        _noteItem.bImageEnhance = result.Get<bool>("bImageEnhance");
                        _noteItem.bWhiteCharEmphasis = result.Get<bool>("bWhiteCharEmphasis");
                        _noteItem.bImageQuality = result.Get<bool>("bImageQuality");
                        _noteItem.bJobName = result.Get<bool>("bJobName");
                        _noteItem.bLogicPrinterName = result.Get<bool>("bLogicPrinterName");

                        // Unlike every other flag, this key is checked with Contains first. A
                        // result without bJobTemplateName therefore still loads, with the flag set
                        // to false.
                        if (result.Contains("bJobTemplateName"))
                        {
                            _noteItem.bJobTemplateName = result.Get<bool>("bJobTemplateName");
                        }
                        else
                        {
                            _noteItem.bJobTemplateName = false;
                        }
                        _noteItem.bOverPrint_K = result.Get<bool>("bOverPrint_K");
                        _noteItem.bPrinterMode = result.Get<bool>("bPrinterMode");
                        _noteItem.bPrintJPEG_EPS = result.Get<bool>("bPrintJPEG_EPS");
                        _noteItem.bRGB_InputProfile = result.Get<bool>("bRGB_InputProfile");
                        _noteItem.bRGB_GammaCorrect = result.Get<bool>("bRGB_GammaCorrect");
                        _noteItem.bRGB_OutputIntent = result.Get<bool>("bRGB_OutputIntent");
                        _noteItem.bOutputProfile = result.Get<bool>("bOutputProfile");
                        _noteItem.bRGB_WhitePoint = result.Get<bool>("bRGB_WhitePoint");
                        _noteItem.bSharpnessAdjust = result.Get<bool>("bSharpnessAdjust");
                        _noteItem.bSpotColor_ApplyCMYK = result.Get<bool>("bSpotColor_ApplyCMYK");
                        _noteItem.bSpotColor_CorrectComposite = result.Get<bool>("bSpotColor_CorrectComposite");
                        _noteItem.bSpotColor_CorrectIntent = result.Get<bool>("bSpotColor_CorrectIntent");
                        _noteItem.bSpotColor_CorrectProfile = result.Get<bool>("bSpotColor_CorrectProfile");
                        _noteItem.bSpotColor_Transparency = result.Get<bool>("bSpotColor_Transparency");
                        _noteItem.bsRGB_AutoWhiteBalance = result.Get<bool>("bsRGB_AutoWhiteBalance");
                        _noteItem.bsRGB_Brightness = result.Get<bool>("bsRGB_Brightness");
                        _noteItem.bsRGB_CombineSplitImages = result.Get<bool>("bsRGB_CombineSplitImages");
                        _noteItem.bsRGB_Contrast = result.Get<bool>("bsRGB_Contrast");
                        _noteItem.bsRGB_FleshColor = result.Get<bool>("bsRGB_FleshColor");
                        _noteItem.bsRGB_Saturation = result.Get<bool>("bsRGB_Saturation");
                        _noteItem.bTonerQuantity_Adjust = result.Get<bool>("bTonerQuantity_Adjust");
                        _noteItem.bUserAdjust_Photo = result.Get<bool>("bUserAdjust_Photo");
                        _noteItem.bUserAdjust_Text = result.Get<bool>("bUserAdjust_Text");
                    }
                    else
                    {
                        // Fallback when the default query reports failure. Eight flags start
                        // checked: bCMYK_DevLinkProfile, bColorMode, bPrinterMode,
                        // bRGB_InputProfile, bSpotColor_CorrectComposite, bTonerQuantity_Adjust,
                        // bUserAdjust_Photo and bUserAdjust_Text. All other flags are false, the
                        // comment is empty and the version is "1.0".
                        _noteItem = new NoteItemModel(
                     new PropDict());
                        // As in the success branch, the name comes from the current dated string,
                        // so both branches produce a named list.
                        _noteItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
                        _noteItem.JobRecListComment = "";
                        _noteItem.DisplayName = _noteItem.JobRecListName;
                        _noteItem.DisplayComment = _noteItem.JobRecListComment;
                        _noteItem.JobRecListDateTime = "";
                        _noteItem.JobRecVersion = "1.0";
                        _noteItem.b2ColorPrintSim = false;
                        _noteItem.bAdjustStroke = false;
                        _noteItem.bAutoTrapping = false;
                        _noteItem.bBrightnessAdjust = false;
                        _noteItem.bCMYK_DevLinkProfile = true;
                        _noteItem.bColorMode = true;
                        _noteItem.bColorReplace = false;
                        _noteItem.bComposite_Overprint = false;
                        _noteItem.bImageScreen = false;
                        _noteItem.bImageCalib = false;
                        _noteItem.bCharScreen = false;
                        _noteItem.bCharCalib = false;
                        _noteItem.bDensityAdjust_Photo = false;
                        _noteItem.bDensityAdjust_Text = false;
                        _noteItem.bIgnoreTrapping = false;
                        _noteItem.bImageEnhance = false;
                        _noteItem.bWhiteCharEmphasis = false;
                        _noteItem.bImageQuality = false;
                        _noteItem.bJobName = false;
                        _noteItem.bLogicPrinterName = false;
                        _noteItem.bJobTemplateName = false;
                        _noteItem.bOverPrint_K = false;
                        _noteItem.bPrinterMode = true;
                        _noteItem.bPrintJPEG_EPS = false;
                        _noteItem.bRGB_InputProfile = true;
                        _noteItem.bRGB_GammaCorrect = false;
                        _noteItem.bRGB_OutputIntent = false;
                        _noteItem.bOutputProfile = false;
                        _noteItem.bRGB_WhitePoint = false;
                        _noteItem.bSharpnessAdjust = false;
                        _noteItem.bSpotColor_ApplyCMYK = false;
                        _noteItem.bSpotColor_CorrectComposite = true;
                        _noteItem.bSpotColor_CorrectIntent = false;
                        _noteItem.bSpotColor_CorrectProfile = false;
                        _noteItem.bSpotColor_Transparency = false;
                        _noteItem.bsRGB_AutoWhiteBalance = false;
                        _noteItem.bsRGB_Brightness = false;
                        _noteItem.bsRGB_CombineSplitImages = false;
                        _noteItem.bsRGB_Contrast = false;
                        _noteItem.bsRGB_FleshColor = false;
                        _noteItem.bsRGB_Saturation = false;
                        _noteItem.bTonerQuantity_Adjust = true;
                        _noteItem.bUserAdjust_Photo = true;
                        _noteItem.bUserAdjust_Text = true;

                    }
                    _noteNewItem = new NoteItemModel(new PropDict());
                    // After this assignment _noteNewItem and _noteItem are the same object. Dialog
                    // edits on a new list are therefore also visible through _noteItem, which
                    // Apply's add-success branch hands to orgSelItem.
                    _noteNewItem = _noteItem;

                    // The original-values snapshot is built here only when no dictionary was
                    // passed in, which is the case for the call from Load. It uses the same keys
                    // that ChangeListItem writes.
                    var dic = new PropDict();
                    if (props == null)
                    {
                        // Values are taken from _noteItem just after it was filled, so the
                        // snapshot records the starting state before any checkbox is changed.
                        dic.Add("JobRecListName", this._noteItem.JobRecListName);
                        dic.Add("JobRecListComment", this._noteItem.JobRecListComment);
                        dic.Add("JobRecVersion", this._noteItem.JobRecVersion);

                        dic.Add("DisplayName", this._noteItem.DisplayName);
                        dic.Add("DisplayComment", this._noteItem.DisplayComment);

                        dic.Add("b2ColorPrintSim", this._noteItem.b2ColorPrintSim);
                        dic.Add("bAdjustStroke", this._noteItem.bAdjustStroke);
                        dic.Add("bAutoTrapping", this._noteItem.bAutoTrapping);
                        dic.Add("bBrightnessAdjust", this._noteItem.bBrightnessAdjust);
                        dic.Add("bCMYK_DevLinkProfile", this._noteItem.bCMYK_DevLinkProfile);
                        dic.Add("bColorMode", this._noteItem.bColorMode);
                        dic.Add("bColorReplace", this._noteItem.bColorReplace);
                        dic.Add("bComposite_Overprint", this._noteItem.bComposite_Overprint);
                        dic.Add("bImageScreen", this._noteItem.bImageScreen);
                        dic.Add("bImageCalib", this._noteItem.bImageCalib);
                        dic.Add("bCharScreen", this._noteItem.bCharScreen);
                        dic.Add("bCharCalib", this._noteItem.bCharCalib);
                        dic.Add("bDensityAdjust_Photo", this._noteItem.bDensityAdjust_Photo);
                        dic.Add("bDensityAdjust_Text", this._noteItem.bDensityAdjust_Text);
                        dic.Add("bIgnoreTrapping", this._noteItem.bIgnoreTrapping);
                        dic.Add("bImageEnhance", this._noteItem.bImageEnhance);
                        dic.Add("bWhiteCharEmphasis", this._noteItem.bWhiteCharEmphasis);
                        dic.Add("bImageQuality", this._noteItem.bImageQuality);
                        dic.Add("bJobName", this._noteItem.bJobName);
                        dic.Add("bLogicPrinterName", this._noteItem.bLogicPrinterName);
                        dic.Add("bJobTemplateName", this._noteItem.bJobTemplateName);
                        dic.Add("bOverPrint_K", this._noteItem.bOverPrint_K);
                        dic.Add("bPrinterMode", this._noteItem.bPrinterMode);
                        dic.Add("bPrintJPEG_EPS", this._noteItem.bPrintJPEG_EPS);
                        dic.Add("bRGB_InputProfile", this._noteItem.bRGB_InputProfile);
                        dic.Add("bRGB_GammaCorrect", this._noteItem.bRGB_GammaCorrect);
                        dic.Add("bRGB_OutputIntent", this._noteItem.bRGB_OutputIntent);
                        dic.Add("bOutputProfile", this._noteItem.bOutputProfile);
                        dic.Add("bRGB_WhitePoint", this._noteItem.bRGB_WhitePoint);
                        dic.Add("bSharpnessAdjust", this._noteItem.bSharpnessAdjust);
                        dic.Add("bSpotColor_ApplyCMYK", this._noteItem.bSpotColor_ApplyCMYK);
                        dic.Add("bSpotColor_CorrectComposite", this._noteItem.bSpotColor_CorrectComposite);
                        dic.Add("bSpotColor_CorrectIntent", this._noteItem.bSpotColor_CorrectIntent);
                        dic.Add("bSpotColor_CorrectProfile", this._noteItem.bSpotColor_CorrectProfile);
                        dic.Add("bSpotColor_Transparency", this._noteItem.bSpotColor_Transparency);
                        dic.Add("bsRGB_AutoWhiteBalance", this._noteItem.bsRGB_AutoWhiteBalance);
                        dic.Add("bsRGB_Brightness", this._noteItem.bsRGB_Brightness);
                        dic.Add("bsRGB_CombineSplitImages", this._noteItem.bsRGB_CombineSplitImages);
                        dic.Add("bsRGB_Contrast", this._noteItem.bsRGB_Contrast);
                        dic.Add("bsRGB_FleshColor", this._noteItem.bsRGB_FleshColor);
                        dic.Add("bsRGB_Saturation", this._noteItem.bsRGB_Saturation);
                        dic.Add("bTonerQuantity_Adjust", this._noteItem.bTonerQuantity_Adjust);
                        dic.Add("bUserAdjust_Photo", this._noteItem.bUserAdjust_Photo);
                        dic.Add("bUserAdjust_Text", this._noteItem.bUserAdjust_Text);

                    }
                    else
                    {
                        // A dictionary passed in by the caller becomes the original snapshot
                        // directly, and none of the note item's values are copied into it.
                        dic = props;
                    }

                    // The base class's original and modified dictionaries are assigned only on
                    // this new-list path. The modified dictionary starts empty, so no change is
                    // recorded at first.
                    this._originalDict = dic;
                    this._modifiedDict = new PropDict();


                    // A placeholder with id 0 is used because 0 matches no CheckListName or
                    // GetNoteCheckList case, so it stands for "nothing selected" without leaving
                    // the property null.
                    if (_noteChkItem == null)
                    {
                        _noteChkItem = new NoteCheckItemModel(new PropDict());
                       _noteChkItem.CheckItemId = 0;
                       _noteChkItem.CheckItemName = "";
                       _noteChkItem.IsCheckItem = false;


                    }



                    // The checklist is built only after _noteNewItem has been set above, because
                    // CheckListName reads every flag from it.
                    if (_noteCheckList == null)
                    {
                        _noteCheckList = new ObservableCollection<NoteCheckItemModel>();

                        // The loop runs for i = 1 to 44, exactly the ids CheckListName handles.
                        // For example, i = 4 produces the color-mode row, checked by default on
                        // the fallback path because bColorMode is true there.
                        for (int i = 1; i < 45; i++)
                        {
                            NoteCheckItemModel item = new NoteCheckItemModel(new PropDict());
                            // CheckListName returns its own new row, so the row created on the
                            // line above is replaced before it is added.
                            item = CheckListName(i);
                            _noteCheckList.Add(item);
                        }


                    }

                    // Completion reports true on both branches, so a failed default query still
                    // opens the dialog, using the built-in values.
                    completed(true);
                }
                ));


        }


        /// <summary>
        /// Builds one checklist row: a localized label from DataGridStrings and the matching flag's
        /// current value in _noteNewItem. An id outside 1 to 44 matches no case and yields a row
        /// with an empty name and an unchecked box. _noteNewItem must be set before this is called.
        /// </summary>
        private NoteCheckItemModel CheckListName(int id)
        {
            string itemName = "";
            bool itemCheck = false;
            NoteCheckItemModel checkItem = new NoteCheckItemModel(new PropDict());

            // The id sets the row order in the dialog, which differs from the property order of
            // the model; for example id 23 is b2ColorPrintSim. GetNoteCheckList uses the same
            // id-to-flag pairs in reverse, so adding or renumbering a row means changing both
            // switches.
            switch (id)
            {
                case 1:
                    itemName = DataGridStrings.JobRes_Note_JobName;
                    itemCheck = _noteNewItem.bJobName;
                    break;
                case 2:
                    itemName = DataGridStrings.JobRes_Note_Logical_PrinterName;
                    itemCheck = _noteNewItem.bLogicPrinterName;
                    break;
                case 3:
                    itemName = DataGridStrings.JobRes_Note_JobTemplateName;
                    itemCheck = _noteNewItem.bJobTemplateName;
                    break;
                case 4:
                    itemName = DataGridStrings.JobRes_Note_ColorMode;
                    itemCheck = _noteNewItem.bColorMode;
                    break;
                case 5:
                    itemName = DataGridStrings.JobRes_Note_PrinterMode;
                    itemCheck = _noteNewItem.bPrinterMode;
                    break;
                case 6:
                    itemName = DataGridStrings.JobRes_Note_RGB_InputProfile;
                    itemCheck = _noteNewItem.bRGB_InputProfile;
                    break;
                case 7:
                    itemName = DataGridStrings.JobRes_Note_RGB_GammaCorrect;
                    itemCheck = _noteNewItem.bRGB_GammaCorrect;
                    break;
                case 8:
                    itemName = DataGridStrings.JobRes_Note_RGB_WhitePoint;
                    itemCheck = _noteNewItem.bRGB_WhitePoint;
                    break;
                case 9:
                    itemName = DataGridStrings.JobRes_Note_OutputProfile;
                    itemCheck = _noteNewItem.bOutputProfile;
                    break;
                case 10:
                    itemName = DataGridStrings.JobRes_Note_RGB_OutputIntent;
                    itemCheck = _noteNewItem.bRGB_OutputIntent;
                    break;
                case 11:
                    itemName = DataGridStrings.JobRes_Note_sRGB_Combine_SplitImages;
                    itemCheck = _noteNewItem.bsRGB_CombineSplitImages;
                    break;
                case 12:
                    itemName = DataGridStrings.JobRes_Note_sRGB_Brightness;
                    itemCheck = _noteNewItem.bsRGB_Brightness;
                    break;
                case 13:
                    itemName = DataGridStrings.JobRes_Note_sRGB_Contrast;
                    itemCheck = _noteNewItem.bsRGB_Contrast;
                    break;
                case 14:
                    itemName = DataGridStrings.JobRes_Note_sRGB_Saturation;
                    itemCheck = _noteNewItem.bsRGB_Saturation;
                    break;
                case 15:
                    itemName = DataGridStrings.JobRes_Note_sRGB_Auto_WhiteBalance;
                    itemCheck = _noteNewItem.bsRGB_AutoWhiteBalance;
                    break;
                case 16:
                    itemName = DataGridStrings.JobRes_Note_sRGB_FleshColor;
                    itemCheck = _noteNewItem.bsRGB_FleshColor;
                    break;
                case 17:
                    itemName = DataGridStrings.JobRes_Note_CMYK_DevLinkProfile;
                    itemCheck = _noteNewItem.bCMYK_DevLinkProfile;
                    break;
                case 18:
                    itemName = DataGridStrings.JobRes_Note_SpotColor_CorrectProfile;
                    itemCheck = _noteNewItem.bSpotColor_CorrectProfile;
                    break;
                case 19:
                    itemName = DataGridStrings.JobRes_Note_SpotColor_CorrectIntent;
                    itemCheck = _noteNewItem.bSpotColor_CorrectIntent;
                    break;
                case 20:
                    itemName = DataGridStrings.JobRes_Note_UserAdjust_Photo;
                    itemCheck = _noteNewItem.bUserAdjust_Photo;
                    break;
                case 21:
                    itemName = DataGridStrings.JobRes_Note_UserAdjust_Text;
                    itemCheck = _noteNewItem.bUserAdjust_Text;
                    break;
                case 22:
                    itemName = DataGridStrings.JobRes_Note_SpotColor_CorrectComposite;
                    itemCheck = _noteNewItem.bSpotColor_CorrectComposite;
                    break;
                case 23:
                    itemName = DataGridStrings.JobRes_Note_TwoColorPrintSim;
                    itemCheck = _noteNewItem.b2ColorPrintSim;
                    break;
                case 24:
                    itemName = DataGridStrings.JobRes_Note_ImageEnhance;
                    itemCheck = _noteNewItem.bImageEnhance;
                    break;
                case 25:
                    itemName = DataGridStrings.JobRes_Note_WhiteCharEmphasis;
                    itemCheck = _noteNewItem.bWhiteCharEmphasis;
                    break;
                case 26:
                    itemName = DataGridStrings.JobRes_Note_AutoTrapping;
                    itemCheck = _noteNewItem.bAutoTrapping;
                    break;
                case 27:
                    itemName = DataGridStrings.JobRes_Note_BrightnessAdjust;
                    itemCheck = _noteNewItem.bBrightnessAdjust;
                    break;
                case 28:
                    itemName = DataGridStrings.JobRes_Note_SharpnessAdjust;
                    itemCheck = _noteNewItem.bSharpnessAdjust;
                    break;
                case 29:
                    itemName = DataGridStrings.JobRes_Note_TonerQuantity_Adjust;
                    itemCheck = _noteNewItem.bTonerQuantity_Adjust;
                    break;
                case 30:
                    itemName = DataGridStrings.JobRes_Note_ColorReplace;
                    itemCheck = _noteNewItem.bColorReplace;
                    break;
                case 31:
                    itemName = DataGridStrings.JobRes_Note_ImageQuality;
                    itemCheck = _noteNewItem.bImageQuality;
                    break;
                case 32:
                    itemName = DataGridStrings.JobRes_Note_AdjustStroke;
                    itemCheck = _noteNewItem.bAdjustStroke;
                    break;
                case 33:
                    itemName = DataGridStrings.JobRes_Note_IgnoreTrapping;
                    itemCheck = _noteNewItem.bIgnoreTrapping;
                    break;
                case 34:
                    itemName = DataGridStrings.JobRes_Note_Composite_Overprint;
                    itemCheck = _noteNewItem.bComposite_Overprint;
                    break;
                case 35:
                    itemName = DataGridStrings.JobRes_Note_ImageScreen;
                    itemCheck = _noteNewItem.bImageScreen;
                    break;
                case 36:
                    itemName = DataGridStrings.JobRes_Note_ImageCalib;
                    itemCheck = _noteNewItem.bImageCalib;
                    break;
                case 37:
                    itemName = DataGridStrings.JobRes_Note_CharScreen;
                    itemCheck = _noteNewItem.bCharScreen;
                    break;
                case 38:
                    itemName = DataGridStrings.JobRes_Note_CharCalib;
                    itemCheck = _noteNewItem.bCharCalib;
                    break;
                case 39:
                    itemName = DataGridStrings.JobRes_Note_DensityAdjust_Photo;
                    itemCheck = _noteNewItem.bDensityAdjust_Photo;
                    break;
                case 40:
                    itemName = DataGridStrings.JobRes_Note_DensityAdjust_Text;
                    itemCheck = _noteNewItem.bDensityAdjust_Text;
                    break;
                case 41:
                    itemName = DataGridStrings.JobRes_Note_SpotColor_Transparency;
                    itemCheck = _noteNewItem.bSpotColor_Transparency;
                    break;
                case 42:
                    itemName = DataGridStrings.JobRes_Note_OverPrint_K;
                    itemCheck = _noteNewItem.bOverPrint_K;
                    break;
                case 43:
                    itemName = DataGridStrings.JobRes_Note_PrintJPEG_EPS;
                    itemCheck = _noteNewItem.bPrintJPEG_EPS;
                    break;
                case 44:
                    itemName = DataGridStrings.JobRes_Note_SpotColor_ApplyCMYK;
                    itemCheck = _noteNewItem.bSpotColor_ApplyCMYK;
                    break;

            }
            // The id is stored on the row so that GetNoteCheckList can map the user's choice back
            // to the same flag.
            checkItem.CheckItemId = id;
            checkItem.CheckItemName = itemName;
            checkItem.IsCheckItem= itemCheck;

            return checkItem;
        }




        /// <summary>
        /// Prepares the dialog state in one of two ways. With no item, it calls NoteItemInit and
        /// completes from that callback. With an item, it copies the item into a separate working
        /// copy synchronously and completes before returning.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // A null item means a new record list, so the add request will be used later.
            if (_noteItem == null)
            {
                _bNewFlag = true;
                // Null props makes NoteItemInit build the original-values snapshot itself.
                // completed is forwarded only when the inner result is true, and NoteItemInit
                // passes true on both of its branches.
                NoteItemInit(null,result =>
                {
                    if (result)
                    {
                        // ロードが完了したことを通知
                        completed(true);
                    }
                });
                // Returning here matters: the copy below dereferences _noteItem, which stays null
                // until NoteItemInit's callback has run.
                return;
            }

            // A new object is filled field by field so that dialog changes do not reach _noteItem.
            // Apply later sends _noteItem unchanged as the "before" state of the edit request.
            _noteNewItem = new NoteItemModel(new PropDict());
            _noteNewItem.JobRecListName = _noteItem.JobRecListName;
            _noteNewItem.JobRecListComment  = _noteItem.JobRecListComment ;
            _noteNewItem.DisplayName = _noteItem.DisplayName;
            _noteNewItem.DisplayComment = _noteItem.DisplayComment;
            // The timestamp is copied as well, although ChangeListItem does not put it into the
            // request dictionary.
            _noteNewItem.JobRecListDateTime = _noteItem.JobRecListDateTime;
            _noteNewItem.JobRecVersion = _noteItem.JobRecVersion;

            _noteNewItem.b2ColorPrintSim = _noteItem.b2ColorPrintSim;
            _noteNewItem.bAdjustStroke = _noteItem.bAdjustStroke;
            _noteNewItem.bAutoTrapping = _noteItem.bAutoTrapping;
            _noteNewItem.bBrightnessAdjust = _noteItem.bBrightnessAdjust;
            _noteNewItem.bCMYK_DevLinkProfile = _noteItem.bCMYK_DevLinkProfile;
            _noteNewItem.bColorMode = _noteItem.bColorMode;
            _noteNewItem.bColorReplace = _noteItem.bColorReplace;
            _noteNewItem.bComposite_Overprint = _noteItem.bComposite_Overprint;
            _noteNewItem.bImageScreen = _noteItem.bImageScreen;
            _noteNewItem.bImageCalib = _noteItem.bImageCalib;
            _noteNewItem.bCharScreen = _noteItem.bCharScreen;
            _noteNewItem.bCharCalib = _noteItem.bCharCalib;
            _noteNewItem.bDensityAdjust_Photo = _noteItem.bDensityAdjust_Photo;
            _noteNewItem.bDensityAdjust_Text = _noteItem.bDensityAdjust_Text;
            _noteNewItem.bIgnoreTrapping = _noteItem.bIgnoreTrapping;
            _noteNewItem.bImageEnhance = _noteItem.bImageEnhance;
            _noteNewItem.bWhiteCharEmphasis = _noteItem.bWhiteCharEmphasis;
            _noteNewItem.bImageQuality = _noteItem.bImageQuality;
            _noteNewItem.bJobName = _noteItem.bJobName;
            _noteNewItem.bLogicPrinterName = _noteItem.bLogicPrinterName;
            _noteNewItem.bJobTemplateName = _noteItem.bJobTemplateName;
            _noteNewItem.bOverPrint_K = _noteItem.bOverPrint_K;
            _noteNewItem.bPrinterMode = _noteItem.bPrinterMode;
            _noteNewItem.bPrintJPEG_EPS = _noteItem.bPrintJPEG_EPS;
            _noteNewItem.bRGB_InputProfile = _noteItem.bRGB_InputProfile;
            _noteNewItem.bRGB_GammaCorrect = _noteItem.bRGB_GammaCorrect;
            _noteNewItem.bRGB_OutputIntent = _noteItem.bRGB_OutputIntent;
            _noteNewItem.bOutputProfile = _noteItem.bOutputProfile;
            _noteNewItem.bRGB_WhitePoint = _noteItem.bRGB_WhitePoint;
            _noteNewItem.bSharpnessAdjust = _noteItem.bSharpnessAdjust;
            _noteNewItem.bSpotColor_ApplyCMYK = _noteItem.bSpotColor_ApplyCMYK;
            _noteNewItem.bSpotColor_CorrectComposite = _noteItem.bSpotColor_CorrectComposite;
            _noteNewItem.bSpotColor_CorrectIntent = _noteItem.bSpotColor_CorrectIntent;
            _noteNewItem.bSpotColor_CorrectProfile = _noteItem.bSpotColor_CorrectProfile;
            _noteNewItem.bSpotColor_Transparency = _noteItem.bSpotColor_Transparency;
            _noteNewItem.bsRGB_AutoWhiteBalance = _noteItem.bsRGB_AutoWhiteBalance;
            _noteNewItem.bsRGB_Brightness = _noteItem.bsRGB_Brightness;
            _noteNewItem.bsRGB_CombineSplitImages = _noteItem.bsRGB_CombineSplitImages;
            _noteNewItem.bsRGB_Contrast = _noteItem.bsRGB_Contrast;
            _noteNewItem.bsRGB_FleshColor = _noteItem.bsRGB_FleshColor;
            _noteNewItem.bsRGB_Saturation = _noteItem.bsRGB_Saturation;
            _noteNewItem.bTonerQuantity_Adjust = _noteItem.bTonerQuantity_Adjust;
            _noteNewItem.bUserAdjust_Photo = _noteItem.bUserAdjust_Photo;
            _noteNewItem.bUserAdjust_Text = _noteItem.bUserAdjust_Text;

            // Cleared so Apply sends an edit request rather than an add request for this existing
            // list.
            _bNewFlag = false;


            // Built only if no checklist exists yet; the rows take their check states from the
            // copy made just above.
            if (_noteCheckList == null)
            {
                _noteCheckList = new ObservableCollection<NoteCheckItemModel>();

                for (int i = 1; i < 45; i++)
                {
                    NoteCheckItemModel item = new NoteCheckItemModel(new PropDict());
                    item = CheckListName(i);
                    _noteCheckList.Add(item);
                }
            }

            // The edit path finishes synchronously, unlike the new-list path, which completes from
            // the service callback.
            completed(true);
        }



        /// <summary>
        /// Saves the dialog state. It validates the name and comment, syncs the checkboxes into
        /// _noteNewItem, then sends an add or edit request depending on _bNewFlag. Every outcome
        /// reaches completed only through nested callbacks, some of which run only when the user
        /// answers a message with a particular button.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // These locals are reassigned by each nested service callback; in a failure branch
            // retFlag holds false, and that value is what those branches pass to completed.
            bool retFlag = true;
            int retDetail = 0;

            int type = 16;

            // Validation gets the new name and comment plus the model's JobRecListCall. If it
            // reports false, nothing is sent and completed(false) is called.
            _noteModel.ValidateJobResource(_noteNewItem.JobRecListName,_noteNewItem.JobRecListComment ,_noteModel.JobRecListCall,res =>
            {
                if (res)
                {
                    // ページリストチェックＯＫ検索ＯＫなら記録リストＤＢへ登録
                    
                    GetNoteCheckList();
                    // GetNoteCheckList must run first: it writes the checkbox states into
                    // _noteNewItem, and ChangeListItem then snapshots that object. Swapping the
                    // two calls would send the flags as they were when the dialog opened.
                    var list = ChangeListItem(_noteNewItem);

                    // New lists go through SetJobResourceList and existing ones through
                    // EditJobResourceList; both handle error codes in their own way.
                    if (_bNewFlag)
                    {
                        #region ▼新規追加された場合
                        // The save is logged before the request is sent, so the log entry appears
                        // whether or not the add succeeds. The following SetJobResourceList call
                        // passes false as its fourth argument, and the retry after a
                        // duplicate-name prompt passes true instead.
                        ConsoleLogGenerator.Current.AddLog(
                            ConsoleLogType.ResourceRecordList_Save, new[] { _noteNewItem.JobRecListName });
                        // 記録リストを追加する（記録リストの追加処理を記述する場所）
                        // 処理終了したら、completed(result);で、抜ける
                        ServiceLocator.Job.SetJobResourceList(
                        type,
                        ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                        list,
                        false,
                        SystemConfiguration.Current.ClientUniqueID,
                         result =>
                         {
                             ////  記録リストチェック
                             retFlag = result.Get<bool>("bResult");
                             // nDetail is consulted only when bResult is false; each code selects
                             // its own message key.
                             retDetail = result.Get<int>("nDetail");
                             if (!retFlag)
                             {
                                 // Each error case calls completed only when the user confirms
                                 // with OK; any other answer leaves completed uncalled.
                                 switch (retDetail)
                                 {
                                     // Code -15 reports a problem with the selected resource set;
                                     // the message shows the set name and the list's display name.
                                     case -15:  // リソースセット不正
                                         AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        completed(retFlag);
                                                    }
                                                },
                                                "jobRes_ResourceList_Recset_NotExist_Add_Error",
                                                new[] { ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("DisplayName") });
                                         break;

                                     // Code -16 means a record list with this name already exists.
                                     // The user is asked whether to overwrite: Yes repeats the add
                                     // with the fourth argument set to true, and any other answer
                                     // completes with false.
                                     case -16:
                                         // 既に同名の記録リストがあれば上書きを確認
                                         AsyncMessage.ShowWarningMessage(
                                             (sender, e) =>
                                             {
                                                 // The user's button is read once and compared with
                                                 // Yes; only Yes leads to the second request.
                                                 var result_message = e.result;
                                                 if (result_message == AsyncMessageResult.Yes)
                                                 {
                                                     // The retry logs the save again before sending the
                                                     // repeated request.
                                                     ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourceRecordList_Save, new[] { _noteNewItem.JobRecListName });
                                                     // 記録リストを追加する（記録リストの追加処理を記述する場所）
                                                     // 処理終了したら、completed(result);で、抜ける
                                                     ServiceLocator.Job.SetJobResourceList(
                                                     type,
                                                     ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                     list,
                                                     true,
                                                     SystemConfiguration.Current.ClientUniqueID,
                                                      force_result =>
                                                      {
                                                          ////  記録リストチェック
                                                          retFlag = force_result.Get<bool>("bResult");
                                                          retDetail = force_result.Get<int>("nDetail");
                                                          // Failures of the retried request use the "Edit"
                                                          // message keys, while the first attempt uses "Add"
                                                          // keys.
                                                          if (!retFlag)
                                                          {
                                                              switch (retDetail)
                                                              {
                                                                  // Same -15 code as in the first attempt, reported
                                                                  // with the edit-flavored message key.
                                                                  case -15:  // リソースセット不正
                                                              AsyncMessage.ShowErrorMessage(
                                                                     (sendres, resArgs) =>
                                                                     {
                                                                         if (resArgs.result == AsyncMessageResult.OK)
                                                                         {
                                                                             completed(retFlag);
                                                                         }
                                                                     },
                                                                     "jobRes_ResourceList_Recset_NotExist_Edit_Error",
                                                                     new[] { ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>("DisplayName") });
                                                              break;

                                                                  
                                                                  // Code -19 reports that modifying the list failed,
                                                                  // naming the list by its display name.
                                                                  case -19:
                                                              AsyncMessage.ShowErrorMessage(
                                                                  (sendres, resArgs) =>
                                                                  {
                                                                      if (resArgs.result == AsyncMessageResult.OK)
                                                                      {
                                                                          completed(retFlag);
                                                                      }
                                                                  },
                                                                  "jobRes_ResourceList_Modify_NG_Edit_Error",         // 記録リスト $1 の編集に失敗しました。
                                                                  new[] { list.Get<string>("DisplayName") });
                                                              break;

                                                                  // Code -29 reports that the resource is in use; in
                                                                  // the add path this is only an error message, with
                                                                  // no forced retry.
                                                                  case -29:  // リソースセット内リソース使用中
                                                              AsyncMessage.ShowErrorMessage(
                                                                  (sendres, resArgs) =>
                                                                  {
                                                                      if (resArgs.result == AsyncMessageResult.OK)
                                                                      {
                                                                          completed(retFlag);
                                                                      }
                                                                  },
                                                                  "jobRes_ResourceList_RscUsing_Edit_Error",           // 記録リスト $1 は使用中です。
                                                                  new[] { list.Get<string>("DisplayName") });
                                                              break;

                                                                  // Any other code falls back to the generic
                                                                  // edit-failure message.
                                                                  default:
                                                              AsyncMessage.ShowErrorMessage(
                                                                  (sendres, resArgs) =>
                                                                  {
                                                                      if (resArgs.result == AsyncMessageResult.OK)
                                                                      {
                                                                          completed(retFlag);
                                                                      }
                                                                  },
                                                                  "jobRes_ResourceList_Edit_Error",           // 記録リスト $1 の編集に失敗しました。
                                                                  new[] { list.Get<string>("DisplayName") });
                                                              break;
                                                              }
                                                          }
                                                          else
                                                          {
                                                              // 記録リストＤＢを更新する
                                                              _noteModel.JobResourceListRefresh(list.Get<string>("JobRecListName"));
                                                              // After a successful overwrite, the list is
                                                              // refreshed with the saved name and completion
                                                              // reports true; unlike the first attempt's success
                                                              // path, orgSelItem is not assigned here.
                                                              completed(retFlag);
                                                          }
                                                      }
                                                      );
                                                 }
                                                 else
                                                 {
                                                     // Declining the overwrite completes with false, so
                                                     // the dialog sees the save as failed.
                                                     completed(false);
                                                 }

                                             },

                                                "jobRes_ResourceList_Already",
                                                new[] { list.Get<string>("DisplayName") });
                                         break;

                                     // Code -13 means the maximum number of registered resources
                                     // has been reached.
                                     case -13:                  // リソース登録数オーバー
                                         AsyncMessage.ShowErrorMessage(
                                            (sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    completed(retFlag);
                                                }
                                            },
                                            "jobRes_ResourceList_MaxEntry_Add_Error",
                                            new[] { list.Get<string>("DisplayName") });
                                         break;

                                     // Code -36 means there is not enough free disk space.
                                     case -36:                   // 空きディスクサイズ不足
                                         AsyncMessage.ShowErrorMessage(
                                            (sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    completed(retFlag);
                                                }
                                            },
                                            "jobRes_ResourceList_DiskFull_Add_Error",
                                            new[] { list.Get<string>("DisplayName") });
                                         break;

                                     // Any code not listed gets the generic add-failure message.
                                     default:
                                         AsyncMessage.ShowErrorMessage(               // 記録リストの追加に失敗しました。
                                            (sender, e) =>
                                            {
                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    completed(retFlag);
                                                }
                                            },
                                            "jobRes_ResourceList_Add_Error",
                                            new[] { list.Get<string>("DisplayName") });
                                         break;
                                 }
                             }
                             else
                             {
                                 // On a new list _noteItem is the same object as _noteNewItem, so
                                 // orgSelItem receives the edited values. The refresh is then
                                 // given the saved name taken from the request dictionary.
                                 _noteModel.orgSelItem = _noteItem;
                                 // 記録リストＤＢを更新する
                                 _noteModel.JobResourceListRefresh(list.Get<string>("JobRecListName"));
                                 // retFlag is true at this point, so the dialog is told the add
                                 // succeeded.
                                 completed(retFlag);
                             }


                         });

                        #endregion
                    }
                    else
                    {
                        #region ▼上書き
                        // ｓｒｃ：更新前のオブジェクトリスト
                        var list_dist = ChangeListItem(_noteNewItem);
                        // list_src is built from the untouched original and list_dist (built just
                        // above) from the edited copy, so the edit request carries both the old
                        // and the new state of the list.
                        var list_src = ChangeListItem(_noteItem);
                        // ｄｉｓｔ：新しいオブジェクトリスト

                        bool confirmFlag = false;       // フラグが有効な場合は問い合わせダイアログは出さない
                        // 元ネームの場合は確認フラグをＯｎ
                        if (_noteItem.DisplayName.Equals(_noteNewItem.JobRecListName))
                            confirmFlag = true;

                        // 記録リストＤＢを更新する (更新処理を実行する)
                        ConsoleLogGenerator.Current.AddLog(
                            ConsoleLogType.ResourceRecordList_Change, new[] { _noteNewItem.JobRecListName });
                        // confirmFlag is true only when the original display name equals the new
                        // name. For example, keeping "A" as "A" gives true, while renaming "A" to
                        // "B" gives false and lets the service report a name clash as -16.
                        ServiceLocator.Job.EditJobResourceList(
                            type,
                            ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                            list_src,
                            list_dist,
                            confirmFlag,
                            SystemConfiguration.Current.ClientUniqueID,
                            result =>
                            {
                                // 記録リストチェック
                                retFlag = result.Get<bool>("bResult");
                                retDetail = result.Get<int>("nDetail");
                                // In this edit path, every error message calls completed only when
                                // its result is Yes, whereas the add path checks for OK.
                                if (!retFlag)
                                {
                                    switch (retDetail)
                                    {
                                        // Code -42 reports that the list is locked, naming it by
                                        // its original display name from list_src.
                                        case -42:
                                            AsyncMessage.ShowErrorMessage(
                                               (sender, e) =>
                                               {
                                                   if (e.result == AsyncMessageResult.Yes)
                                                   {
                                                       completed(retFlag);
                                                   }
                                               },
                                               "jobRes_ResourceList_Locked_Edit_Error",
                                               new[] { list_src.Get<string>("DisplayName") });
                                            break;

                                        // Code -16: after the user confirms the overwrite, the
                                        // edit is repeated with the flag forced to true.
                                        case -16:
                                            // 既に同名の記録リストがあれば上書きを確認
                                            AsyncMessage.ShowWarningMessage(
                                                (sender, e) =>
                                                {
                                                    var result_message = e.result;
                                                    if (result_message == AsyncMessageResult.Yes)
                                                    {
                                                        // The repeated edit is logged again under the new
                                                        // name before it is sent.
                                                        ConsoleLogGenerator.Current.AddLog(
                            ConsoleLogType.ResourceRecordList_Change, new[] { _noteNewItem.JobRecListName });

                                                        // The retry sends the same src and dist
                                                        // dictionaries; only the flag changes, from
                                                        // confirmFlag to true.
                                                        ServiceLocator.Job.EditJobResourceList(
                                                        type,
                                                        ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                        list_src,
                                                        list_dist,
                                                        true,
                                                        SystemConfiguration.Current.ClientUniqueID,
                                                         force_result =>
                                                         {
                                                             ////  記録リストチェック
                                                             retFlag = force_result.Get<bool>("bResult");
                                                             retDetail = force_result.Get<int>("nDetail");
                                                             // Only -42 gets its own message on this retry; every
                                                             // other code uses the generic edit-failure key.
                                                             if (!retFlag)
                                                             {
                                                                 switch (retDetail)
                                                                 {
                                                                     case -42:
                                                                 AsyncMessage.ShowErrorMessage(
                                                                     (sendres, resArgs) =>
                                                                     {
                                                                         if (resArgs.result == AsyncMessageResult.Yes)
                                                                         {
                                                                             completed(retFlag);
                                                                         }
                                                                     },
                                                                     "jobRes_ResourceList_Locked_Edit_Error",
                                                                     new[] { list_src.Get<string>("DisplayName") });
                                                                 break;

                                                                     default:
                                                                 AsyncMessage.ShowErrorMessage(
                                                                     (sendres, resArgs) =>
                                                                     {
                                                                         if (resArgs.result == AsyncMessageResult.Yes)
                                                                         {
                                                                             completed(retFlag);
                                                                         }
                                                                     },
                                                                     "jobRes_ResourceList_Edit_Error",           // 記録リスト $1 の編集に失敗しました。
                                                                     new[] { list_src.Get<string>("DisplayName") });
                                                                 break;
                                                                 }
                                                             }
                                                             else
                                                             {
                                                                 // 記録リストＤＢを更新する
                                                                 _noteModel.orgSelItem = _noteNewItem;
                                                                 // A successful edit stores the working copy as
                                                                 // orgSelItem and refreshes with null instead of a
                                                                 // name, unlike the add path.
                                                                 _noteModel.JobResourceListRefresh(null);
                                                                 completed(retFlag);
                                                             }
                                                         }
                                                         );
                                                    }
                                                    else
                                                    {
                                                        // Declining the overwrite completes with false.
                                                        completed(false);
                                                    }

                                                },
                                                "jobRes_ResourceList_Already",
                                                new[] { list.Get<string>("DisplayName") });
                                            break;

                                        // Code -19 names the list by its new display name
                                        // (list_dist), while the other edit errors use the
                                        // original name.
                                        case -19:
                                            AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.Yes)
                                                    {
                                                        completed(retFlag);
                                                    }
                                                },
                                                "jobRes_ResourceList_Modify_NG_Edit_Error",
                                                new[] { list_dist.Get<string>("DisplayName") });
                                            break;

                                        // Code -29 means the list is in use; a warning asks
                                        // whether to edit anyway. OK sends the edit again with the
                                        // flag forced to true. The two numbers passed after the
                                        // callback are extra arguments to the message call and are
                                        // given as they stand.
                                        case -29:  // リソースセット内リソース使用中
                                            AsyncMessage.ShowWarningMessage(                         // 記録リストは使用中です。  $1
                                                (sender, e) =>
                                                {

                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        ConsoleLogGenerator.Current.AddLog(
                            ConsoleLogType.ResourceRecordList_Change, new[] { _noteNewItem.JobRecListName });
                                                        // Forced edit after confirmation; the same src and
                                                        // dist dictionaries are sent again with the flag set
                                                        // to true.
                                                        ServiceLocator.Job.EditJobResourceList(
                                                        type,
                                                        ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                                                        list_src,
                                                        list_dist,
                                                        true,
                                                        SystemConfiguration.Current.ClientUniqueID,
                                                        force_result =>
                                                        {
                                                            retFlag = force_result.Get<bool>("bResult");
                                                            retDetail = force_result.Get<int>("nDetail");
                                                            // Failures of the forced edit are split into locked
                                                            // (-42) and everything else.
                                                            if (!retFlag)
                                                            {
                                                                switch (retDetail)
                                                                {
                                                                    case -42:
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sendres, resArgs) =>
                                                                            {
                                                                                if (resArgs.result == AsyncMessageResult.Yes)
                                                                                {
                                                                                    completed(retFlag);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_Locked_Edit_Error",         // 記録リスト $1 の編集に失敗しました。
                                                                            new[] { list_src.Get<string>("DisplayName") });
                                                                        break;

                                                                    default:                                      // 記録リストの編集に失敗しました。
                                                                        AsyncMessage.ShowErrorMessage(
                                                                            (sendres, resArgs) =>
                                                                            {
                                                                                if (resArgs.result == AsyncMessageResult.Yes)
                                                                                {
                                                                                    completed(retFlag);
                                                                                }
                                                                            },
                                                                            "jobRes_ResourceList_Edit_Error",           // 記録リスト $1 の編集に失敗しました。
                                                                            new[] { list_src.Get<string>("DisplayName") });
                                                                        break;

                                                                }
                                                            }
                                                            else
                                                            {
                                                                // 記録リストＤＢを更新する
                                                                _noteModel.orgSelItem=_noteNewItem;
                                                                // As in the other edit successes, the working copy
                                                                // becomes orgSelItem and the refresh receives null.
                                                                _noteModel.JobResourceListRefresh(null);
                                                                completed(retFlag);
                                                            }
                                                        });
                                                    }
                                                    else
                                                    {
                                                        // If the user does not choose OK, completion still
                                                        // happens, with retFlag, which is false at this
                                                        // point because this branch only runs after a failed
                                                        // request.
                                                        completed(retFlag);
                                                    }
                                                },
                                                12,
                                                8,
                                                "jobRes_ResourceList_RscUsing_Force_Edit",
                                                new[] { list_src.Get<string>("DisplayName") });
                                            break;

                                        // Any other edit error shows the generic failure message
                                        // under the original name.
                                        default:                                     // 記録リストの編集に失敗しました。
                                            AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.Yes)
                                                    {
                                                        completed(retFlag);
                                                    }
                                                },
                                                "jobRes_ResourceList_Edit_Error",
                                                new[] { list_src.Get<string>("DisplayName") });

                                            break;
                                    }
                                }
                                else
                                {
                                    {
                                        // On a successful edit the working copy becomes the
                                        // model's orgSelItem before the list is refreshed.
                                        _noteModel.orgSelItem = _noteNewItem;

                                        // 記録リストＤＢを更新する
                                        _noteModel.JobResourceListRefresh(null);
                                    }
                                    // retFlag is true here, so the dialog is told the edit
                                    // succeeded.
                                    completed(retFlag);
                                }
                            });
                        #endregion
                    }

                }
                else
                {
                    // 記録リストチェックＮＧならエラー
                    completed(false);
                }

            });

            // Apply returns as soon as the validation call has been made; the outcome reaches the
            // caller only through completed.
            return;
        }



        /// <summary>
        /// Reverse of CheckListName: copies each row's IsCheckItem into the flag matching its id on
        /// _noteNewItem. A row whose id matches no case, such as the id-0 placeholder, changes
        /// nothing. _noteCheckList must already exist, which Load ensures.
        /// </summary>
        private void GetNoteCheckList()
        {

            // The loop goes over the rows the view has changed in place; the NoteCheckList setter
            // ignores assignments, so these are the same row objects built at load time.
            foreach(var i in _noteCheckList) 
            {

                // For example, a row with id 29 and IsCheckItem false sets bTonerQuantity_Adjust
                // to false, overriding the default of true used when the server gives no defaults.
                switch(i.CheckItemId)
                {
                     case 1:
                            _noteNewItem.bJobName= i.IsCheckItem;
                            break;
                     case 2:
                            _noteNewItem.bLogicPrinterName=  i.IsCheckItem;
                            break;
                     case 3:
                            _noteNewItem.bJobTemplateName=  i.IsCheckItem;
                            break;
                     case 4:
                            _noteNewItem.bColorMode= i.IsCheckItem;
                            break;
                     case 5:
                            _noteNewItem.bPrinterMode= i.IsCheckItem;
                            break;
                     case 6:
                            _noteNewItem.bRGB_InputProfile= i.IsCheckItem;
                            break;
                     case 7:
                            _noteNewItem.bRGB_GammaCorrect= i.IsCheckItem;
                            break;
                     case 8:
                            _noteNewItem.bRGB_WhitePoint= i.IsCheckItem;
                            break;
                     case 9:
                            _noteNewItem.bOutputProfile= i.IsCheckItem;
                            break;
                     case 10:
                            _noteNewItem.bRGB_OutputIntent= i.IsCheckItem;
                            break;
                     case 11:
                            _noteNewItem.bsRGB_CombineSplitImages=i.IsCheckItem;
                            break;
                     case 12:
                            _noteNewItem.bsRGB_Brightness =i.IsCheckItem;
                            break;
                     case 13:
                            _noteNewItem.bsRGB_Contrast=i.IsCheckItem;
                            break;
                     case 14:
                            _noteNewItem.bsRGB_Saturation=i.IsCheckItem;
                            break;
                     case 15:
                            _noteNewItem.bsRGB_AutoWhiteBalance=i.IsCheckItem;
                            break;
                     case 16:
                            _noteNewItem.bsRGB_FleshColor=i.IsCheckItem;
                            break;
                     case 17:
                            _noteNewItem.bCMYK_DevLinkProfile=i.IsCheckItem;
                            break;
                     case 18:
                            _noteNewItem.bSpotColor_CorrectProfile=i.IsCheckItem;
                            break;
                     case 19:
                            _noteNewItem.bSpotColor_CorrectIntent=i.IsCheckItem;
                            break;
                     case 20:
                            _noteNewItem.bUserAdjust_Photo=i.IsCheckItem;
                            break;
                     case 21:
                            _noteNewItem.bUserAdjust_Text= i.IsCheckItem;
                            break;
                     case 22:
                            _noteNewItem.bSpotColor_CorrectComposite=i.IsCheckItem;
                            break;
                     case 23:
                            _noteNewItem.b2ColorPrintSim= i.IsCheckItem;
                            break;
                     case 24:
                            _noteNewItem.bImageEnhance= i.IsCheckItem;
                            break;
                     case 25:
                            _noteNewItem.bWhiteCharEmphasis=i.IsCheckItem;
                            break;
                     case 26:
                            _noteNewItem.bAutoTrapping= i.IsCheckItem;
                            break;
                     case 27:
                            _noteNewItem.bBrightnessAdjust=i.IsCheckItem;
                            break;
                     case 28:
                            _noteNewItem.bSharpnessAdjust=i.IsCheckItem;
                            break;
                     case 29:
                            _noteNewItem.bTonerQuantity_Adjust=i.IsCheckItem;
                            break;
                     case 30:
                            _noteNewItem.bColorReplace=i.IsCheckItem;
                            break;
                     case 31:
                            _noteNewItem.bImageQuality=i.IsCheckItem;
                            break;
                     case 32:
                            _noteNewItem.bAdjustStroke=i.IsCheckItem;
                            break;
                     case 33:
                            _noteNewItem.bIgnoreTrapping=i.IsCheckItem;
                            break;
                     case 34:
                            _noteNewItem.bComposite_Overprint=i.IsCheckItem;
                            break;
                     case 35:
                            _noteNewItem.bImageScreen=i.IsCheckItem;
                            break;
                     case 36:
                            _noteNewItem.bImageCalib=i.IsCheckItem;
                            break;
                     case 37:
                            _noteNewItem.bCharScreen=i.IsCheckItem;
                            break;
                     case 38:
                            _noteNewItem.bCharCalib=i.IsCheckItem;
                            break;
                     case 39:
                            _noteNewItem.bDensityAdjust_Photo=i.IsCheckItem;
                            break;
                     case 40:
                            _noteNewItem.bDensityAdjust_Text=i.IsCheckItem;
                            break;
                     case 41:
                            _noteNewItem.bSpotColor_Transparency=i.IsCheckItem;
                            break;
                     case 42:
                            _noteNewItem.bOverPrint_K=i.IsCheckItem;
                            break;
                     case 43:
                            _noteNewItem.bPrintJPEG_EPS=i.IsCheckItem;
                            break;
                     case 44:
                            _noteNewItem.bSpotColor_ApplyCMYK=i.IsCheckItem;
                            break;

                 }


            }

            
        }


        /// <summary>
        /// Flattens a note item into the PropDict sent to the service: name, comment, display name,
        /// display comment, version and every flag, with keys spelled as NoteItemInit reads them.
        /// JobRecListDateTime is not included.
        /// </summary>
        private PropDict ChangeListItem(NoteItemModel listItem)
        {
            var ret = new PropDict();

            // Apply's messages read DisplayName from this dictionary, and the add path's refresh
            // reads JobRecListName, so both keys must stay present.
            ret.Add("JobRecListName", listItem.JobRecListName);
            ret.Add("JobRecListComment", listItem.JobRecListComment);
            ret.Add("DisplayName", listItem.DisplayName);
            ret.Add("DisplayComment", listItem.DisplayComment);
            ret.Add("JobRecVersion", listItem.JobRecVersion);

            ret.Add("b2ColorPrintSim", listItem.b2ColorPrintSim);
            ret.Add("bAdjustStroke", listItem.bAdjustStroke);
            ret.Add("bAutoTrapping", listItem.bAutoTrapping);
            ret.Add("bBrightnessAdjust", listItem.bBrightnessAdjust);
            ret.Add("bCMYK_DevLinkProfile", listItem.bCMYK_DevLinkProfile);
            ret.Add("bColorMode", listItem.bColorMode);
            ret.Add("bColorReplace", listItem.bColorReplace);
            ret.Add("bComposite_Overprint", listItem.bComposite_Overprint);
            ret.Add("bImageScreen", listItem.bImageScreen);
            ret.Add("bImageCalib", listItem.bImageCalib);
            ret.Add("bCharScreen", listItem.bCharScreen);
            ret.Add("bCharCalib", listItem.bCharCalib);
            ret.Add("bDensityAdjust_Photo", listItem.bDensityAdjust_Photo);
            ret.Add("bDensityAdjust_Text", listItem.bDensityAdjust_Text);
            ret.Add("bIgnoreTrapping", listItem.bIgnoreTrapping);
            ret.Add("bImageEnhance", listItem.bImageEnhance);
            ret.Add("bWhiteCharEmphasis", listItem.bWhiteCharEmphasis);
            ret.Add("bImageQuality", listItem.bImageQuality);
            ret.Add("bJobName", listItem.bJobName);
            ret.Add("bLogicPrinterName", listItem.bLogicPrinterName);
            ret.Add("bJobTemplateName", listItem.bJobTemplateName);
            ret.Add("bOverPrint_K", listItem.bOverPrint_K);
            ret.Add("bPrinterMode", listItem.bPrinterMode);
            ret.Add("bPrintJPEG_EPS", listItem.bPrintJPEG_EPS);
            ret.Add("bRGB_InputProfile", listItem.bRGB_InputProfile);
            ret.Add("bRGB_GammaCorrect", listItem.bRGB_GammaCorrect);
            ret.Add("bRGB_OutputIntent", listItem.bRGB_OutputIntent);
            ret.Add("bOutputProfile", listItem.bOutputProfile);
            ret.Add("bRGB_WhitePoint", listItem.bRGB_WhitePoint);
            ret.Add("bSharpnessAdjust", listItem.bSharpnessAdjust);
            ret.Add("bSpotColor_ApplyCMYK", listItem.bSpotColor_ApplyCMYK);
            ret.Add("bSpotColor_CorrectComposite", listItem.bSpotColor_CorrectComposite);
            ret.Add("bSpotColor_CorrectIntent", listItem.bSpotColor_CorrectIntent);
            ret.Add("bSpotColor_CorrectProfile", listItem.bSpotColor_CorrectProfile);
            ret.Add("bSpotColor_Transparency", listItem.bSpotColor_Transparency);
            ret.Add("bsRGB_AutoWhiteBalance", listItem.bsRGB_AutoWhiteBalance);
            ret.Add("bsRGB_Brightness", listItem.bsRGB_Brightness);
            ret.Add("bsRGB_CombineSplitImages", listItem.bsRGB_CombineSplitImages);
            ret.Add("bsRGB_Contrast", listItem.bsRGB_Contrast);
            ret.Add("bsRGB_FleshColor", listItem.bsRGB_FleshColor);
            ret.Add("bsRGB_Saturation", listItem.bsRGB_Saturation);
            ret.Add("bTonerQuantity_Adjust", listItem.bTonerQuantity_Adjust);
            ret.Add("bUserAdjust_Photo", listItem.bUserAdjust_Photo);
            ret.Add("bUserAdjust_Text", listItem.bUserAdjust_Text);

            return ret;
        }

        /// <summary>
        /// 記録リスト。
        /// </summary>
        public string JobRecListNameProp
        {
            // The getter returns the display name, which the setter keeps equal to the stored
            // name. It dereferences _noteNewItem, so reading before Load has set it throws.
            get
            {
                return _noteNewItem.DisplayName;
            }
            set
            {
                // Writing both fields keeps the name that is validated and saved (JobRecListName)
                // equal to the one the dialog shows and the messages use (DisplayName).
                _noteNewItem.JobRecListName = value;
                _noteNewItem.DisplayName = value;
            }
        }

        /// <summary>
        /// 記録リスト。
        /// </summary>
        public string JobRecListCommentProp
        {
            // Like the name property, it reads the display field of the working copy, which is
            // null until Load has run.
            get
            {
                return _noteNewItem.DisplayComment;
            }
            set
            {
                // Both the stored comment and the displayed comment are set, so the value passed
                // to validation matches what the user sees.
                _noteNewItem.JobRecListComment = value;
                _noteNewItem.DisplayComment = value;
            }
        }

        /// <summary>
        /// Exposes the checklist rows built by Load; the view changes IsCheckItem on these objects,
        /// and Apply reads them through GetNoteCheckList.
        /// </summary>
        public ObservableCollection<NoteCheckItemModel> NoteCheckList
        {
            get { return _noteCheckList; }
            // The setter ignores the value, so the view cannot replace the collection; only
            // changes to the existing rows are saved.
            set { }
        }

        /// <summary>
        /// Holds the selected row; NoteItemInit's placeholder with id 0 is what it returns before
        /// the user selects anything on a new list.
        /// </summary>
        public NoteCheckItemModel NoteCheckSelect
        {
            get
            {
                return _noteChkItem;

            }
            // Stores the selected row as given; the value is not checked against the rows in
            // NoteCheckList.
            set { _noteChkItem = value; }
        }
    }
}
