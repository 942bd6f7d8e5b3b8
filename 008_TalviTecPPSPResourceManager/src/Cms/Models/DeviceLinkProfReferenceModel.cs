/*
 * Holds the editable settings of the device-link profile reference dialog and exchanges them with
 * the service through ResourceProxy. Load requests the initial data for the current source page
 * and resource set, fills the printer-config-file list and its selected index, and records the
 * returned dictionary as the original state. It then starts a separate request for the toner
 * limit. Apply sends the changes collected in _modifiedDict, together with fixed request keys,
 * after a confirmation prompt when the source page is OTHER.
 * ResetDeviceLinkProfReference(Action<bool>) fetches default data and writes every setting back
 * through the private overload. Most settings are stored through the base Get/Set by name, and the
 * page-state values live in local fields.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Most properties use the base-class Get/Set with a key equal to the property name. Load,
    /// Apply and Reset use those same key strings against the service dictionaries.
    /// </summary>
    public class DeviceLinkProfReferenceModel : PropsDialogModel
    {
        #region Properties, Fields

        /// <summary>
        /// Values run in order from 0, so REFERENCE_PAGE_FILE is 0, KCOLOR is 1 and so on up to
        /// REFERENCE_PAGE_OTHERS at 5.
        /// </summary>
        public enum REFERENCE_PAGE_INDEX
        { 
            REFERENCE_PAGE_FILE = 0,
            REFERENCE_PAGE_KCOLOR,
            REFERENCE_PAGE_TONER,
            REFERENCE_PAGE_TARGET_ADJUST,
            REFERENCE_PAGE_PAPER_COLOR,
            REFERENCE_PAGE_OTHERS
        }

        /// <summary>
        /// Apply hands the outgoing change dictionary to this factory through SetFactoryProps
        /// before the save call.
        /// </summary>
        private DeviceLinkProfReferenceFactory _factory;

        // This page is called from.
        private CmsShowFromPage _fromPage = CmsShowFromPage.DEVICELINKPROFILE;

        /// <summary>
        /// Starts as false and is changed only through the PageEnable setter, for example by
        /// SetPageStatus.
        /// </summary>
        private bool _pageEnable;

        /// <summary>
        /// Starts as true. SetPageStatus does not touch it; it changes only through IsPageEnable.
        /// </summary>
        private bool _isPageEnable = true;

        private Cursor _pageCursor = Cursors.Arrow;

        /// <summary>
        /// Read-only. The value is fixed by the constructor and sent as the integer "FromPage" in
        /// every request.
        /// </summary>
        public CmsShowFromPage FromPage { get { return _fromPage; } }

        /// <summary>
        /// Setting this raises PropertyChanged even when the value is the same.
        /// </summary>
        public bool PageEnable
        {
            get { return _pageEnable; }
            set
            {
                _pageEnable = value;
                OnPropertyChanged("PageEnable");
            }
        }

        public bool IsPageEnable
        {
            get { return _isPageEnable; }
            set
            {
                _isPageEnable = value;
                OnPropertyChanged("IsPageEnable");
            }
        }

        public Cursor PageCursor
        {
            get { return _pageCursor; }
            set
            {
                _pageCursor = value;
                OnPropertyChanged("PageCursor");
            }
        }

        public string PrinterConfigFileName
        {
            get { return Get<string>("PrinterConfigFileName"); }
            set { Set("PrinterConfigFileName", value); }
        }

        /// <summary>
        /// Filled by Load and ResetDeviceLinkProfReference from the service's "PCFNames" array.
        /// </summary>
        private Collection<string> _printerConfigFiles = new Collection<string>();

        public Collection<string> PrinterConfigFiles
        {
            get { return _printerConfigFiles; }
            // Replacing the collection here raises no change notification. Only Load and Reset
            // raise one for "PrinterConfigFiles".
            set { _printerConfigFiles = value; }
        }

        private int _selectedPCFComboBoxIndex;

        /// <summary>
        /// Position of PrinterConfigFileName within PrinterConfigFiles. It is changed only when a
        /// matching name is found, so it otherwise keeps its earlier value.
        /// </summary>
        public int SelectedPCFComboBoxIndex
        {
            get { return _selectedPCFComboBoxIndex; }
            set
            {
                _selectedPCFComboBoxIndex = value;
                this.OnPropertyChanged("SelectedPCFComboBoxIndex");
            }
        }

        public string BlackPointRadio
        {
            get { return Get<string>("BlackPointRadio"); }
            set { Set("BlackPointRadio", value); }
        }

        public string KKeepRadio
        {
            get { return Get<string>("KKeepRadio"); }
            set { Set("KKeepRadio", value); }
        }

        public string KOneColorRadio
        {
            get { return Get<string>("KOneColorRadio"); }
            set { Set("KOneColorRadio", value); }
        }

        public string K100Radio
        {
            get { return Get<string>("K100Radio"); }
            set { Set("K100Radio", value); }
        }

        public string KColorCtrlSelected
        {
            get { return Get<string>("KColorCtrlSelected"); }
            set { Set("KColorCtrlSelected", value); }
        }

        public string TonerCtrlRadio
        {
            get { return Get<string>("TonerCtrlRadio"); }
            set { Set("TonerCtrlRadio", value); }
        }

        public uint SplitControlValue
        {
            get { return Get<uint>("SplitControlValue"); }
            set { Set("SplitControlValue", value); }
        }

        public string TonerRegulateSelected
        {
            get { return Get<string>("TonerRegulateSelected"); }
            set { Set("TonerRegulateSelected", value); }
        }

        /// <summary>
        /// Filled only by the GetOutputProfilePCFPath callback in Load. The reset path does not
        /// refresh it.
        /// </summary>
        public uint PrinterConfigFileTonerLimitMax
        {
            get { return Get<uint>("PrinterConfigFileTonerLimitMax"); }
            set { Set("PrinterConfigFileTonerLimitMax", value); }
        }

        public bool TargetAdjustChecked
        {
            get { return Get<bool>("TargetAdjustChecked"); }
            set { Set("TargetAdjustChecked", value); }
        }

        public short BrightnessSlider
        {
            get { return Get<short>("BrightnessSlider"); }
            set { Set("BrightnessSlider", value); }
        }

        public short ChromaSlider
        {
            get { return Get<short>("ChromaSlider"); }
            set { Set("ChromaSlider", value); }
        }

        public short HueGRSlider
        {
            get { return Get<short>("HueGRSlider"); }
            set { Set("HueGRSlider", value); }
        }

        public short HueBYSlider
        {
            get { return Get<short>("HueBYSlider"); }
            set { Set("HueBYSlider", value); }
        }

        public bool HighlightChecked
        {
            get { return Get<bool>("HighlightChecked"); }
            set { Set("HighlightChecked", value); }
        }

        public bool MidChecked
        {
            get { return Get<bool>("MidChecked"); }
            set { Set("MidChecked", value); }
        }

        public bool ShadowChecked
        {
            get { return Get<bool>("ShadowChecked"); }
            set { Set("ShadowChecked", value); }
        }

        public bool HueYChecked
        {
            get { return Get<bool>("HueYChecked"); }
            set { Set("HueYChecked", value); }
        }

        public bool HueGChecked
        {
            get { return Get<bool>("HueGChecked"); }
            set { Set("HueGChecked", value); }
        }

        public bool HueRChecked
        {
            get { return Get<bool>("HueRChecked"); }
            set { Set("HueRChecked", value); }
        }

        public bool HueCChecked
        {
            get { return Get<bool>("HueCChecked"); }
            set { Set("HueCChecked", value); }
        }

        public bool HueMChecked
        {
            get { return Get<bool>("HueMChecked"); }
            set { Set("HueMChecked", value); }
        }

        public bool HueBChecked
        {
            get { return Get<bool>("HueBChecked"); }
            set { Set("HueBChecked", value); }
        }

        public bool WhitePointChecked
        {
            get { return Get<bool>("WhitePointChecked"); }
            set { Set("WhitePointChecked", value); }
        }

        public bool GrayAreaChecked
        {
            get { return Get<bool>("GrayAreaChecked"); }
            set { Set("GrayAreaChecked", value); }
        }

        public bool BlackPointChecked
        {
            get { return Get<bool>("BlackPointChecked"); }
            set { Set("BlackPointChecked", value); }
        }

        public bool OnColorChecked
        {
            get { return Get<bool>("OnColorChecked"); }
            set { Set("OnColorChecked", value); }
        }

        public bool ShadowOnlyChecked
        {
            get { return Get<bool>("ShadowOnlyChecked"); }
            set { Set("ShadowOnlyChecked", value); }
        }

        public string PaperColorCorrectRadio
        {
            get { return Get<string>("PaperColorCorrectRadio"); }
            set { Set("PaperColorCorrectRadio", value); }
        }

        public string PrintXYZValRadio
        {
            get { return Get<string>("PrintXYZValRadio"); }
            set { Set("PrintXYZValRadio", value); }
        }

        public double PrintXVal
        {
            get { return Get<double>("PrintXVal"); }
            set { Set("PrintXVal", value); }
        }

        public double PrintYVal
        {
            get { return Get<double>("PrintYVal"); }
            set { Set("PrintYVal", value); }
        }

        public double PrintZVal
        {
            get { return Get<double>("PrintZVal"); }
            set { Set("PrintZVal", value); }
        }

        public string PrinterXYZValRadio
        {
            get { return Get<string>("PrinterXYZValRadio"); }
            set { Set("PrinterXYZValRadio", value); }
        }

        public double PrinterXVal
        {
            get { return Get<double>("PrinterXVal"); }
            set { Set("PrinterXVal", value); }
        }

        public double PrinterYVal
        {
            get { return Get<double>("PrinterYVal"); }
            set { Set("PrinterYVal", value); }
        }

        public double PrinterZVal
        {
            get { return Get<double>("PrinterZVal"); }
            set { Set("PrinterZVal", value); }
        }

        public string PrecisionRadio
        {
            get { return Get<string>("PrecisionRadio"); }
            set { Set("PrecisionRadio", value); }
        }

        public string GamutCompRadio
        {
            get { return Get<string>("GamutCompRadio"); }
            set { Set("GamutCompRadio", value); }
        }

        public string PureColorCRadio
        {
            get { return Get<string>("PureColorCRadio"); }
            set { Set("PureColorCRadio", value); }
        }

        public string PureColorMRadio
        {
            get { return Get<string>("PureColorMRadio"); }
            set { Set("PureColorMRadio", value); }
        }

        public string PureColorYRadio
        {
            get { return Get<string>("PureColorYRadio"); }
            set { Set("PureColorYRadio", value); }
        }

        #endregion Properties, Fields

        #region Constructors, Destructor

        /// <summary>
        /// Stores the factory and the source page only. No data is requested until Load is called.
        /// </summary>
        public DeviceLinkProfReferenceModel(DeviceLinkProfReferenceFactory factory, CmsShowFromPage fromPage)
        {
            _factory = factory;
            this._fromPage = fromPage;
        }

        #endregion Constructors, Destructor

        #region Public Methods

        /// <summary>
        /// Load model
        /// </summary>
        /// <param name="completed">callback</param>
        public override void Load(Action<bool> completed)
        {
            // The request carries IotId 1, which selects Reference in the IotId code list above,
            // plus the source page and the selected resource set name.
            PropDict properties = new PropDict();

            // IotId  0:Print, 1:Reference, 2:DeviceLink, 3:Job, 4:Preview
            properties.Add("IotId", 1/*Reference*/);
            properties.Add("FromPage", (int)_fromPage);
            properties.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            ResourceProxy.GetDeviceLinkProfileInitData(properties, (result, dict) =>
            {
                if (result == CmsResResult.OK)
                {
                    // Reads the current file name before the list, so the loop below can look up
                    // its position.
                    this.PrinterConfigFileName = dict.Get<string>("PrinterConfigFileName");
                    IEnumerable<object> pcfNames =
                        from item in dict.Get<PropArray>("PCFNames").item
                        select item;
                    // Names are appended to the existing collection and it is not cleared first.
                    foreach (string str in pcfNames)
                    {
                        this.PrinterConfigFiles.Add(str);
                    }
                    this.OnPropertyChanged("PrinterConfigFiles");
                    if (this.PrinterConfigFiles.Count > 0)
                    {
                        // Example: with files ["A","B","C"] and name "B", CompareTo returns 0 at i
                        // = 1, so the index becomes 1 and the loop stops at that first match.
                        for (int i = 0; i < this.PrinterConfigFiles.Count; i++)
                        {
                            if (this.PrinterConfigFileName.CompareTo(this.PrinterConfigFiles[i]) == 0)
                            {
                                SelectedPCFComboBoxIndex = i;
                                break;
                            }
                        }
                    }

                    IEnumerable<object> pcfTonerLimit =
                        from item in dict.Get<PropArray>("PCFTonerLimit").item
                        select item;
                    // Second request for the toner limit. It uses the Id of the first DeviceInfo
                    // item, an empty Name, PCFFileId 2 and the same resource set name.
                    PropDict dictPCF = new PropDict();
                    dictPCF.Set("IotId", DeviceInfo.Items[0].Id);
                    dictPCF.Set("Name", "");
                    dictPCF.Set("PCFFileId", 2u);
                    dictPCF.Set("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                    ResourceProxy.GetOutputProfilePCFPath(dictPCF, (result1, dict1) =>
                        {
                            // This callback checks ResourceResult, while the outer callback checks
                            // CmsResResult. On failure it only logs, so the toner limit keeps its
                            // previous value.
                            if (result1 == ResourceResult.OK)
                            {
                                this.PrinterConfigFileTonerLimitMax = dict1.Get<uint>("TonerLimit");
                            }
                            else
                            {
                                Logger.Error("DeviceLinkProfPropsModel GetOutputProfilePCFPath Error");
                            }
                        });

                    // The reply dictionary becomes the original state, and a fresh, empty
                    // _modifiedDict starts the collection of edits.
                    this.SetOriginalDict(dict);  // Set original data to base class.
                    _modifiedDict = new PropDict();
                    // completed(true) runs right after the toner-limit request is issued. It does
                    // not wait for that callback.
                    completed(true);
                }
                else
                {
                    // On a failed load the lists and properties are left untouched.
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Save model
        /// </summary>
        /// <param name="completed">callback</param>
        public override void Apply(Action<bool> completed)
        {
            // The console log entry is added before any prompt, so it is written even if the user
            // then declines.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DEVICELINK_INIT);

            // Only the OTHER source page asks for confirmation first. Any answer other than Yes
            // reports false without saving.
            if (_fromPage == CmsShowFromPage.OTHER)
            {
                AsyncMessage.ShowMessageQuestion((send, f) =>
                {
                    switch (f.result)
                    {
                        case AsyncMessageResult.Yes:
                            {
                                // The fixed keys are written over whatever the edits put in
                                // _modifiedDict. TonerCtrlRadio is always sent, even when it was
                                // not changed.
                                this._modifiedDict.Set("IotId", 1/*Reference*/);
                                this._modifiedDict.Set("ForceFlag", false);
                                this._modifiedDict.Set("FromPage", (int)_fromPage);
                                this._modifiedDict.Set("TonerCtrlRadio", this.TonerCtrlRadio);

                                // The factory receives the same dictionary object that is sent to
                                // the service.
                                _factory.SetFactoryProps(null, this._modifiedDict);

                                ResourceProxy.SetDeviceLinkProfileInitData(this._modifiedDict, (result) =>
                                {
                                    // Only OK reports success. Error and every other result log
                                    // the failure, show "deviceLinkProf_New_error" and report
                                    // false.
                                    switch (result)
                                    {
                                        case CmsResResult.Error:
                                            Logger.Error("DeviceLinkProfile Reference Saving Data failed");
                                            AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                                            completed(false);
                                            break;
                                        case CmsResResult.OK:
                                            Logger.Debug("DeviceLinkProfile Reference Saving Data  succeeded");
                                            completed(true);
                                            break;
                                        default:
                                            Logger.Error("DeviceLinkProfile Reference Saving Data failed");
                                            AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                                            completed(false);
                                            break;
                                    }
                                });
                            }
                            break;
                        default:
                            completed(false);
                            break;
                    }
                },
                "devcielink_Reference_Save_Confirm");
            }
            else
            {
                // Same fixed keys as the confirmed path, plus RsName from the currently selected
                // resource set.
                this._modifiedDict.Set("IotId", 1/*Reference*/);
                this._modifiedDict.Set("ForceFlag", false);
                this._modifiedDict.Set("FromPage", (int)_fromPage);
                this._modifiedDict.Set("TonerCtrlRadio", this.TonerCtrlRadio);
                this._modifiedDict.Set("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

                _factory.SetFactoryProps(null, this._modifiedDict);

                // Result handling matches the confirmed path: only OK completes with true.
                ResourceProxy.SetDeviceLinkProfileInitData(this._modifiedDict, (result) =>
                {
                    switch (result)
                    {
                        case CmsResResult.Error:
                            Logger.Error("DeviceLinkProfile Reference Saving Data failed");
                            AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                            completed(false);
                            break;
                        case CmsResResult.OK:
                            Logger.Debug("DeviceLinkProfile Reference Saving Data  succeeded");
                            completed(true);
                            break;
                        default:
                            Logger.Error("DeviceLinkProfile Reference Saving Data failed");
                            AsyncMessage.ShowErrorMessage(null, "deviceLinkProf_New_error");
                            completed(false);
                            break;
                    }
                });
            }
        }

        /// <summary>
        /// Rebuilds the whole page from a dictionary. It clears and refills the file list,
        /// reselects the matching index, and assigns every setting from the same keys the
        /// properties use.
        /// </summary>
        private void ResetDeviceLinkProfReference(PropDict dict)
        {
            this.PrinterConfigFileName = dict.Get<string>("PrinterConfigFileName");
            // The list is cleared here, unlike in Load, so repeated resets do not pile up
            // duplicate names.
            PrinterConfigFiles.Clear();
            IEnumerable<object> pcfNames =
                from item in dict.Get<PropArray>("PCFNames").item
                select item;
            foreach (string str in pcfNames)
            {
                this.PrinterConfigFiles.Add(str);
            }
            this.OnPropertyChanged("PrinterConfigFiles");
            if (this.PrinterConfigFiles.Count > 0)
            {
                for (int i = 0; i < this.PrinterConfigFiles.Count; i++)
                {
                    if (this.PrinterConfigFileName.CompareTo(this.PrinterConfigFiles[i]) == 0)
                    {
                        SelectedPCFComboBoxIndex = i;
                        break;
                    }
                }
            }

            // Each assignment goes through the property setter, so the stored values for these
            // keys are replaced with the defaults.
            this.BlackPointRadio = dict.Get<string>("BlackPointRadio");
            this.KKeepRadio = dict.Get<string>("KKeepRadio");
            this.KOneColorRadio = dict.Get<string>("KOneColorRadio");
            this.K100Radio = dict.Get<string>("K100Radio");
            this.KColorCtrlSelected = dict.Get<string>("KColorCtrlSelected");
            this.TonerCtrlRadio = dict.Get<string>("TonerCtrlRadio");
            this.SplitControlValue = dict.Get<uint>("SplitControlValue");
            this.TonerRegulateSelected = dict.Get<string>("TonerRegulateSelected");
            IEnumerable<object> pcfTonerLimit =
                from item in dict.Get<PropArray>("PCFTonerLimit").item
                select item;
            this.TargetAdjustChecked = dict.Get<bool>("TargetAdjustChecked");
            this.BrightnessSlider = dict.Get<short>("BrightnessSlider");
            this.ChromaSlider = dict.Get<short>("ChromaSlider");
            this.HueGRSlider = dict.Get<short>("HueGRSlider");
            this.HueBYSlider = dict.Get<short>("HueBYSlider");
            this.HighlightChecked = dict.Get<bool>("HighlightChecked");
            this.MidChecked = dict.Get<bool>("MidChecked");
            this.ShadowChecked = dict.Get<bool>("ShadowChecked");
            this.HueYChecked = dict.Get<bool>("HueYChecked");
            this.HueGChecked = dict.Get<bool>("HueGChecked");
            this.HueRChecked = dict.Get<bool>("HueRChecked");
            this.HueCChecked = dict.Get<bool>("HueCChecked");
            this.HueMChecked = dict.Get<bool>("HueMChecked");
            this.HueBChecked = dict.Get<bool>("HueBChecked");
            this.WhitePointChecked = dict.Get<bool>("WhitePointChecked");
            this.GrayAreaChecked = dict.Get<bool>("GrayAreaChecked");
            this.BlackPointChecked = dict.Get<bool>("BlackPointChecked");
            this.OnColorChecked = dict.Get<bool>("OnColorChecked");
            this.ShadowOnlyChecked = dict.Get<bool>("ShadowOnlyChecked");
            this.PaperColorCorrectRadio = dict.Get<string>("PaperColorCorrectRadio");
            this.PrintXYZValRadio = dict.Get<string>("PrintXYZValRadio");
            this.PrintXVal = dict.Get<double>("PrintXVal");
            this.PrintYVal = dict.Get<double>("PrintYVal");
            this.PrintZVal = dict.Get<double>("PrintZVal");
            this.PrinterXYZValRadio = dict.Get<string>("PrinterXYZValRadio");
            this.PrinterXVal = dict.Get<double>("PrinterXVal");
            this.PrinterYVal = dict.Get<double>("PrinterYVal");
            this.PrinterZVal = dict.Get<double>("PrinterZVal");
            this.PrecisionRadio = dict.Get<string>("PrecisionRadio");
            this.GamutCompRadio = dict.Get<string>("GamutCompRadio");
            this.PureColorCRadio = dict.Get<string>("PureColorCRadio");
            this.PureColorMRadio = dict.Get<string>("PureColorMRadio");
            this.PureColorYRadio = dict.Get<string>("PureColorYRadio");
        }

        /// <summary>
        /// Sets PageEnable and PageCursor together, for example to disable the page and show a
        /// different cursor while a call is running.
        /// </summary>
        public void SetPageStatus(bool isPageEnable, Cursor pageCursor)
        {
            PageEnable = isPageEnable;
            PageCursor = pageCursor;
        }

        /// <summary>
        /// Fetches the default settings with IotId 1 and the source page. Unlike Load, it sends no
        /// resource set name.
        /// </summary>
        public void ResetDeviceLinkProfReference(Action<bool> completed)
        {
            PropDict properties = new PropDict();

            // IotId  0:Print, 1:Reference, 2:DeviceLink, 3:Job, 4:Preview
            properties.Add("IotId", 1/*Reference*/);
            properties.Add("FromPage", (int)_fromPage);

            ResourceProxy.GetDeviceLinkProfileDefaultData(properties, (result, dict) =>
            {
                // On success the private overload refills every property before completed(true).
                // On failure nothing is changed, and the user sees
                // "deviceLinkProfile_ProfProps_Reset_Error".
                if (result == ResourceResult.OK)
                {
                    ResetDeviceLinkProfReference(dict);
                    completed(true);
                    return;
                }
                else
                {
                    Logger.Error("DeviceLinkProfReference's GetDeviceLinkProfileInitData Error");
                    AsyncMessage.ShowErrorMessage(null, "deviceLinkProfile_ProfProps_Reset_Error");
                    completed(false);
                }
            });
        }
        #endregion Public Methods
    }
}
