/*
 * Builds the two static summary lists of property units by reading summary layout XML, creating
 * each view the layout names and walking that view's logical tree. The public entry empties both
 * lists. It then processes the "SummaryConstituents" layout and after it the
 * "SummaryConstituentsTemplate" layout; the static count decides which list receives each unit
 * found. Item elements point to a settings file and a keyed entry whose Xaml attributes name the
 * views. ItemGroup elements nest and extend a dot-separated category key, which MakeCategory turns
 * into a localized grouping title using the "TabItems" settings. The static propertyItem field
 * carries the unit being handled from the tree walk into the checkbox search that supplies its
 * display name.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Summary.Models;
using TalviTec.PPSP.JobProperty.Summary.Views;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace TalviTec.PPSP.JobProperty.Summary.ViewModels
{
	/// <summary>
	/// All state is static, so the lists it fills and its fields are shared by every caller and
	/// persist between calls.
	/// </summary>
	public class SummaryViewModel
	{
		/// <summary>
		/// Set by each public CreateSummaryItemList call and read by every helper that loads a
		/// settings root, so that call must run before any helper.
		/// </summary>
		private static ItemsReader _itemsReader;
		/// <summary>
		/// While it is zero, units go to StaticSummaryItemListAll; any other value sends them to
		/// StaticSummaryItemListTemplateAll. It is only ever incremented.
		/// </summary>
		private static int count = 0;
		/// <summary>
		/// The unit currently being handled: the tree walk sets it, CheckVisibility and
		/// FindChildCheckBox read it, and it is reset to null once the unit has been added to a
		/// list.
		/// </summary>
		private static PropertyItemUnit propertyItem = null;

		#region public method

		public static void CreateSummaryItemList(bool isTemplate = false)
		{
			JobPropsBaseModel.StaticSummaryItemListAll = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();
			JobPropsBaseModel.StaticSummaryItemListTemplateAll = new System.Collections.ObjectModel.ObservableCollection<PropertyItemUnit>();

			_itemsReader = new ItemsReader();
			XElement itemsSettingsRoot = null;
			// Items Settings File
			itemsSettingsRoot = _itemsReader.GetItemsSettingsRoot("SummaryConstituents");
			foreach (XElement xml in itemsSettingsRoot.Elements())
			{
				// Every top-level element must carry an ItemKey attribute, because its value is
				// read without a null check; that value becomes the root of the element's category
				// key.
				XAttribute itemKey = xml.Attribute(XName.Get("ItemKey"));
				CreateSummaryItemList(itemKey.Value, xml);
			}

			// Incrementing before the template pass sends every unit found from here on to the
			// template list.
			count++;
			itemsSettingsRoot = _itemsReader.GetItemsSettingsRoot("SummaryConstituentsTemplate");
			foreach (XElement xml in itemsSettingsRoot.Elements())
			{
				XAttribute itemKey = xml.Attribute(XName.Get("ItemKey"));
				CreateSummaryItemList(itemKey.Value, xml);
			}
		}

		#endregion public method
		#region private method

		/// <summary>
		/// Dispatches on the element name. For Item, it loads the file named by ElementName, finds
		/// the entry whose KeyName equals ItemKey and builds the views that entry's children name.
		/// For ItemGroup, it recurses into the children with "." and the child's ItemKey appended,
		/// so a top-level group "R" holding group "G" holding item "I" yields "R.G.I". Any other
		/// name is logged and skipped.
		/// </summary>
		private static void CreateSummaryItemList(string category, XElement summaryElement)
		{
			if (summaryElement.Name.LocalName.CompareTo("Item") == 0)
			{
				XAttribute elementName = summaryElement.Attribute(XName.Get("ElementName"));
				XElement xmlFile = _itemsReader.GetItemsSettingsRoot(elementName.Value);
				XAttribute itemKey = summaryElement.Attribute(XName.Get("ItemKey"));
				XElement item = FindItem(xmlFile, itemKey.Value);
				// A missing entry is logged and only this element is skipped, so the rest of the
				// layout is still processed.
				if (item == null)
				{
					Logger.Error("{0} doesn't exist.", itemKey.Value);
					return;
				}
				else
				{
					foreach (XElement xml in item.Elements())
					{
						XAttribute xaml = xml.Attribute(XName.Get("Xaml"));
						// Children without a Xaml attribute are ignored.
						if (xaml != null)
						{
							object obj = ObjectExproler.CreateObject(xaml.Value);    // Summarizeに表示するUI
							if (obj == null)
							{
								Logger.Error("{0} is not found", xaml.Value);
							}
							else
							{
								Type type = obj.GetType();
								// The created view's runtime type is stored on each unit found in
								// it as ItemClassType, and the category title is computed once per
								// view.
								FindChildPropertyItemUnits(obj as DependencyObject, MakeCategory(category), type);
							}
						}
					}
				}
			}
			else if (summaryElement.Name.LocalName.CompareTo("ItemGroup") == 0)
			{
				foreach (XElement xml in summaryElement.Elements())
				{
					XAttribute itemKey = xml.Attribute(XName.Get("ItemKey"));
					CreateSummaryItemList(category + "." + itemKey.Value, xml);
				}
			}
			else
			{
				Logger.Error("{0} is not supported.", summaryElement.Name.LocalName);
			}
		}

		/// <summary>
		/// Turns a dot-separated category key into a localized title. One or two parts give only
		/// the first part's title, three parts use the first two with Summary_GroupingTitle_2, and
		/// four or more use the first three with Summary_GroupingTitle_3. For example, "A_1.B_2.C"
		/// resolves A_1 and B_2 and ignores C.
		/// </summary>
		private static string MakeCategory(string str)
		{
			string[] keyArr = str.Split('.');
			string f1c1, f1c2, f1c3;
			XElement root = _itemsReader.GetItemsSettingsRoot("TabItems");
			// A part such as "A_1" selects the ItemGroup whose KeyName is "A" (the part cut at its
			// last underscore) and then the Item in it whose KeyName is "A_1".
			XElement xml = GetItemGroup(root, keyArr[0].Remove(keyArr[0].LastIndexOf('_')));
			// If any resolved part has no matching Item, the whole title falls back to
			// Summary_GroupingTitle_Others.
			if ((f1c1 = GetResource(xml, keyArr[0])) == null)
			{
				return JobPropertyStrings.Summary_GroupingTitle_Others;
			}
			if (keyArr.Length > 2)
			{
				xml = GetItemGroup(root, keyArr[1].Remove(keyArr[1].LastIndexOf('_')));
				if ((f1c2 = GetResource(xml, keyArr[1])) == null)
				{
					return JobPropertyStrings.Summary_GroupingTitle_Others;
				}
				if (keyArr.Length > 3)
				{
					xml = GetItemGroup(root, keyArr[2].Remove(keyArr[2].LastIndexOf('_')));
					if ((f1c3 = GetResource(xml, keyArr[2])) == null)
					{
						return JobPropertyStrings.Summary_GroupingTitle_Others;
					}
					return string.Format(JobPropertyStrings.Summary_GroupingTitle_3,
						JobPropertyStrings.ResourceManager.GetString(f1c1.Substring(f1c1.IndexOf('.') + 1)),
						JobPropertyStrings.ResourceManager.GetString(f1c2.Substring(f1c2.IndexOf('.') + 1)),
						JobPropertyStrings.ResourceManager.GetString(f1c3.Substring(f1c3.IndexOf('.') + 1)));
				}
				return string.Format(JobPropertyStrings.Summary_GroupingTitle_2,
					JobPropertyStrings.ResourceManager.GetString(f1c1.Substring(f1c1.IndexOf('.') + 1)),
					JobPropertyStrings.ResourceManager.GetString(f1c2.Substring(f1c2.IndexOf('.') + 1)));
			}
			// A Resource value "Prefix.Key" is looked up as "Key"; with no dot, IndexOf returns -1
			// and the whole value is used.
			return JobPropertyStrings.ResourceManager.GetString(f1c1.Substring(f1c1.IndexOf('.') + 1));
		}

		/// <summary>
		/// Returns the first direct ItemGroup child whose KeyName equals the value, or null if none
		/// does; each ItemGroup child must have a KeyName attribute.
		/// </summary>
		private static XElement GetItemGroup(XElement xml, string keyNameValue)
		{
			foreach (XElement element in xml.Elements(XName.Get("ItemGroup")))
			{
				if (element.Attribute(XName.Get("KeyName")).Value.CompareTo(keyNameValue) == 0)
				{
					return element;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the Resource attribute of the first direct Item child whose KeyName matches, or
		/// null if none does.
		/// </summary>
		private static string GetResource(XElement xml, string value)
		{
			foreach (XElement element in xml.Elements(XName.Get("Item")))
			{
				if (element.Attribute(XName.Get("KeyName")).Value.CompareTo(value) == 0)
				{
					return element.Attribute(XName.Get("Resource")).Value;
				}
			}
			return null;
		}

		/// <summary>
		/// Searches depth-first, in document order, for the first element whose KeyName equals
		/// keyName. Only ItemGroup elements are descended into, and an element whose own KeyName
		/// matches is returned before its children are searched. Throws ArgumentNullException when
		/// either argument is null.
		/// </summary>
		private static XElement FindItem(XElement findingElement, string keyName)
		{
			if (findingElement == null || keyName == null)
			{
				throw new ArgumentNullException();
			}
			XElement tmpElement;

			foreach (XElement element in findingElement.Elements())
			{
				XAttribute attr = element.Attribute(XName.Get("KeyName"));
				if (attr != null)
				{
					if (attr.Value.CompareTo(keyName) == 0)
					{
						return element;
					}
				}

				if (element.Name.LocalName.CompareTo("ItemGroup") == 0)
				{
					tmpElement = FindItem(element, keyName);
					if (tmpElement != null)
					{
						return tmpElement;
					}
				}
			}
			return null;
		}
		/// <summary>
		/// Walks a created view's logical tree and adds each visible, titled PropertyItemUnit to
		/// the list chosen by count. A unit is never descended into: a titled unit is added as it
		/// is, and an untitled one is passed to FindChildCheckBox. Every other child is searched
		/// recursively.
		/// </summary>
		private static void FindChildPropertyItemUnits(DependencyObject current, string category, Type type)
		{
			if (current == null)
			{
				return;
			}
			if (LogicalTreeHelper.GetChildren(current) == null)
			{
				return;
			}

			foreach (var item in LogicalTreeHelper.GetChildren(current))
			{
				// A null child stops the scan of this level's remaining children.
				if (item == null)
				{
					break;
				}
				else if (item is DynamicViewSwitcher)
				{
					return;
				}
				else if (item is PropertyItemUnit)
				{
					// Stored in the shared field because CheckVisibility and FindChildCheckBox
					// read it from there.
					propertyItem = item as PropertyItemUnit;

					if (!CheckVisibility(propertyItem))
					{
						// A hidden unit is skipped; its remaining siblings are still scanned.
						continue;
					}

					// An untitled unit takes its display name from the first checkbox inside its
					// content; if no checkbox is found, the unit is not added.
					if (propertyItem.Title == null)    // その他のコントロール（CheckBoxとか）は
					{
						FindChildCheckBox(propertyItem.Content, category, type);
					}
					else   // PropertyItemUnit
					{
						propertyItem.Category = category;
						if (count == 0)
						{
							JobPropsBaseModel.StaticSummaryItemListAll.Add(propertyItem);
						}
						else
						{
							JobPropsBaseModel.StaticSummaryItemListTemplateAll.Add(propertyItem);
						}

						propertyItem.ItemClassType = type;
						propertyItem = null;
					}
				}
				else
				{
					FindChildPropertyItemUnits(item as DependencyObject, category, type);
				}
			}
		}

		/// <summary>
		/// Searches depth-first for a checkbox, either this library's or a standard WPF one, at or
		/// under current. The checkbox's content becomes the pending unit's display name: a
		/// TextBlock gives its Text, a string is used directly, and anything else gives null. The
		/// unit then gets its category and view type and is added. Because the shared field is
		/// cleared at that point, only the first checkbox found names the unit. A null child ends
		/// the scan of that level.
		/// </summary>
		private static void FindChildCheckBox(DependencyObject current, string category, Type type)
		{
			if (current == null)
			{
				return;
			}

			if (current is TalviTec.PPSP.Controls.CheckBox)
			{
				var cbox = current as TalviTec.PPSP.Controls.CheckBox;

				if (propertyItem != null)
				{
					if (((ContentControl)cbox).Content is TextBlock)
					{
						var txtBlock = ((ContentControl)cbox).Content as TextBlock;
						propertyItem.DisplayName = txtBlock.Text;
					}
					else
					{
						propertyItem.DisplayName = ((ContentControl)cbox).Content as string;
					}

					propertyItem.Category = category;
					if (count == 0)
					{
						JobPropsBaseModel.StaticSummaryItemListAll.Add(propertyItem);
					}
					else
					{
						JobPropsBaseModel.StaticSummaryItemListTemplateAll.Add(propertyItem);
					}

					propertyItem.ItemClassType = type;
					propertyItem = null;
				}
				return;
			}

			if (LogicalTreeHelper.GetChildren(current) == null)
			{
				return;
			}

			foreach (var item in LogicalTreeHelper.GetChildren(current))
			{
				if (item == null)
				{
					return;
				}
				else if (item is TalviTec.PPSP.Controls.CheckBox)
				{
					var cbox = item as TalviTec.PPSP.Controls.CheckBox;

					if (propertyItem != null)
					{
						if (((ContentControl)cbox).Content is TextBlock)
						{
							var txtBlock = ((ContentControl)cbox).Content as TextBlock;
							propertyItem.DisplayName = txtBlock.Text;
						}
						else
						{
							propertyItem.DisplayName = ((ContentControl)cbox).Content as string;
						}

						propertyItem.Category = category;
						if (count == 0)
						{
							JobPropsBaseModel.StaticSummaryItemListAll.Add(propertyItem);
						}
						else
						{
							JobPropsBaseModel.StaticSummaryItemListTemplateAll.Add(propertyItem);
						}

						propertyItem.ItemClassType = type;
						propertyItem = null;
					}
					return;
				}
				else if (item is System.Windows.Controls.CheckBox)
				{
					var cbox = item as System.Windows.Controls.CheckBox;

					if (propertyItem != null)
					{
						if (cbox.Content is TextBlock)
						{
							var txtBlock = cbox.Content as TextBlock;
							propertyItem.DisplayName = txtBlock.Text;
						}
						else
						{
							propertyItem.DisplayName = cbox.Content as string;
						}

						propertyItem.Category = category;
						if (count == 0)
						{
							JobPropsBaseModel.StaticSummaryItemListAll.Add(propertyItem);
						}
						else
						{
							JobPropsBaseModel.StaticSummaryItemListTemplateAll.Add(propertyItem);
						}

						propertyItem.ItemClassType = type;
						propertyItem = null;
					}
					return;
				}
				else
				{
					FindChildCheckBox(item as DependencyObject, category, type);
				}
			}
		}

		/// <summary>
		/// Returns true when StaticSummaryItemListAll already holds a unit built from the same view
		/// type. It returns false for an empty list and for the "JobProp_Fitting_Unit" key without
		/// checking further, and it never looks at the template list.
		/// </summary>
		private static bool AlreadyContains(PropertyItemUnit item)
		{
			if (JobPropsBaseModel.StaticSummaryItemListAll.Count == 0)
			{
				return false;
			}
			if (item.KeyName == "JobProp_Fitting_Unit")
			{
				return false;
			}

			foreach (var unit in JobPropsBaseModel.StaticSummaryItemListAll)
			{
				if (unit.ItemClassType == item.ItemClassType)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Decides from the KeyName and from the first entry of DeviceInfo.Items whether a unit
		/// appears in the summary. The checks read the shared propertyItem, which the tree walk
		/// sets to the unit just before the call.
		/// </summary>
		private static bool CheckVisibility(PropertyItemUnit unit)
		{
			// JobProp_MoreInfo_Unit is never shown.
			if (propertyItem.KeyName == "JobProp_MoreInfo_Unit")
			{
				return false;
			}
			if (propertyItem.KeyName == "JobProp_DetectQRCode_Unit"
				|| propertyItem.KeyName == "JobProp_TotalToner_Unit"
				|| propertyItem.KeyName == "JobProp_Sharpness_Unit"
				|| propertyItem.KeyName == "JobProp_EdgeDensity_Unit"
				|| propertyItem.KeyName == "JobProp_GradationCorrection_Unit")
			{
				// These five units are hidden only when the first device reports a mono engine and
				// DiaNumDevice is 0; otherwise they go on to the Visibility check.
				if (DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MONO &&
					DeviceInfo.Items[0].DiaNumDevice == 0)
				{
					return false;
				}
			}
			if (propertyItem.KeyName == "JobProp_CreaseTopTailTrim_Unit")
			{
				// JobProp_CreaseTopTailTrim_Unit is hidden when the first device's VariantType is
				// 0.
				if (DeviceInfo.Items[0].VariantType == 0)
				{
					return false;
				}
			}
			if (propertyItem.KeyName == "JobProp_PrintAfterRip_Unit")
			{
				// JobProp_PrintAfterRip_Unit depends only on the market region; its own Visibility
				// is never checked.
				return SystemConfiguration.Current.MarketRegion == MarketRegionType.MAIN;
			}
			if (propertyItem.Visibility == Visibility.Collapsed)
			{
				return false;
			}

			return true;
		}

		#endregion private method
	}
}
