/*
 * Draws a titled group: a two-row inner grid holds the title in the top row and the user content,
 * indented 20 units from the left, in the bottom row. Content can be swapped at any time through
 * its setter. The Title is turned into an element only once, in EndInit, after the ControlBuilder
 * has run: a string becomes a TextBlock and a Control is used as it is.
 */
using System;
using TalviTec.PPSP.Controls.Helper;
using System.Windows;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows.Controls;
using System.ComponentModel;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// GroupBox コントールクラス
    /// </summary>
    public class GroupBox : Grid, ISupportInitialize
    {

        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
           "Title",
           typeof(object),
           typeof(GroupBox),
           new PropertyMetadata(OnTitlePropertyChanged));

        /// <summary>
        /// Empty, so changing Title after EndInit has no effect on what is shown.
        /// </summary>
        private static void OnTitlePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
        
        //-------------------------------------------------------------------
        private Grid userContentGrid = new Grid();
        private Grid titileGrid = new Grid();

        private Rectangle box = new Rectangle();

        //-------------------------------------------------------------------
        public object Title
        {
            get
            {
                return GetValue(TitleProperty);
            }

            set
            {
                SetValue(TitleProperty, value);
            }
        }

        private System.Windows.UIElement content;

        public System.Windows.UIElement Content {
            get
            {
                return content;
            }
            set
            {
                // Each assignment removes the previous element from the content grid and adds
                // the new non-null one.
                if (this.content != null)
                    this.userContentGrid.Children.Remove(this.content);
                this.content = value;
                if (this.Content!=null)
                    this.userContentGrid.Children.Add(this.Content);
            } 
        }

        
        public Brush BoxStroke { get; set; }

        //-------------------------------------------------------------------
        #region 初期化
        //-------------------------------------------------------------------
        public GroupBox()
        {
            this.box.Stroke = new SolidColorBrush(Colors.Black);
            this.titileGrid.HorizontalAlignment = HorizontalAlignment.Stretch;
            this.titileGrid.VerticalAlignment = VerticalAlignment.Top;
            // Both rows live in this inner grid, which is the only child this constructor adds to
            // the group box itself.
            Grid grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition());
            grid.RowDefinitions.Add(new RowDefinition());

            grid.Children.Add(this.titileGrid);
            grid.Children.Add(this.userContentGrid);

            Grid.SetRow(this.titileGrid, 0);
            Grid.SetRow(this.userContentGrid, 1);
            //グルーブの内容はずらす
            userContentGrid.Margin = new Thickness(20, 0, 0, 0);
            this.Children.Add(grid);

            this.ControlBuilder = new ControlBuilder(this);

        } 
        #endregion 初期化

        /// <summary>
        /// 初期化開始時イベントハンドラー
        /// </summary>
        public void BeginInit()
        {/* empty */ }

        /// <summary>
        /// 初期化終了時イベントハンドラー
        /// </summary>
        public void EndInit()
        {
            // GroupBox re-lists ISupportInitialize, so calls through that interface reach this
            // method rather than Grid.EndInit, and the base Grid's Contents entries are not placed
            // by this path.
            this.ControlBuilder.ConstructControl();

            double contentTopMargin;
            FrameworkElement fe;
            // Without a Title no title is shown; a Title other than a string or a Control throws
            // ArgumentException at the end of initialisation.
            if (this.Title is string)
            {
                TextBlock tb = new TextBlock();
                tb.Text = this.Title as string;
                contentTopMargin = tb.FontSize;
                fe = tb;
            }
            else if (this.Title is Control)
            {
                Control ctrl = this.Title as Control;
                contentTopMargin = ctrl.FontSize;
                fe = ctrl;
            }
            else if (this.Title == null)
            { return; }
            else
            { throw new ArgumentException(); }
            contentTopMargin = contentTopMargin / 2;
            // Places the title element in the top row of the inner grid.
            this.titileGrid.Children.Add(fe);
        }


    }
}
