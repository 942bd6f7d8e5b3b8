using System;
using System.Collections.ObjectModel;
using System.Text;
using System.Windows.Media.Imaging;
using System.Xml.Linq;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Builds the fold options from the "Fold" group in ComboBoxItems and marks each one available
    /// or not based on the finisher hardware of the first device.
    /// </summary>
    public class FoldCollection : ObservableCollection<FinishingItemModel>
    {
        public FoldCollection(FinishingComboType comboType = FinishingComboType.Normal): base()
        {
            ItemsReader itemsReader = new ItemsReader();
            var itemgroups = itemsReader.GetItemsSettingsRoot("ComboBoxItems");
            foreach (var itemgroup in itemgroups.Elements(XName.Get("ItemGroup")))
            {
                string keyName = itemgroup.Attribute(XName.Get("KeyName")).Value;
                if (keyName == "Fold")
                {
                    foreach (var item in itemgroup.Elements(XName.Get("Item")))
                    {
                        var csItem = new FinishingItemModel();
                        var resource = item.Attribute(XName.Get("Resource")).Value;
                        // The resource key is the text after the first '.'; for "A.B" the key is
                        // "B". Without a '.', IndexOf returns -1 and the whole string is used.
                        csItem.DisplayName = JobPropertyStrings.ResourceManager.GetString(resource.Substring(resource.IndexOf('.') + 1));
                        var value = item.Attribute(XName.Get("Value")).Value;
                        csItem.Value = value;

                        // A TCBM combo only includes values 0, 1 and 2. Other values are never
                        // added. A Value that is not a number throws FormatException.
                        if ((comboType != FinishingComboType.TCBM) || (int.Parse(value) == 0) || (int.Parse(value) == 1) || (int.Parse(value) == 2))
                        {
                            csItem.ItemImage = (BitmapImage)Application.Current.Resources[item.Attribute(XName.Get("Icon")).Value];
                            csItem.Available = true;
                            // With none of the D, new D or CH finishers present, only value 0
                            // stays available.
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
                                // Without a booklet unit, values 1, 2 and 11 are disabled; without
                                // a folder, values 3 to 8 and 12 are disabled. Both checks can
                                // apply to the same item.
                                if (!DeviceInfo.Items[0].PaperDestinations.IsBookletOn)
                                {
                                    switch (int.Parse(value))
                                    {
                                        case 1:
                                        case 2:
                                        case 11:
                                            csItem.Available = false;
                                            break;
                                    }
                                }
                                if (!DeviceInfo.Items[0].PaperDestinations.IsFolderOn)
                                {
                                    switch (int.Parse(value))
                                    {
                                        case 3:
                                        case 4:
                                        case 5:
                                        case 6:
                                        case 7:
                                        case 8:
                                        case 12:
                                            csItem.Available = false;
                                            break;
                                    }
                                }
                            }
                            this.Add(csItem);
                        }
                    }
                    // Only the first "Fold" group is read.
                    break;
                }
            }
        }
    }
}
