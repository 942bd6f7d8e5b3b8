/*
 * Turns a cell value into display text by looking it up in the combo-box item settings. The
 * converter parameter picks an ItemGroup by KeyName, the value picks an Item inside that group,
 * and the item's Resource string names a resource class and a key separated by a dot. Conversion
 * runs one way only, and ConvertBack returns null.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using System.Xml.Linq;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;

namespace TalviTec.PPSP.Controls.Converter
{
    public class DataGridTextColumnConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            ItemsReader xaccess = new ItemsReader();
            XElement CmbItemsSetting = xaccess.GetItemsSettingsRoot("ComboBoxItems");
            XElement row = this.GetComboBoxItemGroup(CmbItemsSetting, (string)parameter);

            // A missing resource becomes an empty string, which splits into one empty part and so
            // falls to the final null branch. For a Resource of "EnumStrings.Red", the first part
            // selects EnumStrings and "Red" is the key looked up.
            string[] concText = (this.GetResource(row, (string)value) ?? string.Empty).Split('.');

            if (concText[0] == "ComboStrings")
            {
                return TalviTec.PPSP.Foundation.Resources.Messages.ComboStrings.ResourceManager.GetString(concText[1]);
            }
            else if (concText[0] == "EnumStrings")
            {
                return TalviTec.PPSP.Foundation.Resources.Messages.EnumStrings.ResourceManager.GetString(concText[1]);
            }
            else if (concText[0] == "JobPropertyStrings")
            {
                return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(concText[1]);
            }
            else if (concText[0] == "ApplicationStrings")
            {
                return TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.ResourceManager.GetString(concText[1]);
            }
            else
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }


        public XElement GetComboBoxItemGroup(XElement xml, string keyNameValue)
        {
            foreach (XElement data in xml.Elements(XName.Get("ItemGroup")))
            {
                // Equality is tested with string CompareTo, which compares using the current
                // culture. The first matching group is returned.
                if (data.Attribute(XName.Get("KeyName")).Value.CompareTo(keyNameValue) == 0)
                {
                    return data;
                }
            }

            return null;
        }

        public string GetResource(XElement xml, string value)
        {
            foreach (XElement data in xml.Elements(XName.Get("Item")))
            {
                if (data.Attribute(XName.Get("Value")).Value.CompareTo(value) == 0)
                {
                    return data.Attribute(XName.Get("Resource")).Value;
                }
            }

            return null;
        }



    }
}
