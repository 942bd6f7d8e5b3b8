/*
 * Builds the staple choices for a combo box from the JobPropCombo_Staple group of the
 * ComboBoxItems settings, one FinishingItemModel per Item with its resource text, value and icon.
 * With comboType TCBM, only items with values 0, 30 and 31 are added; in any other mode every item
 * is added. The Available flag then comes from the first device's finisher configuration.
 * Unavailable items are still added, so the list keeps the order of the settings file.
 */
using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

namespace TalviTec.PPSP.JobProperty.Models
{
    public class StapleCollection : ObservableCollection<FinishingItemModel>
    {
        public StapleCollection(FinishingComboType comboType = FinishingComboType.Normal): base()
        {
            ItemsReader itemsReader = new ItemsReader();
            var itemgroups = itemsReader.GetItemsSettingsRoot("ComboBoxItems");
            // Only the first ItemGroup named JobPropCombo_Staple is read, because the break after
            // its items ends the search.
            foreach (var itemgroup in itemgroups.Elements(XName.Get("ItemGroup")))
            {
                string keyName = itemgroup.Attribute(XName.Get("KeyName")).Value;
                if (keyName == "JobPropCombo_Staple")
                {
                    foreach (var item in itemgroup.Elements(XName.Get("Item")))
                    {
                        var csItem = new FinishingItemModel();
                        var resource = item.Attribute(XName.Get("Resource")).Value;
                        // Keeps the part after the first dot, so "Prefix.Key" gives "Key". A key
                        // with no dot is used whole, because IndexOf returns -1. A key missing
                        // from the resources gives a null DisplayName.
                        csItem.DisplayName = JobPropertyStrings.ResourceManager.GetString(resource.Substring(resource.IndexOf('.') + 1));
                        var value = item.Attribute(XName.Get("Value")).Value;
                        csItem.Value = value;

                        // In TCBM mode, an item such as value 10 fails this test and is never
                        // added to the collection. int.Parse throws if Value is not a whole
                        // number.
                        if ((comboType != FinishingComboType.TCBM) || (int.Parse(value) == 0) || (int.Parse(value) == 30) || (int.Parse(value) == 31))
                        {
                            csItem.ItemImage = (BitmapImage)Application.Current.Resources[item.Attribute(XName.Get("Icon")).Value];
                            csItem.Available = true;
                            // With none of the D, new D or CH finishers on, only value 0 stays
                            // available.
                            if (!DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn &&
                                !DeviceInfo.Items[0].PaperDestinations.IsNewDFinisherOn &&
                                !DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn)
                            {
                                if (int.Parse(value) != 0)
                                {
                                    csItem.Available = false;
                                }
                            }
                            else
                            {
                                // When CH is the only finisher, values 10 to 13 are always
                                // disabled. Values 14 to 17 are disabled only when the market
                                // region is US.
                                if (!DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn &&
                                !DeviceInfo.Items[0].PaperDestinations.IsNewDFinisherOn &&
                                DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn)
                                {
                                    switch (int.Parse(value))
                                    {
                                        case 10:
                                        case 11:
                                        case 12:
                                        case 13:
                                            csItem.Available = false;
                                            break;
                                        case 14:
                                        case 15:
                                        case 16:
                                        case 17:
                                            if (SystemConfiguration.Current.MarketRegion == MarketRegionType.US)
                                            {
                                                csItem.Available = false;
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                }

                                //ファイナ構成がブックレット不可
                                if (!DeviceInfo.Items[0].PaperDestinations.IsBookletOn)
                                {
                                    // This check is independent of the CH check above. For
                                    // example, with only CH, no booklet and the US region, values
                                    // 14 and 30 are both disabled.
                                    switch (int.Parse(value))
                                    {
                                        case 9:
                                        case 30:
                                        case 31:
                                            csItem.Available = false;
                                            break;
                                    }
                                }
                            }
                            // The item is added whether or not it is available, but only after
                            // passing the TCBM filter.
                            this.Add(csItem);
                        }
                    }
                    break;
                }
            }
        }
    }
}
