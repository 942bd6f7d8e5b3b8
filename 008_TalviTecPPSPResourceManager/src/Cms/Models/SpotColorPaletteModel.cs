/*
 * Backs a spot-color palette dialog: Load reads one spot color's name, Lab and CMYK values from
 * the resource service, fills the tray list from the first device, and reports through its
 * completed callback, while Apply sends user-entered Lab values back as a palette update. Both
 * requests carry the same printer, color mode, profile and intent parameters, which
 * GetAppSettingParamData appends from the current application settings. Apply depends on the name
 * recorded by Load, because an unchanged name skips validation. An update that meets an existing
 * name asks the user and retries with a force flag, an update whose target is missing is sent as a
 * create instead, and success closes the factory's dialog window and passes the name to the
 * factory.
 */
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using SpotColorListItemModel = TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models.SpotColorListItemModel;
using System.Collections.ObjectModel;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Class SpotColorPaletteModel
    /// </summary>
    public class SpotColorPaletteModel : PropsDialogModel
    {
        /// <summary>
        /// Decimal places handed to ConvertNumFormat for every Lab and CMYK channel value that Load
        /// formats for display.
        /// </summary>
        private uint DECIMAL_DIGITS = 2;

        #region - variable & field -

        /// <summary>
        /// The spot color palette factory
        /// </summary>
        private SpotColorPaletteFactory _spotColorPaletteFactory;

        /// <summary>
        /// The is Rsc not exist
        /// </summary>
        private bool _isRscNotExist;

        /// <summary>
        /// The selected item
        /// </summary>
        private SpotColorListItemModel _selectedItem;

        /// <summary>
        /// The spot name
        /// </summary>
        private string _spotColorName = string.Empty;

        /// <summary>
        /// The original spot name
        /// </summary>
        private string orgSpotColorName = string.Empty;

        /// <summary>
        /// The spot color list l value
        /// </summary>
        private string _spotColorListLValue = string.Empty;

        /// <summary>
        /// The spot color list a value
        /// </summary>
        private string _spotColorListAValue = string.Empty;

        /// <summary>
        /// The spot color list b value
        /// </summary>
        private string _spotColorListBValue = string.Empty;

        /// <summary>
        /// The spot color cmyk 
        /// </summary>
        private string _spotColorListCMYK = string.Empty;

        /// <summary>
        /// The Paper Tray List
        /// </summary>
        private FeederTrayListModel _feederTray = DeviceInfo.Items.Count != 0 ? new FeederTrayListModel(DeviceInfo.Items[0].Id) : null;

        /// <summary>
        /// The Tray Collection
        /// </summary>
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();

        /// <summary>
        /// The selected Tray Number
        /// </summary>
        private uint _selectedTrayNum = 1;

        /// <summary>
        /// The selected Tray Item
        /// </summary>
        private FeederTrayItemModel _selectedTrayItem;

        /// <summary>
        /// The Print and Save flag
        /// </summary>
        private bool _printAndSave;

        /// <summary>
        /// The Type
        /// </summary>
        private int _type;

        /// <summary>
        /// The spot color listL l value
        /// </summary>
        private string _spotColorStep2LValue = string.Empty;

        /// <summary>
        /// The spot color listA l value
        /// </summary>
        private string _spotColorStep2AValue = string.Empty;

        /// <summary>
        /// The spot color listB l value
        /// </summary>
        private string _spotColorStep2BValue = string.Empty;

        /// <summary>
        /// whether to overwrite
        /// </summary>
        private AsyncMessageResult _overwriteResult = AsyncMessageResult.Yes;

        /// <summary>
        /// The palette RegistNo 
        /// </summary>
        private int _paletteRegistNo;
        #endregion - variable & field -

        #region - property - 

        /// <summary>
        /// Gets or sets a value indicating whether this instance is RSC not exist.
        /// </summary>
        /// <value><c>true</c> if this instance is RSC not exist; otherwise, <c>false</c>.</value>
        public bool IsRscNotExist
        {
            // Load sets this to false at its start, and sets it to true only when the service
            // reports the resource missing and the user closes the warning with OK.
            get { return _isRscNotExist; }
            set { _isRscNotExist = value; }
        }

        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        /// <value>The selected item.</value>
        public SpotColorListItemModel SelectedItem
        {
            // Must be set before Load and Apply run: its name and category form the lookup key,
            // its Type is the fallback when the service returns none, and UpdatePalette reads its
            // category again.
            get { return this._selectedItem; }
            set { this._selectedItem = value; }
        }

        /// <summary>
        /// Gets or sets the name of the spot color.
        /// </summary>
        /// <value>The name of the spot color.</value>
        public string SpotColorName
        {
            // Load fills this from the service's "SpotName" entry; Apply compares it with the name
            // captured at load time to decide whether validation is needed, and it is the palette
            // name sent on update.
            get { return this._spotColorName; }
            set { this._spotColorName = value; }
        }

        /// <summary>
        /// Gets or sets the spot color list L value.
        /// </summary>
        /// <value>The spot color list L value.</value>
        public string SpotColorListLValue
        {
            // Holds the loaded L value as text formatted for the current locale with
            // DECIMAL_DIGITS places; like the a and b setters below, it raises no change
            // notification.
            get { return this._spotColorListLValue; }
            set { this._spotColorListLValue = value; }
        }

        /// <summary>
        /// Gets or sets the spot color list a value.
        /// </summary>
        /// <value>The spot color list a value.</value>
        public string SpotColorListAValue
        {
            // Holds the loaded a channel, formatted the same way as L.
            get { return this._spotColorListAValue; }
            set { this._spotColorListAValue = value; }
        }

        /// <summary>
        /// Gets or sets the spot color list b value.
        /// </summary>
        /// <value>The spot color list b value.</value>
        public string SpotColorListBValue
        {
            // Holds the loaded b channel, formatted the same way as L.
            get { return this._spotColorListBValue; }
            set { this._spotColorListBValue = value; }
        }

        /// <summary>
        /// Gets or sets the spot color list CMYK.
        /// </summary>
        /// <value>The spot color list CMYK.</value>
        public string SpotColorListCMYK
        {
            get { return _spotColorListCMYK; }
            set
            {
                // The text is built in Load from the four channel values, each formatted to
                // DECIMAL_DIGITS places and inserted into the spotColorManager_CMYK_Value format
                // string; a new value is stored only when it differs, and no notification is
                // raised.
                if (value != this._spotColorListCMYK)
                {
                    this._spotColorListCMYK = value;
                }
            }
        }
		
        /// <summary>
        /// Gets or sets the Paper Tray List.
        /// </summary>
        /// <value>The Paper Tray List.</value>
        public FeederTrayListModel FeederTray
        {
            // The field starts as a new list for the first device's id, or as null when there is
            // no device; Load replaces it with that device's FeederTrays and copies it into
            // TrayCollection only when it is not null.
            get { return this._feederTray; }
            set { this._feederTray = value; }
        }

        /// <summary>
        /// Gets or sets the Tray Collection.
        /// </summary>
        /// <value>The Tray Collection.</value>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get { return this._trayCollection; }
            set
            {
                // Replacing the whole collection raises "TrayCollection"; Load instead clears and
                // refills the existing instance and then raises the same notification itself.
                this._trayCollection = value;
                OnPropertyChanged("TrayCollection");
            }
        }

        /// <summary>
        /// Gets or sets the Selected Tray Number.
        /// </summary>
        /// <value>The Selected Tray Number.</value>
        public uint SelectedTrayNum
        {
            // Defaults to tray 1; Load changes it to the number of the first tray in
            // TrayCollection only when at least one tray exists.
            get { return this._selectedTrayNum; }
            set { this._selectedTrayNum = value; }
        }

        /// <summary>
        /// Gets or sets the Selected Tray Item.
        /// </summary>
        /// <value>The Selected Tray Item.</value>
        public FeederTrayItemModel SelectedTrayItem
        {
            get { return this._selectedTrayItem; }
            set
            {
                // The value is stored only when it differs by reference, and no change
                // notification is raised.
                if (value != this._selectedTrayItem)
                {
                    this._selectedTrayItem = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Print and Save flag.
        /// </summary>
        /// <value>The Print and Save flag.</value>
        public bool PrintAndSave
        {
            get { return this._printAndSave; }
            set { this._printAndSave = value; }
        }

        /// <summary>
        /// Gets or sets the Type.
        /// </summary>
        /// <value>The Type.</value>
        public int Type
        {
            // Load takes this from the service's "Type" entry when present, otherwise from
            // SelectedItem.Type.
            get { return this._type; }
            set { this._type = value; }
        }

        /// <summary>
        /// Gets or sets the spot color list l value.
        /// </summary>
        /// <value>The spot color list l value.</value>
        public string SpotColorStep2LValue
        {
            get { return this._spotColorStep2LValue; }
            set
            {
                // The three Step2 Lab strings are the user's input that UpdatePalette parses as
                // float, rejecting the whole update if any one fails; each setter raises its own
                // property name.
                this._spotColorStep2LValue = value;
                this.OnPropertyChanged("SpotColorStep2LValue");
            }
        }

        /// <summary>
        /// Gets or sets the spot color list a value.
        /// </summary>
        /// <value>The spot color list a value.</value>
        public string SpotColorStep2AValue
        {
            get { return this._spotColorStep2AValue; }
            set
            {
                this._spotColorStep2AValue = value;
                this.OnPropertyChanged("SpotColorStep2AValue");
            }
        }

        /// <summary>
        /// Gets or sets the spot color list b value.
        /// </summary>
        /// <value>The spot color list b value.</value>
        public string SpotColorStep2BValue
        {
            get { return this._spotColorStep2BValue; }
            set
            {
                this._spotColorStep2BValue = value;
                this.OnPropertyChanged("SpotColorStep2BValue");
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to overwrite.
        /// </summary>
        /// <value>The overwrite result.</value>
        public AsyncMessageResult OverwriteResult
        {
            get { return this._overwriteResult; }
            set
            {
                // Defaults to AsyncMessageResult.Yes; setting it raises "OverwriteResult".
                this._overwriteResult = value;
                this.OnPropertyChanged("OverwriteResult");
            }
        }
		
        /// <summary>
        /// The palette RegistNo 
        /// </summary>
        public int PaletteRegistNo
        {
            get { return this._paletteRegistNo; }
            set
            {
                // Stored and notified only; UpdatePalette does not put this number into the
                // request it builds.
                this._paletteRegistNo = value;
                this.OnPropertyChanged("PaletteRegistNo");
            }
        }

        #endregion - property -

        #region - constructor -

        /// <summary>
        /// Initializes a new instance of the <see cref="SpotColorPaletteModel" /> class.
        /// </summary>
        public SpotColorPaletteModel(SpotColorPaletteFactory factory)
        {
            // The factory is kept for its DialogView, which UpdatePalette casts to Window and
            // closes, and for SetFactoryProps, which receives the saved palette name.
            this._spotColorPaletteFactory = factory;
        }

        #endregion - constructor -

        #region - method -

        /// <summary>
        /// Loads this instance.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Cleared first so a missing-resource outcome from an earlier load does not carry over
            // into this one.
            this.IsRscNotExist = false;
            // The lookup key is the selected item's name and category; GetAppSettingParamData then
            // appends the printer, color mode, profile and intent entries before the request is
            // sent.
            PropDict cmsSpotInfo = new PropDict();
            cmsSpotInfo.Add("SpotName", this.SelectedItem.SpotColorName);
            cmsSpotInfo.Set("CategoryName", this.SelectedItem.SpotColorCategory);
            this.GetAppSettingParamData(cmsSpotInfo);

            // With no device, FeederTray keeps its current value, and the null check below decides
            // whether any trays are copied.
            if (DeviceInfo.Items.Count != 0)
            {
                this.FeederTray = DeviceInfo.Items[0].FeederTrays;
            }

            // The existing collection is cleared and refilled in place, so bindings to that
            // instance see the change, and the notification below covers bindings to the property
            // itself.
            this.TrayCollection.Clear();
            if (this.FeederTray != null)
            {
                foreach (FeederTrayItemModel tray in this.FeederTray)
                {
                    this.TrayCollection.Add(tray);
                }
            }
            this.OnPropertyChanged("TrayCollection");

            // The first tray becomes the default selection; with no trays, both selection values
            // keep their previous settings.
            if (this.TrayCollection.Count != 0)
            {
                this.SelectedTrayItem = this.TrayCollection[0];
                this.SelectedTrayNum = this.TrayCollection[0].Number;
            }

            // The result arrives through this callback. Every branch ends by calling completed,
            // except the not-exist branch when its warning closes with a result other than OK.
            ResourceProxy.GetCmsSpotSingleData(cmsSpotInfo, delegate(ServiceResult result, PropDict dict)
            {
                switch (result)
                {
                    case ServiceResult.OK:
                        this.SpotColorName = dict.Get<string>("SpotName");
                        // Recording the loaded name here lets Apply skip validation when the user
                        // leaves the name unchanged.
                        this.orgSpotColorName = this.SpotColorName;
                        //Spot color 
                        this.SpotColorListLValue = InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabL"), DECIMAL_DIGITS);
                        this.SpotColorListAValue = InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabA"), DECIMAL_DIGITS);
                        this.SpotColorListBValue = InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorLabB"), DECIMAL_DIGITS);
                        this.SpotColorListCMYK = string.Format(ApplicationStrings.spotColorManager_CMYK_Value,
                            InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorC"), DECIMAL_DIGITS),
                            InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorM"), DECIMAL_DIGITS),
                            InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorY"), DECIMAL_DIGITS),
                            InternationalPreference.Current.ConvertNumFormat(dict.Get<double>("SpotColorK"), DECIMAL_DIGITS));
                        // The service's own "Type" entry wins; when the entry is absent, the list
                        // item's Type is used.
                        if (dict.Contains("Type"))
                        {
                            this.Type = dict.Get<int>("Type");
                        }
                        else
                        {
                            this.Type = this.SelectedItem.Type;
                        }
                        completed(true);
                        break;
                    case ServiceResult.ObjectIsNotExist://rsc not exist
                        // Before the warning is shown, the profile preferences are reset to empty
                        // text and the value "DEFAULT". As a result, requests later built by
                        // GetAppSettingParamData send an empty profile type and name.
                        AppSettings.Current.PreferencesProfileText = string.Empty;
                        AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                        Logger.Error("GetCmsSpotSingleData failed by Other from {0}", result);
                        AsyncMessage.ShowWarningMessage((sender, erg) =>
                        {
                            switch (erg.result)
                            {
                                case AsyncMessageResult.OK:
                                    // Only acknowledging the warning with OK marks the resource as
                                    // missing and reports failure.
                                    this.IsRscNotExist = true;
                                    completed(false);
                                    break;
                            }
                        }, AsyncMessageButton.OK_BTN, "spotColor_preference_notExist_error");
                        break;
                    default:
                        // Any other result shows a generic service error and reports failure at
                        // once, without waiting for the message.
                        Logger.Error("GetCmsSpotSingleData failed by Other from {0}", result);
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        completed(false);
                        break;
                }
            });
        }

        /// <summary>
        /// apply ColorManagerSetting.
        /// </summary>
        /// <param name="completed">complete Action.</param>
        public override void Apply(Action<bool> completed)
        {
            // An unchanged name goes straight to the update. A changed name must first pass
            // CmsCommonUtils.IsValid, and a false result from its callback stops with
            // completed(false).
            if (this.orgSpotColorName.Equals(this.SpotColorName))
            {
                this.UpdatePalette(completed);
                return;
            }
            CmsCommonUtils.IsValid(this.SpotColorName, (result_data) =>
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }
                // Reached only when validation of the new name succeeds.
                this.UpdatePalette(completed);
            }, "");
        }

        /// <summary>
        /// UpdatePalette.
        /// </summary>
        /// <param name="completed">complete Action.</param>
        private void UpdatePalette(Action<bool> completed)
        {
            float spotColorStep2LValue = 0;
            float spotColorStep2AValue = 0;
            float spotColorStep2BValue = 0;
            // All three strings must parse with float.TryParse under the current culture; because
            // of the short-circuit ||, the later fields are not parsed once one fails.
            if (!float.TryParse(this.SpotColorStep2LValue, out spotColorStep2LValue)
                || !float.TryParse(this.SpotColorStep2AValue, out spotColorStep2AValue)
                || !float.TryParse(this.SpotColorStep2BValue, out spotColorStep2BValue))
            {
                // On a parse failure an error is shown and completed(false) is called.
                AsyncMessage.ShowErrorMessage(null, "spotColorPalette_outside_error");
                completed(false);
                return;
            }

            // The payload holds the first device's id, the name, the parsed Lab values, the
            // category and BForce set to false for the first attempt, so DeviceInfo.Items must
            // hold at least one device.
            var info = new PropDict();
            info.Set<uint>("iotId", DeviceInfo.Items[0].Id);
            info.Set<string>("SpotColorName", this.SpotColorName);
            info.Set<float>("SpotColorLValue", spotColorStep2LValue);
            info.Set<float>("SpotColorAValue", spotColorStep2AValue);
            info.Set<float>("SpotColorBValue", spotColorStep2BValue);
            info.Set<bool>("BForce", false);
            info.Set<string>("SpotColorCategory", this.SelectedItem.SpotColorCategory);
            // Appends the same settings parameters that Load sends.
            this.GetAppSettingParamData(info);
            // The operation is written to the console log before the request, whatever its
            // outcome.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_SPOTCLR_PALETTE_NEW, this.SpotColorName);
            // OK, a successful create and a successful forced update each report true, close the
            // dialog window and pass the name to the factory. Failures report false, and the
            // memory-full and create-conflict cases also close the window.
            ResourceProxy.UpdatePaletteData(info, delegate(CmsResResult resultUpdate)
            {
                switch (resultUpdate)
                {
                    case CmsResResult.Error:
                        // The failure is logged and reported only inside the message callback, so
                        // completed(false) runs after the message returns its result.
                        AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                        {
                            Logger.Error("CmsSpot Update failed by Other from {0}", resultUpdate);
                            completed(false);
                        }, "cmsSpot_Update_error");
                        break;
                    case CmsResResult.NgtMemoryFull:
                        // Memory full reports failure and also closes the dialog window.
                        AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                        {
                            Logger.Error("CmsSpot Update failed by Other from {0}", resultUpdate);
                            completed(false);
                            ((Window)_spotColorPaletteFactory.DialogView).Close();
                        }, "spotColor_preference_notExist_notContinue_error");
                        break;
                    // When the palette to update does not exist, the same info is sent to
                    // CreatePaletteData instead of being updated.
                    case CmsResResult.RscNotExist:
                        // The missing resource is logged as an error before the create is
                        // attempted.
                        Logger.Error("CmsSpot Update failed by Other from {0}", resultUpdate);
                        var info1 = info;
                        ResourceProxy.CreatePaletteData(info1, delegate(CmsResResult result)
                        {
                            switch (result)
                            {
                                case CmsResResult.Error:
                                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                    {
                                        Logger.Error("CmsSpot Create failed by Other from {0}", result);
                                        completed(false);
                                    }, "cmsSpot_Insert_error");
                                    break;
                                case CmsResResult.RscExist:
                                    // A create that reports an existing resource ends like memory
                                    // full: failure is reported and the dialog closed.
                                    Logger.Error("CmsSpot Create failed by Other from {0}", result);
                                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                    {
                                        completed(false);
                                        ((Window)_spotColorPaletteFactory.DialogView).Close();
                                    }, "spotColor_preference_notExist_notContinue_error");
                                    break;
                                case CmsResResult.OK:
                                    Logger.Debug("CmsSpot Create succeeded from {0}", result);
                                    // completed(true) runs before the window closes and before
                                    // SetFactoryProps receives the name.
                                    completed(true);
                                    ((Window)_spotColorPaletteFactory.DialogView).Close();
                                    this._spotColorPaletteFactory.SetFactoryProps(null, this.SpotColorName);
                                    break;
                                default:
                                    AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                    {
                                        Logger.Error("CmsSpot Create failed by Other from {0}", result);
                                        completed(false);
                                    }, "cmsSpot_Insert_error");
                                    break;
                            }
                        });
                        break;
                    case CmsResResult.OK:
                        Logger.Debug("CmsSpot Update succeeded from {0}", resultUpdate);
                        // Same ending as a successful create: completed(true) first, then the
                        // window closes and the factory receives the name.
                        completed(true);
                        ((Window)_spotColorPaletteFactory.DialogView).Close();
                        this._spotColorPaletteFactory.SetFactoryProps(null, this.SpotColorName);
                        break;

                    case CmsResResult.RscExist:
                        // An existing name triggers a question. Yes repeats the update, while any
                        // other answer reports failure without sending a second request.
                        AsyncMessage.ShowMessageQuestion(delegate(object sendSame, AsyncMessageNotifyEventArgs eSame)
                        {
                            AsyncMessageResult asyncResult = eSame.result;
                            switch (asyncResult)
                            {
                                case AsyncMessageResult.Yes:
                                    // The second request reuses the same info and differs from the
                                    // first only in BForce being true.
                                    info.Set<bool>("BForce", true);
                                    var info2 = info;
                                    ResourceProxy.UpdatePaletteData(info2, delegate(CmsResResult result)
                                    {
                                        switch (result)
                                        {
                                            case CmsResResult.Error:
                                                AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                                {
                                                    Logger.Error("CmsSpot Update failed by Other from {0}", result);
                                                    completed(false);
                                                }, "cmsSpot_Update_error");
                                                break;
                                            case CmsResResult.NgtMemoryFull:
                                                // Handled like the first attempt's memory-full case:
                                                // failure is reported and the dialog closed.
                                                AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                                {
                                                    Logger.Error("CmsSpot Update failed by Other from {0}", result);
                                                    completed(false);
                                                    ((Window)_spotColorPaletteFactory.DialogView).Close();
                                                }, "spotColor_preference_notExist_notContinue_error");
                                                break;
                                            case CmsResResult.OK:
                                                Logger.Debug("CmsSpot Update succeeded from {0}", result);
                                                completed(true);
                                                ((Window)_spotColorPaletteFactory.DialogView).Close();
                                                this._spotColorPaletteFactory.SetFactoryProps(null, this.SpotColorName);
                                                break;
                                            default:
                                                // Any unlisted result on the forced retry shows the
                                                // update error and reports failure.
                                                AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                                                {
                                                    Logger.Error("CmsSpot Update failed by Other from {0}", result);
                                                    completed(false);
                                                }, "cmsSpot_Update_error");
                                                break;
                                        }
                                    });
                                    break;
                                default:
                                    completed(false);
                                    break;
                            }
                        }, "spotColor_sameName_notify");
                        break;
                    default:
                        // Any result not listed above shows the update error and reports failure
                        // from the message callback.
                        AsyncMessage.ShowErrorMessage(delegate(object s, AsyncMessageNotifyEventArgs ev)
                        {
                            Logger.Error("CmsSpot Update failed by Other from {0}", resultUpdate);
                            completed(false);
                        }, "cmsSpot_Update_error");
                        break;
                }
            });
        }

        /// <summary>
        /// GetAppSettingParam.
        /// </summary>
        /// <param name="info">info object</param>
        private void GetAppSettingParamData(PropDict info)
        {
            info.Add<string>("Print", AppSettings.Current.PreferencesPrinter);
            // The ColorMode preference must be an integer string, because int.Parse throws a
            // FormatException otherwise.
            info.Add<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
            string textProfile = AppSettings.Current.PreferencesProfileText;
            char cSplit = '-';
            // The profile text is split at its first '-'. For "CMYK - Coated", IndexOf gives 5, so
            // the type is "CMYK " trimmed to "CMYK" and the name starts at index 7, giving
            // "Coated". Null text, or text with no '-', yields an empty type and name.
            if (textProfile == null || textProfile.Split(cSplit).Length < 2)
            {
                info.Add<string>("ProfileType", string.Empty);
                info.Add<string>("ProfileName", string.Empty);
            }
            else
            {
                int firstIndexCSplit = textProfile.IndexOf(cSplit);

                info.Add<string>("ProfileType", textProfile.Substring(0, firstIndexCSplit).Trim());
                // The name starts two characters after the dash, skipping the dash and the
                // character that follows it, which in the "A - B" form is a space.
                info.Add<string>("ProfileName", textProfile.Substring(firstIndexCSplit + 2).Trim());
            }
            // The rendering intent comes from the SpotColorPreferencesIntent setting.
            info.Add<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);//defaultIntent
        }

        #endregion - method -
    }
}
