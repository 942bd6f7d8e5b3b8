/*
 * Decides which UI elements are visible by reading three XML files from a settings directory under
 * the application's base directory, and raises PropertyChanged so bindings re-read the results.
 * Loading runs in a fixed order: the feature file first, which also rebuilds the record of
 * feature-disabled keys; then the logon-level file, plus a product-specific one on Reload, which
 * skip keys a feature disabled; then the remote file, which can only hide. Each step writes into
 * the same VisibilityState, so later steps override earlier ones, and keys no file mentions on a
 * reload keep their previous value. Logon state changes trigger a full Reload.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Foundation.States;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Loggings;

namespace TalviTec.PPSP.Foundation
{
    public class VisibilityController : NotificationObject
    {
        /// <summary>
        /// Starts with every key enabled by default, so reading an unset key through the indexer
        /// yields true.
        /// </summary>
        public IsEnabledStateCollection IsEnabledState { get; private set; }

        public VisibilityStateCollection VisibilityState { get; private set; }

        /// <summary>
        /// Per-key enabled flags with a fallback value for keys never set.
        /// </summary>
        public class IsEnabledStateCollection
        {
            private bool _default;
            private IDictionary<string, bool> _dict = new Dictionary<string, bool>();

            public IsEnabledStateCollection(bool defaultEnable)
            {
                _default = defaultEnable;
            }

            /// <summary>
            /// Throws KeyNotFoundException for a key never set, whereas the indexer returns the
            /// default.
            /// </summary>
            public bool GetLevel(string key)
            {
                return _dict[key];
            }

            public void SetEnable(string key, bool enable)
            {
                _dict[key] = enable;
            }

            public bool ContainsKey(string key)
            {
                return _dict.ContainsKey(key);
            }

            public bool this[string key]
            {
                get
                {
                    if (_dict.ContainsKey(key))
                    {
                        return _dict[key];
                    }
                    return _default;
                }
            }
        }

        /// <summary>
        /// Per-key visibility; the indexer returns a Visibility value rather than a bool.
        /// </summary>
        public class VisibilityStateCollection
        {
            private Visibility _default;
            private IDictionary<string, Visibility> _dict = new Dictionary<string, Visibility>();

            public VisibilityStateCollection(bool defaultVisible)
            {
                // false maps to Collapsed rather than Hidden, so a hidden control takes no layout
                // space.
                _default = defaultVisible ? Visibility.Visible : Visibility.Collapsed;
            }

            /// <summary>
            /// Like GetLevel, throws for unset keys; ContainsKey or the indexer avoid that.
            /// </summary>
            public bool GetVisible(string key)
            {
                return _dict[key] == Visibility.Visible;
            }

            public void SetVisible(string key, bool visible)
            {
                _dict[key] = visible ? Visibility.Visible : Visibility.Collapsed;
            }

            public bool ContainsKey(string key)
            {
                return _dict.ContainsKey(key);
            }

            public Visibility this[string key]
            {
                get
                {
                    if (_dict.ContainsKey(key))
                    {
                        return _dict[key];
                    }
                    return _default;
                }
            }
        }

        private const string LOGONLEVEL_SETTINGS = "LogonLevelSettings";

        private const string FEATURE_SETTINGS = "FeatureSettings.xml";

        private const string REMOTE_SETTINGS = "RemoteSettings.xml";

        /// <summary>
        /// Maps each control key named in the feature file to whether its features leave it
        /// visible; rebuilt on every feature load and read by the logon-level loader.
        /// </summary>
        private Dictionary<string, bool> controlKeyCollection;

        private string _settingsDir;

        public VisibilityController(string settingsDir)
        {
            // Joined by plain concatenation, so any separator between the two parts must already
            // be in one of them.
            _settingsDir = AssemblyHelper.GetBaseDirectory() + settingsDir;
            Logger.Debug("read xml from {0}", _settingsDir);
            IsEnabledState = new IsEnabledStateCollection(true);
            VisibilityState = new VisibilityStateCollection(true);

            // The feature file must load first because the logon-level loader reads
            // controlKeyCollection; the product-specific logon file is not loaded here because
            // CurrentEngineType is still null.
            LoadFeatureSettingFile();
            LoadLogonLevelSettingFile();
            LoadRemoteSettingFile();

            //認証レベルの変更イベント
            SystemState.LogonState.PropertyChanged +=
                (sender, e) =>
                {
                    // Only logon level and logon/logoff changes trigger a reload; other logon
                    // properties are ignored.
                    if (e.PropertyName == "CurrentLevel" || e.PropertyName == "IsLogon")
                    {
                        Reload();
                    }
                };

            //機能設定の変更イベント
            SystemState.FeatureState.PropertyChanged +=
                (sender, e) =>
                {
                    // Feature changes only re-notify bindings without re-reading the files, so
                    // stored visibility values are not recomputed here.
                    OnPropertyChanged("VisibilityState");
                };
        }

        /// <summary>
        /// 再読み込み
        /// </summary>
        public void Reload()
        {
            // Same order as the constructor, plus the product file after the general logon file so
            // its entries override the general ones for the same key; notifications go out only
            // after all files are applied.
            LoadFeatureSettingFile();
            LoadLogonLevelSettingFile();
            LoadProductLogonLevelSettingFile();
            LoadRemoteSettingFile();
            OnPropertyChanged("IsEnabledState");
            OnPropertyChanged("VisibilityState");
        }

        private void LoadLogonLevelSettingFile()
        {
            _loadLogonLevelSettingFile(_settingsDir + "/" + LOGONLEVEL_SETTINGS + ".xml");
        }

        public string CurrentEngineType { get; set; }

        public void LoadProductLogonLevelSettingFile()
        {
            // With CurrentEngineType "X" the file is LogonLevelSettings_X.xml; when it is null the
            // name becomes LogonLevelSettings_.xml, and a file that cannot be loaded is skipped.
            _loadLogonLevelSettingFile(_settingsDir + "/" + LOGONLEVEL_SETTINGS + "_" + CurrentEngineType + ".xml");
        }

        private void _loadLogonLevelSettingFile(string settingFileUri)
        {
            Logger.Debug("Loading {0}", settingFileUri);

            XDocument xml = null;
            try
            {
                xml = XDocument.Load(settingFileUri);
            }
            catch (Exception)
            {
                // Any load failure, such as a missing file or malformed XML, leaves
                // VisibilityState unchanged.
                return;
            }

            if (xml != null)
            {
                // Setting elements are scanned in document order, and because of the break at the
                // end only the first one whose Level matches the current logon state is applied.
                foreach (var xLogonLevel in xml.Descendants("Setting"))
                {
                    var levelKey = xLogonLevel.Attribute("Level");
                    if (levelKey == null)
                    {
                        Logger.Error("Level not found in Control element");
                        continue;
                    }
                    // Level must be "logoff" when nobody is logged on, otherwise the lower-case
                    // name of the current LogonLevel; any other current level matches no Setting.
                    if (!SystemState.LogonState.IsLogon)
                    {
                        if (levelKey.Value != "logoff")
                        {
                            continue;
                        }
                    }
                    else if (SystemState.LogonState.CurrentLevel == States.LogonLevel.User)
                    {
                        if (levelKey.Value != "user")
                        {
                            continue;
                        }
                    }
                    else if (SystemState.LogonState.CurrentLevel == States.LogonLevel.Operator)
                    {
                        if (levelKey.Value != "operator")
                        {
                            continue;
                        }
                    }
                    else if (SystemState.LogonState.CurrentLevel == States.LogonLevel.Administrator)
                    {
                        if (levelKey.Value != "administrator")
                        {
                            continue;
                        }
                    }
                    else if (SystemState.LogonState.CurrentLevel == States.LogonLevel.Engineer)
                    {
                        if (levelKey.Value != "engineer")
                        {
                            continue;
                        }
                    }
                    else
                    {
                        continue;
                    }

                    //Control
                    foreach (var xControl in xLogonLevel.Descendants("Control"))
                    {
                        //KeyName
                        var keyKey = xControl.Attribute("KeyName");
                        if (keyKey == null)
                        {
                            Logger.Error("KeyName not found in Control element");
                            continue;
                        }

                        //(.NETの場合)Featureで非表示にされているものは認証結果にかかわらず非表示
                        if (controlKeyCollection.ContainsKey(keyKey.Value))
                        {
                            // A key the feature file marked invisible is left as is, so logon
                            // settings cannot show a control that a disabled feature hides.
                            bool visibleSwitch;
						    if (!controlKeyCollection.TryGetValue(keyKey.Value, out visibleSwitch))
						    {
							    Logger.Error("KeyName attribute not found in Control collection");
						    }
						    else if (!visibleSwitch)
						    {
                                continue;
                            }
                        }

                        //Visible
                        bool visible = true;
                        // Without a Visible attribute the control is shown; bool.Parse accepts
                        // only true or false in any letter case and throws otherwise, outside the
                        // try above.
                        var visibleKey = xControl.Attribute("Visible");
                        if (visibleKey != null)
                        {
                            visible = bool.Parse(visibleKey.Value);
                        }

                        //Type
                        var typeKey = xControl.Attribute("Type");
                        if (typeKey != null)
                        {
                            //表示が許可されていない場合は、必要ベンダー権限を確認
                            if (visible == false)
                            {
                                // Visible="false" is overridden when the user holds an extra
                                // authority equal to Type: Type "X" plus authority "X" makes the
                                // control visible.
                                visible = SystemState.LogonState.AddAuthorities.Contains(typeKey.Value);
                            }

                            //リソース参照は表示しない
                            if (typeKey.Value == "ResourceRef"
                                && SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
                            {
                                // ResourceRef controls are hidden for users holding the
                                // ResourceOpe authority, even when Visible is true.
                                visible = false;
                            }
                        }

                        // Keys not listed under the matching Setting keep whatever value earlier
                        // loads gave them.
                        VisibilityState.SetVisible(keyKey.Value, visible);

                    }
                    break;
                }
            }
        }

        private void LoadFeatureSettingFile()
        {
            string path = _settingsDir + "/" + FEATURE_SETTINGS;
            Logger.Debug("Loading {0}", path);

            // Rebuilding the map on each call drops keys no longer in the file from the map,
            // though their VisibilityState entries remain.
            controlKeyCollection = new Dictionary<string, bool>();

            // Unlike the logon-level loader, load errors here are not caught and reach the
            // constructor or Reload caller.
            XDocument xml = XDocument.Load(path);
            if (xml != null)
            {
                foreach (var xfeature in xml.Descendants("Feature"))
                {
                    var featureIDKey = xfeature.Attribute("ID");
                    var featureNameKey = xfeature.Attribute("Name");
                    var featureCommentKey = xfeature.Attribute("Comment");

                    if (featureIDKey == null)
                    {
                        Logger.Error("Type attribute not found in Feature element");
                        continue;
                    }

                    // register feature settings
                    if (!SystemState.FeatureState.ContainsKey(featureIDKey.Value))
                    {
                        // Only a feature seen for the first time is registered as enabled with its
                        // name and comment; known features keep their current validation, so a
                        // feature switched off in FeatureState stays off across reloads.
                        SystemState.FeatureState.SetValidation(featureIDKey.Value, true);
                        SystemState.FeatureState.SetName(featureIDKey.Value, featureNameKey != null ? GetStringsOfResources(featureNameKey.Value) : "");
                        SystemState.FeatureState.SetComment(featureIDKey.Value, featureCommentKey != null ? GetStringsOfResources(featureCommentKey.Value) : "");
                    }

                    // feature check
                    var featureStatus = SystemState.FeatureState.GetValidation(featureIDKey.Value);

                    //Control
                    foreach (var xcontrol in xfeature.Elements("Control"))
                    {
                        //KeyName
                        var xKeyName = xcontrol.Attribute("KeyName");
                        // Only direct Control children of a Feature are read, unlike the
                        // Descendants search in the logon-level loader.
                        if (xKeyName == null)
                        {
                            Logger.Error("KeyName attribute not found in Control element");
                            continue;
                        }
                        // A key listed under several features ends visible if any of them is
                        // enabled: a false entry is replaced by a later true one, while a true
                        // entry is never lowered. Example: features A off and B on, both listing
                        // key K, leave K visible.
                        if (!controlKeyCollection.ContainsKey(xKeyName.Value))
                        {
                            controlKeyCollection.Add(xKeyName.Value, featureStatus);
                            VisibilityState.SetVisible(xKeyName.Value, featureStatus);
                        }
                        else
                        {
                            bool visibleSwitch;
						    if (!controlKeyCollection.TryGetValue(xKeyName.Value, out visibleSwitch))
						    {
						    	Logger.Error("KeyName attribute not found in Control collection");
						    }
						    else if (!visibleSwitch)
						    {
                                controlKeyCollection[xKeyName.Value] = featureStatus;
                                VisibilityState.SetVisible(xKeyName.Value, featureStatus);
                            }
                        }
                    }
                }
            }
        }

        private String GetStringsOfResources(String str)
        {
            String resultStr = "";
            // Expects exactly one dot: "DataGridStrings.Title" looks up Title in DataGridStrings;
            // any other prefix or dot count yields an empty string.
            String[] splitStr = str.Split(new char[] { '.' });
            if (splitStr.Length == 2)
            {
                switch (splitStr[0])
                {
                    case "ApplicationStrings":
                        resultStr = ApplicationStrings.ResourceManager.GetString(splitStr[1]);
                        break;
                    case "DataGridStrings":
                        resultStr = DataGridStrings.ResourceManager.GetString(splitStr[1]);
                        break;
                    case "JobPropertyStrings":
                        resultStr = Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(splitStr[1]);
                        break;
                }
            }
            // Can also be null when the named class has no such entry, since
            // ResourceManager.GetString returns null for missing keys.
            return resultStr;
        }

        private void LoadRemoteSettingFile()
        {

            string path = _settingsDir + "/" + REMOTE_SETTINGS;
            Logger.Debug("Loading {0}", path);

            XDocument xml = XDocument.Load(path);
            if (xml != null)
            {
                // Every Control element anywhere in the file is read; only the presence of each
                // attribute counts, its value is ignored, and this loader only ever hides.
                foreach (var xcontrol in xml.Descendants("Control"))
                {
                    //keyName属性ない場合は設定しない
                    var keyKey = xcontrol.Attribute("KeyName");
                    if (keyKey == null)
                    {
                        Logger.Error("KeyName attribute not found in Control element");
                        continue;
                    }

                    //Local属性が有る時かつローカルアプリの場合は非表示
                    var localKey = xcontrol.Attribute("Local");
                    // Local hides the control in a local application, Remote in a remote one; each
                    // attribute below hides it in the environment it names.
                    if (localKey != null && !SystemState.ConnectionState.IsRemoteApplication)
                    {
                        VisibilityState.SetVisible(keyKey.Value, false);
                    }

                    //Remote属性が有る時かつリモートアプリの場合は非表示
                    var remoteKey = xcontrol.Attribute("Remote");
                    if (remoteKey != null && SystemState.ConnectionState.IsRemoteApplication)
                    {
                        VisibilityState.SetVisible(keyKey.Value, false);
                    }

                    //Web属性が有る時かつWebアプリの場合は非表示
                    var webKey = xcontrol.Attribute("Web");
                    if (webKey != null && SystemState.ConnectionState.IsWebBrowserApplication)
                    {
                        VisibilityState.SetVisible(keyKey.Value, false);
                    }

                    //Driver属性が有る時かつドライバの場合は非表示
                    var driverKey = xcontrol.Attribute("Driver");
                    if (driverKey != null && SystemState.ConnectionState.IsDriver)
                    {
                        VisibilityState.SetVisible(keyKey.Value, false);
                    }

                    //Utility属性が有る時かつユーティリティの場合は非表示
                    var utilityKey = xcontrol.Attribute("Utility");
                    if (utilityKey != null && SystemState.ConnectionState.IsUtility)
                    {
                        VisibilityState.SetVisible(keyKey.Value, false);
                    }

                    //Win属性が有る時かつWindowsの場合は非表示
                    var winKey = xcontrol.Attribute("Win");
                    if (winKey != null && SystemState.ConnectionState.IsWindows)
                    {
                        VisibilityState.SetVisible(keyKey.Value, false);
                    }

                    //Mac属性が有る時かつMacの場合は非表示
                    var macKey = xcontrol.Attribute("Mac");
                    if (macKey != null && SystemState.ConnectionState.IsMacOSX)
                    {
                        VisibilityState.SetVisible(keyKey.Value, false);
                    }

                    //Silverlight属性が有る時かつSilverlightの場合は非表示
                    var slKey = xcontrol.Attribute("Silverlight");
                    // Silverlight hides the control whenever the application is not WPF.
                    if (slKey != null && !Portability.Application.IsWpf)
                    {
                        VisibilityState.SetVisible(keyKey.Value, false);
                    }

                    //Non64bit属性が有る時かつ64bit以外の場合は非表示
                    var bitKey = xcontrol.Attribute("Non64bit");
                    if (bitKey != null && !SystemState.ConnectionState.Is64bit)
                    {
                        VisibilityState.SetVisible(keyKey.Value, false);
                    }
                }
            }
        }
    }
}
