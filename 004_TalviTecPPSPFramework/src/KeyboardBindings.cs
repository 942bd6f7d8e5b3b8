/*
 * Loads named keyboard shortcuts from XML resources embedded in the loaded assemblies and attaches
 * them to WPF elements as key bindings. On first access, the lazily created singleton reads a
 * platform file and then an engine-type file. Each Binding element is parsed into a KeyBindingItem
 * and stored under its name. Views then look a name up and register an ICommand for it, and names
 * that were never loaded are skipped without error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Input;
using System.Xml.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Framework.Printer;

namespace TalviTec.PPSP.Framework
{
    public class KeyboardBindings
    {
        public class KeyBindingItem
        {
            public Key Key { get; set; }
            public ModifierKeys ModifierKeys { get; set; }

            /// <summary>
            /// Builds a label such as "Ctrl+Shift+5" from Key = D5 with Control and Shift.
            /// Modifiers are prepended in the order Win, Alt, Shift, Ctrl, so the final text always
            /// reads Ctrl, Shift, Alt, Win, then the key.
            /// </summary>
            public string DisplayString()
            {
                string str = this.Key.ToString();
                switch (this.Key)
                {
                    // Digit keys are named D0 to D9 in the Key enum, so the leading "D" is removed
                    // to show just the digit.
                    case Key.D0:
                    case Key.D1:
                    case Key.D2:
                    case Key.D3:
                    case Key.D4:
                    case Key.D5:
                    case Key.D6:
                    case Key.D7:
                    case Key.D8:
                    case Key.D9:
                        str = str.Substring(1);
                        break;
                }
                if ((this.ModifierKeys & ModifierKeys.Windows) != ModifierKeys.None)
                {
                    str = "Win+" + str;
                }
                if ((this.ModifierKeys & ModifierKeys.Alt) != ModifierKeys.None)
                {
                    str = "Alt+" + str;
                }
                if ((this.ModifierKeys & ModifierKeys.Shift) != ModifierKeys.None)
                {
                    str = "Shift+" + str;
                }
                if ((this.ModifierKeys & ModifierKeys.Control) != ModifierKeys.None)
                {
                    str = "Ctrl+" + str;
                }
                return str;
            }
        }
        
        private const string KEY_BINDING_XML_FILE = @"TalviTec.PPSP.ClientAsset.Configs.KeyboardBindings";
        private static KeyboardBindings _current;
        public static KeyboardBindings Current
        {
            get
            {
                // Created on the first call and reused after that, so the XML resources are read
                // once per process.
                KeyboardBindings kbs = _current ?? new KeyboardBindings();
                _current = kbs;
                return kbs;
            }
        }

        private Dictionary<string, KeyBindingItem> _keyMap = new Dictionary<string, KeyBindingItem>();

        private KeyboardBindings()
        {
            _Initialize();
        }

        /// <summary>
        /// Modifiers is a comma list parsed without regard to case, so "control, Shift" becomes
        /// Control|Shift. Any parse failure is caught and logged and that binding is skipped. So is
        /// a name already in the map, because Dictionary.Add throws on a duplicate key. An empty
        /// Modifiers attribute also fails to parse, so "None" must be written instead.
        /// </summary>
        private void AddKeyBinding(string name, string key, string modifiers)
        {
            try
            {
                ModifierKeys modifierKeys = ModifierKeys.None;
                foreach (string m in modifiers.Split(','))
                {
                    modifierKeys |= (ModifierKeys)Enum.Parse(typeof(ModifierKeys), m.Trim(), true);
                }
                _keyMap.Add(name, new KeyBindingItem() { Key = (Key)Enum.Parse(typeof(Key), key, true), ModifierKeys = modifierKeys });
            }
            catch (Exception)
            {
                Logger.Error("failed to add binding: name={0} key={1} modifiers={2}", name, key, modifiers);
            }
        }

        private void _Initialize ()
        {
            // プラットフォーム毎の設定ファイルを読み込む
            string plateformXml = KEY_BINDING_XML_FILE + ".xml";
            // A null document means no assembly carries the resource, and that file is then
            // skipped.
            XDocument document = this.CreateXmlDocument(plateformXml);

            if (document != null)
            {
                foreach (XElement element in document.Root.Elements("Binding"))
                {
                    AddKeyBinding(element.Attribute("Name").Value, element.Attribute("Key").Value, element.Attribute("Modifiers").Value);
                }
            }

            // エンジンタイプ毎の設定ファイルを読み込む
            string engineTypeXml = KEY_BINDING_XML_FILE + "_" + DeviceInfo.Items[0].EngineType + ".xml";
            document = this.CreateXmlDocument(engineTypeXml);

            if (document != null)
            {
                foreach (XElement element in document.Root.Elements("Binding"))
                {
                    AddKeyBinding(element.Attribute("Name").Value, element.Attribute("Key").Value, element.Attribute("Modifiers").Value);
                }
            }
        }

        /// <summary>
        /// Returns null when no assembly owns the resource or the name is not among its manifest
        /// resources. The stream is disposed once XDocument.Load has read it.
        /// </summary>
        public XDocument CreateXmlDocument(string itemsSettingFile)
        {
            Assembly assembly = FindAssembly(itemsSettingFile);
            if (assembly == null)
            {
                return null;
            }

            // リソース一覧から設定ファイルを探して値を取得
            string[] resources = assembly.GetManifestResourceNames();
            foreach (string resource in resources)
            {
                if (resource == itemsSettingFile)
                {
                        using (Stream stream = assembly.GetManifestResourceStream(itemsSettingFile))
                        {
                            return XDocument.Load(stream);
                        }
                }
            }

            // 見つからなかった場合
            return null;
        }

        /// <summary>
        /// The text before the first ';' is the resource name. When a ';' part exists, the whole
        /// string is split on '=' and the second piece must equal the assembly's module name.
        /// Dynamic assemblies are skipped, and null comes back when nothing matches.
        /// </summary>
        private static Assembly FindAssembly(string itemsSettingFile)
        {
            string[] searchList = itemsSettingFile.Split(';');

            Assembly callingAssembly = null;
            // if search name e.g."resource.json;filename=ClientAsset.dll" then search callingAssembly might be ClientAsset.dll
            string callingAssemblyFileName;

            foreach (Assembly asmb in AssemblyHelper.GetAssemblies())
            {
                callingAssemblyFileName = asmb.ManifestModule.Name;
                if (!asmb.IsDynamic)
                {
                    string[] resources = asmb.GetManifestResourceNames();
                    foreach (string resource in resources)
                    {
                        if (resource == searchList[0])
                        {
                            if( searchList.Length >= 2 )
                            {
                                // check file name is matched?
                                string[] nameValue = itemsSettingFile.Split('=');
                                if( nameValue.Length < 2 || !(nameValue[1] == callingAssemblyFileName) )
                                {
                                    continue;
                                }
                                callingAssembly = asmb;
                                return callingAssembly;
                            }
                            // found any assembly having resource
                            callingAssembly = asmb;
                            return callingAssembly;
                        }
                    }
                }
            }

            return callingAssembly;
        }

        /// <summary>
        /// Returns null for names that were not loaded or that failed to parse.
        /// </summary>
        public KeyBindingItem GetKeyBinding(string name)
        {
            if (_keyMap.ContainsKey(name))
            {
                return _keyMap[name];
            }
            return null;
        }

        public void RegisterKeyBindingCommand(System.Windows.UIElement view, string name, ICommand cmd)
        {
            KeyBindingItem item = this.GetKeyBinding(name);
            if (item != null)
            {
                // Adds to the element's InputBindings, so the shortcut works while focus is within
                // that element.
                view.InputBindings.Add(new KeyBinding(cmd, item.Key, item.ModifierKeys));
            }
        }
    }
}
