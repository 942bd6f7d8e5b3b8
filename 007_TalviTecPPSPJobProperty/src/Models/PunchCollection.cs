/*
 * Builds the punch choices from the item settings. The first ItemGroup whose KeyName is
 * "JobPropCombo_Punch" supplies one FinishingItemModel per Item, each with a localized name, a
 * value and an icon. Every item is added to the list, but Available is cleared for choices that
 * the first device's paper destinations cannot perform.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media.Imaging;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Portability;
using System.Xml.Linq;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;
using ss = TalviTec.PPSP.Controls.Helper.DependencyInjection;

namespace TalviTec.PPSP.JobProperty.Models
{
    public class PunchCollection : ObservableCollection<FinishingItemModel>
    {
        public PunchCollection()
        {
            var items = new ss.ItemsReader();
            var comboBox = items.GetItemsSettingsRoot("ComboBoxItems");
            
            foreach(var itemGroup in comboBox.Elements(XName.Get("ItemGroup")))
            {
                string keyName = itemGroup.Attribute(XName.Get("KeyName")).Value;
                if(keyName.Equals("JobPropCombo_Punch"))
                {
                    foreach(var item in itemGroup.Elements(XName.Get("Item")))
                    {
                        var getItem = new FinishingItemModel();

                        // The resource key is the text after the first dot, so "A.B" gives "B".
                        // With no dot, IndexOf returns -1 and the whole string is used.
                        string str = item.Attribute(XName.Get("Resource")).Value;
                        getItem.DisplayName = Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(
                            str.Substring(str.IndexOf('.') + 1)
                        ); 
                        string itemValue = item.Attribute(XName.Get("Value")).Value;
                        getItem.Value = itemValue;
                        // Icon names an application resource; if that resource is not a
                        // BitmapImage, the cast throws.
                        getItem.ItemImage = (BitmapImage) TalviTec.PPSP.Portability.Application.Current.Resources[item.Attribute(XName.Get("Icon")).Value];
                        
                        getItem.Available = true;
                        // When neither finisher is on, only the FinishingType.None value ("0")
                        // stays available.
                        if (!DeviceInfo.Items[0].PaperDestinations.IsDFinisherOn && !DeviceInfo.Items[0].PaperDestinations.IsCHFinisherOn)
                        {
                            if (itemValue != ((int)FinishingType.None).ToString())
                                getItem.Available = false;
                        }
                        else if(itemValue.IndexOf('_') >= 0)
                        {
                            // A value containing an underscore carries its punch count as the
                            // digit at index 2, which is compared with the ShiftCount members. A
                            // value shorter than three characters makes Substring throw, and a
                            // non-digit at that index makes int.Parse throw.
                            if (!DeviceInfo.Items[0].PaperDestinations.IsDoublePunchAvailable && int.Parse(itemValue.Substring(2, 1)) == (int)ShiftCount.Double)
                                getItem.Available = false;
                            if (!DeviceInfo.Items[0].PaperDestinations.IsTriplePunchAvailable && int.Parse(itemValue.Substring(2, 1)) == (int)ShiftCount.Triple)
                                getItem.Available = false;
                            if (!DeviceInfo.Items[0].PaperDestinations.IsQuadPunchAvailable && int.Parse(itemValue.Substring(2, 1)) == (int)ShiftCount.Quad)
                                getItem.Available = false;
                        }
                        this.Add(getItem);
                    }
                    // Only the first matching group is read.
                    break;
                }
            }
        }
    }
}
