/*
 * A tab control that a ControlBuilder builds at EndInit, like the other keyed controls, and that
 * reports tab changes to OperationLogger. Its builder is created without a TitlePropertyName, so
 * that setting stays at whatever ControlBuilder uses by default.
 */
#pragma warning disable 1591
using System.ComponentModel;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;
using System.Windows;
using TalviTec.PPSP.Foundation;
using System.Runtime.CompilerServices;
using TalviTec.PPSP.Controls.Helper.Reflection;

namespace TalviTec.PPSP.Controls
{
    public class TabControl : TalviTec.PPSP.Portability.Controls.TabControl, ISupportInitialize, IControl
    {
        public string KeyName { get; set; }
        internal Helper.ControlBuilder ControlBuilder { get; set; }
        public string StyleResource { get; set; }
        public string Resource { get; set; }

        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(TabControl), null);
        /// <summary>
        /// アイコンのマージンを定義します。
        /// </summary>
        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(TabControl), null);
        /// <summary>
        /// ラベルのマージンを定義します。
        /// </summary>
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }

        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }

        public TabControl()
        {
            ControlBuilder = new Helper.ControlBuilder(this);
        }

        public override void BeginInit()
        {
        }

        /// <summary>
        /// Builds the control once initialization ends; BeginInit does nothing.
        /// </summary>
        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs args)
        {
            // Logging happens only when some item was deselected, so the first selection, which
            // removes nothing, is not logged. For example, switching from tab A to tab B logs B.
            if (args.RemovedItems.Count != 0)
            {
                // SelectedItem is already the new tab here; if it is not a TabItem, the logger
                // receives null.
                OperationLogger.OnTabItemSelected(this.SelectedItem as TabItem);
            }

            base.OnSelectionChanged(args);
        }
    }
}
