/*
 * A grid whose children are described by GridItem entries collected in Contents, through XAML or
 * AddItem, and realised when initialisation ends. EndInit first runs the ControlBuilder, then for
 * each entry loads the object named by its Xaml and links a nested ControlBuilder to this grid as
 * its logical parent. It then adds row and column definitions until the entry's cell exists,
 * applies the margin, cell position, spans and a Visibility binding keyed by the entry's KeyName,
 * and adds the object to Children. Contents is read only in EndInit, so entries added later are
 * stored but not placed by this code.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xaml;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Grid コントールクラス
    /// </summary>
    public class Grid : TalviTec.PPSP.Portability.Controls.Grid, System.ComponentModel.ISupportInitialize , IControl
    {
        /// <summary>
        /// このインスタンスの名前です。
        /// </summary>
        public string KeyName { get; set; }

        /// <summary>
        /// ControlBuilder.
        /// </summary>
        internal ControlBuilder ControlBuilder
        {
            get;
            set;

        }

        /// <summary>
        /// StyleResource.
        /// </summary>
        public string StyleResource
        {
            get;
            set;
        }

        public string Resource
        {
            get;
            set;
        }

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
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register(
            "IconMargin",
            typeof(Thickness),
            typeof(Grid), null);

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register(
            "LabelMargin",
            typeof(Thickness),
            typeof(Grid), null);
        
        public string Icon { get; set; }

        /// <summary>
        /// ショートカットキー
        /// </summary>
        public string ShortCutKey { get; set; }

        /// <summary>
        /// アクセラレータ
        /// </summary>
        public string Accelarator { get; set; }

        public string ItemsKey { get; set; }

        //! GridContents
        public System.Collections.ObjectModel.Collection<GridItem> Contents { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Grid" /> class.
        /// </summary>
        public Grid()
            : base()
        {
            ControlBuilder = new ControlBuilder(this);
            // Created here so that XAML and AddItem can append entries before EndInit reads them.
            Contents = new System.Collections.ObjectModel.Collection<GridItem>();
        }

        /// <summary>
        /// 初期化開始時イベントハンドラー
        /// </summary>
        public override void BeginInit()
        {/* empty */
        }

        /// <summary>
        /// 初期化終了時イベントハンドラー
        /// </summary>
        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
            foreach (GridItem item in Contents)
            {
                this.AddGridContent(item);
            }
        }

        public object AddItem(object item)
        {
            
            // Returns boxed true when the item is a GridItem and was appended, and null for
            // anything else, which is left out.
            if (item is GridItem)
            {
                this.Contents.Add(item as GridItem);
                return true;
            }
            return null;
        }
        

        protected virtual void AddGridContent(GridItem xaml)
        {

            object obj = this.CreateGridContent(xaml);
            // A load that does not yield a UIElement is skipped without error.
            if (obj is UIElement)
            {
                this.Children.Add(obj as UIElement);

            }
        }

        /// <summary>
        /// グリッドのコンテントを作成します。
        /// </summary>
        /// <param name="xaml">XAMLパス</param>
        /// <returns>ロードされたオブジェクト</returns>
        private UIElement CreateGridContent(GridItem xaml)
        {
            object content = Helper.DependencyInjection.XamlLoader.CreateObject(xaml.Xaml);

            // Read through reflection, so any loaded object exposing a ControlBuilder property
            // gets this grid as its logical parent; objects without one are left as they are.
            ControlBuilder builder = Helper.Reflection.ObjectExproler.GetProperty(content, "ControlBuilder") as ControlBuilder;
            if (builder != null)
            { builder.LogicalParent = this; }

            if (content is UIElement)
            {
                xaml.Content = content as UIElement;

                // create rows and columns.
                while (RowDefinitions.Count <= xaml.Row)
                { this.RowDefinitions.Add(new RowDefinition()); }
                // Definitions are only ever added. For Column 2 on a grid with no columns, three
                // are added so that index 2 exists; spans reaching past the last definition add
                // nothing.
                while (ColumnDefinitions.Count <= xaml.Column)
                { this.ColumnDefinitions.Add(new ColumnDefinition()); }

                // Set through reflection, so the entry's Margin reaches any loaded object that has
                // a Margin property.
                Helper.Reflection.ObjectExproler.SetProperty(content, "Margin", xaml.Margin);

                FrameworkElement fe = content as FrameworkElement;

                Grid.SetRow(fe, xaml.Row);
                Grid.SetRowSpan(fe, xaml.RowSpan);
                Grid.SetColumn(fe, xaml.Column);
                Grid.SetColumnSpan(fe, xaml.ColumnSpan);
                
                // Binds the content's Visibility under the entry's KeyName after it has been
                // placed in its cell.
                Helper.Reflection.ObjectBinder.BindVisibilityProperty(content, xaml.KeyName);

                return content as UIElement;
            }
            return null;
        }
    }
}
