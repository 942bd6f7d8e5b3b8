/*
 * Maps view lookups to types named in ItemSettings XML resources, and separately keeps merged
 * ItemsSettings per engine type. Item elements whose Type attribute equals TargetIdentity are
 * registered under "Items Key attribute:ViewAs", pointing to the ViewType resolved in the assembly
 * the document came from. ReadItemsSettings and Reset rebuild that view map. Outside package mode
 * they load the core document and the first package document. In package mode they load one
 * document per package flagged true. GetViewItemType reads the map and, on a missing key, scans
 * loaded assemblies for a type whose name starts with the control name. The engine-type map filled
 * by AddFiles and read by Get is separate from the view map, and Reset does not clear it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Controls.Helper.DependencyInjection
{
    /// <summary>
    /// ItemsSettings辞書。
    /// </summary>
    public class ItemsSettingsDictionary
    {
        /// <summary>
        /// 辞書。
        /// </summary>
        private readonly Dictionary<string, Type> _dictionary;

        /// <summary>
        /// コンストラクタ。所属アセンブリ、メソッド名、識別子から初期化します。
        /// </summary>
        /// <param name="classNamespaceName">所属アセンブリ</param>
        /// <param name="methodName">メソッド名</param>
        /// <param name="targetIdentity">識別子</param>
        public ItemsSettingsDictionary(string classNamespaceName, string methodName, string targetIdentity)
        {
            // classNamespaceName is later joined with Path.Combine in front of every settings
            // resource name, and TargetIdentity decides which Item elements get registered.
            this._dictionary = new Dictionary<string, Type>();
            this.classNamespaceName = classNamespaceName;
            this.methodName = methodName;
            this.TargetIdentity = targetIdentity;
        }

        /// <summary>
        /// エンジン種別ごとにマージしたItemsSettings。
        /// </summary>
        private readonly Dictionary<string, ItemsSettings> _itemsSettings = new Dictionary<string, ItemsSettings>();

        /// <summary>
        /// コンストラクタ。エンジン種別ごとのItemsSettingsを持つ空の辞書を作ります。
        /// </summary>
        public ItemsSettingsDictionary()
        {
            // Only the view map is created here; the engine-type map is initialized at its
            // declaration, so both constructors get one.
            this._dictionary = new Dictionary<string, Type>();
        }

        /// <summary>
        /// ItemsSettingsファイルを指定したキー(エンジン種別)に追加します。既にあるキーには後からマージします。
        /// Files of which none loads leave no entry under a new key.
        /// </summary>
        public void AddFiles(string key, IList<string> itemsSettingFiles)
        {
            ItemsSettings itemsSettings;
            // For a key that already exists, the new files are merged into its existing
            // ItemsSettings and no new object is created.
            if (this._itemsSettings.TryGetValue(key, out itemsSettings))
            {
                itemsSettings.Merge(itemsSettingFiles);
                return;
            }
            itemsSettings = new ItemsSettings();
            itemsSettings.Create(itemsSettingFiles);
            // When Root is null, nothing is stored, so Get keeps returning null for this key and a
            // later AddFiles call for it goes through Create again instead of Merge.
            if (itemsSettings.Root != null)
            {
                this._itemsSettings.Add(key, itemsSettings);
            }
        }

        /// <summary>
        /// 指定したキー(エンジン種別)のItemsSettingsを取得します。無い場合はnullを返します。
        /// </summary>
        internal ItemsSettings Get(string key)
        {
            ItemsSettings itemsSettings;
            // On a missing key, TryGetValue sets the out variable to null, and that null is what
            // the method returns.
            this._itemsSettings.TryGetValue(key, out itemsSettings);
            return itemsSettings;
        }

        /// <summary>
        /// ItemSettings.xml再取込みを行います。
        /// </summary>
        public void Reset()
        {
            Logger.Debug("");

            // 一旦クリアする
            this._dictionary.Clear();
            // This dictionary is empty, and outside package mode it only reaches
            // LoadFromDocument2, so after Reset only the core ItemSettings.xml items end up
            // registered.
            Dictionary<string, bool> dict = new Dictionary<string, bool>();
            this.readItemsSettings(false, ref dict);
        }

        private string classNamespaceName;
        private string methodName;

        internal string TargetIdentity { get; set; }

        /// <summary>
        /// The flag dictionary maps package names to enabled flags; the code here reads it but
        /// never reassigns it.
        /// </summary>
        public virtual void ReadItemsSettings(bool isPackageItemSetting, ref Dictionary<string, bool> dictItemSettingFile)
        {
            this._dictionary.Clear();
            this.readItemsSettings(isPackageItemSetting, ref dictItemSettingFile);
        }

        private void readItemsSettings(bool isPackageItemSetting, ref Dictionary<string, bool> dictItemSettingFile)
        {
            if(!isPackageItemSetting)
            { 
                // Core ViewType names are resolved in the assembly that declares the runtime type
                // of this instance, so a subclass defined in another assembly resolves them there.
                Type type = this.GetType();

                string xmlFilename = Path.Combine(this.classNamespaceName, "ItemSettings.xml");
                var doc = FindSettingDocumentFromResources(xmlFilename);
                if (doc != null)
                {
                    this.LoadFromDocument(type.Assembly, doc);
                }
                // The core document is registered first, so a package item with the same key is
                // logged as a duplicate and dropped.
                var package = this.FindSettingDocumentFromPackages();
                if (package != null)
                {
                    this.LoadFromDocument2(package.Value.Key, package.Value.Value, ref dictItemSettingFile);
                }
            }
            else
            {
                // 有効化されているパッケージの数分実施する
                foreach (var element in dictItemSettingFile)
                {
                    if (element.Value == true)
                    {
                        Assembly assembly;

                        // "PPSP.Core" means this class's own assembly; any other key X loads
                        // the assembly "TalviTec.PPSP.X" (file TalviTec.PPSP.X.dll).
                        if (element.Key == "PPSP.Core")
                        {
                            assembly = this.GetType().Assembly;
                        }
                        else
                        {
                            string dllname = "TalviTec.PPSP." + element.Key;
                            // Assembly.Load throws when the assembly cannot be found, and nothing
                            // here catches it, so the exception leaves ReadItemsSettings.
                            assembly = Assembly.Load(dllname);
                        }

                        var doc = FindSettingDocumentFromDLLPackage(assembly);

                        if (doc != null)
                        {
                            // Inside LoadFromDocument2, each item is checked against the flag
                            // named by its own Name attribute, not against the package currently
                            // being iterated.
                            this.LoadFromDocument2(assembly, doc, ref dictItemSettingFile);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An optional predicate that returns false drops an element before its Type is checked.
        /// Example: Items Key="Main" and an Item with ViewAs "Grid" registers under the key
        /// "Main:Grid".
        /// </summary>
        internal virtual void LoadFromDocument(System.Reflection.Assembly assembly, XDocument doc, Func<XElement, bool> predicateTargetIdentity = null)
        {
            XNamespace ns = ItemsSettingCommon.GetNamespceName(doc);

            string itemsKey = this.GetItemsKey(doc, ns);

            // The document root must be an Items element in the namespace taken from the document.
            foreach (var element in doc.Element(ns + "Items").Elements(ns + "Item"))
            {
                if((predicateTargetIdentity != null) && predicateTargetIdentity(element) == false) 
                { 
                    continue;
                }

                string type = ItemsSettingCommon.FindAttribute(element, "Type");
                if (type != null)
                {
                    // The comparison with TargetIdentity is ordinal and case-sensitive.
                    if (type == this.TargetIdentity)
                    { 
                        string viewAs = element.Element(ns + "ViewAs").Value;
                        string key = itemsKey + ":" + viewAs;
                        // The first registration of a key wins; later duplicates are logged and
                        // skipped, never overwritten.
                        if (this._dictionary.ContainsKey(key))
                        {
                            Logger.Error("既に同じItemSettingが存在しています。 key={0}.", key);
                            continue;
                        }
                        // Assembly.GetType returns null for a name it cannot find, and that null
                        // is stored; GetViewItemType then returns null for that key without trying
                        // the reflection fallback.
                        Type viewType = assembly.GetType(element.Element(ns + "ViewType").Value);
                        this._dictionary.Add(key, viewType);
                    }
                }
            }
        }

        /// <summary>
        /// Registers items the same way as LoadFromDocument. Each matching item must also have its
        /// package enabled in the flag dictionary, found through the Item's Name attribute.
        /// </summary>
        internal virtual void LoadFromDocument2(System.Reflection.Assembly assembly, XDocument doc, ref Dictionary<string, bool> dictItemSettingFile)
        {
            XNamespace ns = ItemsSettingCommon.GetNamespceName(doc);

             string itemsKey = this.GetItemsKey(doc, ns);

            foreach (var element in doc.Element(ns + "Items").Elements(ns + "Item"))
            {
                string type = ItemsSettingCommon.FindAttribute(element, "Type");
                if (type != null)
                {
                    if (type == this.TargetIdentity)
                    {
                        // パッケージ名を取得する
                        bool bExist = false;
                        string viewPkgName = ItemsSettingCommon.FindAttribute(element, "Name");
                        // For "X.Y", a first part other than "PPSP" looks up flag "Y"; names
                        // starting with "PPSP" use the "PPSP.Core" flag. A package missing from
                        // the dictionary (Reset passes an empty one) counts as not flagged.
                        string[] name = viewPkgName.Split('.');

                        if (name[0] != "PPSP")
                        {
                            dictItemSettingFile.TryGetValue(name[1], out bExist);
                        }
                        else
                        {
                            dictItemSettingFile.TryGetValue("PPSP.Core", out bExist);
                        }

                        if ( bExist == true)
                        {
                            string viewAs = element.Element(ns + "ViewAs").Value;
                            string key = itemsKey + ":" + viewAs;
                            if (this._dictionary.ContainsKey(key))
                            {
                                Logger.Error("既に同じItemSettingが存在しています。 key={0}.", key);
                                continue;
                            }
                            // As in LoadFromDocument, a ViewType that does not resolve is stored
                            // as null.
                            Type viewType = assembly.GetType(element.Element(ns + "ViewType").Value);
                            this._dictionary.Add(key, viewType);
                       }
                   }
                }
            }
        }

        /// <summary>
        /// The Key attribute of the root Items element is the prefix of every key this document
        /// registers.
        /// </summary>
        internal virtual string GetItemsKey(XDocument doc, XNamespace nameSpaceName)
        {
            return ItemsSettingCommon.FindAttribute(doc.Element(nameSpaceName + "Items"), "Key");
        }

        /// <summary>
        /// UserControlタイプの値を取り出します。
        /// </summary>
        /// <param name="userControlName">UserControl名</param>
        /// <param name="tag">Tag名</param>
        /// <returns>UserControlタイプ</returns>
        public Type GetViewItemType(string userControlName, string tag)
        {
            Type result;
            // Example: ("Main", "Grid") reads "Main:Grid". Only a missing key starts the
            // reflection scan, and the base scan does not add its result to the map, so every miss
            // repeats the scan.
            if (!this._dictionary.TryGetValue(userControlName + ":" + tag, out result))
            {
                result = this.TryGetCommonType(userControlName, tag);
            }
            return result;
        }

        /// <summary>
        /// 共通部品からReflectionによって動的にタイプを取り出します。
        /// </summary>
        /// <param name="userControlName">UserControl名</param>
        /// <param name="tag">Tag名</param>
        /// <returns>UserControlタイプ</returns>
        public virtual Type TryGetCommonType(string userControlName, string tag)
        {
            // Stays null when no candidate type both matches the name and can be instantiated.
            Type retType = null;

            // 拡張パックの共通部品
            var assemblies = TalviTec.PPSP.Portability.Helper.AssemblyHelper.GetAssemblies();
            // Searches non-dynamic assemblies and their modules whose names match the PPSP or
            // Commons patterns, and skips open generic types. Types are sorted by namespace, and
            // the first usable match in that order is returned.
            var seek = from a in assemblies
                        where a.IsDynamic == false
                        from m in a.GetModules()
                        where m.Name == "TalviTec.PPSP.dll" || m.Name.Contains("TalviTec.Commons") || m.Name.Contains("TalviTec.PPSP")
                        from t in m.GetTypes()
                        where t.ContainsGenericParameters == false
                        orderby t.Namespace
                        select t;

            foreach (Type type in seek)
            {
                // 共通部品名の末尾が以下の文字列のどちらかで終わる場合はコントローラーとみなし除外する。（共通部品名は先頭従属がUserControlであるため、逆として捉えて良い。）
                if (type.Name.EndsWith("Controller") == true || type.Name.EndsWith("ControllerBehavior") == true)
                {
                    continue;
                }

                // 共通部品は、名前空間を含めて完全修飾名で特定する。
                if (this.IsTargetType(type, userControlName) == false)
                {
                    continue;
                }

                try
                {
                    // This call runs the public parameterless constructor only as a probe; the
                    // instance is discarded and only its type is returned. Abstract types, types
                    // without such a constructor, or constructors that throw land in the catch
                    // below.
                    object obj = type.Assembly.CreateInstance(type.Namespace + "." + type.Name);
                    if (obj == null)
                    {
                        // A full name that does not resolve, such as a nested type named this way
                        // with a dot, gives null and the type is skipped.
                        continue;
                    }

                    retType = type;

                    // 1つ見つかったらもうループを終わる
                    break;
                }
                catch (Exception ex) when (ex is NotSupportedException || ex is MemberAccessException || ex is TargetInvocationException) // #3156862
                {
                    Logger.Error("Load Failed: {0}", type.Name);
                    continue;
                }
            }

            return retType;
        }

        /// <summary>
        /// 指定したタイプが指定したユーザーコントロール名から始まっているかどうか
        /// </summary>
        /// <param name="type"></param>
        /// <param name="userControlName"></param>
        /// <returns></returns>
        protected virtual bool IsTargetType(Type type, string userControlName)
        {
            // Plain prefix match on the simple name: "Grid" matches both "Grid" and "GridView",
            // and whichever comes first in the sorted scan wins.
            return type.Name.StartsWith(userControlName);
        }

        internal XDocument FindSettingDocumentFromResources(string itemsSettingFile)
        {
            // Returns null when neither an embedded resource nor an out-of-browser file is found.
            return ItemsSettingsFileLoader.CreateXmlDocument(itemsSettingFile);
        }

        internal virtual KeyValuePair<Assembly, XDocument>? FindSettingDocumentFromPackages()
        {
            var assemblies = TalviTec.PPSP.Portability.Helper.AssemblyHelper.GetAssemblies();
            // Each assembly is paired with the document it carries, so the first assembly that
            // carries one is returned with it and its view types are looked up there.
            var payload = assemblies.Select(assembly =>
            {
                string xmlFilename = Path.Combine(this.classNamespaceName, "PackageItemSettings.xml");
                XDocument doc = null;
                // Dynamic assemblies are skipped because GetManifestResourceStream is not
                // supported on them.
                if (!assembly.IsDynamic)
                    using (var stream = assembly.GetManifestResourceStream(xmlFilename))
                        doc = stream != null ? XDocument.Load(stream) : null;
                return new KeyValuePair<Assembly, XDocument>(assembly, doc);
            }).Where(pair => pair.Value != null)
            .FirstOrDefault();

            // With no match, FirstOrDefault yields a default pair whose Value is null; it is
            // turned into a null nullable so callers can test with != null.
            return payload.Value == null ? (KeyValuePair<Assembly, XDocument>?)null : payload;
        }

        internal virtual XDocument FindSettingDocumentFromDLLPackage(Assembly assembly)
        {
            // The package's own document comes first; without one, the lookup goes by the
            // namespace-based resource name alone.
            string xmlFilename = Path.Combine(this.classNamespaceName, "PackageItemSettings.xml");
            using (var stream = assembly.GetManifestResourceStream(xmlFilename))
                return stream != null ? XDocument.Load(stream) : ItemsSettingsFileLoader.CreateXmlDocument(xmlFilename);
        }
    }
}
