/*
 * Holds product-dependent settings as a singleton string dictionary. Initialize loads it from
 * embedded XML resources named after the first device's string engine type and then its engine
 * type, and the typed getters read from it, returning a fixed default for a missing key.
 * Initialize must run before any getter, since the dictionary is created there.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Reflection;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability.Helper;
using System.IO;
using System.Globalization;

namespace TalviTec.PPSP.Framework.Models
{
    /// <summary>
    /// プリンタ依存性の値を格納し、プリンタによって変化する値を取得する機能を持つ。
    /// プリンタによって物理的に違う動作をするプリンタ機器依存処理と、機能上の制限によって動作が異なるもの全般を取り扱うこととする。
    /// 
    /// 基本的なPDL機能などに違いがあるものは別途、処理パターンを作り対応することとする。
    /// </summary>
    public class ProductDependValues
    {
        private static ProductDependValues _instance;
        private Dictionary<String, String> _dict;

        public static ProductDependValues Current
        {
            get
            {
                if (ProductDependValues._instance == null)
                    ProductDependValues._instance = new ProductDependValues();
                return ProductDependValues._instance;
            }
        }

        private ProductDependValues() { }

        public void Initialize()
        {
            // Each call starts a fresh dictionary, so reloading replaces earlier values.
            this._dict = new Dictionary<String, String>();

            // StringEngineによる指定を行う
            String productDependFileName = "TalviTec.PPSP.ClientAsset.Configs.ProductDependValues_" + DeviceInfo.Items[0].StringEngineType + ".xml";
            XDocument xDocument = this.CreateXmlDocument(productDependFileName);
            if (xDocument != null)
            {
                foreach (var items in xDocument.Root.Elements("Item"))
                {
                    // Dictionary.Add throws ArgumentException on a repeated KeyName, within one
                    // file or across the two files.
                    this._dict.Add(items.Attribute("KeyName").Value, items.Attribute("Value").Value);
                }
            }

            // 個別指定
            //  →特定のエンジンタイプが指定された場合
            var productName = DeviceInfo.Items[0].EngineType.ToString();
            String engineDependFileName = "TalviTec.PPSP.ClientAsset.Configs.ProductDependValues_" + productName + ".xml";
            // When both types give the same resource name the file is read only once.
            if (!productDependFileName.Equals(engineDependFileName))
            {
                xDocument = this.CreateXmlDocument(engineDependFileName);
                if (xDocument != null)
                {
                    foreach (var items in xDocument.Root.Elements("Item"))
                    {
                        this._dict.Add(items.Attribute("KeyName").Value, items.Attribute("Value").Value);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when no assembly holds the resource or no resource name matches exactly.
        /// </summary>
        public XDocument CreateXmlDocument(String itemsSettingFile)
        {
            Assembly assembly = FindAssembly(itemsSettingFile);
            if (assembly == null) return null;
            String[] resources = assembly.GetManifestResourceNames();
            foreach (String resource in resources)
            {
                if (resource.Equals(itemsSettingFile))
                {
                    using (Stream stream = assembly.GetManifestResourceStream(itemsSettingFile))
                    {
                        // The stream is disposed on return, after XDocument.Load has read it.
                        return XDocument.Load(stream);
                    }
                }
            }

            return null;
        }

        static Assembly FindAssembly(String itemsSettingFile)
        {
            // The part before the first ';' is the resource name. For X.xml;assembly=Foo.dll the
            // '=' split gives Foo.dll, which must equal the assembly's manifest module name;
            // without a ';' the first assembly holding the resource is returned.
            var settingFilenames = itemsSettingFile.Split(';');
            foreach (var assembly in AssemblyHelper.GetAssemblies())
            {
                var fileName = assembly.ManifestModule.Name;
                // Dynamic assemblies are skipped before their resource names are read.
                if (assembly.IsDynamic) continue;
                var resources = assembly.GetManifestResourceNames();
                foreach (String resource in resources)
                {
                    if (resource == settingFilenames[0])
                    {
                        if (settingFilenames.Length >= 2)
                        {
                            var reqAssemblyName = itemsSettingFile.Split('=');
                            if (reqAssemblyName.Length < 2 || reqAssemblyName[1] != fileName) continue;
                            return assembly;
                        }
                        else return assembly;
                    }
                }
            }
            return null;
        }

        public Int32 GetInt(String key)
        {
            // Missing keys give -1; a value Int32.Parse cannot read throws FormatException.
            if (!_dict.ContainsKey(key))
                return -1;

            return Int32.Parse(_dict[key]);
        }

        public Boolean GetBool(String key)
        {
            // Missing keys give false; Boolean.Parse accepts True or False in any case and throws
            // FormatException on other text.
            if (!_dict.ContainsKey(key))
                return false;

            return Boolean.Parse(_dict[key]);
        }

        public String GetString(String key)
        {
            // Missing keys give an empty string.
            if (!_dict.ContainsKey(key))
                return "";

            return _dict[key];
        }

        /// <summary>
        /// Missing keys give 0.
        /// </summary>
        public Double GetDouble(String key)
        {
            if (!_dict.ContainsKey(key))
                return 0;

            // Double.Parse uses the invariant culture, so "1.5" is read as one and a half even where
            // the decimal separator is a comma.
            return Double.Parse(_dict[key], CultureInfo.InvariantCulture);
        }
    }
}
