using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Text.RegularExpressions;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models;
using AsyncMessage = TalviTec.PPSP.Framework.AsyncMessage;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework.Views;
using System.Linq;
using System.Windows.Media;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Model of TwoColorPrintSimulationDialogModel
    /// </summary>
    public class TwoColorPrintSimulationDialogModel : PropsDialogModel
    {
        /// <summary>
        /// Color value 255
        /// </summary>
        private const int COLOR_VALUE_255 = 255;
        /// <summary>
        /// To Compare
        /// </summary>
        private const string EQUAL_MARK = "=";
        /// <summary>
        /// Match regular expression condition
        /// </summary>
        private const string EQUAL_MARK_RULE = "^=";
        /// <summary>
        /// To Cut
        /// </summary>
        private const char CUT_OFF = '|';
        /// <summary>
        /// String - (
        /// </summary>
        private const string RIGHT_BRACKET = "(";
        /// <summary>
        /// String - )
        /// </summary>
        private const string LEFT_BRACKET = ")";
        /// <summary>
        /// Char - ,
        /// </summary>
        private const char COMMA = ',';

        /// <summary>
        /// Used to seed the four CMYK slots so the list always holds C, M, Y and K entries before
        /// any lookup completes.
        /// </summary>
        private const string ZERO = "0";

        /// <summary>
        /// _value
        /// </summary>
        private string _value = string.Empty;
        /// <summary>
        /// Factory
        /// </summary>
        TwoColorPrintSimulationDialogFactory _factory;
        /// <summary>
        /// CategoryNameProp
        /// </summary>
        public PropDict categoryNameProp = new PropDict();
        /// <summary>
        /// SpotColorOriginCollection
        /// </summary>
        private ObservableCollection<TalviTec.PPSP.ResourceManager.Cms.SpotColor.Models.SpotColorListItemModel> _spotColorOriginCollection = new ObservableCollection<SpotColor.Models.SpotColorListItemModel>();

        /// <summary>
        /// Color Value List
        /// </summary>
        public List<string> _colorCMYKList = new List<string>();

        /// <summary>
        /// Out_C
        /// </summary>
        private int _outC;
        /// <summary>
        /// Out_M
        /// </summary>
        private int _outM;
        /// <summary>
        /// Out_Y
        /// </summary>
        private int _outY;
        /// <summary>
        /// Out_K
        /// </summary>
        private int _outK;
        /// <summary>
        /// OutType
        /// </summary>
        private string _outType = ((int)ColorReplaceOutType.OutTypeSpotColor).ToString();
        /// <summary>
        /// SpotName
        /// </summary>
        private string _spotName = string.Empty;

        /// <summary>
        /// Is Local Data Mode
        /// </summary>
        private bool _isLocalDataMode;

        /// <summary>
        /// Get or Set the Definition type
        /// </summary>
        public string OutType
        {
            get
            {
                return this._outType;
            }

            set
            {
                this._outType = value;
                OnPropertyChanged("OutType");
            }
        }

        /// <summary>
        /// Get or Set the Out_C
        /// </summary>
        public int OutC
        {
            get
            {
                return this._outC;
            }

            set
            {
                this._outC = value;
                OnPropertyChanged("OutC");
            }
        }

        /// <summary>
        /// Get or Set the Out_M
        /// </summary>
        public int OutM
        {
            get
            {
                return this._outM;
            }

            set
            {
                this._outM = value;
                OnPropertyChanged("OutM");
            }
        }

        /// <summary>
        /// Get or Set the Out_Y
        /// </summary>
        public int OutY
        {
            get
            {
                return this._outY;
            }

            set
            {
                this._outY = value;
                OnPropertyChanged("OutY");
            }
        }

        /// <summary>
        /// Get or Set the Out_K
        /// </summary>
        public int OutK
        {
            get
            {
                return this._outK;
            }

            set
            {
                this._outK = value;
                OnPropertyChanged("OutK");
            }
        }

        /// <summary>
        /// Get or Set the SpotName
        /// </summary>
        public string SpotName
        {
            get
            {
                return this._spotName;
            }

            set
            {
                this._spotName = value;
                OnPropertyChanged("SpotName");
            }
        }

        /// <summary>
        /// Is Local Data Mode
        /// </summary>
        public bool IsLocalDataMode
        {
            get
            {
                return this._isLocalDataMode;
            }

            set
            {
                this._isLocalDataMode = value;
                OnPropertyChanged("IsLocalDataMode");
            }
        }

        /// <summary>
        /// Instance by TwoColorPrintSimulationDialogFactory and Value
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="value"></param>
        /// <param name="isLocalDataMode"></param>
        public TwoColorPrintSimulationDialogModel(TwoColorPrintSimulationDialogFactory factory, string value,bool isLocalDataMode)
        {
            // The factory receives the result string in Apply, so it must be kept for the life of
            // the model.
            this._factory = factory;
            this._value = value;
            IsLocalDataMode = isLocalDataMode;
            // Seeds four zero entries so a consumer indexing C, M, Y and K sees four values even
            // if Load never reaches the service.
            this._colorCMYKList.Add(ZERO);
            this._colorCMYKList.Add(ZERO);
            this._colorCMYKList.Add(ZERO);
            this._colorCMYKList.Add(ZERO);
        }

        /// <summary>
        /// Set Simulation Type
        /// </summary>
        private void SetSimulationType(Action<bool> result)
        {
            // Only a leading "=" marks direct plate values; an "=" elsewhere in the string falls
            // through to the spot colour lookup.
            Regex r = new Regex(EQUAL_MARK_RULE);
            MatchCollection match = r.Matches(this._value);
            if (match.Count != 0)
            {
                this.OutType = ((int)ColorReplaceOutType.OutTypeCmyk).ToString();
                // Replace strips every "=", not only the first, so the remaining text is split on
                // "|" with no equal signs left in it.
                this._value = this._value.Replace(EQUAL_MARK, string.Empty);
                /// Get CMYK Color Value
                this.GetCMYKColorValue();
                /// Load EditorControlCMYK
                result(true);
            }
            else
            {
                // OutType is switched to the spot colour panel only on success; on failure it
                // keeps whatever value it held before.
                Action<bool> callback = (p) =>
                {
                    if (p)
                    {
                        this.OutType = ((int)ColorReplaceOutType.OutTypeSpotColor).ToString();
                    }
                    result(p);
                };
                this.GetSpotColorValue(callback);
            }
        }

        /// <summary>
        /// Get Spot Color Value
        /// </summary>
        private void GetSpotColorValue(Action<bool> callback)
        {
            PropDict info = new PropDict();
            // Replaced rather than cleared, so any view bound to the old collection instance stops
            // seeing updates.
            this._spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();

            info.Add("Print", AppSettings.Current.PreferencesPrinter);
            // int.Parse throws if the preference is empty or not numeric, and nothing here catches
            // it.
            info.Add("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));

            string profileText = AppSettings.Current.PreferencesProfileText;
            char cutOff = '-';
            // A profile text without "-" cannot be split into type and name, so both are sent
            // empty.
            if (string.IsNullOrEmpty(profileText) || profileText.Split(cutOff).Length < 2)
            {
                info.Add("ProfileType", string.Empty);
                info.Add("ProfileName", string.Empty);
            }
            else
            {
                int indexOf = profileText.IndexOf(cutOff);
                info.Add("ProfileType", profileText.Substring(0, indexOf).Trim());
                // Skips the separator and the character after it, so for "ICC - Coated" the type
                // is "ICC" and the name "Coated". The name is trimmed afterwards, so the space
                // need not be present.
                info.Add("ProfileName", profileText.Substring(indexOf + 2).Trim());
            }

            info.Add("Intent", AppSettings.Current.SpotColorPreferencesIntent);

            // Set rather than Add for the name; the other keys are added once to this fresh
            // dictionary.
            info.Set("Name", this._value);
            /// new attribute for identifing caller is Spot color or Two plate rule color.
            info.Add("IsSpotColor", false);

            ResourceProxy.GetTwoColorPressSimulationSpot(info, (result, aryOrigin) =>
            {
                if (result == ResourceResult.OK)
                {
                    if (aryOrigin.Length > 0)
                    {
                        // The list is rebuilt only from keys present in the reply, so a missing
                        // channel leaves fewer than four entries and shifts the later ones into
                        // the wrong slots.
                        this._colorCMYKList.Clear();
                        if (aryOrigin.Contains("SpotColorC"))
                        {
                            this._colorCMYKList.Add(aryOrigin.Get<double>("SpotColorC").ToString());
                        }
                        if (aryOrigin.Contains("SpotColorM"))
                        {
                            this._colorCMYKList.Add(aryOrigin.Get<double>("SpotColorM").ToString());
                        }
                        if (aryOrigin.Contains("SpotColorY"))
                        {
                            this._colorCMYKList.Add(aryOrigin.Get<double>("SpotColorY").ToString());
                        }
                        if (aryOrigin.Contains("SpotColorK"))
                        {
                            this._colorCMYKList.Add(aryOrigin.Get<double>("SpotColorK").ToString());
                        }
                        // An empty request name means the service chose the colour, so its
                        // returned name is shown; otherwise the requested name is kept.
                        if (string.IsNullOrEmpty(this._value))
                        {
                            if (aryOrigin.Contains("Name"))
                            {
                                this.SpotName = aryOrigin.Get<string>("Name");
                            }
                        }
                        else
                        {
                            this.SpotName = this._value;
                        }
                    }
                    else
                    {
                        // An OK reply with no properties is treated as an unknown colour and shown
                        // as all-zero plates.
                        this._colorCMYKList.Clear();
                        this._colorCMYKList.Add(ZERO);
                        this._colorCMYKList.Add(ZERO);
                        this._colorCMYKList.Add(ZERO);
                        this._colorCMYKList.Add(ZERO);
                        this.SpotName = this._value;
                    }
                    callback(true);
                }
                else if (result == ResourceResult.RscNotExist)
                {
                    // The requested profile no longer exists, so the user is asked whether to fall
                    // back to the default profile.
                    Logger.Error("GetTwoColorPressSimulationSpot failed by Other from {0}", result);
                    /// Show Not Exists Profile Title
                    AsyncMessage.ShowWarningMessage((object sender, AsyncMessageNotifyEventArgs e) =>
                    {
                        switch (e.result)
                        {
                            // The message has only an OK button; acknowledging it falls back to
                            // the default profile.
                            case AsyncMessageResult.OK:
                                /// Change Setting: ProfileName, ProfileType  to default
                                AppSettings.Current.PreferencesProfileText = string.Empty;
                                // Persisting the default makes later lookups skip the missing
                                // profile instead of warning again.
                                AppSettings.Current.PreferencesProfileValue = "DEFAULT";

                                // The same info dictionary is reused, so every other request key
                                // stays as in the first call.
                                info.Set("ProfileType", string.Empty);
                                info.Set("ProfileName", string.Empty);

                                /// Restart GetTwoColorPressSimulationSpot
                                ResourceProxy.GetTwoColorPressSimulationSpot(info, (ResourceResult ret, PropDict dit) =>
                                {
                                    // A retry result other than OK never invokes callback, so the
                                    // dialog stays unopened with no error shown.
                                    if (ret == ResourceResult.OK)
                                    {
                                        if (dit.Length > 0)
                                        {
                                            this._colorCMYKList.Clear();
                                            if (dit.Contains("SpotColorC"))
                                            {
                                                this._colorCMYKList.Add(dit.Get<double>("SpotColorC").ToString());
                                            }
                                            if (dit.Contains("SpotColorM"))
                                            {
                                                this._colorCMYKList.Add(dit.Get<double>("SpotColorM").ToString());
                                            }
                                            if (dit.Contains("SpotColorY"))
                                            {
                                                this._colorCMYKList.Add(dit.Get<double>("SpotColorY").ToString());
                                            }
                                            if (dit.Contains("SpotColorK"))
                                            {
                                                this._colorCMYKList.Add(dit.Get<double>("SpotColorK").ToString());
                                            }
                                            if (string.IsNullOrEmpty(this._value))
                                            {
                                                if (dit.Contains("Name"))
                                                {
                                                    this.SpotName = dit.Get<string>("Name");
                                                }
                                            }
                                            else
                                            {
                                                this.SpotName = this._value;
                                            }
                                        }
                                        else
                                        {
                                            this._colorCMYKList.Clear();
                                            this._colorCMYKList.Add(ZERO);
                                            this._colorCMYKList.Add(ZERO);
                                            this._colorCMYKList.Add(ZERO);
                                            this._colorCMYKList.Add(ZERO);
                                            this.SpotName = this._value;
                                        }
                                        /// Load EditorControlCMYK
                                        callback(true);
                                    }
                                });
                                break;
                        }
                    }, AsyncMessageButton.OK_BTN, "spotColor_preference_notExist_error");
                }
                else
                {
                    // The callback gets false so the factory can cancel opening the dialog.
                    Logger.Error("GetTwoColorPressSimulationSpot failed by Other from {0}", result);
                    /// Show Service Call failed Erorr Message
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    callback(false);
                }
            });
        }

        /// <summary>
        /// Get CMYK Color Value
        /// </summary>
        private void GetCMYKColorValue()
        {
            // Input looks like "C10|M20|Y30|K40" once the leading "=" is gone; each part is
            // matched by its plate label.
            string[] array = this._value.Split(CUT_OFF);
            foreach (string str in array)
            {
                // Order of the checks matters: a part that contains several labels is credited
                // only to the first one found in C, M, Y, K order.
                if (str.ToUpper().Contains(JobPropertyStrings.WithSpecifiedPlates_C))
                {
                    // int.Parse throws on a non-numeric remainder, and channels absent from the
                    // input keep their previous value, which defaults to 0.
                    this.OutC = int.Parse(str.ToUpper().Replace(JobPropertyStrings.WithSpecifiedPlates_C, string.Empty));
                }
                else if (str.ToUpper().Contains(JobPropertyStrings.WithSpecifiedPlates_M))
                {
                    this.OutM = int.Parse(str.ToUpper().Replace(JobPropertyStrings.WithSpecifiedPlates_M, string.Empty));
                }
                else if (str.ToUpper().Contains(JobPropertyStrings.WithSpecifiedPlates_Y))
                {
                    this.OutY = int.Parse(str.ToUpper().Replace(JobPropertyStrings.WithSpecifiedPlates_Y, string.Empty));
                }
                else if (str.ToUpper().Contains(JobPropertyStrings.WithSpecifiedPlates_K))
                {
                    this.OutK = int.Parse(str.ToUpper().Replace(JobPropertyStrings.WithSpecifiedPlates_K, string.Empty));
                }
            }
        }

        /// <summary>
        /// Get Color Value
        /// </summary>
        /// <param name="c"></param>
        /// <param name="m"></param>
        /// <param name="y"></param>
        /// <param name="k"></param>
        /// <returns></returns>
        public System.Windows.Media.Color GetColorValue(string c, string m, string y, string k)
        {
            System.Windows.Media.Color color = new System.Windows.Media.Color();

            int redValue = 0;
            int greenValue = 0;
            int blueValue = 0;
            // double.Parse uses the current culture, so the strings must use its decimal
            // separator, as ToString on the spot values produces.
            ColorUtils.CMYKtoRGB(double.Parse(c), double.Parse(m), double.Parse(y), double.Parse(k), out redValue, out greenValue, out blueValue);

            color.A = COLOR_VALUE_255;
            // The casts truncate, so any RGB value outside 0 to 255 wraps instead of clamping.
            color.R = (byte)redValue;
            color.G = (byte)greenValue;
            color.B = (byte)blueValue;

            return color;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            this.SetSimulationType((result) =>
            {
                completed(result);
            });
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // Spot mode returns only the spot name; direct mode rebuilds the "=" prefix so
            // SetSimulationType recognises the value when the dialog is reopened.
            if (this.OutType.Equals(((int)ColorReplaceOutType.OutTypeSpotColor).ToString()))
            {
                this._factory.SetFactoryProps(string.Empty, this.SpotName);
            }
            else
            {
                // Output has no "|" separators, for example "=C10M20Y30K40", unlike the form
                // GetCMYKColorValue splits.
                StringBuilder outValue = new StringBuilder();
                outValue.Append(EQUAL_MARK);
                outValue.Append(JobPropertyStrings.WithSpecifiedPlates_C);
                outValue.Append(this.OutC);
                outValue.Append(JobPropertyStrings.WithSpecifiedPlates_M);
                outValue.Append(this.OutM);
                outValue.Append(JobPropertyStrings.WithSpecifiedPlates_Y);
                outValue.Append(this.OutY);
                outValue.Append(JobPropertyStrings.WithSpecifiedPlates_K);
                outValue.Append(this.OutK);
                this._factory.SetFactoryProps(string.Empty, outValue.ToString());
            }
            completed(true);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="value"></param>
        public TwoColorPrintSimulationDialogModel(TwoColorPrintSimulationDialogFactory factory, string value)
        {
            this._factory = factory;
            this._value = value;
            // Seeds four "0" entries so indexes 0 to 3 of _colorCMYKList exist before Load
            // replaces the list.
            this._colorCMYKList.Add(ZERO);
            this._colorCMYKList.Add(ZERO);
            this._colorCMYKList.Add(ZERO);
            this._colorCMYKList.Add(ZERO);
        }

        /// <summary>
        /// 登録したスポットカラーリストを取得
        /// </summary>
        private void GetCmsSpotGetAllListData(Action<bool> callback)
        {
            // A fresh request dictionary per call, built from the current application settings.
            PropDict dict = new PropDict();
            this._spotColorOriginCollection = new ObservableCollection<SpotColorListItemModel>();

            dict.Add<string>("Print", AppSettings.Current.PreferencesPrinter);
            // 色モード
            dict.Add<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
            string profileText = AppSettings.Current.PreferencesProfileText;
            char profileSymbol = '-';
            // The profile text is split only if it contains at least one '-'; otherwise empty
            // ProfileType and ProfileName are sent.
            if (string.IsNullOrEmpty(profileText) || profileText.Split(profileSymbol).Length < 2)
            {
                dict.Add<string>("ProfileType", string.Empty);
                dict.Add<string>("ProfileName", string.Empty);
            }
            else
            {
                // Splits at the first '-': the type is the text before it, and the name starts two
                // characters later, skipping the dash and the character after it. For example,
                // "Type - Name" gives "Type" and "Name".
                int profileIndex = profileText.IndexOf(profileSymbol);
                dict.Add<string>("ProfileType", profileText.Substring(0, profileIndex).Trim());
                dict.Add<string>("ProfileName", profileText.Substring(profileIndex + 2).Trim());
            }
            //Intent
            dict.Add<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);
            //削除ボタンによって削除したスポットカラーを除く
            dict.Set<bool>("IsWithouDelete", true);

            // The reply arrives asynchronously, and the callback below runs only when the service
            // answers.
            ResourceProxy.GetCmsSpotGetAllListData(dict, (result, aryOrigin) =>
            {
                if (result == ServiceResult.OK)
                {
                    //TintCurveName
                    string tintCurveName = ((PropDict)aryOrigin.item[0]).Get<string>("TintCurveName");
                    this._spotColorOriginCollection.Clear();
                    // Element 0 of the reply holds only the TintCurveName shared by every entry,
                    // so the spot colours are read from index 1 onward, each built with that curve
                    // name.
                    for (int i = 1; i < aryOrigin.Length; i++)
                    {
                        var item = new SpotColorListItemModel((PropDict)aryOrigin.item[i], tintCurveName);
                        this._spotColorOriginCollection.Add(item);
                    }

                    // Reports true only for ServiceResult.OK; any other result leaves the
                    // collection empty.
                    callback(true);
                }
                else
                {
                    callback(false);
                }
            });

        }
    }
}
