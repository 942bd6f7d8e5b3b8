/*
 * Drives the preset overview. Each IJobProperty child of PresetContents_Grid holds a
 * PresetItemUnit, and the constructor names and wires that unit's TalviTec.PPSP.Controls.Expander
 * sections. When a JobPropsViewModel arrives as DataContext, each expander's open state is
 * restored from vm.Model.JobPropsExpanderInfo by expander name, and a section with no entry opens.
 * Every later expand or collapse is written back to that dictionary. Clicking a title TextBlock
 * scrolls to the section whose header shows the same text, and hovering a title underlines it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.PrintService;
using PresetItemUnit = TalviTec.PPSP.JobProperty.Controls.PresetItemUnit;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class PresetContentPhin : TalviTec.PPSP.Controls.UserControl
    {
        public PresetContentPhin()
        {
            InitializeComponent();

            // DataContextに変更があったら呼ばれるハンドラを登録
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(PresetGroup_DataContextChanged);

            // Names each expander after its PresetItemUnit plus "_expander" and sends both
            // Expanded and Collapsed to ExpandedChanged; the names exist before any
            // DataContextChanged, which uses them as keys.
            foreach (UIElement item in PresetContents_Grid.Children)
            {
                if(item is IJobProperty)
                {
                    UserControl userctrl = item as UserControl;
                    // Precondition: every IJobProperty child is a UserControl whose Content is a
                    // PresetItemUnit, else expander is null and the loop below throws.
                    PresetItemUnit expander = userctrl.Content as PresetItemUnit;

                    foreach (UIElement exch in expander.Children)
                    {
                        if (exch.GetType() == typeof(TalviTec.PPSP.Controls.Expander))
                        {
                            Expander exc = exch as Expander;
                            // This name is the key in JobPropsExpanderInfo for both restoring and
                            // saving the open state, so it has to stay stable and unique.
                            exc.Name = expander.Name + "_expander";
                            exc.Expanded += new RoutedEventHandler(ExpandedChanged);
                            exc.Collapsed += new RoutedEventHandler(ExpandedChanged);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scrolls to the first section whose expander header text equals the clicked text; only
        /// clicks landing directly on a plain TextBlock count.
        /// </summary>
        private void Jump(object sender, MouseButtonEventArgs e)
        {
            if (e.OriginalSource.GetType() == typeof(TextBlock))
            {
                TextBlock label = e.OriginalSource as TextBlock;
                foreach (UIElement item in PresetContents_Grid.Children)
                {
                    if (item is IJobProperty)
                    {
                        UserControl userctrl = item as UserControl;
                        PresetItemUnit expander = userctrl.Content as PresetItemUnit;

                        foreach (UIElement exch in expander.Children)
                        {
                            if (exch.GetType() == typeof(TalviTec.PPSP.Controls.Expander))
                            {
                                // 追加項目ビューはUI構造が異なる
                                if (((exch as Expander).Header) is TextBlock)
                                {
                                    if (label.Text == ((exch as Expander).Header as TextBlock).Text)
                                    {
                                        // The section's top-left in PresetContents_Grid
                                        // coordinates gives the target, e.g. a section 640 units
                                        // down passes 640 as the vertical offset.
                                        Point point = item.TransformToVisual(PresetContents_Grid).Transform(new Point(0, 0));
                                        // スクロールバーを移動
                                        scrollViewerHelper.AnimatedScrollToVerticalOffset(point.Y, 500);
                                        return;
                                    }
                                }
                                else if (((exch as Expander).Header) is Label)
                                {
                                    Label header = (exch as Expander).Header as Label;
                                    TextBlock temp = header.Content as TextBlock;
                                    // A Label whose Content is not a TextBlock is skipped.
                                    if (temp != null)
                                    {
                                        if (label.Text == temp.Text)
                                        {
                                            Point point = item.TransformToVisual(PresetContents_Grid).Transform(new Point(0, 0));
                                            // スクロールバーを移動
                                            scrollViewerHelper.AnimatedScrollToVerticalOffset(point.Y, 500);
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Underline on enter and none on leave give titles a hover cue; sender must be a TextBlock
        /// or the cast throws.
        /// </summary>
        private void TextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            TextBlock contents = (TextBlock)sender;
            // 下線表示
            contents.TextDecorations = TextDecorations.Underline;
        }

        private void TextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            TextBlock contents = (TextBlock)sender;
            // 下線非表示
            contents.TextDecorations = null;
        }

        /// <summary>
        /// DataContext切り替えイベントハンドラ
        /// </summary>
        private void PresetGroup_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // DataContextがセットされていない場合は何もせず返す
            JobPropsViewModel vm = this.DataContext as JobPropsViewModel;
            // Restores every expander from the saved dictionary; a name with no entry opens the
            // section.
            if (vm == null) return;

            //Preset画面前回データを取得
            PropDict expanderInfo = vm.Model.JobPropsExpanderInfo;

            // 各アイテム群のExpanderの情報を引き出し、設定
            foreach (UIElement item in PresetContents_Grid.Children)
            {
                if (item is IJobProperty)
                {
                    UserControl userctrl = item as UserControl;
                    PresetItemUnit expander = userctrl.Content as PresetItemUnit;

                    foreach (UIElement exch in expander.Children)
                    {
                        if (exch.GetType() == typeof(TalviTec.PPSP.Controls.Expander))
                        {
                            Expander exc = exch as Expander;
                            if (expanderInfo.Contains(exc.Name))
                            {
                                exc.IsExpanded = expanderInfo.Get<bool>(exc.Name);
                            }
                            else
                            {
                                // Setting IsExpanded raises Expanded or Collapsed when the value
                                // changes, so ExpandedChanged writes the restored or default state
                                // back into the same dictionary.
                                exc.IsExpanded = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 展開状態変更ハンドラ
        /// </summary>
        private void ExpandedChanged(object sender, RoutedEventArgs e)
        {
            // DataContextが設定されていない場合は無視
            JobPropsViewModel vm = this.DataContext as JobPropsViewModel;
            if (vm == null) return;


            PropDict expanderInfo = vm.Model.JobPropsExpanderInfo;
            
            if (sender is Expander)
            {
                Expander exc = sender as Expander;
                // Stores the state under the expander's constructor-given name, so the next
                // DataContext change reopens or closes it the same way.
                expanderInfo.Set<bool>(exc.Name, exc.IsExpanded);
            }
        }

    }
}
