/*
 * Builds the punch choices for a combo box from the ComboBoxItems settings, using only the first
 * item group keyed JobPropCombo_Punch. Each item takes its display text from the job-property
 * resources, its value from the Value attribute and its icon from the application resources. It is
 * then marked available or not from the first device's finisher and punch flags.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using System.Xml.Linq;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Models
{
    public class PunchCollection : ObservableCollection<FinishingItemModel>
    {
        public PunchCollection()
        {
            ItemsReader itemReader = new ItemsReader();

            XElement root = itemReader.GetItemsSettingsRoot("ComboBoxItems");
            String keyName, value, resource;
            string[] valArr;
            string valParts;

            foreach (XElement g in root.Elements(XName.Get("ItemGroup")))
            {
                keyName = g.Attribute(XName.Get("KeyName")).Value;
                if (keyName == "JobPropCombo_Punch")
                {
                    foreach (XElement r in g.Elements(XName.Get("Item")))
                    {
                        FinishingItemModel comboItem = new FinishingItemModel();
                        
                        resource = r.Attribute(XName.Get("Resource")).Value;
                        // The resource key is the attribute text after its first dot. A name with
                        // no dot is used whole, since IndexOf gives -1 and the substring then
                        // starts at 0.
                        comboItem.DisplayName = JobPropertyStrings.ResourceManager.GetString(resource.Substring(resource.IndexOf('.')+1));
                        comboItem.Value = value = r.Attribute("Value").Value;
                        comboItem.ItemImage = (BitmapImage)TalviTec.PPSP.Portability.Application.Current.Resources[r.Attribute(XName.Get("Icon")).Value];

                        comboItem.Available = true;
                        // Only values containing an underscore are checked, and values without one
                        // stay available. The part after the first underscore picks the rule.
                        if (value.IndexOf('_') >= 0)
                        {
                            valArr = value.Split('_');
                            valParts = valArr[1];

                            // Part 255 is left out entirely in the AP market region; elsewhere it
                            // is available only while the coil puncher is on.
                            if (int.Parse(valParts) == 255)
                            {
                                if (SystemConfiguration.Current.MarketRegion == MarketRegionType.AP)
                                    continue;

                                if (!DeviceInfo.Items[0].PaperDestinations.IsSpartaCoilPuncherOn)
                                    comboItem.Available = false;
                            }
                            else if (!DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn &&
                                !DeviceInfo.Items[0].PaperDestinations.IsNewDFinisherOn &&
                                !DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn)
                            {
                                // When none of the D, new D or CH finishers is on, the entry is
                                // marked unavailable unless its whole value is "0".
                                if (value != 0.ToString())
                                    comboItem.Available = false;
                            }
                            else
                            {
                                // With one of those finishers on, parts 1, 2 and 3 follow the
                                // double, triple and quad punch flags, and any other part stays
                                // available.
                                if ((!DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable) && int.Parse(valParts) == 1)
                                    comboItem.Available = false;
                                if ((!DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable) && int.Parse(valParts) == 2)
                                    comboItem.Available = false;
                                if ((!DeviceInfo.Items[0].PaperDestinations.IsQuadPunchAvailable) && int.Parse(valParts) == 3)
                                    comboItem.Available = false;
                            }
                        }
                        this.Add(comboItem);
                    }
                    // Stops after the first matching group, so a later group with the same key is
                    // ignored.
                    break;
                }
            }
        }
    }
}
