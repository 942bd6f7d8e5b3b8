/*
 * Hosts a scrollable grid of preset sections and keeps each section's expander state in the view
 * model's JobPropsExpanderInfo dictionary. The constructor walks the direct grid children that
 * implement IJobProperty and reads the PresetItemUnit held in each one's Content. Every expander
 * of exactly the PPSP Expander type gets a name derived from its unit, and that name serves as the
 * dictionary key. Expand and collapse events write the state into the dictionary. A DataContext
 * change to a JobPropsViewModel reads it back. Clicking a TextBlock whose text equals a section
 * header scrolls to that section with an animation.
 */
using TalviTec.PPSP.UI.Services.OperationResult;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using TalviTec.PPSP.JobProperty.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class PresetContentPhin : TalviTec.PPSP.Controls.UserControl
	{
		public PresetContentPhin()
		{
			this.InitializeComponent();
            // The restore handler looks expanders up by the names assigned in the loop below, and
            // those names are set before the constructor returns.
            this.DataContextChanged += this.PresetGroup_DataContextChanged;
            // Each IJobProperty child must be a WPF UserControl whose Content is a PresetItemUnit;
            // otherwise ele2 is null and reading ele2.Children throws.
            foreach (UIElement ele in this.PresetContents_Grid.Children){
                if (ele is IJobProperty)
                {
                    System.Windows.Controls.UserControl puserControl = ele as System.Windows.Controls.UserControl;
                    PresetItemUnit ele2 = puserControl.Content as PresetItemUnit;
                    foreach(UIElement child in ele2.Children)
                    {
                        // This is an exact type comparison, so expanders of any other or derived
                        // type are neither named nor tracked.
                        if (child.GetType() == typeof(TalviTec.PPSP.Controls.Expander))
                        {
                            System.Windows.Controls.Expander expander = child as System.Windows.Controls.Expander;
                            // For example, a unit named Quality gives the key Quality_expander. If
                            // one unit holds several such expanders, they share one name and
                            // therefore one stored state.
                            expander.Name = ele2.Name + "_expander";
                            // Both events go to one handler, which simply records the expander's
                            // current IsExpanded value.
                            expander.Expanded += this.ExpandedChanged;
                            expander.Collapsed += this.ExpandedChanged;
                        }
                    }
                }
            }
            // With CanContentScroll off, the ScrollViewer scrolls by pixels instead of by items,
            // so the Y offsets that Jump computes with TransformToVisual are in the same units as
            // the scroll offset.
            this.PresetContents_Scroll.CanContentScroll = false;
		}

        private void Jump(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Only a click whose original source is exactly a TextBlock counts; clicks on any
            // other element are ignored.
            if (e.OriginalSource.GetType() == typeof(System.Windows.Controls.TextBlock))
            {
                TextBlock headertextB = e.OriginalSource as TextBlock;
                foreach (UIElement ele in this.PresetContents_Grid.Children)
                {
                    if (ele is IJobProperty)
                    {
                        System.Windows.Controls.UserControl puserControl = ele as System.Windows.Controls.UserControl;
                        PresetItemUnit ele2 = puserControl.Content as PresetItemUnit;
                        foreach (UIElement child in ele2.Children)
                        {
                            if (child.GetType() == typeof(TalviTec.PPSP.Controls.Expander))
                            {
                                if ((child as System.Windows.Controls.Expander).Header is TextBlock)
                                {
                                    TextBlock headerTextBlock = (child as System.Windows.Controls.Expander).Header as TextBlock;
                                    if (headertextB.Text == headerTextBlock.Text)
                                    {
                                        // This gives the top of the whole section relative to the
                                        // grid, so a section 640 units down scrolls to offset 640.
                                        var vur = ele.TransformToVisual(this.PresetContents_Grid).Transform(new Point(0, 0));
                                        this.scrollViewerHelper.AnimatedScrollToVerticalOffset(vur.Y, 500, null);
                                        // The first matching header wins, so if two sections have
                                        // the same header text, the earlier grid child is the
                                        // target.
                                        return;
                                    }
                                }
                               else  if ((child as System.Windows.Controls.Expander).Header is Label)
                                {
                                    var label=(child as System.Windows.Controls.Expander).Header as Label;
                                    if (label.Content is TextBlock) {
                                        TextBlock headerTextBlock= label.Content as  TextBlock ;
                                        if (headertextB.Text == headerTextBlock.Text)
                                        {
                                            var vur = ele.TransformToVisual(this.PresetContents_Grid).Transform(new Point(0, 0));
                                            this.scrollViewerHelper.AnimatedScrollToVerticalOffset(vur.Y, 500, null);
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

        private void TextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            // The direct cast throws if this handler is attached to anything other than a
            // TextBlock.
            TextBlock textBlock = (TextBlock)sender;
            textBlock.TextDecorations = TextDecorations.Underline;
        }
        private void TextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            TextBlock textBlock = (TextBlock)sender;
            // Setting null removes the underline added on mouse enter.
            textBlock.TextDecorations = null;
        }
        private void PresetGroup_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            JobPropsViewModel jobpropsViewModel = this.DataContext as JobPropsViewModel;
            // Any other DataContext, including null, leaves the expanders as they are.
            if (jobpropsViewModel == null)
            {
                return;
            }
            PropDict domain = jobpropsViewModel.Model.JobPropsExpanderInfo;
            foreach (UIElement ele in this.PresetContents_Grid.Children)
            {
                if (ele is IJobProperty)
                {
                    System.Windows.Controls.UserControl puserControl = ele as System.Windows.Controls.UserControl;
                    PresetItemUnit ele2 = puserControl.Content as PresetItemUnit;
                    foreach (UIElement child in ele2.Children)
                    {
                        if (child.GetType() == typeof(TalviTec.PPSP.Controls.Expander))
                        {
                            System.Windows.Controls.Expander expander = child as System.Windows.Controls.Expander;
                            // Setting IsExpanded raises Expanded or Collapsed when the value
                            // changes, so ExpandedChanged writes the same value back to the
                            // dictionary.
                            if (domain.Contains(expander.Name))
                            {
                                expander.IsExpanded = domain.Get<bool>(expander.Name);
                            }
                            else
                            {
                                // A section with no stored state opens by default, and the event
                                // raised by that change then stores true for it.
                                expander.IsExpanded = true;
                            }
                        }
                    }
                }
            }
        }
        private void ExpandedChanged(object sender, RoutedEventArgs e)
        {
            JobPropsViewModel jobpropsViewModel = this.DataContext as JobPropsViewModel;
            if (jobpropsViewModel == null)
            {
                // Expand or collapse events that fire before a JobPropsViewModel is attached are
                // not recorded.
                return;
            }
            PropDict domain = jobpropsViewModel.Model.JobPropsExpanderInfo;
            if (sender is System.Windows.Controls.Expander)
            {
                System.Windows.Controls.Expander expander = sender as System.Windows.Controls.Expander;
                // The key is the name the constructor assigned, so expanders that were never
                // renamed store under their XAML name.
                domain.Set(expander.Name, expander.IsExpanded);
            }
        }

    }
}
