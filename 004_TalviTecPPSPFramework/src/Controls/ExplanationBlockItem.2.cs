/*
 * Lays out one explanation row as a three-column grid: a title, a fixed " : " separator and a
 * content cell that fills the rest. Setting AnchorContent or Path rebuilds the title cell. With no
 * Path the title is a plain TextBlock, and with a Path it is a HelpHyperLink that also carries
 * Target. Setting Content rebuilds the content cell as a word-trimmed TextBlock whose tooltip
 * shows the full text wrapped. Target is an ordinary property that is read only while the title is
 * rebuilt, so it must be set before AnchorContent or Path for the link to see it.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceDictionaries;
using Grid = TalviTec.PPSP.Controls.Grid;
using UserControl = TalviTec.PPSP.Controls.UserControl;

namespace TalviTec.PPSP.Framework.Controls
{
    public class ExplanationBlockItem : Grid
    {
        internal Grid _helpTitle = new Grid();

        internal Grid _helpContent = new Grid();

        private const string SPACE = " : ";

        public ExplanationBlockItem()
        {
             // The title and separator columns size to their content, and the star column gives
             // the content cell all remaining width, where trimming takes effect.
             this.ColumnDefinitions.Add(new ColumnDefinition() {Width = new GridLength(1,GridUnitType.Auto)});
             this.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Auto) });
             this.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });

             Grid.SetColumn(_helpTitle,0);
             this.Children.Add(_helpTitle);

             // The separator is created once and is never rebuilt by any property change.
             var separator = new TextBlock() { Text = SPACE };
             Grid.SetColumn(separator, 1);
             this.Children.Add(separator);

             Grid.SetColumn(_helpContent, 2);
             this.Children.Add(_helpContent);
        }

        /// <summary>
        /// Specifies title content
        /// </summary>
        public string AnchorContent
        {
            get { return (string) (GetValue(AnchorContentProperty)); }
            set { SetValue(AnchorContentProperty, value); }
        }

        public static readonly DependencyProperty AnchorContentProperty =
            DependencyProperty.Register("AnchorContent", typeof(string), typeof(ExplanationBlockItem),new PropertyMetadata(OnAnchorContentPropertyChanged));

        private static void OnAnchorContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = d as ExplanationBlockItem;

            // When AnchorContent is null nothing happens, so the previous title stays, and
            // changing Path alone has no visible effect until AnchorContent is set.
            if (item.AnchorContent != null)
            {
                // Only null counts as no Path, so an empty string still produces a HelpHyperLink.
                if (item.Path ==null )
                {
                    //not set Path , insert TextBlock

                    item._helpTitle.Children.Clear();
                    string anchorContent = (string) d.GetValue(AnchorContentProperty);
                 
                    // A "({0})" placeholder is stripped and the rest trimmed, e.g. "Paper size
                    // ({0})" becomes "Paper size"; every occurrence is removed by Replace.
                    if (anchorContent.Contains("({0})"))
                    {
                        anchorContent = anchorContent.Replace("({0})", "").Trim();                        
                    }                    
                    var anchorInfo = new TextBlock() {Text = anchorContent};
                    item._helpTitle.Children.Add(anchorInfo);            
                }
                else
                {
                    // Has set Path, insert HelpHyperLink
                    item._helpTitle.Children.Clear();
                    string anchorContent = (string) d.GetValue(AnchorContentProperty);
                    string path = (string)d.GetValue(PathProperty);
                   
                    if (anchorContent.Contains("({0})"))
                    {
                        anchorContent = anchorContent.Replace("({0})", "").Trim(); 
                    }
                    // Target is copied at this moment, so later changes to item.Target do not
                    // reach an existing link until AnchorContent or Path changes again.
                    var anchorInfo = new HelpHyperLink() {AnchorContent = anchorContent, Path = path, Target = item.Target};
                    item._helpTitle.Children.Add(anchorInfo);

                }         
            }
        }

        /// <summary>
        /// Specifies block content
        /// </summary>
        public string Content
        {
            get { return (string) (GetValue(ContentProperty)); }
            set { SetValue(ContentProperty, value); }
        }


        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register("Content", typeof(string), typeof(ExplanationBlockItem), new PropertyMetadata( OnContentPropertyChanged));

        private static void OnContentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = d as ExplanationBlockItem;

            // Two separate TextBlocks are needed because a WPF element can have only one parent,
            // so the trimmed cell text and the tooltip cannot share an instance.
            TextBlock infoBlock= new TextBlock()
            {
                Text = (string) d.GetValue(ContentProperty),
                TextTrimming = TextTrimming.WordEllipsis,
            };

            TextBlock toolInfoBlock = new TextBlock()
            {
                Text = (string)d.GetValue(ContentProperty),
                TextWrapping = TextWrapping.Wrap,
                MaxWidth = 500,
            };
          
            ToolTipService.SetToolTip(infoBlock, toolInfoBlock);

            // Clearing first keeps exactly one content block in the cell across repeated Content
            // changes.
            item._helpContent.Children.Clear();
            item._helpContent.Children.Add(infoBlock);
       
        }


        /// <summary>
        /// Specifies the url to navigate. When specified, the title rerender as a hyperlink.
        /// </summary>
        public string Path
        {
            get { return (string) (GetValue(PathProperty)); }
            set { SetValue(PathProperty, value); }
        }

        /// <summary>
        /// Path shares the AnchorContent callback, so changing either one rebuilds the title with
        /// the current values of both.
        /// </summary>
        public static readonly DependencyProperty PathProperty =
            DependencyProperty.Register("Path", typeof(string), typeof(ExplanationBlockItem), new PropertyMetadata(OnAnchorContentPropertyChanged));


        /// <summary>
        /// Specifies target category
        /// </summary>
        public HelpTargetEnum Target { get; set; }

    }
}
