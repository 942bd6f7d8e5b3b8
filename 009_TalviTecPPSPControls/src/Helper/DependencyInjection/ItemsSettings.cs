/*
 * Combines several item-settings XML files into one document and serves per-control item groups
 * from it. Files load in list order. The first file's root element becomes the only child of a new
 * Root wrapper, and each later file merges into that wrapper recursively, matching elements by
 * KeyName, then Name, then attributes, with later attribute values winning. Lookup maps a
 * control's type to a section name such as TabItems, finds that section directly under the wrapper
 * and returns the ItemGroup whose KeyName equals the requested key.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace TalviTec.PPSP.Controls.Helper.DependencyInjection
{
    internal class ItemsSettings
    {
        private XDocument MergedXMLDocument { get; set; }
        public XElement Root { get; set; }
        private string[] OverwriteElementName = new string[] { "Order" };

        public ItemsSettings()
        {
        }

        /// <summary>
        /// Same as Merge on the list; it can be called again, and further files merge into what is
        /// already held.
        /// </summary>
        public void Create(IList<string> itemsSettingFiles)
        {
            Merge(itemsSettingFiles);
        }

        /// <summary>
        /// A file for which the loader returns null is skipped; Root is refreshed afterwards only
        /// if at least one document has been merged.
        /// </summary>
        public void Merge(IList<string> itemsSettingFiles)
        {
            foreach (string item in itemsSettingFiles)
            {
                XDocument doc = ItemsSettingsFileLoader.CreateXmlDocument(item);
                Merge(doc);
            }
            if (MergedXMLDocument != null)
            {
                Root = MergedXMLDocument.Root;
            }
        }

        public void Merge(XDocument xmlDocument)
        {
            if (xmlDocument != null)
            {
                if (MergedXMLDocument == null)
                {
                    MergedXMLDocument = new XDocument(new XElement("Root"));
                    // The loaded root already belongs to its own document, so LINQ to XML copies
                    // it into the wrapper rather than moving it.
                    MergedXMLDocument.Root.ReplaceAll(xmlDocument.Root);
                    Root = MergedXMLDocument.Root;
                }
                else
                {
                    MergeElement(MergedXMLDocument.Root, xmlDocument.Root);
                }
            }
        }

        /// <summary>
        /// Returns null when the control's type has no section name or the section is absent, but
        /// the private overload throws when the section exists without the key. At least one
        /// document must have been merged first, since the merged document is dereferenced
        /// directly.
        /// </summary>
        public XElement GetElement(object control, string keyNameAttribute)
        {
            string controlItemElement = GetControlElementName(control);
            if (controlItemElement == null)
            {
                return null;
            }
            XElement controlRoot = MergedXMLDocument.Root.Element(XName.Get(controlItemElement));
            if (controlRoot == null)
            {
                return null;
            }
            return GetElement(controlRoot, keyNameAttribute);
        }

        /// <summary>
        /// True only for an Override attribute equal to true in any letter case, e.g. TRUE or True;
        /// any other value or a missing attribute means a normal merge.
        /// </summary>
        private bool IsOverwriteElement(XElement element)
        {
            if (element.Attribute("Override") != null && element.Attribute("Override").Value.Equals("true", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Merges one incoming element into the children of mergedElement. It searches same-named
        /// children for a match by equal KeyName, then equal Name, then attribute subset, and
        /// appends the incoming element whole when none is found. With a match, Override="true"
        /// swaps the matched element's children for the incoming ones. Otherwise incoming
        /// attributes overwrite or add to the matched ones and every incoming child is merged
        /// recursively.
        /// </summary>
        private void MergeElement(XElement mergedElement, XElement mergeeElement)
        {
            XElement findSameNameItem = null;
            System.Collections.Generic.IEnumerable<System.Xml.Linq.XElement> same = mergedElement.Elements(mergeeElement.Name);
            findSameNameItem = FindSameAttributeElementIn(mergedElement, mergeeElement, "KeyName");
            if (findSameNameItem == null)
            {
                findSameNameItem = FindSameAttributeElementIn(mergedElement, mergeeElement, "Name");
            }
            if (findSameNameItem == null)
            {
                findSameNameItem = FindSameElement(mergedElement, mergeeElement);
            }
            if (findSameNameItem != null)
            {
                if (IsOverwriteElement(mergeeElement))
                {
                    // Override ends the merge here, so the incoming element's attributes, Override
                    // included, are not copied.
                    findSameNameItem.ReplaceNodes(mergeeElement.Elements());
                    return;
                }
                MergedAttribute(findSameNameItem, mergeeElement);
                foreach (XElement childElement in mergeeElement.Elements())
                {
                    MergeElement(findSameNameItem, childElement);
                }
            }
            else
            {
                mergedElement.Add(mergeeElement);
            }
        }

        /// <summary>
        /// Matches when every attribute on the existing element also appears on the incoming one
        /// with the same value; extra incoming attributes are allowed. Example: existing &lt;Item
        /// Id="1"/&gt; matches incoming &lt;Item Id="1" Size="2"/&gt; but not the reverse, and an
        /// existing element with no attributes matches any same-named incoming element.
        /// </summary>
        private XElement FindSameElement(XElement elementRoot, XElement findingElement)
        {
            IEnumerable<XElement> elements = elementRoot.Elements(findingElement.Name);
            foreach (XElement item in elements)
            {
                bool isDiff = false;
                foreach (XAttribute itemAttribute in item.Attributes())
                {
                    XAttribute findAttribute = findingElement.Attribute(itemAttribute.Name);
                    if (findAttribute == null)
                    {
                        isDiff = true;
                        break;
                    }
                    if (findAttribute.Value != itemAttribute.Value)
                    {
                        isDiff = true;
                        break;
                    }
                }
                if (!isDiff)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches only when both elements carry the attribute with equal values, compared
        /// ordinally; a candidate where either side lacks it is skipped.
        /// </summary>
        private XElement FindSameAttributeElementIn(XElement elementRoot, XElement findingElement, string attribute)
        {
            IEnumerable<XElement> elements = elementRoot.Elements(findingElement.Name);
            foreach (XElement item in elements)
            {
                XAttribute findAttribute = findingElement.Attribute(XName.Get(attribute));
                XAttribute itemAttribute = item.Attribute(XName.Get(attribute));
                if (findAttribute != null || itemAttribute != null)
                {
                    if (itemAttribute != null && findAttribute != null && itemAttribute.Value == findAttribute.Value)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        private void MergedAttribute(XElement mergedElement, XElement mergeeElement)
        {
            IEnumerable<XAttribute> mergeeAttriutes = mergeeElement.Attributes();
            foreach (XAttribute item in mergeeAttriutes)
            {
                mergedElement.SetAttributeValue(item.Name, item.Value);
            }
        }

        /// <summary>
        /// Only ItemGroup children are considered, the first with an equal KeyName wins, and
        /// elements without KeyName are skipped.
        /// </summary>
        private XElement GetElement(XElement parentElement, string keyNameAttribute)
        {
            foreach (XElement element in parentElement.Elements(XName.Get("ItemGroup")))
            {
                XAttribute keyName = element.Attribute(XName.Get("KeyName"));
                if (keyName != null && keyName.Value == keyNameAttribute)
                {
                    return element;
                }
            }
            throw new ArgumentException(string.Format("Item which has {0} does not exist", keyNameAttribute));
        }

        /// <summary>
        /// Type tests run in order and the first match wins, so a derived type must be tested
        /// before its base; RadioButtonSelector, which derives from ButtonSelector, is checked
        /// ahead of it. Unmatched types give null.
        /// </summary>
        private string GetControlElementName(object control)
        {
            string controlItemElement = null;
            if (control is DynamicDescriptionLabel)
            {
                controlItemElement = "ComboBoxItems";
            }
            else if (control is DynamicImage)
            {
                controlItemElement = "ImageItems";
            }
            else if (control is DynamicViewSwitcher)
            {
                controlItemElement = "TabItems";
            }
            else if (control is TabControl)
            {
                controlItemElement = "TabItems";
            }
            else if (control is RadioButtonSelector)
            {
                controlItemElement = "TabItems";
            }
            else if (control is ButtonSelector)
            {
                controlItemElement = "TabItems";
            }
            else if (control is TreeControl)
            {
                controlItemElement = "TreeItems";
            }
            else if (control is TreeSelector)
            {
                controlItemElement = "TreeItems";
            }
            else if (control is Accordion)
            {
                controlItemElement = "AccordionItems";
            }
            else if (control is PanelBar)
            {
                controlItemElement = "AccordionItems";
            }
            else if (control is System.Windows.Controls.DataGrid)
            {
                controlItemElement = "DataGridItems";
            }
            else if (control is ComboBoxEx)
            {
                controlItemElement = "ComboBoxItems";
            }
            else if (control is System.Windows.Controls.ComboBox)
            {
                controlItemElement = "ComboBoxItems";
            }
            else if (control is Menu)
            {
                controlItemElement = "MenuItems";
            }
            else if (control is MenuItem)
            {
                controlItemElement = "MenuItems";
            }
            else if (control is ContextMenu)
            {
                controlItemElement = "MenuItems";
            }
            else if (control is Grid)
            {
                controlItemElement = "GridItems";
            }
            else if (control is EditableComboBox)
            {
                controlItemElement = "ComboBoxItems";
            }
            else if (control is SimpleMenu)
            {
                controlItemElement = "MenuItems";
            }
            else if (control is BeltMenu)
            {
                controlItemElement = "MenuItems";
            }
            else if (control is MegaMenuButton)
            {
                controlItemElement = "MenuItems";
            }
            else if (control is MegaMenuItem)
            {
                controlItemElement = "MenuItems";
            }
            else if (control is BeltTabMenu)
            {
                controlItemElement = "MenuItems";
            }
            else if (control is BeltTabControl)
            {
                controlItemElement = "TabItems";
            }
            else if (control is WizardControl)
            {
                controlItemElement = "TabItems";
            }
            else if (control is ListBox)
            {
                controlItemElement = "ListBoxItems";
            }
            return controlItemElement;
        }
    }
}
