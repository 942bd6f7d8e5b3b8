using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;
using System.Xml.Linq;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using Xunit;

namespace ClientTool.Tests.Controls
{
    public class ItemsSettingsTests
    {
        // Items match by KeyName, then Name, then by their attributes; Override replaces the children.
        // (ItemsSettings is internal: reached by reflection, as in ReflectionTests.)
        [Fact]
        public void MergeMatchesAndOverrides()
        {
            var type = typeof(ItemsSettingsDictionary).Assembly.GetType("TalviTec.PPSP.Controls.Helper.DependencyInjection.ItemsSettings");
            var settings = Activator.CreateInstance(type);
            var merge = type.GetMethod("Merge", new[] { typeof(XDocument) });
            merge.Invoke(settings, new object[] { XDocument.Parse("<Menu><Group Name='n'><Item KeyName='x'/><Item KeyName='y'/></Group><Order Kind='k'><A/></Order><List Name='l'><Item KeyName='x' A='1' C='0'/></List></Menu>") });
            merge.Invoke(settings, new object[] { XDocument.Parse("<Menu><Group Name='n' Override='true'><Item KeyName='z'/></Group><Order Kind='k' Extra='1'><B/></Order><List Name='l'><Item KeyName='x' A='2'/><Item KeyName='w'/></List></Menu>") });

            var menu = ((XElement)type.GetProperty("Root").GetValue(settings, null)).Element("Menu");
            Assert.Equal(new[] { "z" }, menu.Element("Group").Elements().Select(e => (string)e.Attribute("KeyName")));
            Assert.Null(menu.Element("Group").Attribute("Override"));
            Assert.Equal(new[] { "A", "B" }, menu.Element("Order").Elements().Select(e => e.Name.LocalName));
            Assert.Equal("1", (string)menu.Element("Order").Attribute("Extra"));
            var list = menu.Element("List").Elements().ToList();
            Assert.Equal(new[] { "x", "w" }, list.Select(e => (string)e.Attribute("KeyName")));
            Assert.Equal("2", (string)list[0].Attribute("A"));
            Assert.Equal("0", (string)list[0].Attribute("C"));
        }

        // A package item is mapped only when its package is flagged; one missing from the flags
        // (Reset passes none) is skipped, and the items after it still load.
        [Fact]
        public void PackageItemsFollowTheirFlags()
        {
            var dict = new ItemsSettingsDictionary("N", "M", "T");
            var doc = XDocument.Parse("<Items Key='K'><Item Type='T' Name='PPSP.A'><ViewAs>a</ViewAs><ViewType>System.Int32</ViewType></Item><Item Type='T' Name='Pkg.B'><ViewAs>b</ViewAs><ViewType>System.String</ViewType></Item></Items>");
            typeof(ItemsSettingsDictionary).GetMethod("LoadFromDocument2", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dict, new object[] { typeof(string).Assembly, doc, new Dictionary<string, bool> { { "B", true } } });
            Assert.Equal(typeof(string), dict.GetViewItemType("K", "b"));
        }

        // A package assembly "TalviTec.PPSP.<name>" saved to a temporary folder, carrying the
        // package settings of namespace "N" and the view type "<name>.View".
        static string SavePackage(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var assemblyName = new AssemblyName("TalviTec.PPSP." + name);
            var builder = AppDomain.CurrentDomain.DefineDynamicAssembly(assemblyName, AssemblyBuilderAccess.Save, dir);
            var module = builder.DefineDynamicModule(assemblyName.Name, assemblyName.Name + ".dll");
            module.DefineType(name + ".View", TypeAttributes.Public).CreateType();
            string xml = "<Items Key='K'><Item Type='T' Name='Pkg." + name + "'><ViewAs>" + name + "</ViewAs><ViewType>" + name + ".View</ViewType></Item></Items>";
            module.DefineManifestResource(Path.Combine("N", "PackageItemSettings.xml"), new MemoryStream(Encoding.UTF8.GetBytes(xml)), ResourceAttributes.Public);
            builder.Save(assemblyName.Name + ".dll");
            return Path.Combine(dir, assemblyName.Name + ".dll");
        }

        static readonly string[] Packages = { SavePackage("P1"), SavePackage("P2") };

        // Stands for the probing that finds a package assembly by its name beside the program.
        static Assembly ResolvePackage(object sender, ResolveEventArgs e)
        {
            string path = Packages.FirstOrDefault(p => Path.GetFileNameWithoutExtension(p) == new AssemblyName(e.Name).Name);
            return path == null ? null : Assembly.LoadFrom(path);
        }

        // In package mode each flagged package is loaded by its assembly name, and its view types
        // come from its own settings document.
        [Fact]
        public void PackageModeReadsEachPackage()
        {
            AppDomain.CurrentDomain.AssemblyResolve += ResolvePackage;
            try
            {
                var dict = new ItemsSettingsDictionary("N", "M", "T");
                var flags = new Dictionary<string, bool> { { "P1", true }, { "P2", true } };
                dict.ReadItemsSettings(true, ref flags);
                Assert.Equal("P1.View", dict.GetViewItemType("K", "P1").FullName);
                Assert.Equal("P2.View", dict.GetViewItemType("K", "P2").FullName);
            }
            finally
            {
                AppDomain.CurrentDomain.AssemblyResolve -= ResolvePackage;
            }
        }

        // The package settings found among the loaded assemblies are paired with the assembly that
        // carries them, where their view types are looked up.
        [Fact]
        public void PackageSettingsPairedWithTheirAssembly()
        {
            Assembly.LoadFrom(Packages[0]);
            var dict = new ItemsSettingsDictionary("N", "M", "T");
            var found = (KeyValuePair<Assembly, XDocument>?)typeof(ItemsSettingsDictionary).GetMethod("FindSettingDocumentFromPackages", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dict, null);
            Assert.NotNull(found.Value.Key.GetType(found.Value.Value.Root.Element("Item").Element("ViewType").Value));
        }
    }
}
