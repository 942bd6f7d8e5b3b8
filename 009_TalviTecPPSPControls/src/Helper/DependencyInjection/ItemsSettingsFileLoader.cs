/*
 * Loads a settings XML document by name, first from an embedded resource in a loaded assembly.
 * When that fails and the application runs out of browser, it reads a file under the Personal
 * folder. A ';' suffix can restrict which assembly module must hold the resource. Returns null
 * when neither source has the document.
 */
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.Controls.Helper.DependencyInjection
{
    internal static class ItemsSettingsFileLoader
    {
        public static XDocument CreateXmlDocument(string itemsSettingFile)
        {
            // FindAssembly returns only an assembly that carries the resource named before any
            // ';'; without one, the documents-folder fallback is tried.
            var assembly = FindAssembly(itemsSettingFile);
            if (assembly != null)
            {
                // 别アセンブリからの読み込みの場合
                using (var stream = assembly.GetManifestResourceStream(itemsSettingFile.Split(';')[0]))
                    return XDocument.Load(stream);
            }
            
            // The file fallback appends the whole name, including any ';' suffix, to the Personal
            // folder path.
            if (Application.Current.IsRunningOutOfBrowser)
            {
                var directory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                FileInfo items = new FileInfo(directory + @"\" + itemsSettingFile);
                if (items.Exists)
                {
                    using (var reader = items.OpenText())
                        return XDocument.Load(reader);
                }
            }
            return null;
        }

        private static Assembly FindAssembly(string itemsSettingFile)
        {
            // Only the part before ';' is compared with the resource names, exactly and
            // case-sensitively, in GetAssemblies order.
            string[] items = itemsSettingFile.Split(';');
            foreach (var assembly in AssemblyHelper.GetAssemblies())
            {
                var assemblyModuleName = assembly.ManifestModule.Name;
                if (!assembly.IsDynamic)
                {
                    var names = assembly.GetManifestResourceNames();
                    foreach (var name in names)
                    {
                        if (name == items[0])
                        {
                            if (items.Length >= 2)
                            {
                                // Example: "X/ItemSettings.xml;Assembly=Ext.dll" needs resource
                                // "X/ItemSettings.xml" in an assembly whose manifest module is
                                // named "Ext.dll"; the word before '=' is not checked.
                                string[] item = itemsSettingFile.Split('=');
                                if ((item.Length >= 2) && (item[1] == assemblyModuleName))
                                    return assembly;
                            }
                            else
                            {
                                return assembly;
                            }
                        }
                    }
                }
            }
            return null;
        }
    }
}
