/*
 * Builds the two lists of a dialog that picks which setting items appear in a personal summary
 * view, and saves the choice. The constructor walks views created from the "SummaryConstituents"
 * settings into SelectableItemListBuffer and tags each entry with a readable category. It then
 * walks fresh instances of the summary's current view types into CurrentItemList. Whether the
 * category is non-null or null decides which list an entry goes to. Load hides candidates whose
 * Title is already current and copies the rest into SelectableItemList. Apply saves
 * CurrentItemList as a comma-separated list of view class names and rebuilds JobPropsBaseModel's
 * view contents from it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Data;
using TalviTec.PPSP.JobProperty;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Controls;
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.MySettings.Models
{
    /// <summary>
    /// PropertyControlModel
    /// </summary>
    public class PropertyControlModel : PropsDialogModel
    {
        /// <summary>
        /// Supplies, through ViewContents, the views already in the summary; only the constructor
        /// reads it.
        /// </summary>
        private JobPropsViewModel _vm;

        private PropertyListItem list;
        private PropertyListItem list2;        
        
        public ListCollectionView SelectablePropertyItems { get; set; }
        /// <summary>
        /// Candidates shown to the user: the entries of SelectableItemListBuffer whose Visibility
        /// is true, kept in buffer order and rebuilt by UpdateSelectableItemList.
        /// </summary>
        public ObservableCollection<PropertyListItem> SelectableItemList { get; set; }
        /// <summary>
        /// Every candidate found in the settings, hidden ones included; entries are only flagged
        /// through Visibility and never removed, so the visible list can always be rebuilt from
        /// here.
        /// </summary>
        public ObservableCollection<PropertyListItem> SelectableItemListBuffer { get; set; }
        public ObservableCollection<bool> SelectableItemListVisibility { get; set; }
        

        public ListCollectionView CurrentPropertyItems { get; set; }
        /// <summary>
        /// Items already in the summary view; Apply saves them in this list's order.
        /// </summary>
        public ObservableCollection<PropertyListItem> CurrentItemList { get; set; }
        

        /// <summary>
        /// Created in CreateMySettingsItemList, which must run before the recursive overload,
        /// MakeCategory or the lookups read settings roots through it.
        /// </summary>
        private TalviTec.PPSP.Controls.Helper.DependencyInjection.ItemsReader _itemsReader;

        /// <summary>
        /// Visibility states keyed by ItemKey or KeyName; a key mapped to Collapsed hides its
        /// element, and a key missing from the map counts as visible.
        /// </summary>
        private VisibilityController _vc;

        /// <summary>
        /// The unit being handled, shared by FindChildPropertyItemUnits, CheckVisibility and
        /// FindChildCheckBox; it is cleared as soon as an entry is recorded, so a unit yields at
        /// most one entry.
        /// </summary>
        private PropertyItemUnit propertyItem;

        /// <summary>操作対象アイテムを表すプロパティ</summary>
        public PropertyListItem ListItem
        {
            get { return list; }
            set
            {
                list = value;
                OnPropertyChanged("ListItem");
            }
        }

        public PropertyListItem ListItem2
        {
            get { return list2; }
            set
            {
                list2 = value;
                OnPropertyChanged("ListItem2");
            }
        }

        #region コンストラクタ

        public PropertyControlModel(JobPropsViewModel vm)
        {
            this._vm = vm;

            SelectableItemList = new ObservableCollection<PropertyListItem>();
            SelectableItemListBuffer = new ObservableCollection<PropertyListItem>();
            SelectablePropertyItems = new ListCollectionView(SelectableItemList);

            CurrentItemList = new ObservableCollection<PropertyListItem>();
            CurrentPropertyItems = new ListCollectionView(CurrentItemList);

            SelectablePropertyItems.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
            // プレースホルダの値を変更することでリスト末尾に固定できなくする。
            SelectablePropertyItems.NewItemPlaceholderPosition = NewItemPlaceholderPosition.AtBeginning;

            CreateMySettingsItemList();

            if (_vm.ViewContents.Count != 0)
            {
                foreach (FrameworkElement xmlView in _vm.ViewContents)
                {
                    Type itemType = xmlView.GetType();

                    // Walks a new instance of each displayed view's type, made with its
                    // parameterless constructor, rather than the displayed view; the null category
                    // sends every entry found to CurrentItemList.
                    FrameworkElement obj = Activator.CreateInstance(itemType) as FrameworkElement;

                    FindChildPropertyItemUnits(obj, null, itemType);

                }
            }
        }

        #endregion

        #region 抽象メソッドの実装

        /// <summary>
        /// Matching is by Title only, so a candidate is hidden when any current item has the same
        /// title, even one from another view type. An empty current list changes nothing, and
        /// nothing here sets Visibility back to true.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // 右コンテナの要素と左コンテナを比較し、右コンテナにある項目を除く

            if (CurrentItemList.Count != 0)
            {
                foreach (PropertyListItem item in SelectableItemListBuffer)
                {
                    foreach (PropertyListItem currentitem in CurrentItemList)
                    {
                        if (currentitem.Title == item.Title)
                        {
                            item.Visibility = false;
                            break;
                        }
                    }
                }
                 
            }

            UpdateSelectableItemList();

            completed.Invoke(true);
        }

        /// <summary>
        /// Clears and refills the same collection instead of replacing it, so the
        /// ListCollectionView built over it in the constructor keeps tracking it.
        /// </summary>
        public void UpdateSelectableItemList()
        {
            SelectableItemList.Clear();
            foreach (PropertyListItem item in SelectableItemListBuffer)
            {
                if (item.Visibility)
                {
                    SelectableItemList.Add(item);
                }
            }
        }

        #region MySettingsに「全ての項目」に追加される要素を生成

        /// <summary>
        /// MySettingsに「全ての項目」に追加される要素を生成
        /// </summary>
        public void CreateMySettingsItemList()
        {
            _itemsReader = new ItemsReader();
            _vc = SystemState.VisibilityController;
            // Each direct child of this root is an Item or ItemGroup with an ItemKey; that key
            // starts the category path of every candidate beneath it.
            XElement settingsItem = _itemsReader.GetItemsSettingsRoot("SummaryConstituents");

            //Item要素（項目）、ItemGroup要素（グループ)を全て表示
            foreach (XElement innerElement in settingsItem.Elements())
            {
                XAttribute itemKey = innerElement.Attribute(XName.Get("ItemKey"));
                if (itemKey != null)
                {
                    if (_vc.VisibilityState.ContainsKey(itemKey.Value) && _vc.VisibilityState[itemKey.Value] == Visibility.Collapsed)
                    {
                        continue;
                    }
                }

                CreateMySettingsItemList(itemKey.Value, innerElement);
            }

        }

        /// <summary>
        /// An Item names, through ElementName, another settings root; inside it, the element whose
        /// KeyName equals the ItemKey holds the candidate views. An ItemGroup recurses into its
        /// children with a longer category, and any other element is logged and ignored.
        /// </summary>
        private void CreateMySettingsItemList(string category, XElement summaryElement)
        {
            if (summaryElement.Name.LocalName.CompareTo("Item") == 0)
            {
                XAttribute elementName = summaryElement.Attribute(XName.Get("ElementName"));
                XElement itemElement = _itemsReader.GetItemsSettingsRoot(elementName.Value);
                XAttribute itemKey = summaryElement.Attribute(XName.Get("ItemKey"));
                // FindItem also searches nested ItemGroups; with no match, the whole Item is
                // logged and skipped.
                XElement itemKeyElement = FindItem(itemElement, itemKey.Value);
                if (itemKeyElement == null)
                {
                    Logger.Error("{0} doesn't exist.", itemKey.Value);
                    return;
                }
                // Each child may carry KeyName, used only for the Collapsed check, and Xaml,
                // naming the view to create; a child without Xaml is skipped.
                foreach (XElement element in itemKeyElement.Elements())
                {
                    XAttribute keyName = element.Attribute(XName.Get("KeyName"));
                    if (keyName != null)
                    {
                        if (_vc.VisibilityState.ContainsKey(keyName.Value) && _vc.VisibilityState[keyName.Value] == Visibility.Collapsed)
                        {
                            continue;
                        }
                    }

                    XAttribute xaml = element.Attribute(XName.Get("Xaml"));
                    if (xaml == null)
                    {
                        continue;
                    }

                    object itemView = ObjectExproler.CreateObject(xaml.Value);
                    if (itemView == null)
                    {
                        Logger.Error("{0} is not found", xaml.Value);
                        continue;
                    }
                    
                    // クラスタイプ取得
                    Type itemType = itemView.GetType(); ;

                    // 子要素から取り出したViewに紐づいたクラスタイプを取得
                    FindChildPropertyItemUnits(itemView as DependencyObject, MakeCategory(category), itemType);
                }
            }
            else if (summaryElement.Name.LocalName.CompareTo("ItemGroup") == 0)
            {
                // Each level appends a dot and the child's ItemKey. For example, a top-level
                // ItemGroup with ItemKey "T_1" holding an Item with ItemKey "I_2" passes the
                // category "T_1.I_2".
                foreach (XElement innerElement in summaryElement.Elements())
                {
                    XAttribute innerItemKey = innerElement.Attribute(XName.Get("ItemKey"));
                    if (innerItemKey != null)
                    {
                        if (_vc.VisibilityState.ContainsKey(innerItemKey.Value) && _vc.VisibilityState[innerItemKey.Value] == Visibility.Collapsed)
                        {
                            continue;
                        }
                    }

                    // 再帰処理
                    CreateMySettingsItemList(category + "." + innerItemKey.Value, innerElement);
                }
            }
            else
            {
                Logger.Error("{0} is not supported.", summaryElement.Name.LocalName);
                return;
            }
        }

        /// <summary>
        /// Each dotted segment is resolved through the "TabItems" settings in two steps. The text
        /// before the segment's last underscore names an ItemGroup, and the Item in it whose
        /// KeyName is the whole segment supplies a Resource value. The part after the first dot of
        /// that value is the ResourceManager key. Any segment without a Resource turns the whole
        /// result into the Others title.
        /// </summary>
        private string MakeCategory(string str)
        {
            string[] segments = str.Split('.');
            XElement hierarchySettingsElement = _itemsReader.GetItemsSettingsRoot("TabItems");

            string Title1, Title2, Title3;

            XElement itemGroupElement = GetItemGroup(hierarchySettingsElement, segments[0].Remove(segments[0].LastIndexOf('_')));
            if ((Title1 = GetResource(itemGroupElement, segments[0])) == null)
            {
                return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.Summary_GroupingTitle_Others;
            }

            // One or two segments use only the first title. Three segments use the first two
            // through Summary_GroupingTitle_2, and four or more use the first three through
            // Summary_GroupingTitle_3. For "T_1.I_2", only group "T" and its item "T_1" are looked
            // up.
            if (segments.Length > 2)
            {
                itemGroupElement = GetItemGroup(hierarchySettingsElement, segments[1].Remove(segments[1].LastIndexOf('_')));
                if ((Title2 = GetResource(itemGroupElement, segments[1])) == null)
                {
                    return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.Summary_GroupingTitle_Others;
                }

                if (segments.Length > 3)
                {
                    itemGroupElement = GetItemGroup(hierarchySettingsElement, segments[2].Remove(segments[2].LastIndexOf('_')));
                    if ((Title3 = GetResource(itemGroupElement, segments[2])) == null)
                    {
                        return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.Summary_GroupingTitle_Others;
                    }

                    return String.Format(
                        TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.Summary_GroupingTitle_3,
                        TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(Title1.Substring(Title1.IndexOf('.') + 1)),
                        TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(Title2.Substring(Title2.IndexOf('.') + 1)),
                        TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(Title3.Substring(Title3.IndexOf('.') + 1)));
                }

                return String.Format(
                    TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.Summary_GroupingTitle_2,
                    TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(Title1.Substring(Title1.IndexOf('.') + 1)),
                    TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(Title2.Substring(Title2.IndexOf('.') + 1)));
            }

            // A Resource value without a dot is used whole, since IndexOf gives -1 and the
            // substring starts at 0.
            return TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.ResourceManager.GetString(Title1.Substring(Title1.IndexOf('.') + 1));
        }

        /// <summary>
        /// Only direct ItemGroup children are checked, each expected to carry KeyName; the first
        /// exact match wins, and null means none matched.
        /// </summary>
        public XElement GetItemGroup(XElement xml, string keyNameValue)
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
        /// Same search over direct Item children, returning the match's Resource value, or null
        /// when none matches.
        /// </summary>
        public string GetResource(XElement xml, string value)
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

        /// <summary>XElement内からXAttributeの条件に合ったSettingsファイル上の対応XElementを返す</summary>
        /// <param name="findingElement">検索対象のXElement</param>
        /// <param name="keyName">検索するXAttributeの値</param>
        /// <returns></returns>
        private XElement FindItem(XElement findingElement, string keyName)
        {
            // Null arguments throw, so a null result from this method always means "not found".
            if (findingElement == null || keyName == null)
            {
                throw new ArgumentNullException();
            }

            foreach (XElement element in findingElement.Elements())
            {
                XAttribute attributeItem = element.Attribute(XName.Get("KeyName"));
                if (attributeItem != null && attributeItem.Value.CompareTo(keyName) == 0)
                {
                    return element;
                }
                else
                {
                    // A child's own KeyName is tested before descending, and only ItemGroup
                    // children are descended into, so the first match in depth-first document
                    // order is returned.
                    if (element.Name.LocalName.CompareTo("ItemGroup") == 0)
                    {
                        XElement returnElement = FindItem(element, keyName);
                        if (returnElement != null)
                        {
                            return returnElement;
                        }
                    }
                }
            }
            return null;
        }

        #endregion

        #region プロパティアイテムの探索

        /// <summary>
        /// Records one entry per visible PropertyItemUnit. A null child ends the scan of a level.
        /// So does a DynamicViewSwitcher, and neither looks at the remaining siblings; a unit that
        /// fails CheckVisibility is skipped. A unit's children are not walked; only its Content is
        /// searched for a checkbox title when Title is null.
        /// </summary>
        private void FindChildPropertyItemUnits(DependencyObject current, string category, Type type)
        {
            if (current == null)
            {
                return;
            }

            if (LogicalTreeHelper.GetChildren(current) == null)
            {
                return;
            }

            foreach (object obj in LogicalTreeHelper.GetChildren(current))
            {
                if (obj == null)
                {
                    break;
                }

                if (obj is TalviTec.PPSP.Controls.DynamicViewSwitcher)
                {
                    return;
                }

                if(obj is PropertyItemUnit)
                {
                    // Must be set before CheckVisibility, which reads this field rather than its
                    // argument.
                    propertyItem = obj as PropertyItemUnit;

                    if (!CheckVisibility(propertyItem))
                    {
                        continue;
                    }


                    // A unit without Title takes its name from the first checkbox in its Content;
                    // if no checkbox is found, no entry is added.
                    if (propertyItem.Title == null)
                    {
                        FindChildCheckBox(propertyItem.Content, category, type);
                    }
                    else
                    {
                        PropertyListItem propertyListItem = new PropertyListItem(propertyItem.Title, type, category);

                        if (category != null)
                        {
                            SelectableItemListBuffer.Add(propertyListItem);
                        }
                        else
                        {
                            CurrentItemList.Add(propertyListItem);
                        }
                    }
                    propertyItem = null;
                }
                else
                {
                    FindChildPropertyItemUnits((obj as DependencyObject), category, type);
                }
            }
        }

        /// <summary>
        /// Looks for the first checkbox at or below current and uses its content as the entry
        /// title: a TextBlock's Text, a string as is, and anything else gives a null title. An
        /// entry is recorded only while propertyItem is set, and the field is cleared right after.
        /// The loop carries on to later siblings after a recursive call returns, but no second
        /// entry is made. A checkbox child or a null child ends the scan of its level.
        /// </summary>
        private void FindChildCheckBox(DependencyObject current, string category, Type type)
        {
            if (current == null)
            {
                return;
            }

            // current itself can be the checkbox, as when a unit's Content is the checkbox.
            if (current is TalviTec.PPSP.Controls.CheckBox)
            {
                TalviTec.PPSP.Controls.CheckBox tmp = current as TalviTec.PPSP.Controls.CheckBox;

                if (propertyItem != null)
                {
                    string str;

                    if (((ContentControl)tmp).Content is TextBlock)
                    {
                        TextBlock titleTB = ((ContentControl)tmp).Content as TextBlock;
                        str = titleTB.Text;
                    }
                    else
                    {
                        str = (((ContentControl)tmp).Content as string);
                    }

                    PropertyListItem propertyListItem = new PropertyListItem(str, type, category);
                    if (category != null)
                    {
                        SelectableItemListBuffer.Add(propertyListItem);
                    }
                    else
                    {
                        CurrentItemList.Add(propertyListItem);
                    }
                    propertyItem = null;
                    
                }
                return;
            }

            if (LogicalTreeHelper.GetChildren(current) == null)
            {
                return;
            }

            foreach (object obj in LogicalTreeHelper.GetChildren(current))
            {
                if (obj == null)
                {
                    return;
                }

                if (obj is TalviTec.PPSP.Controls.CheckBox)
                {
                    TalviTec.PPSP.Controls.CheckBox tmp = (obj as TalviTec.PPSP.Controls.CheckBox);

                    if (propertyItem != null)
                    {
                        string str;

                        if (((ContentControl)tmp).Content is TextBlock)
                        {
                            TextBlock titleTB = ((ContentControl)tmp).Content as TextBlock;
                            str = titleTB.Text;
                        }
                        else
                        {
                            str = (((ContentControl)tmp).Content as string);
                        }

                        PropertyListItem propertyListItem = new PropertyListItem(str, type, category);
                        if (category != null)
                        {
                            SelectableItemListBuffer.Add(propertyListItem);
                        }
                        else
                        {
                            CurrentItemList.Add(propertyListItem);
                        }

                        propertyItem = null;
                    }
                    return;
                }

                // Same handling for the plain CheckBox type, reached only when the child is not
                // the TalviTec checkbox.
                if ((obj is DependencyObject) && (obj is CheckBox))
                {
                    CheckBox tmp = (obj as CheckBox);

                    if (propertyItem != null)
                    {
                        string str;

                        if (tmp.Content is TextBlock)
                        {
                            TextBlock titleTB = tmp.Content as TextBlock;
                            str = titleTB.Text;
                        }
                        else
                        {
                            str = (tmp.Content as string);
                        }

                        PropertyListItem propertyListItem = new PropertyListItem(str, type, category);
                        if (category != null)
                        {
                            SelectableItemListBuffer.Add(propertyListItem);
                        }
                        else
                        {
                            CurrentItemList.Add(propertyListItem);
                        }

                        propertyItem = null;
                    }
                    return;
                }

                FindChildCheckBox((obj as DependencyObject), category, type);
            }
        }

        /// <summary>
        /// UIにおける表示状態を調べる
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        private bool CheckVisibility(PropertyItemUnit unit)
        {
            // キー名で直接判定
            if (propertyItem.KeyName == "JobProp_MoreInfo_Unit")
            {
                // This unit is never offered. All checks here read the propertyItem field, which
                // the caller has set to the same object passed as unit.
                return false;
            }

            // 機種情報から判定
            if ((propertyItem.KeyName == "JobProp_DetectQRCode_Unit" || propertyItem.KeyName == "JobProp_TotalToner_Unit") || propertyItem.KeyName == "JobProp_Sharpness_Unit")
            {
                // The three units are excluded only when the first DeviceInfo entry has engine
                // type DC540 and DiaNumDevice is 0.
                if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_DC540 &&
                    TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return false;
                }
            }

            if (((UIElement)propertyItem).Visibility == Visibility.Collapsed)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region Applyで「マイ設定」を適用

        /// <summary>
        /// Applyで「マイ設定」を適用
        /// </summary>
        /// <param name="completed">完了時に呼び出されるコールバック</param>
        public override void Apply(Action<bool> completed)
        {
            // Both static view-content lists are emptied and then rebuilt from CurrentItemList in
            // its order.
            JobPropsBaseModel.ViewContents.Clear();
            JobPropsBaseModel.ViewContentsReadOnly.Clear();

            if (CurrentItemList == null)
            {
                return;
            }

            // One name is appended per entry, not per distinct type: entries from views of types
            // A, A and B give "A,A,B". A comma is added only once the string is non-empty.
            string strSummaryConstituents = "";

            foreach (TalviTec.PPSP.JobProperty.MySettings.Models.PropertyListItem item in CurrentItemList)
            {
                if (!(string.IsNullOrWhiteSpace(strSummaryConstituents)))
                {
                    strSummaryConstituents += ",";
                }
                strSummaryConstituents += item.ItemClassType.Name;


                // Each type name is added once with false and once with true.
                JobPropsBaseModel.AddViewContents(item.ItemClassType.Name, false);
                JobPropsBaseModel.AddViewContents(item.ItemClassType.Name, true);
            }

            ((TalviTec.PPSP.Framework.AppSettings)TalviTec.PPSP.Framework.AppSettings.Product).MySettings = strSummaryConstituents;

            completed.Invoke(true);
        }

        #endregion

        #endregion
    }
}
