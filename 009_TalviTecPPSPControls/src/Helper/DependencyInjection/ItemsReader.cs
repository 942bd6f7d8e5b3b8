/*
 * Gives a control read access to its configured item definitions in the merged XML settings. The
 * parameterless constructor takes the settings for the current engine type from the application,
 * when it implements IItemsSettingsManager. The other constructor takes them from the control's
 * internal ControlBuilder, fetched by property name, and locates the ItemGroup for the control's
 * ItemsKey. The lookup methods return the first child matching an attribute value, or null.
 */
using System.Xml.Linq;
using System.Windows;
using TalviTec.PPSP.Controls.Helper.Reflection;

namespace TalviTec.PPSP.Controls.Helper.DependencyInjection
{
    public class ItemsReader
    {
        private ItemsSettings itemsSettings;
        private IControl control;
        private XElement xmlElement;

        public ItemsReader()
        {
            if (Application.Current is IItemsSettingsManager)
            {
                IItemsSettingsManager itemsSettingsDictProvider = Application.Current as IItemsSettingsManager;
                ItemsSettingsDictionary itemsSettingsDict = itemsSettingsDictProvider.ItemsSettingsDict;
                if (itemsSettingsDict != null)
                {
                    itemsSettings = itemsSettingsDict.Get(itemsSettingsDictProvider.CurrentEngineType);
                }
            }
        }

        public ItemsReader(IControl control)
        {
            ControlBuilder controlBuilder = ObjectExproler.GetProperty(control, "ControlBuilder") as ControlBuilder;
            if (controlBuilder != null)
            {
                this.itemsSettings = controlBuilder.ItemsSettings;
            }
            this.control = control;
            if (this.itemsSettings != null)
            {
                // Can throw ArgumentException when the control's section exists but holds no
                // ItemGroup with this ItemsKey.
                xmlElement = this.itemsSettings.GetElement(this.control, this.control.ItemsKey);
            }
        }

        /// <summary>
        /// Needs settings found by the parameterless constructor; returns the named section
        /// directly under the merged root, or null.
        /// </summary>
        public XElement GetItemsSettingsRoot(string controlRootName)
        {
            return itemsSettings.Root.Element(XName.Get(controlRootName));
        }

        /// <summary>
        /// xmlElement is filled only by the control constructor, so these lookups need that path;
        /// every child scanned must carry the attribute, and matching uses culture-sensitive
        /// CompareTo.
        /// </summary>
        public XElement GetElement(string elementName, string attributeName, string attributeValue)
        {
            foreach (XElement element in xmlElement.Elements(XName.Get(elementName)))
            {
                if (element.Attribute(XName.Get(attributeName)).Value.CompareTo(attributeValue) == 0)
                {
                    return element;
                }
            }
            return null;
        }

        public XElement GetElementNamed(string nameAttributeValue)
        {
            foreach (XElement element in xmlElement.Elements())
            {
                if (element.Attribute(XName.Get("Name")).Value.CompareTo(nameAttributeValue) == 0)
                {
                    return element;
                }
            }
            return null;
        }

        public XElement GetElementKeyNamed(string nameAttributeValue)
        {
            foreach (XElement element in xmlElement.Elements())
            {
                if (element.Attribute(XName.Get("KeyName")).Value.CompareTo(nameAttributeValue) == 0)
                {
                    return element;
                }
            }
            return null;
        }
    }
}
