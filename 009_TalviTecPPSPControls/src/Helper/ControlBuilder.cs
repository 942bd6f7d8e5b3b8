/*
 * Performs the one-time setup shared by IControl implementations after XAML initialization:
 * binding visibility to KeyName, filling items from an items-settings element or a XAML file named
 * by ItemsKey, building a title from Resource and Icon, and applying StyleResource. Item settings
 * are resolved lazily and cached. They come from the application's engine-specific dictionary when
 * one exists. Otherwise they are inherited from the parent's builder and extended with the
 * control's own list, or collected from the whole ancestor chain. Controls create one builder in
 * their constructor and call ConstructControl from EndInit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Foundation;
using Application = TalviTec.PPSP.Portability.Application;

namespace TalviTec.PPSP.Controls.Helper
{
    internal class ControlBuilder
    {
        private IControl control;

        private BehaviorController BehaviorController { get; set; }

        public object LogicalParent { get; set; }

        public ControlBuilder(IControl control)
        {
            this.control = control;
            this.BehaviorController = new BehaviorController(this.control);
        }

        private ItemsSettings _itemsSettings;
        /// <summary>
        /// Sources are tried in this order: the cached value; the application's settings
        /// dictionary; the parent's builder, merged with this control's own ItemsSettings list;
        /// that list alone; and finally the combined lists of all ancestors. A null result is not
        /// cached, so a later read repeats the whole search.
        /// </summary>
        public ItemsSettings ItemsSettings
        {
            get
            {
                if (_itemsSettings != null)
                {
                    return _itemsSettings;
                }

                if (Application.Current is IItemsSettingsManager)
                {
                    var itemsSettingsManager = Application.Current as IItemsSettingsManager;
                    var itemsSettingsDict = itemsSettingsManager.ItemsSettingsDict;
                    if (itemsSettingsDict != null)
                    {
                        // Looks up the current engine type. If that misses, one fallback lookup is
                        // tried, and its result is returned even when null, which skips every
                        // later source.
                        _itemsSettings = itemsSettingsDict.Get(itemsSettingsManager.CurrentEngineType);
                        if (_itemsSettings == null)
                        {
                            _itemsSettings = itemsSettingsDict.Get("");
                        }
                        return _itemsSettings;
                    }
                }

                // The parent's builder resolves its own settings recursively up the tree. The same
                // object is then shared, so Merge below is applied to the instance the parent
                // returned.
                ControlBuilder parentContentBuilder = ObjectExproler.GetParentProperty(control, "ControlBuilder") as ControlBuilder;
                if (parentContentBuilder != null)
                {
                    _itemsSettings = parentContentBuilder.ItemsSettings;
                }

                var islist = ObjectExproler.GetProperty(control, "ItemsSettings") as Collection<String>;

                // A missing or empty list leaves the inherited settings untouched.
                if (islist != null && islist.Count > 0)
                {
                    if (_itemsSettings == null)
                    {
                        _itemsSettings = new ItemsSettings();
                        _itemsSettings.Create(islist);
                    }
                    else
                    {
                        _itemsSettings.Merge(islist);
                    }
                }

                // Reached only when neither the parent nor the control supplied any settings.
                if (_itemsSettings == null)
                {
                    Collection<String> itemsSettingsSource = FindItemsSettingsFiles();
                    if (itemsSettingsSource != null && itemsSettingsSource.Count > 0)
                    {
                        _itemsSettings = new ItemsSettings();
                        _itemsSettings.Create(itemsSettingsSource);
                    }
                }

                return _itemsSettings;
            }
        }

        /// <summary>
        /// Gathers the ItemsSettings lists of the application, the root visual and every ancestor
        /// down to the control, outermost first. It joins them without duplicates, keeping each
        /// string at its first position. Example: application [c, d], parent [b, c], control [a, b]
        /// gives c, d, b, a. The method never returns null; when no list is found, the result is
        /// empty.
        /// </summary>
        private Collection<String> FindItemsSettingsFiles()
        {
            // start from current control
            var lstLstStr = new Collection<Collection<string>>();
            for (object current = control; current != null; current = ObjectExproler.GetParent(current))
            {
                var lst = ObjectExproler.GetProperty(current, "ItemsSettings") as Collection<String>;
                if (lst != null)
                {
                    // Inserting at the front while walking upward puts the outermost ancestor
                    // first and the control last.
                    lstLstStr.Insert(0, lst);
                }
            }

            var rootLst = ObjectExproler.GetProperty(Application.Current.RootVisual, "ItemsSettings") as Collection<String>;
            if (rootLst != null)
            {
                // Inserted after the walk, so the root visual's list comes before all ancestors.
                // The application's list, inserted next, ends up ahead of everything.
                lstLstStr.Insert(0, rootLst);
            }

            var appLst = ObjectExproler.GetProperty(Application.Current, "ItemsSettings") as Collection<String>;
            if (appLst != null)
            {
                lstLstStr.Insert(0, appLst);
            }

            var rstLst = new Collection<String>();
            foreach (var lst in lstLstStr)
            {
                foreach (var str in lst)
                {
                    if (!rstLst.Contains(str))
                    {
                        rstLst.Add(str);
                    }
                }
            }

            return rstLst;
        }

        private bool _contentLoaded;

        internal void ConstructControl()
        {
            if (_contentLoaded)
            {
                return;
            }

            // The flag is set before any work, so if a later step throws, another call still does
            // not rerun the setup.
            _contentLoaded = true;

            //bind control visibility
            if (control.KeyName != null && !TalviTec.PPSP.Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                ObjectBinder.BindVisibilityProperty(control, control.KeyName);
            }

            //do item source
            if (control.ItemsKey != null && !TalviTec.PPSP.Portability.Helper.DesignerProperties.IsInDesignTool)
            {
                // If settings exist but hold no element for this control and key, the code falls
                // through to the XAML loader, exactly as when there are no settings at all.
                XElement itemsSettingsElement = null;
                if (ItemsSettings != null)
                {
                    itemsSettingsElement = ItemsSettings.GetElement(control, control.ItemsKey);
                }

                if (itemsSettingsElement != null)
                {
                    var builder = new ItemsBuilder();
                    builder.Build(control as FrameworkElement, itemsSettingsElement);
                }
                else
                {
                    var loader = new XamlLoader(control.ItemsKey);
                    // The element passed here is always null, because this branch runs only when
                    // no element was found.
                    loader.Build(control as FrameworkElement, itemsSettingsElement);
                }
            }

            // With a Resource and no Icon, the string is bound straight into the title property.
            // The composite panel from CreateItemTitle is built only when an Icon is set, with or
            // without a Resource.
            if (!String.IsNullOrEmpty(TitlePropertyName) && !String.IsNullOrEmpty(control.Resource) && String.IsNullOrEmpty(control.Icon))
            {
                ObjectBinder.BindStringResource(control, TitlePropertyName, control.Resource, control);
            }
            else if (!String.IsNullOrEmpty(TitlePropertyName))
            {
                //bind [List]BoxItem title with Resource and Icon properies
                if (!String.IsNullOrEmpty(control.Resource) || !String.IsNullOrEmpty(control.Icon))
                {
                    CreateItemTitle();
                }
            }

            //bind the style
            if (control.StyleResource != null)
            {
                ObjectBinder.BindStaticResource(control, "Style", control.StyleResource, null);
            }
        }

        public string TitlePropertyName { get; set; }

        /// <summary>
        /// Reads the current title value before replacing it with the new panel, so content
        /// authored in XAML is kept and shown after the label.
        /// </summary>
        public void CreateItemTitle()
        {
            var userContent = ObjectExproler.GetProperty(control, TitlePropertyName);

            var headContent= new StackPanel { Orientation = Orientation.Horizontal };
            ObjectBinder.BindObject(control, TitlePropertyName, headContent);

            CreateItemTitle(headContent, userContent);
        }

        /// <summary>
        /// Builds a separate icon-and-label panel that has no user content and is not bound to the
        /// control.
        /// </summary>
        public UIElement CloneItemTitle()
        {
            var headContent = new StackPanel { Orientation = Orientation.Horizontal };
            CreateItemTitle(headContent, null);
            return headContent;
        }

        /// <summary>
        /// Fills headContent in a fixed order: image, label, then user content. User content is
        /// added as-is if it is a UIElement, wrapped in a TextBlock if it is a string, and dropped
        /// otherwise.
        /// </summary>
        public void CreateItemTitle(StackPanel headContent, Object usrContent)
        {
            var txt = new TextBlock();
            txt.Margin = this.control.LabelMargin;

            var img = new Image();
            img.Stretch = System.Windows.Media.Stretch.None;
            img.VerticalAlignment = System.Windows.VerticalAlignment.Center;
            img.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            img.Margin = this.control.IconMargin;
            headContent.Children.Add(img);

            // Only the exact ListBoxItem type matches here; subclasses keep the horizontal layout.
            // For that type the icon is stacked above a label that is 66 wide, wrapped and
            // centered.
            if (this.control.GetType() == typeof(ListBoxItem))
            {
                img.VerticalAlignment = VerticalAlignment.Top;
                txt.Width = 66;
                txt.TextWrapping = TextWrapping.Wrap;
                txt.TextAlignment = TextAlignment.Center;
                headContent.Orientation = Orientation.Vertical;
            }

            headContent.Children.Add(txt);
            if (usrContent != null)
            {
                if (usrContent is UIElement)
                {
                    headContent.Children.Add(usrContent as UIElement);
                }
                else if (usrContent is String)
                {
                    headContent.Children.Add(new TextBlock { Text = usrContent as String, VerticalAlignment = System.Windows.VerticalAlignment.Center });
                }
            }

            if ((this.control.Resource != null) && (this.control.Resource.Length > 0))
            {
                txt.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                ObjectBinder.BindStringResource(txt, "Text", this.control.Resource, this.control);
            }
            else
            {
                // Without a Resource, the label falls back to the control's Name, but only when
                // there is no user content to show.
                if (usrContent == null)
                {
                    var ct = ObjectExproler.GetProperty(control, "Name") as string;
                    if (ct != null)
                    {
                        txt.Text = ct;
                    }
                }
            }

            // The image element is added above in every case; only its Source binding depends on
            // Icon.
            if ((this.control.Icon != null) && (this.control.Icon.Length > 0))
            {
                ObjectBinder.BindStaticResource(img, "Source", this.control.Icon, this.control);
            }
        }
    }
}
