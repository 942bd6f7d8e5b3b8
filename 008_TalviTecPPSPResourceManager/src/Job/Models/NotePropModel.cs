/*
 * Holds the state behind a dialog that creates or edits one named list of 43 on/off print-job
 * settings, plus a name, a comment and a version. For a new entry, Load fetches defaults from the
 * job service, or uses fixed fallback values, and makes them the working copy. For an existing
 * entry, it copies the given entry into a separate working copy. In both cases it then builds a
 * 43-row checklist from that copy. The dialog edits the working copy through the name and comment
 * properties and the checklist rows. Apply asks the owning NoteModel to validate, folds the
 * checklist back into the working copy, turns it into a key-value dictionary and sends it as an
 * add or an edit; failure codes lead to messages and, for some codes, a forced retry. Load must
 * finish before any property or Apply is used, because both read _noteNewItem and _noteCheckList.
 */
using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class NotePropModel : PropsDialogModel
    {
        /// <summary>
        /// Entry as it was when the dialog opened; null means a new entry is being created. In edit
        /// mode its values become the source dictionary of the edit call, so they must stay as they
        /// were loaded, and only the working copy may be changed.
        /// </summary>
        private NoteItemModel _noteItem;
        /// <summary>
        /// Row the checklist reports as selected. If nothing has set it before the defaults load,
        /// NoteItemInit puts a placeholder row with id 0 here. Id 0 matches no setting, so the
        /// placeholder can never change a value.
        /// </summary>
        private NoteCheckItemModel _noteChkItem;
        /// <summary>
        /// Working copy that the dialog edits and Apply sends. In edit mode it is a separate object
        /// copied field by field from _noteItem. In new mode it is the very same object as
        /// _noteItem, so a change through one field is seen through the other.
        /// </summary>
        private NoteItemModel _noteNewItem;
        /// <summary>
        /// Owning list model. It validates the name and comment before a save, supplies the target
        /// set name through JobRecSetSelect, and after a successful save it receives the selected
        /// item and is refreshed.
        /// </summary>
        private NoteModel _noteModel;
        /// <summary>
        /// Checklist rows with ids 1 to 43. Each id stands for exactly one bool of the working
        /// copy, and the pairing is fixed twice, by CheckListName when rows are built and by
        /// GetNoteCheckList when they are read back.
        /// </summary>
        private ObservableCollection<NoteCheckItemModel> _noteCheckList;
        /// <summary>
        /// Picks the branch in Apply: true sends SetJobResourceList as an add, false sends
        /// EditJobResourceList with source and destination. Load sets it on both of its paths, so
        /// the initial true matters only if Apply runs before Load.
        /// </summary>
        private bool _bNewFlag = true;

        /// <summary>
        /// A null item makes Load treat the dialog as a new entry and fetch defaults; a non-null
        /// item is edited. The model must not be null, because Apply calls ValidateJobResource on
        /// it before any save is tried.
        /// </summary>
        public NotePropModel(NoteItemModel item, NoteModel model)
        {
            _noteItem = item;
            _noteModel = model;
        }

        /// <summary>
        /// Builds the starting entry for a new list. It asks the job service for defaults and, when
        /// that fails, uses fixed values. It then points the working copy at the result, records
        /// the original dictionary and builds the checklist. Every step after the request runs
        /// inside its callback, so completed fires only after the reply has been handled, never
        /// before this method returns on its own.
        /// </summary>
        private void NoteItemInit(PropDict props, Action<bool> completed)
        {
            // The same type value 16 is passed to every job-service call in this class, so the
            // defaults, adds and edits all address one kind of resource; changing it here alone
            // would mix kinds.
            int type = 16;
            PropDict propsItem = new PropDict();
            bool bRet = true;
            int nRet = 0;

            // The reply arrives as a PropDict that is read by key. The defaults use the same key
            // names that ChangeListItem writes when saving, so each setting keeps one name across
            // load and save.
            ServiceLocator.Job.GetDefaultJobResourceList(type, result =>
            {
                // bResult alone chooses between copying the server defaults and using the built-in
                // fallback below. Any false result takes the fallback, whatever its detail code.
                bRet = result.Get<bool>("bResult");
                nRet = result.Get<int>("nDetail");

                if (bRet)
                {
                    // A fresh model is filled key by key from the reply. The name does not come
                    // from the reply: it is built from the current dated string, so each new entry
                    // starts with a dated name. The date-time stays empty, while the comment, the
                    // version and all 43 flags come from the server.
                    _noteItem = new NoteItemModel(new PropDict());
                    _noteItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
                    _noteItem.JobRecListComment = result.Get<string>("JobRecListComment");
                    _noteItem.JobRecListDateTime = "";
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
                    // 取得失敗時は独自に作成
                    _noteItem = new NoteItemModel(new PropDict());
                    // Fallback when the defaults cannot be fetched: the name is still dated, the
                    // comment and date-time are empty and the version is "1.0". Of the 43
                    // settings, eight start checked: device-link profile, color mode, printer
                    // mode, RGB input profile, spot color composite correction, toner quantity and
                    // both user adjustments. The other 35 start unchecked.
                    _noteItem.JobRecListName = InternationalPreference.Current.getCurrentDatedString();
                    _noteItem.JobRecListComment = "";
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

                // The first allocation is replaced by the next line, which makes _noteNewItem
                // refer to the same object as _noteItem. From here on, edits made through the
                // properties and the checklist change _noteItem as well. That is why the add path
                // later hands _noteItem to the list model and still passes the edited values.
                _noteNewItem = new NoteItemModel(new PropDict());
                _noteNewItem = _noteItem;
                // 元情報の作成
                PropDict newProps = new PropDict();

                // Load always passes null, so this branch builds the original dictionary from the
                // entry just made. It holds 3 string keys plus 43 bool keys, 46 in all, the same
                // set that ChangeListItem produces. A non-null props would be used as the original
                // as it is.
                if (props == null)
                {
                    newProps.Add<string>("JobRecListName", _noteItem.JobRecListName);
                    newProps.Add<string>("JobRecListComment", _noteItem.JobRecListComment);
                    newProps.Add<string>("JobRecVersion", _noteItem.JobRecVersion);
                    newProps.Add<bool>("b2ColorPrintSim", _noteItem.b2ColorPrintSim);
                    newProps.Add<bool>("bAdjustStroke", _noteItem.bAdjustStroke);
                    newProps.Add<bool>("bAutoTrapping", _noteItem.bAutoTrapping);
                    newProps.Add<bool>("bBrightnessAdjust", _noteItem.bBrightnessAdjust);
                    newProps.Add<bool>("bCMYK_DevLinkProfile", _noteItem.bCMYK_DevLinkProfile);
                    newProps.Add<bool>("bColorMode", _noteItem.bColorMode);
                    newProps.Add<bool>("bColorReplace", _noteItem.bColorReplace);
                    newProps.Add<bool>("bComposite_Overprint", _noteItem.bComposite_Overprint);
                    newProps.Add<bool>("bImageScreen", _noteItem.bImageScreen);
                    newProps.Add<bool>("bImageCalib", _noteItem.bImageCalib);
                    newProps.Add<bool>("bCharScreen", _noteItem.bCharScreen);
                    newProps.Add<bool>("bCharCalib", _noteItem.bCharCalib);
                    newProps.Add<bool>("bDensityAdjust_Photo", _noteItem.bDensityAdjust_Photo);
                    newProps.Add<bool>("bDensityAdjust_Text", _noteItem.bDensityAdjust_Text);
                    newProps.Add<bool>("bIgnoreTrapping", _noteItem.bIgnoreTrapping);
                    newProps.Add<bool>("bImageEnhance", _noteItem.bImageEnhance);
                    newProps.Add<bool>("bWhiteCharEmphasis", _noteItem.bWhiteCharEmphasis);
                    newProps.Add<bool>("bImageQuality", _noteItem.bImageQuality);
                    newProps.Add<bool>("bJobName", _noteItem.bJobName);
                    newProps.Add<bool>("bLogicPrinterName", _noteItem.bLogicPrinterName);
                    newProps.Add<bool>("bOverPrint_K", _noteItem.bOverPrint_K);
                    newProps.Add<bool>("bPrinterMode", _noteItem.bPrinterMode);
                    newProps.Add<bool>("bPrintJPEG_EPS", _noteItem.bPrintJPEG_EPS);
                    newProps.Add<bool>("bRGB_InputProfile", _noteItem.bRGB_InputProfile);
                    newProps.Add<bool>("bRGB_GammaCorrect", _noteItem.bRGB_GammaCorrect);
                    newProps.Add<bool>("bRGB_OutputIntent", _noteItem.bRGB_OutputIntent);
                    newProps.Add<bool>("bOutputProfile", _noteItem.bOutputProfile);
                    newProps.Add<bool>("bRGB_WhitePoint", _noteItem.bRGB_WhitePoint);
                    newProps.Add<bool>("bSharpnessAdjust", _noteItem.bSharpnessAdjust);
                    newProps.Add<bool>("bSpotColor_ApplyCMYK", _noteItem.bSpotColor_ApplyCMYK);
                    newProps.Add<bool>("bSpotColor_CorrectComposite", _noteItem.bSpotColor_CorrectComposite);
                    newProps.Add<bool>("bSpotColor_CorrectIntent", _noteItem.bSpotColor_CorrectIntent);
                    newProps.Add<bool>("bSpotColor_CorrectProfile", _noteItem.bSpotColor_CorrectProfile);
                    newProps.Add<bool>("bSpotColor_Transparency", _noteItem.bSpotColor_Transparency);
                    newProps.Add<bool>("bsRGB_AutoWhiteBalance", _noteItem.bsRGB_AutoWhiteBalance);
                    newProps.Add<bool>("bsRGB_Brightness", _noteItem.bsRGB_Brightness);
                    newProps.Add<bool>("bsRGB_CombineSplitImages", _noteItem.bsRGB_CombineSplitImages);
                    newProps.Add<bool>("bsRGB_Contrast", _noteItem.bsRGB_Contrast);
                    newProps.Add<bool>("bsRGB_FleshColor", _noteItem.bsRGB_FleshColor);
                    newProps.Add<bool>("bsRGB_Saturation", _noteItem.bsRGB_Saturation);
                    newProps.Add<bool>("bTonerQuantity_Adjust", _noteItem.bTonerQuantity_Adjust);
                    newProps.Add<bool>("bUserAdjust_Photo", _noteItem.bUserAdjust_Photo);
                    newProps.Add<bool>("bUserAdjust_Text", _noteItem.bUserAdjust_Text);
                }
                else
                {
                    newProps = props;
                }

                // The original dictionary and a fresh, empty modified dictionary are stored in
                // fields that this class uses but does not declare. They are set only on the
                // new-entry path; the edit path of Load does not touch them.
                _originalDict = newProps;
                _modifiedDict = new PropDict();
                // A placeholder selection is created only if none has been bound yet. Its id 0
                // lies outside 1 to 43, so it matches no case in GetNoteCheckList and maps to no
                // setting.
                if (_noteChkItem == null)
                {
                    // 項目リスト
                    _noteChkItem = new NoteCheckItemModel(new PropDict());
                    _noteChkItem.CheckItemId = 0;
                    _noteChkItem.CheckItemName = "";
                    _noteChkItem.IsCheckItem = false;
                }
                // The rows are built only once. If the list already exists, for example from an
                // earlier Load, its rows and their check states are kept and are not refreshed
                // from the new defaults.
                if (_noteCheckList == null)
                {
                    _noteCheckList = new ObservableCollection<NoteCheckItemModel>();

                    // The loop runs i = 1 to 43 inclusive, so the 43 rows carry exactly the ids
                    // that CheckListName and GetNoteCheckList switch on. Raising the bound to 45
                    // without new cases would add a row with id 44, an empty name and no check.
                    for (int i = 1; i < 44; i++)
                    {
                        NoteCheckItemModel item = new NoteCheckItemModel(new PropDict());
                        // CheckListName reads _noteNewItem, which is why the working copy had to
                        // be assigned above, before this loop runs.
                        item = CheckListName(i);
                        _noteCheckList.Add(item);
                    }
                }
                // True is passed on the server path and on the fallback path alike, so the caller
                // cannot tell from this flag which values were loaded.
                completed(true);
            });

        }

        /// <summary>
        /// Makes one checklist row for a setting id. The label comes from DataGridStrings and the
        /// check state from the current working copy. _noteNewItem must already be set, because
        /// every case reads it. Example: id 3 gives the color-mode label, checked when bColorMode
        /// is true.
        /// </summary>
        private NoteCheckItemModel CheckListName(int id)
        {
            string checkName = "";
            bool bCheck = false;
            NoteCheckItemModel item = new NoteCheckItemModel(new PropDict());

            // The id order here fixes the order of rows in the dialog, and it differs from the
            // order of fields in the model and in the dictionary. Each case must stay paired with
            // the case of the same id in GetNoteCheckList, or a row would show one setting and
            // save another.
            switch (id)
            {
                case 1:
                    checkName = DataGridStrings.JobRes_Note_JobName;
                    bCheck = _noteNewItem.bJobName;
                    break;

                case 2:
                    checkName = DataGridStrings.JobRes_Note_Logical_PrinterName;
                    bCheck = _noteNewItem.bLogicPrinterName;
                    break;

                case 3:
                    checkName = DataGridStrings.JobRes_Note_ColorMode;
                    bCheck = _noteNewItem.bColorMode;
                    break;

                case 4:
                    checkName = DataGridStrings.JobRes_Note_PrinterMode;
                    bCheck = _noteNewItem.bPrinterMode;
                    break;

                case 5:
                    checkName = DataGridStrings.JobRes_Note_RGB_InputProfile;
                    bCheck = _noteNewItem.bRGB_InputProfile;
                    break;

                case 6:
                    checkName = DataGridStrings.JobRes_Note_RGB_GammaCorrect;
                    bCheck = _noteNewItem.bRGB_GammaCorrect;
                    break;

                case 7:
                    checkName = DataGridStrings.JobRes_Note_RGB_WhitePoint;
                    bCheck = _noteNewItem.bRGB_WhitePoint;
                    break;

                case 8:
                    checkName = DataGridStrings.JobRes_Note_OutputProfile;
                    bCheck = _noteNewItem.bOutputProfile;
                    break;

                case 9:
                    checkName = DataGridStrings.JobRes_Note_RGB_OutputIntent;
                    bCheck = _noteNewItem.bRGB_OutputIntent;
                    break;

                case 10:
                    checkName = DataGridStrings.JobRes_Note_sRGB_Combine_SplitImages;
                    bCheck = _noteNewItem.bsRGB_CombineSplitImages;
                    break;

                case 11:
                    checkName = DataGridStrings.JobRes_Note_sRGB_Brightness;
                    bCheck = _noteNewItem.bsRGB_Brightness;
                    break;

                case 12:
                    checkName = DataGridStrings.JobRes_Note_sRGB_Contrast;
                    bCheck = _noteNewItem.bsRGB_Contrast;
                    break;

                case 13:
                    checkName = DataGridStrings.JobRes_Note_sRGB_Saturation;
                    bCheck = _noteNewItem.bsRGB_Saturation;
                    break;

                case 14:
                    checkName = DataGridStrings.JobRes_Note_sRGB_Auto_WhiteBalance;
                    bCheck = _noteNewItem.bsRGB_AutoWhiteBalance;
                    break;

                case 15:
                    checkName = DataGridStrings.JobRes_Note_sRGB_FleshColor;
                    bCheck = _noteNewItem.bsRGB_FleshColor;
                    break;

                case 16:
                    checkName = DataGridStrings.JobRes_Note_CMYK_DevLinkProfile;
                    bCheck = _noteNewItem.bCMYK_DevLinkProfile;
                    break;

                case 17:
                    checkName = DataGridStrings.JobRes_Note_SpotColor_CorrectProfile;
                    bCheck = _noteNewItem.bSpotColor_CorrectProfile;
                    break;

                case 18:
                    checkName = DataGridStrings.JobRes_Note_SpotColor_CorrectIntent;
                    bCheck = _noteNewItem.bSpotColor_CorrectIntent;
                    break;

                case 19:
                    checkName = DataGridStrings.JobRes_Note_UserAdjust_Photo;
                    bCheck = _noteNewItem.bUserAdjust_Photo;
                    break;

                case 20:
                    checkName = DataGridStrings.JobRes_Note_UserAdjust_Text;
                    bCheck = _noteNewItem.bUserAdjust_Text;
                    break;

                case 21:
                    checkName = DataGridStrings.JobRes_Note_SpotColor_CorrectComposite;
                    bCheck = _noteNewItem.bSpotColor_CorrectComposite;
                    break;

                case 22:
                    // The label key spells the setting as TwoColorPrintSim, while the field it
                    // reads is b2ColorPrintSim, so a text search for one name misses the other.
                    checkName = DataGridStrings.JobRes_Note_TwoColorPrintSim;
                    bCheck = _noteNewItem.b2ColorPrintSim;
                    break;

                case 23:
                    checkName = DataGridStrings.JobRes_Note_ImageEnhance;
                    bCheck = _noteNewItem.bImageEnhance;
                    break;

                case 24:
                    checkName = DataGridStrings.JobRes_Note_WhiteCharEmphasis;
                    bCheck = _noteNewItem.bWhiteCharEmphasis;
                    break;

                case 25:
                    checkName = DataGridStrings.JobRes_Note_AutoTrapping;
                    bCheck = _noteNewItem.bAutoTrapping;
                    break;

                case 26:
                    checkName = DataGridStrings.JobRes_Note_BrightnessAdjust;
                    bCheck = _noteNewItem.bBrightnessAdjust;
                    break;

                case 27:
                    checkName = DataGridStrings.JobRes_Note_SharpnessAdjust;
                    bCheck = _noteNewItem.bSharpnessAdjust;
                    break;

                case 28:
                    checkName = DataGridStrings.JobRes_Note_TonerQuantity_Adjust;
                    bCheck = _noteNewItem.bTonerQuantity_Adjust;
                    break;

                case 29:
                    checkName = DataGridStrings.JobRes_Note_ColorReplace;
                    bCheck = _noteNewItem.bColorReplace;
                    break;

                case 30:
                    checkName = DataGridStrings.JobRes_Note_ImageQuality;
                    bCheck = _noteNewItem.bImageQuality;
                    break;

                case 31:
                    checkName = DataGridStrings.JobRes_Note_AdjustStroke;
                    bCheck = _noteNewItem.bAdjustStroke;
                    break;

                case 32:
                    checkName = DataGridStrings.JobRes_Note_IgnoreTrapping;
                    bCheck = _noteNewItem.bIgnoreTrapping;
                    break;

                case 33:
                    checkName = DataGridStrings.JobRes_Note_Composite_Overprint;
                    bCheck = _noteNewItem.bComposite_Overprint;
                    break;

                case 34:
                    checkName = DataGridStrings.JobRes_Note_ImageScreen;
                    bCheck = _noteNewItem.bImageScreen;
                    break;

                case 35:
                    checkName = DataGridStrings.JobRes_Note_ImageCalib;
                    bCheck = _noteNewItem.bImageCalib;
                    break;

                case 36:
                    checkName = DataGridStrings.JobRes_Note_CharScreen;
                    bCheck = _noteNewItem.bCharScreen;
                    break;

                case 37:
                    checkName = DataGridStrings.JobRes_Note_CharCalib;
                    bCheck = _noteNewItem.bCharCalib;
                    break;

                case 38:
                    checkName = DataGridStrings.JobRes_Note_DensityAdjust_Photo;
                    bCheck = _noteNewItem.bDensityAdjust_Photo;
                    break;

                case 39:
                    checkName = DataGridStrings.JobRes_Note_DensityAdjust_Text;
                    bCheck = _noteNewItem.bDensityAdjust_Text;
                    break;

                case 40:
                    checkName = DataGridStrings.JobRes_Note_SpotColor_Transparency;
                    bCheck = _noteNewItem.bSpotColor_Transparency;
                    break;

                case 41:
                    checkName = DataGridStrings.JobRes_Note_OverPrint_K;
                    bCheck = _noteNewItem.bOverPrint_K;
                    break;

                case 42:
                    checkName = DataGridStrings.JobRes_Note_PrintJPEG_EPS;
                    bCheck = _noteNewItem.bPrintJPEG_EPS;
                    break;

                case 43:
                    checkName = DataGridStrings.JobRes_Note_SpotColor_ApplyCMYK;
                    bCheck = _noteNewItem.bSpotColor_ApplyCMYK;
                    break;
            }
            // An id outside 1 to 43 matches no case. It still yields a row that carries that id,
            // with an empty name and no check.
            item.CheckItemId = id;
            item.CheckItemName = checkName;
            item.IsCheckItem = bCheck;
            return item;
        }

        /// <summary>
        /// Prepares the dialog. With no entry given, it waits for NoteItemInit to fetch defaults
        /// and completes from that callback. With an entry, it copies the entry into a new working
        /// copy and calls completed before returning. Either way the checklist is built from the
        /// working copy, which the properties and Apply rely on.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // A null _noteItem, as given to the constructor, is what marks a new entry; anything
            // else is edited.
            if (_noteItem == null)
            {
                // 新規のとき
                _bNewFlag = true;
                // 名前
                NoteItemInit(null, result =>
                {
                    // completed is forwarded only on true. NoteItemInit passes true on both of its
                    // paths, so this reaches the caller as soon as the service has replied.
                    if (result)
                    {
					    completed(true);
                    }
                });
            }
            else
            {
                // Edit mode copies each field into a separate object so that _noteItem keeps the
                // loaded values. Apply sends those as the source dictionary beside the edited
                // destination. The date-time is copied too, though ChangeListItem leaves it out of
                // the dictionary. Adding a setting means adding it here, in NoteItemInit,
                // ChangeListItem, CheckListName and GetNoteCheckList.
                _noteNewItem = new NoteItemModel(new PropDict());
                _noteNewItem.JobRecListName = _noteItem.JobRecListName;
                _noteNewItem.JobRecListComment = _noteItem.JobRecListComment;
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

                // False makes Apply send the edit call with a source and a destination dictionary
                // instead of an add.
                _bNewFlag = false;

                // Same 43-row build as in NoteItemInit. A list left by an earlier Load is kept as
                // it is, with its check states.
                if (_noteCheckList == null)
                {
                    _noteCheckList = new ObservableCollection<NoteCheckItemModel>();
                    for (int i = 1; i < 44; i++)
                    {
                        NoteCheckItemModel item = new NoteCheckItemModel(new PropDict());
                        item = CheckListName(i);
                        _noteCheckList.Add(item);
                    }
                }
                // Edit mode finishes at once, before Load returns. The base dictionaries set on
                // the new-entry path are left as they were.
                completed(true);
            }
        }

        /// <summary>
        /// Saves the working copy. The list model first validates the name and comment, and only a
        /// true result goes on. The checklist is then copied into _noteNewItem, turned into a
        /// dictionary and sent as an add or an edit. Each failure code leads to a message, and some
        /// lead to a warning with a forced retry. completed gets false on failure, or true once the
        /// list model has been refreshed.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // bRet and nRet are captured by every nested callback below. A forced retry overwrites
            // them, so later checks and completions see the latest reply rather than the first
            // one.
            bool bRet = true;
            int nRet = 0;
            // Same resource type value as the default fetch in NoteItemInit.
            int type = 16;

            // ★↓注意喚起
            _noteModel.ValidateJobResource(_noteNewItem.JobRecListName, _noteNewItem.JobRecListComment, _noteModel.JobRecListCall, result_data =>
            {
                // Validation reports through a callback, given the current name, the comment and
                // the list model's JobRecListCall. False skips the whole save and completes with
                // false.
                if (result_data == true)
                {
                    // ★↑注意喚起
                    GetNoteCheckList();
                    // The checklist must first be folded back into _noteNewItem, on the line
                    // above, so that this dictionary carries the check states the user set and not
                    // the ones from Load.
                    PropDict list = ChangeListItem(_noteNewItem);

                    // New entries take the add path and existing ones the edit path, as chosen by
                    // the flag that Load set.
                    if (_bNewFlag)
                    {
                        // 新規
                        ServiceLocator.Job.SetJobResourceList(type, _noteModel.JobRecSetSelect.JobRecSetName, list, false, SystemConfiguration.Current.ClientUniqueID, result =>
                        {
                            // The first add is sent with the force flag false, so an entry of the
                            // same name is reported as code -16 rather than silently replaced.
                            bRet = result.Get<bool>("bResult");
                            nRet = result.Get<int>("nDetail");

                            if (!bRet)
                            {
                                // 失敗次へ
                                switch (nRet)
                                {
                                    // For -15 the error message names both the target set and the
                                    // list. completed then gets false once the user confirms with
                                    // OK.
                                    case -15:
                                        AsyncMessage.ShowErrorMessage((sender, result_message) =>
                                        {
                                            AsyncMessageResult messageResult = result_message.result;

                                            if (messageResult == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Recset_NotExist_Add_Error", _noteModel.JobRecSetSelect.JobRecSetName, list.Get<string>("JobRecListName"));
                                        break;

                                    // For -16, the warning keyed jobRes_ResourceList_Already asks
                                    // whether to go on. OK resends the same dictionary with the
                                    // force flag true. Any other answer completes with false and
                                    // nothing is saved.
                                    case -16:
                                        AsyncMessage.ShowWarningMessage((sender, result_message) =>
                                        {
                                            AsyncMessageResult messageResult = result_message.result;

                                            if (messageResult == AsyncMessageResult.OK)
                                            {
                                                // 強制処理の要求
                                                ServiceLocator.Job.SetJobResourceList(type, _noteModel.JobRecSetSelect.JobRecSetName, list, true, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                                {
                                                    // The forced reply replaces the shared bRet and
                                                    // nRet, so the codes checked below are those of the
                                                    // second call.
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");

                                                    if (!bRet)
                                                    {
                                                        // 失敗時
                                                        switch (nRet)
                                                        {
                                                            // Failures of the forced add are shown with the Edit
                                                            // message keys rather than the Add ones; -15 again
                                                            // names the target set as well as the list.
                                                            case -15:
                                                                AsyncMessage.ShowErrorMessage((sender_force, result_force) =>
                                                                {
                                                                    AsyncMessageResult messageResult_force = result_force.result;

                                                                    if (messageResult_force == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Recset_NotExist_Edit_Error", _noteModel.JobRecSetSelect.JobRecSetName, list.Get<string>("JobRecListName"));
                                                                break;

                                                            // -19 and -29 name only the list, and each completes
                                                            // with false after OK; neither offers a further
                                                            // retry.
                                                            case -19:
                                                                AsyncMessage.ShowErrorMessage((sender_force, result_force) =>
                                                                {
                                                                    AsyncMessageResult messageResult_force = result_force.result;

                                                                    if (messageResult_force == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;

                                                            case -29:
                                                                AsyncMessage.ShowErrorMessage((sender_force, result_force) =>
                                                                {
                                                                    AsyncMessageResult messageResult_force = result_force.result;

                                                                    if (messageResult_force == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;

                                                            // Any other code from the forced add falls through
                                                            // to the general edit error.
                                                            default:
                                                                AsyncMessage.ShowErrorMessage((sender_force, result_force) =>
                                                                {
                                                                    AsyncMessageResult messageResult_force = result_force.result;

                                                                    if (messageResult_force == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // 成功
                                                        _noteModel.JobResourceListRefresh(list.Get<string>("JobRecListName"));
                                                        // On success, the list model has already been
                                                        // refreshed with the saved name by the time this
                                                        // completes with true.
                                                        completed(bRet);
                                                    }
                                                });
                                            }
                                            else
                                            {
                                                // ★↓注意喚起
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));
                                        break;

                                    // -13 and -36 each end the add with their own error message
                                    // and no retry.
                                    case -13:
                                        AsyncMessage.ShowErrorMessage((sender, result_message) =>
                                        {
                                            AsyncMessageResult messageResult = result_message.result;

                                            if (messageResult == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
                                        break;

                                    case -36:
                                        AsyncMessage.ShowErrorMessage((sender, result_message) =>
                                        {
                                            AsyncMessageResult messageResult = result_message.result;

                                            if (messageResult == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
                                        break;

                                    // Codes not listed for the first add show the general add
                                    // error.
                                    default:
                                        AsyncMessage.ShowErrorMessage((sender, result_message) =>
                                        {
                                            AsyncMessageResult messageResult = result_message.result;

                                            if (messageResult == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
                                        break;
                                }
                            }
                            else
                            {
                                // 成功時
								_noteModel.orgSelItem = _noteItem;
								// After a successful add, the list model gets _noteItem as its
								// selection and is refreshed with the saved name. In new mode
								// _noteItem is the same object as the edited _noteNewItem, so the
								// model receives the saved values.
								_noteModel.JobResourceListRefresh(list.Get<string>("JobRecListName"));
                                completed(bRet);
                            }
                        });
                    }
                    else
                    {
                        // 修正
                        PropDict list_dist = ChangeListItem(_noteNewItem);
                        // list_src is built from _noteItem as loaded, and list_dist from the
                        // edited copy. ChangeListItem returns a new dictionary on each call, so
                        // the two are independent and share the same 46 keys.
                        PropDict list_src = ChangeListItem(_noteItem);

                        bool bNameChange = false;
                        if (_noteItem.JobRecListName.Equals(_noteNewItem.JobRecListName))
                        {
                            bNameChange = true;
                        }

                        // The first edit call passes bNameChange in the bool position that the
                        // forced retries below fill with true.
                        ServiceLocator.Job.EditJobResourceList(type, _noteModel.JobRecSetSelect.JobRecSetName, list_src, list_dist, bNameChange, SystemConfiguration.Current.ClientUniqueID, result =>
                        {
                            // Edit failures are told apart by nDetail. -16 and -29 may lead to a
                            // forced edit, while -42, -19 and all other codes end the save.
                            bRet = result.Get<bool>("bResult");
                            nRet = result.Get<int>("nDetail");
                            if (!bRet)
                            {
                                // 失敗
                                switch (nRet)
                                {
                                    // -16 shows the same warning as on add, naming the new name.
                                    // OK resends the same source and destination with true; any
                                    // other answer completes with false.
                                    case -16:
                                        AsyncMessage.ShowWarningMessage((sender, result_message) =>
                                        {
                                            AsyncMessageResult messageResult = result_message.result;
                                            if (messageResult == AsyncMessageResult.OK)
                                            {
                                                // 強制処理の要求
                                                ServiceLocator.Job.EditJobResourceList(type, _noteModel.JobRecSetSelect.JobRecSetName, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                                {
                                                    // The forced reply overwrites the shared bRet and
                                                    // nRet, so the switch below sees the second call's
                                                    // code.
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");

                                                    if (!bRet)
                                                    {
                                                        // 失敗時
                                                        switch (nRet)
                                                        {
                                                            // -42 on the forced edit shows the locked-entry
                                                            // error with the old name, taken from list_src.
                                                            case -42:
                                                                AsyncMessage.ShowErrorMessage((sender_force, result_force) =>
                                                                {
                                                                    AsyncMessageResult messageResult_force = result_force.result;

                                                                    if (messageResult_force == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                break;

                                                            // Any other failure of the forced edit shows the
                                                            // general edit error, again with the old name.
                                                            default:
                                                                AsyncMessage.ShowErrorMessage((sender_force, result_force) =>
                                                                {
                                                                    AsyncMessageResult messageResult_force = result_force.result;

                                                                    if (messageResult_force == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // 成功時
                                                        _noteModel.orgSelItem = _noteNewItem;
                                                        // After a successful forced edit, the list model
                                                        // gets the edited copy as its selection and is
                                                        // refreshed with null instead of a name, unlike the
                                                        // add path.
                                                        _noteModel.JobResourceListRefresh(null);
                                                        completed(bRet);
                                                    }
                                                });
                                            }
                                            else
                                            {
                                                // ★↓注意喚起
                                                completed(false);
                                            }
                                        }, "jobRes_ResourceList_Already", list_dist.Get<string>("JobRecListName"));
                                        break;

                                    // -29 shows a warning with OK and Cancel.
                                    // Only OK sends the forced edit; any other answer
                                    // completes with bRet, which is false at that point.
                                    case -29:
                                        AsyncMessage.ShowWarningMessage((sender, result_message) =>
                                        {
                                            AsyncMessageResult messageResult = result_message.result;
                                            if (messageResult == AsyncMessageResult.OK)
                                            {
                                                ServiceLocator.Job.EditJobResourceList(type, _noteModel.JobRecSetSelect.JobRecSetName, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, force_result =>
                                                {
                                                    // As in the -16 retry, the second reply replaces the
                                                    // shared values, and among its failures only -42
                                                    // gets its own message.
                                                    bRet = force_result.Get<bool>("bResult");
                                                    nRet = force_result.Get<int>("nDetail");
                                                    if (!bRet)
                                                    {
                                                        // 失敗時
                                                        switch (nRet)
                                                        {
                                                            case -42:
                                                                AsyncMessage.ShowErrorMessage((sender_force, result_force) =>
                                                                {
                                                                    AsyncMessageResult messageResult_force = result_force.result;

                                                                    if (messageResult_force == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                break;

                                                            // Other failures of this forced edit show the
                                                            // general edit error with the old name.
                                                            default:
                                                                AsyncMessage.ShowErrorMessage((sender_force, result_force) =>
                                                                {
                                                                    AsyncMessageResult messageResult_force = result_force.result;

                                                                    if (messageResult_force == AsyncMessageResult.OK)
                                                                    {
                                                                        completed(bRet);
                                                                    }
                                                                }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // 成功時
                                                        _noteModel.orgSelItem = _noteNewItem;
                                                        // Success after the forced edit ends like the
                                                        // unforced success: the edited copy is selected, the
                                                        // list is refreshed and completed gets true.
                                                        _noteModel.JobResourceListRefresh(null);
                                                        completed(bRet);
                                                    }
                                                });
                                            }
                                            else
                                            {
                                                // ★↓注意喚起
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_RscUsing_Force_Edit", list_src.Get<string>("JobRecListName"));

                                        break;

                                    // -42 from the first edit gives the locked error at once; no
                                    // forced retry is offered for it.
                                    case -42:
                                        AsyncMessage.ShowErrorMessage((sender, result_message) =>
                                        {
                                            AsyncMessageResult messageResult = result_message.result;

                                            if (messageResult == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("JobRecListName"));
                                        break;

                                    // -19 names the new name from list_dist, while the locked and
                                    // general errors name the old one from list_src.
                                    case -19:
                                        AsyncMessage.ShowErrorMessage((sender, result_message) =>
                                        {
                                            AsyncMessageResult messageResult = result_message.result;

                                            if (messageResult == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", list_dist.Get<string>("JobRecListName"));
                                        break;

                                    // Any code not listed for the first edit shows the general
                                    // edit error with the old name.
                                    default:
                                        AsyncMessage.ShowErrorMessage((sender, result_message) =>
                                        {
                                            AsyncMessageResult messageResult = result_message.result;

                                            if (messageResult == AsyncMessageResult.OK)
                                            {
                                                completed(bRet);
                                            }
                                        }, "jobRes_ResourceList_Edit_Error", list_src.Get<string>("JobRecListName"));
                                        break;
                                }
                            }
                            else
                            {
                                // 成功時
                                _noteModel.orgSelItem = _noteNewItem;
                                // A plain successful edit selects the edited copy and refreshes
                                // with null, as the forced paths do.
                                _noteModel.JobResourceListRefresh(null);
                                completed(bRet);
                            }
                        });
                    }
                }
                else
                {
                    // ★↓注意喚起
                    completed(false);
                }
            });
        }
        /// <summary>
        /// Copies each row's check state into the matching bool of _noteNewItem, doing the inverse
        /// of CheckListName. Rows whose id is outside 1 to 43 change nothing. Example: row 28
        /// checked sets bTonerQuantity_Adjust to true, and row 22 unchecked sets b2ColorPrintSim to
        /// false.
        /// </summary>
        private void GetNoteCheckList()
        {
            // The list must exist, which a finished Load ensures. Every row is visited in list
            // order, so if two rows carried the same id, the later row would decide the value.
            foreach (NoteCheckItemModel item in _noteCheckList)
            {
                switch (item.CheckItemId)
                {
                    case 1:
                        _noteNewItem.bJobName = item.IsCheckItem;
                        break;

                    case 2:
                        _noteNewItem.bLogicPrinterName = item.IsCheckItem;
                        break;

                    case 3:
                        _noteNewItem.bColorMode = item.IsCheckItem;
                        break;

                    case 4:
                        _noteNewItem.bPrinterMode = item.IsCheckItem;
                        break;

                    case 5:
                        _noteNewItem.bRGB_InputProfile = item.IsCheckItem;
                        break;

                    case 6:
                        _noteNewItem.bRGB_GammaCorrect = item.IsCheckItem;
                        break;

                    case 7:
                        _noteNewItem.bRGB_WhitePoint = item.IsCheckItem;
                        break;

                    case 8:
                        _noteNewItem.bOutputProfile = item.IsCheckItem;
                        break;

                    case 9:
                        _noteNewItem.bRGB_OutputIntent = item.IsCheckItem;
                        break;

                    case 10:
                        _noteNewItem.bsRGB_CombineSplitImages = item.IsCheckItem;
                        break;

                    case 11:
                        _noteNewItem.bsRGB_Brightness = item.IsCheckItem;
                        break;

                    case 12:
                        _noteNewItem.bsRGB_Contrast = item.IsCheckItem;
                        break;

                    case 13:
                        _noteNewItem.bsRGB_Saturation = item.IsCheckItem;
                        break;

                    case 14:
                        _noteNewItem.bsRGB_AutoWhiteBalance = item.IsCheckItem;
                        break;

                    case 15:
                        _noteNewItem.bsRGB_FleshColor = item.IsCheckItem;
                        break;

                    case 16:
                        _noteNewItem.bCMYK_DevLinkProfile = item.IsCheckItem;
                        break;

                    case 17:
                        _noteNewItem.bSpotColor_CorrectProfile = item.IsCheckItem;
                        break;

                    case 18:
                        _noteNewItem.bSpotColor_CorrectIntent = item.IsCheckItem;
                        break;

                    case 19:
                        _noteNewItem.bUserAdjust_Photo = item.IsCheckItem;
                        break;

                    case 20:
                        _noteNewItem.bUserAdjust_Text = item.IsCheckItem;
                        break;

                    case 21:
                        _noteNewItem.bSpotColor_CorrectComposite = item.IsCheckItem;
                        break;

                    case 22:
                        _noteNewItem.b2ColorPrintSim = item.IsCheckItem;
                        break;

                    case 23:
                        _noteNewItem.bImageEnhance = item.IsCheckItem;
                        break;

                    case 24:
                        _noteNewItem.bWhiteCharEmphasis = item.IsCheckItem;
                        break;

                    case 25:
                        _noteNewItem.bAutoTrapping = item.IsCheckItem;
                        break;

                    case 26:
                        _noteNewItem.bBrightnessAdjust = item.IsCheckItem;
                        break;

                    case 27:
                        _noteNewItem.bSharpnessAdjust = item.IsCheckItem;
                        break;

                    case 28:
                        _noteNewItem.bTonerQuantity_Adjust = item.IsCheckItem;
                        break;

                    case 29:
                        _noteNewItem.bColorReplace = item.IsCheckItem;
                        break;

                    case 30:
                        _noteNewItem.bImageQuality = item.IsCheckItem;
                        break;

                    case 31:
                        _noteNewItem.bAdjustStroke = item.IsCheckItem;
                        break;

                    case 32:
                        _noteNewItem.bIgnoreTrapping = item.IsCheckItem;
                        break;

                    case 33:
                        _noteNewItem.bComposite_Overprint = item.IsCheckItem;
                        break;

                    case 34:
                        _noteNewItem.bImageScreen = item.IsCheckItem;
                        break;

                    case 35:
                        _noteNewItem.bImageCalib = item.IsCheckItem;
                        break;

                    case 36:
                        _noteNewItem.bCharScreen = item.IsCheckItem;
                        break;

                    case 37:
                        _noteNewItem.bCharCalib = item.IsCheckItem;
                        break;

                    case 38:
                        _noteNewItem.bDensityAdjust_Photo = item.IsCheckItem;
                        break;

                    case 39:
                        _noteNewItem.bDensityAdjust_Text = item.IsCheckItem;
                        break;

                    case 40:
                        _noteNewItem.bSpotColor_Transparency = item.IsCheckItem;
                        break;

                    case 41:
                        _noteNewItem.bOverPrint_K = item.IsCheckItem;
                        break;

                    case 42:
                        _noteNewItem.bPrintJPEG_EPS = item.IsCheckItem;
                        break;

                    case 43:
                        _noteNewItem.bSpotColor_ApplyCMYK = item.IsCheckItem;
                        break;
                }
            }
        }

        /// <summary>
        /// Turns an entry into the dictionary the job service takes: name, comment and version as
        /// strings, and the 43 settings as bools, 46 keys in all. JobRecListDateTime is not
        /// included. Each call returns a new dictionary, so later edits to the entry do not change
        /// a dictionary already built.
        /// </summary>
        private PropDict ChangeListItem(NoteItemModel listItem)
        {
            PropDict props = new PropDict();
            // The key names are the same as those read from the defaults reply in NoteItemInit and
            // written into the original dictionary there.
            props.Add<string>("JobRecListName", listItem.JobRecListName);
            props.Add<string>("JobRecListComment", listItem.JobRecListComment);
            props.Add<string>("JobRecVersion", listItem.JobRecVersion);
            props.Add<bool>("b2ColorPrintSim", listItem.b2ColorPrintSim);
            props.Add<bool>("bAdjustStroke", listItem.bAdjustStroke);
            props.Add<bool>("bAutoTrapping", listItem.bAutoTrapping);
            props.Add<bool>("bBrightnessAdjust", listItem.bBrightnessAdjust);
            props.Add<bool>("bCMYK_DevLinkProfile", listItem.bCMYK_DevLinkProfile);
            props.Add<bool>("bColorMode", listItem.bColorMode);
            props.Add<bool>("bColorReplace", listItem.bColorReplace);
            props.Add<bool>("bComposite_Overprint", listItem.bComposite_Overprint);
            props.Add<bool>("bImageScreen", listItem.bImageScreen);
            props.Add<bool>("bImageCalib", listItem.bImageCalib);
            props.Add<bool>("bCharScreen", listItem.bCharScreen);
            props.Add<bool>("bCharCalib", listItem.bCharCalib);
            props.Add<bool>("bDensityAdjust_Photo", listItem.bDensityAdjust_Photo);
            props.Add<bool>("bDensityAdjust_Text", listItem.bDensityAdjust_Text);
            props.Add<bool>("bIgnoreTrapping", listItem.bIgnoreTrapping);
            props.Add<bool>("bImageEnhance", listItem.bImageEnhance);
            props.Add<bool>("bWhiteCharEmphasis", listItem.bWhiteCharEmphasis);
            props.Add<bool>("bImageQuality", listItem.bImageQuality);
            props.Add<bool>("bJobName", listItem.bJobName);
            props.Add<bool>("bLogicPrinterName", listItem.bLogicPrinterName);
            props.Add<bool>("bOverPrint_K", listItem.bOverPrint_K);
            props.Add<bool>("bPrinterMode", listItem.bPrinterMode);
            props.Add<bool>("bPrintJPEG_EPS", listItem.bPrintJPEG_EPS);
            props.Add<bool>("bRGB_InputProfile", listItem.bRGB_InputProfile);
            props.Add<bool>("bRGB_GammaCorrect", listItem.bRGB_GammaCorrect);
            props.Add<bool>("bRGB_OutputIntent", listItem.bRGB_OutputIntent);
            props.Add<bool>("bOutputProfile", listItem.bOutputProfile);
            props.Add<bool>("bRGB_WhitePoint", listItem.bRGB_WhitePoint);
            props.Add<bool>("bSharpnessAdjust", listItem.bSharpnessAdjust);
            props.Add<bool>("bSpotColor_ApplyCMYK", listItem.bSpotColor_ApplyCMYK);
            props.Add<bool>("bSpotColor_CorrectComposite", listItem.bSpotColor_CorrectComposite);
            props.Add<bool>("bSpotColor_CorrectIntent", listItem.bSpotColor_CorrectIntent);
            props.Add<bool>("bSpotColor_CorrectProfile", listItem.bSpotColor_CorrectProfile);
            props.Add<bool>("bSpotColor_Transparency", listItem.bSpotColor_Transparency);
            props.Add<bool>("bsRGB_AutoWhiteBalance", listItem.bsRGB_AutoWhiteBalance);
            props.Add<bool>("bsRGB_Brightness", listItem.bsRGB_Brightness);
            props.Add<bool>("bsRGB_CombineSplitImages", listItem.bsRGB_CombineSplitImages);
            props.Add<bool>("bsRGB_Contrast", listItem.bsRGB_Contrast);
            props.Add<bool>("bsRGB_FleshColor", listItem.bsRGB_FleshColor);
            props.Add<bool>("bsRGB_Saturation", listItem.bsRGB_Saturation);
            props.Add<bool>("bTonerQuantity_Adjust", listItem.bTonerQuantity_Adjust);
            props.Add<bool>("bUserAdjust_Photo", listItem.bUserAdjust_Photo);
            props.Add<bool>("bUserAdjust_Text", listItem.bUserAdjust_Text);

            return props;
        }

        /// <summary>
        /// ジョブリソース名
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                // Reads the working copy, so it is valid only after Load has set _noteNewItem;
                // read before that, it throws.
                return _noteNewItem.JobRecListName;
            }

            set
            {
                // The new name is stored only in the working copy. In edit mode _noteItem keeps
                // the old name, which goes out as the source name of the edit call.
                _noteNewItem.JobRecListName = value;
            }
        }

        /// <summary>
        /// ジョブリソースコメント
        /// </summary>
        public string JobRecListCommentProp
        {
            get
            {
                // Same working-copy rule as the name. The comment is validated together with the
                // name at the start of Apply.
                return _noteNewItem.JobRecListComment;
            }

            set
            {
                _noteNewItem.JobRecListComment = value;
            }
        }

        /// <summary>
        /// チェック項目リスト
        /// </summary>
        public ObservableCollection<NoteCheckItemModel> NoteCheckList
        {
            get
            {
                // Rows bound to the checklist. Apply reads their IsCheckItem values back through
                // GetNoteCheckList.
                return _noteCheckList;
            }

            set
            {
            }
        }

        /// <summary>
        /// チェック項目選択中のアイテム
        /// </summary>
        public NoteCheckItemModel NoteCheckSelect
        {
            get
            {
                // Current selection. Saving does not use it, because Apply reads only the check
                // states of the rows.
                return _noteChkItem;
            }

            set
            {
                // Replaces the placeholder that NoteItemInit creates when no selection was set.
                _noteChkItem = value;
            }
        }
    }
}
