/*
 * A three-column help row: a heading in the first column, a fixed " : " separator in the second,
 * and a description filling the rest. Setting AnchorContent or Path rebuilds the heading as plain
 * text or as a HelpHyperLink. Setting Content rebuilds the description as a single trimmed line
 * with a wrapped tooltip that shows the full text.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using Grid = TalviTec.PPSP.Controls.Grid;

namespace TalviTec.PPSP.Framework.Controls
{
    /// <summary>
    /// 説明UIコントロールの項目のコントロールです。
    /// </summary>
    public class ExplanationBlockItem : Grid
    {
        private const string SPACE = " : ";

        /// <summary>
        /// Containers that each hold one child, which is replaced whenever the heading or the
        /// description changes.
        /// </summary>
        internal Grid _helpTitle = new Grid();
        internal Grid _helpContent = new Grid();

        // Using a DependencyProperty as the backing store for AnchorContent.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty AnchorContentProperty =
            DependencyProperty.Register("AnchorContent", typeof(string), typeof(ExplanationBlockItem), new PropertyMetadata(OnAnchorContentPropertyChanged));

        // Using a DependencyProperty as the backing store for Content.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register("Content", typeof(string), typeof(ExplanationBlockItem), new PropertyMetadata(OnContentPropertyChanged));

        // Using a DependencyProperty as the backing store for Path.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty PathProperty =
            DependencyProperty.Register("Path", typeof(string), typeof(ExplanationBlockItem), new PropertyMetadata(OnAnchorContentPropertyChanged));

        /// <summary>
        /// 初期化処理を行い、全ての子要素を生成します。
        /// </summary>
        public ExplanationBlockItem()
        {
            // Both auto columns size to the heading and the separator, and the star column takes
            // the remaining width, so only the description is trimmed when space runs out.
            this.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
            this.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
            this.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });

            Grid.SetColumn(this._helpTitle, 0);
            this.Children.Add(this._helpTitle);

            var textSpace = new TextBlock();
            textSpace.Text = SPACE;

            Grid.SetColumn(textSpace, 1);
            this.Children.Add(textSpace);

            Grid.SetColumn(this._helpContent, 2);
            this.Children.Add(this._helpContent);
        }

        /// <summary>
        /// 説明の見出しの文字列を取得または設定します。
        /// </summary>
        public string AnchorContent
        {
            get { return (string)GetValue(AnchorContentProperty); }
            set { SetValue(AnchorContentProperty, value); }
        }

        /// <summary>
        /// 説明の見出しの文字列が変更されたとき呼び出されます。
        /// </summary>
        /// <param name="d">プロパティが変更されたオブジェクトです。</param>
        /// <param name="e">プロパティの値に加えられた変更に関連するイベントデータです。</param>
        private static void OnAnchorContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Registered for both AnchorContent and Path, so changing either one rebuilds the
            // heading. Nothing is drawn until AnchorContent is non-null, so setting Path first has
            // no visible effect.
            var item = d as ExplanationBlockItem;

            if (item.AnchorContent == null)
            {
                return;
            }

            // Without Path the heading is plain text; with Path it becomes a help link.
            if (item.Path == null)
            {
                item._helpTitle.Children.Clear();

                var text = (string)d.GetValue(AnchorContentProperty);

                // A "({0})" placeholder is removed and the rest trimmed, so "Paper Size ({0})"
                // becomes "Paper Size".
                if (text.Contains("({0})"))
                {
                    text = text.Replace("({0})", "").Trim();
                }

                var textTitle = new TextBlock() { Text = text };
                item._helpTitle.Children.Add(textTitle);
            }
            else
            {
                item._helpTitle.Children.Clear();

                var text = (string)d.GetValue(AnchorContentProperty);
                var path = (string)d.GetValue(PathProperty);
                if (text.Contains("({0})"))
                {
                    text = text.Replace("({0})", "").Trim();
                }

                // Target is read only at this point; it is a plain property, so changing it later
                // does not rebuild the link until AnchorContent or Path changes.
                var helpLink = new HelpHyperLink() { AnchorContent = text, Path = path, Target = item.Target };
                item._helpTitle.Children.Add(helpLink);
            }
        }

        /// <summary>
        /// 説明の文字列を取得または設定します。
        /// </summary>
        public string Content
        {
            get { return (string)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        /// <summary>
        /// 説明の文字列が変更されたとき呼び出されます。
        /// </summary>
        /// <param name="d">プロパティが変更されたオブジェクトです。</param>
        /// <param name="e">プロパティの値に加えられた変更に関連するイベントデータです。</param>
        private static void OnContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = d as ExplanationBlockItem;

            var text = (string)d.GetValue(ContentProperty);
            // WordEllipsis cuts the line at a word boundary when the star column is too narrow,
            // while the tooltip repeats the full text wrapped to at most 500 units wide.
            var textBlockContent = new TextBlock() { Text = text, TextTrimming = TextTrimming.WordEllipsis };
            var textBlockToolTip = new TextBlock() { Text = text, TextWrapping = TextWrapping.Wrap, MaxWidth = 500 };
            ToolTipService.SetToolTip(textBlockContent, textBlockToolTip);
            // Each change replaces the previous block, so only one description is ever shown.
            item._helpContent.Children.Clear();
            item._helpContent.Children.Add(textBlockContent);
        }

        /// <summary>
        /// 説明の見出しハイパーリンクの遷移先を取得または設定します。
        /// </summary>
        public string Path
        {
            get { return (string)GetValue(PathProperty); }
            set { SetValue(PathProperty, value); }
        }

        /// <summary>
        /// 説明の見出しハイパーリンクのターゲットを取得または設定します。
        /// </summary>
        public HelpTargetEnum Target { get; set; }
    }
}
