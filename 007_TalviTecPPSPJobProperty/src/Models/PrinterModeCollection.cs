/*
 * Builds the printer mode choices once, when the collection is constructed: it reads the
 * "ComboBoxItems" settings root, finds the item group keyed "JobPropCombo_PrinterMode", and adds
 * one item per Item element, pairing a localized display name with the raw value string. The value
 * 10 is left out when the first device has a PS engine and the market region is SA_OF.
 */
using System.Collections.ObjectModel;
using System.Xml.Linq;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Define items for Printer mode options list.
    /// </summary>
    public class PrinterModeCollection : ObservableCollection<PrinterModeItemModel>
    {
        /// <summary>
        /// Initializes a new instance of the PrinterModeCollection class.
        /// </summary>
        public PrinterModeCollection()
        {
            ItemsReader reader = new ItemsReader();
            XElement root = reader.GetItemsSettingsRoot("ComboBoxItems");
            foreach (var groupXML in root.Elements(XName.Get("ItemGroup")))
            {
                // Every ItemGroup needs a KeyName attribute, since Attribute returns null when it
                // is missing.
                string attribute = groupXML.Attribute(XName.Get("KeyName")).Value;
                if (attribute == "JobPropCombo_PrinterMode")
                {
                    foreach (var itemXML in groupXML.Elements(XName.Get("Item")))
                    {
                        PrinterModeItemModel item = new PrinterModeItemModel();
                        string resource = itemXML.Attribute(XName.Get("Resource")).Value;
                        // The resource key is the text after the first dot, so "Strings.ModeA"
                        // looks up "ModeA"; with no dot, IndexOf gives -1 and the whole string is
                        // used.
                        item.DisplayName = JobPropertyStrings.ResourceManager.GetString(resource.Substring(resource.IndexOf('.') + 1));

                        string value = itemXML.Attribute(XName.Get("Value")).Value;
                        item.Value = value;
                        // The checks short-circuit left to right, so int.Parse runs only for a PS
                        // engine in SA_OF and then needs a numeric Value; DeviceInfo.Items must
                        // hold at least one device.
                        if (!(DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.PS_ENGINE
                            && SystemConfiguration.Current.MarketRegion == MarketRegionType.SA_OF
                            && int.Parse(item.Value) == 10))
                        {
                            Add(item);
                        }
                    }

                    // Only the first group with this key is read; later groups with the same key
                    // are ignored.
                    break;
                }
            }
        }
    }
}
