/*
 * Builds a control tree from an XML design element. Each child element becomes an object whose
 * class is chosen from the parent control's type, whose properties are set from the element's
 * attributes, and which is attached to the parent before its own child elements are built
 * recursively. An optional Order child lists names that pick, through each child's KeyName
 * attribute, which children are built and in what order. Attaching tries, in turn, an AddItem
 * method, a panel's Children, an Items list, then Content. Inside a design tool nothing is built.
 */
using System;
using System.Xml.Linq;
using System.Windows;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Controls.Helper.Xaml;
using TalviTec.PPSP.Portability;



namespace TalviTec.PPSP.Controls.Helper.DependencyInjection
{
    internal class ItemsBuilder
    {
        /// <summary>
        /// Throws for a null element and returns at once in a design tool; otherwise it builds each
        /// selected child through BuildControl, which calls back here for the child's own children.
        /// </summary>
        public virtual void Build(System.Windows.FrameworkElement parentControl, System.Xml.Linq.XElement controlDesignElement)
        {
            if (controlDesignElement == null)
            {
                throw new ArgumentNullException("Control design document Xml File");
            }

            if (DesignerProperties.IsInDesignTool)
            {

                return;

            }

            var childElements = controlDesignElement.Elements();

            // Only an Order element directly under this element counts; nested ones are treated as
            // ordinary children.
            var orderElement = controlDesignElement.Element(XName.Get("Order"));

            if (orderElement != null)
            {
                // Example: with an Order of <B/><A/> and children whose KeyName is A and B, B is
                // built first, then A. Children not named in Order are skipped, a name matching no
                // child is skipped, and a name listed twice builds that child twice.
                foreach (var element in orderElement.Elements())
                {
                    var childElement = FineSameKeyNameElementIn(controlDesignElement, element.Name.LocalName);

                    // Stops the Order element itself from being built as a control if it carries a
                    // matching KeyName.
                    if (childElement != null && childElement.Name.LocalName != "Order")
                    {
                        BuildControl(parentControl, childElement);
                    }
                }
            }
            else
            {
                // Without Order, every child except an Order element is built in document order.
                foreach (var childElement in childElements)
                {
                    if (childElement.Name.LocalName != "Order")
                    {
                        BuildControl(parentControl, childElement);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first direct child whose KeyName equals keyName exactly, case-sensitive, or
        /// null. Later children with the same KeyName are never found.
        /// </summary>
        private XElement FineSameKeyNameElementIn(XElement elementRoot, string keyName)
        {
            XElement obj = null;

            foreach (var element in elementRoot.Elements())
            {
                var name = element.Attribute(XName.Get("KeyName"));

                if (name != null && name.Value == keyName)
                {
                    obj = element;

                    break;
                }
            }

            return obj;
        }

        /// <summary>
        /// Nothing happens when the parent is null. This is also how recursion stops below an
        /// object that is not a FrameworkElement.
        /// </summary>
        private void BuildControl(FrameworkElement parentControl, XElement childElement)
        {
            if (parentControl != null)
            {
                // The class depends only on the parent's type, so every child element under one
                // parent becomes the same class, whatever its element name.
                var childControlClass = SelectChildControlClass(parentControl);

                var childControl = CreateControl(childControlClass, childElement);

                // The child is attached before its own children are built, so grandchildren are
                // added to a control that is already in its parent.
                SetControlOn(parentControl, childControl);

                // A child that is not a FrameworkElement passes null here, so its child elements
                // are not built.
                Build(childControl as FrameworkElement, childElement);
            }
        }

        /// <summary>
        /// Every attribute, KeyName included, is passed to SetProperty by local name with its
        /// string value, and the result is ignored. When the object supports ISupportInitialize,
        /// the assignments are wrapped in BeginInit and EndInit so it can finish setup once all
        /// properties are set; SelectableControl, for example, runs its ControlBuilder and adds its
        /// grid definitions in EndInit. A null object skips the attributes and is returned as null.
        /// </summary>
        public object CreateControl(string className, XElement controlDesignElement)
        {
            var obj = ObjectExproler.CreateObject(className);

            if (obj is System.ComponentModel.ISupportInitialize)
            {
                var sobj = obj as System.ComponentModel.ISupportInitialize;

                sobj.BeginInit();
            }

            if (obj != null)
            {
                foreach (var attribute in controlDesignElement.Attributes())
                {
                    ObjectExproler.SetProperty(obj, attribute.Name.LocalName, attribute.Value);
                }
            }

            if (obj is System.ComponentModel.ISupportInitialize)
            {
                var sobj = obj as System.ComponentModel.ISupportInitialize;

                sobj.EndInit();
            }

            return obj;
        }

        /// <summary>
        /// Tries each way of attaching in a fixed order and stops at the first that succeeds. A
        /// null child is ignored.
        /// </summary>
        protected void SetControlOn(FrameworkElement control, object childItem)
        {
            if (childItem == null)
            {
                return;
            }

            // The child's ControlBuilder, if found, is told the parent control before the child is
            // attached.
            var builder = ObjectExproler.GetPropertyOnVisualTree(childItem, "ControlBuilder") as ControlBuilder;

            if (builder != null)
            {
                builder.LogicalParent = control;
            }

            // Only a boxed true counts as taken; null, from no such method, or false falls through
            // to the next way.
            var boolean = ObjectExproler.CallMethod(control, "AddItem", childItem);

            if (boolean != null && (bool)boolean)
            {
                return;
            }

            // Panels take the child into Children.
            var parent = control as System.Windows.Controls.Panel;

            if (parent != null)
            {
                var childInstance = childItem as UIElement;

                parent.Children.Add(childInstance);

                return;
            }

            // Controls with an IList Items property get the child appended.
            var list = ObjectExproler.GetProperty(control, "Items") as System.Collections.IList;

            if (list != null)
            {
                list.Add(childItem);

                return;
            }

            // As a last resort the child becomes the Content, if SetProperty reports success.
            if (ObjectExproler.SetProperty(control, "Content", childItem))
            {
                return;
            }

            // Reached when the parent has no AddItem, is not a panel, and has neither Items nor a
            // settable Content.
            throw new InvalidOperationException("can't create control on this control. NEED a control which extended from panel or class which has content.");
        }

        /// <summary>
        /// Checks run top to bottom and the first match wins, so a type matching two listed types
        /// gets the earlier mapping. TreeControl, TreeItem and TreeSelector all map to TreeItem,
        /// which lets trees nest to any depth. Menus chain as BeltMenu to MegaMenuButton to
        /// MegaMenuRadioButton.
        /// </summary>
        private string SelectChildControlClass(FrameworkElement control)
        {
            if (control is TalviTec.PPSP.Controls.DynamicDescriptionLabel)
            {
                return "TalviTec.PPSP.Controls.DynamicDescriptionLabelItem";
            }
            else if (control is TalviTec.PPSP.Controls.DynamicViewSwitcher)
            {
                return "TalviTec.PPSP.Controls.DynamicViewSwitcherItem";
            }
            else if (control is TalviTec.PPSP.Controls.DynamicImage)
            {
                return "TalviTec.PPSP.Controls.DynamicImageItem";
            }
            else if (control is TalviTec.PPSP.Controls.TabControl)
            {
                return "TalviTec.PPSP.Controls.TabItem";
            }
            else if (control is TalviTec.PPSP.Controls.TreeControl)
            {
                return "TalviTec.PPSP.Controls.TreeItem";
            }
            else if (control is TalviTec.PPSP.Controls.TreeItem)
            {
                return "TalviTec.PPSP.Controls.TreeItem";
            }
            else if (control is TalviTec.PPSP.Controls.TreeSelector)
            {
                return "TalviTec.PPSP.Controls.TreeItem";
            }
            else if (control is TalviTec.PPSP.Controls.AccordionSelector)
            {
                return "TalviTec.PPSP.Controls.AccordionSelectorItem";
            }
            else if (control is TalviTec.PPSP.Controls.AccordionSelectorItem)
            {
                return "TalviTec.PPSP.Controls.ListBoxSelectorItem";
            }
            else if (control is TalviTec.PPSP.Controls.AccordionItem)
            {
                return "TalviTec.PPSP.Controls.AccordionItem";
            }
            else if (control is TalviTec.PPSP.Controls.Accordion)
            {
                return "TalviTec.PPSP.Controls.AccordionItem";
            }
            else if (control is TalviTec.PPSP.Controls.PanelBarItem)
            {
                return "TalviTec.PPSP.Controls.PanelBarItem";
            }
            else if (control is TalviTec.PPSP.Controls.PanelBar)
            {
                return "TalviTec.PPSP.Controls.PanelBarItem";
            }
            else if (control is TalviTec.PPSP.Controls.ComboBoxEx)
            {
                return "TalviTec.PPSP.Controls.ComboBoxExItem";
            }
            else if (control is TalviTec.PPSP.Controls.ComboBox)
            {
                return "TalviTec.PPSP.Controls.ComboBoxItem";
            }
            else if (control is TalviTec.PPSP.Controls.DynamicDataGrid)
            {
                return "TalviTec.PPSP.Controls.DynamicDataGridItem";
            }
            else if (control is TalviTec.PPSP.Controls.Menu)
            {
                return "TalviTec.PPSP.Controls.MenuItem";
            }
            else if (control is TalviTec.PPSP.Controls.MenuItem)
            {
                return "TalviTec.PPSP.Controls.MenuItem";
            }
            else if (control is TalviTec.PPSP.Controls.ContextMenu)
            {
                return "TalviTec.PPSP.Controls.MenuItem";
            }
            else if (control is TalviTec.PPSP.Controls.ContextMenuItem)
            {
                return "TalviTec.PPSP.Controls.MenuItem";
            }
            else if (control is TalviTec.PPSP.Controls.Grid)
            {
                return "TalviTec.PPSP.Controls.GridItem";
            }
            else if (control is TalviTec.PPSP.Controls.RadioButtonSelector)
            {
                return "TalviTec.PPSP.Controls.RadioButtonSelectorItem";
            }
            else if (control is TalviTec.PPSP.Controls.ButtonSelector)
            {
                return "TalviTec.PPSP.Controls.ButtonSelectorItem";
            }
            else if (control is TalviTec.PPSP.Controls.EditableComboBox)
            {
                return "TalviTec.PPSP.Controls.EditableComboBoxItem";
            }
            else if (control is TalviTec.PPSP.Controls.SimpleMenu)
            {
                return "TalviTec.PPSP.Controls.SimpleMenuItem";
            }

            else if (control is TalviTec.PPSP.Controls.BeltMenu)
            {
                return "TalviTec.PPSP.Controls.MegaMenuButton";
            }

            else if (control is TalviTec.PPSP.Controls.MegaMenuButton)
            {
                return "TalviTec.PPSP.Controls.MegaMenuRadioButton";
            }
            else if (control is TalviTec.PPSP.Controls.MegaMenuItem)
            {
                return "TalviTec.PPSP.Controls.MegaMenuItem";
            }

            else if (control is TalviTec.PPSP.Controls.BeltTabMenu)
            {
                return "TalviTec.PPSP.Controls.BeltTabMenuItem";
            }

            else if (control is TalviTec.PPSP.Controls.BeltTabControl)
            {
                return "TalviTec.PPSP.Controls.BeltTabItem";
            }

            else if (control is TalviTec.PPSP.Controls.WizardControl)
            {
                return "TalviTec.PPSP.Controls.WizardItem";
            }

            else if (control is TalviTec.PPSP.Controls.ListBox)
            {
                return "TalviTec.PPSP.Controls.ListBoxItem";
            }
            else
            {
                // A parent type not listed above cannot receive built children, even if it is a
                // panel.
                throw new ArgumentOutOfRangeException("can't create control on this control. NEED a control which extended from panel or class which has content.");
            }
        }
    }
}
