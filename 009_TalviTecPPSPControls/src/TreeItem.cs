/*
 * A tree node that runs the shared ControlBuilder setup on EndInit, with Header as its title
 * property. It reports each selection to OperationLogger before the base handling runs, and
 * exposes IsSelected through ISelectorItem. AddItem sorts incoming objects: TreeItem children go
 * into Items, and anything else becomes the node's ViewContent.
 */
using TalviTec.PPSP.Controls.Helper;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Controls
{
    public class TreeItem : TalviTec.PPSP.Portability.Controls.TreeViewItem, ISupportInitialize, IControl, ISelectorItem
    {
        #region constructor and destructor

        public TreeItem()
        {
            // The builder binds a resource string to Header, or replaces Header with an
            // icon-and-label panel.
            ControlBuilder = new ControlBuilder(this) { TitlePropertyName = "Header" };
        }
        #endregion

        #region implement methods of IContorl interface

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }

        /// <summary>
        /// Always returns a boxed true. Each non-TreeItem call overwrites the previous ViewContent,
        /// so a node holds at most one view.
        /// </summary>
        public object AddItem(object item)
        {
            if (item is TreeItem)
            {
                TreeItem i = item as TreeItem;
                Items.Add(i);
                return true;
            }
            else
            {
                ViewContent = item;
                return true;
            }
        }

        #endregion

        #region implement properties of IContorl interface

        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        public string StyleResource { get; set; }

        public string Resource { get; set; }

        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public string Icon { get; set; }

        public string ShortCutKey { get; set; }

        public string Accelarator { get; set; }

        public string ItemsKey { get; set; }

        #endregion

        #region OnSelected override

        protected override void OnSelected(RoutedEventArgs e)
        {
            OperationLogger.OnTreeItemSelected(this);
            base.OnSelected(e);
        }

        #endregion

        #region IconMargin Attached Dependency Property Definition
        /// <summary>
        /// The margins are dependency properties, so styles and bindings can set them.
        /// ControlBuilder reads them when it builds the Header panel.
        /// </summary>
        public static readonly DependencyProperty IconMarginProperty = DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(TreeItem), null);
        #endregion

        #region LabelMargin Attached Dependency Property Definition
        public static readonly DependencyProperty LabelMarginProperty = DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(TreeItem), null);
        #endregion

        /// <summary>
        /// Holds the last non-TreeItem object passed to AddItem; it stays null until such a call.
        /// </summary>
        public object ViewContent { get; set; }

        #region ISelectorItem interface implement

        /// <summary>
        /// Explicit implementation that forwards to the inherited IsSelected, so code that uses
        /// ISelectorItem reads and sets the node's real selection state.
        /// </summary>
        bool ISelectorItem.IsSelected { get { return IsSelected; } set { IsSelected = value; } }

        #endregion
    }
}
