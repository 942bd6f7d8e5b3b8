using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using TalviTec.ClientTool.Common;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Models;
using Xunit;

namespace ClientTool.Tests.JobProperty
{
    /// <summary>
    /// The candidates of the My settings dialog, read from the settings ClientTool embeds, merged by ItemsSettings
    /// (PropertyControlModel needs WPF, so its walk of SummaryConstituents is followed here over the merged root).
    /// </summary>
    public class MySettingsItemsTests
    {
        // Every entry reaches, through ElementName and ItemKey, views that AddViewContents can make again from the short
        // name Apply saves, under a tab title that MakeCategory finds in TabItems; the mock's default items are among
        // them, so a removed one can be added back.
        [Fact]
        public void EveryCandidateIsAJobPropertyViewUnderItsTabTitle()
        {
            // ItemsSettingsFileLoader needs WPF: each resource is read as it finds it and merged as it merges it.
            var type = typeof(ItemsSettingsDictionary).Assembly.GetType("TalviTec.PPSP.Controls.Helper.DependencyInjection.ItemsSettings");
            var settings = Activator.CreateInstance(type);
            var client = typeof(DataManager).Assembly;
            foreach (var name in client.GetManifestResourceNames().Where(n => n.StartsWith("TalviTec.PPSP.ClientAsset.Configs.")))
            {
                type.GetMethod("Merge", new[] { typeof(XDocument) }).Invoke(settings, new object[] { XDocument.Load(client.GetManifestResourceStream(name)) });
            }
            var root = (XElement)type.GetProperty("Root").GetValue(settings, null);

            var views = new List<string>();
            foreach (var entry in root.Element("SummaryConstituents").Elements())
            {
                Walk(root, (string)entry.Attribute("ItemKey"), entry, views);
            }

            var assembly = typeof(JobPropsBaseModel).Assembly;
            foreach (var view in views)
            {
                Assert.StartsWith("TalviTec.PPSP.JobProperty.Views.", view);
                // Under Mono a view's WPF base can't load: the first view looked up throws, the later ones are given;
                // an unknown name gives null.
                var found = Record.Exception(() => Assert.NotNull(assembly.GetType(view)));
                Assert.True(found == null || found is FileNotFoundException, view);
            }
            Assert.Contains("TalviTec.PPSP.JobProperty.Views.Copies", views);
            Assert.Contains("TalviTec.PPSP.JobProperty.Views.BothSidedPrint", views);
            // The driver hides the special pages (PaperGroup binds IsSpecialPagesViewVisibled), so My settings can't offer them.
            Assert.DoesNotContain("TalviTec.PPSP.JobProperty.Views.SpecialPagesView", views);
        }

        private static void Walk(XElement root, string category, XElement entry, List<string> views)
        {
            if (entry.Name.LocalName == "ItemGroup")
            {
                foreach (var inner in entry.Elements())
                {
                    Walk(root, category + "." + (string)inner.Attribute("ItemKey"), inner, views);
                }
                return;
            }
            var key = (string)entry.Attribute("ItemKey");
            var item = root.Element((string)entry.Attribute("ElementName")).Descendants().First(e => (string)e.Attribute("KeyName") == key);
            Assert.NotEmpty(item.Elements().Attributes("Xaml"));
            views.AddRange(item.Elements().Select(e => (string)e.Attribute("Xaml")));

            var tab = category.Split('.')[0];
            var group = root.Element("TabItems").Elements("ItemGroup").First(g => (string)g.Attribute("KeyName") == tab.Remove(tab.LastIndexOf('_')));
            var resource = (string)group.Elements("Item").First(i => (string)i.Attribute("KeyName") == tab).Attribute("Resource");
            Assert.False(string.IsNullOrEmpty(JobPropertyStrings.ResourceManager.GetString(resource.Substring(resource.IndexOf('.') + 1))), resource);
        }
    }
}
