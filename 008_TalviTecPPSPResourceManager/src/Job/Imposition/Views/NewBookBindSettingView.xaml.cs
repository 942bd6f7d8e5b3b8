/*
 * Shows the book-binding settings and, whenever its DataContext becomes an
 * ImpositionEditorViewModel, registers its bookBind unit with that view model; outside WPF the
 * constructor sets the DataContext itself from ImpositionEditorViewModel.Current. Clicking a
 * TextBlock looks in BookBindContents_Panel for a Label whose StackPanel holds a TextBlock with
 * the same text, then animates the scroll viewer to that label's vertical position. Hovering
 * underlines text, loaded list items get centred text, and the converter maps the binding method
 * enum to and from its name.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class NewBookBindSettingView : PPSP.Controls.UserControl
    {
        // Zoom/Slide/Stapplerでバインドされた場合は、current の DataContext設定不要
        // New_Banner/ProcessをWPFに対応していないバインドモードで使われた時は、 current の DataContext設定必要

        public NewBookBindSettingView()
        {
            InitializeComponent();

            // The handler is attached before the DataContext assignment below, so that assignment
            // also raises DataContextChanged and registers the unit.
            DataContextChanged += new DependencyPropertyChangedEventHandler(NewBookBindSettingView_DataContextChanged);

            if (!PPSP.Portability.Application.IsWpf && ImpositionEditorViewModel.Current != null) // for New_Banner/Process
                this.DataContext = ImpositionEditorViewModel.Current;
        }

        //NewBook/New_Banner/Processから共通利用される箇所
        private void NewBookBindSettingView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            ImpositionEditorViewModel viewModel = this.DataContext as ImpositionEditorViewModel;
            // The Contains check keeps the unit from being added twice when the same kind of view
            // model is assigned again.
            if(viewModel != null)
                if (!viewModel.PropertyUnitList.Contains(this.bookBind))
                    viewModel.AddPropertyUnit(this.bookBind);
        }

        private void Jump(object sender, MouseButtonEventArgs e)
        {
            // This is an exact type comparison, so a subclass of TextBlock does not start a
            // scroll.
            if (e.OriginalSource.GetType() == typeof(TextBlock))
                ScrollToContent(e.OriginalSource as TextBlock, BookBindContents_Panel);
        }
        private void ScrollToContent(TextBlock tBlock, Panel panel)
        {
            foreach (UIElement element in panel.Children)
            {
                #region Panelの場合、子エレメント再帰検索
                // A match inside a nested panel returns only from that nested call, so this loop
                // goes on through the remaining siblings.
                if (element is Panel)
                    ScrollToContent(tBlock, element as Panel);
                #endregion

                if (element.GetType() == typeof(PPSP.Controls.Label))
                {
                    PPSP.Controls.Label label = (PPSP.Controls.Label)element;
                    // The direct cast requires every matching Label to hold a
                    // PPSP.Controls.StackPanel as its content; any other content throws
                    // InvalidCastException.
                    PPSP.Controls.StackPanel stackPanel = (PPSP.Controls.StackPanel)label.Content;
                    foreach (UIElement subElement in stackPanel.Children)
                    {

                        if (subElement.GetType() == typeof(TextBlock) && tBlock.Text == ((TextBlock)subElement).Text)
                        {
                            // The label's top-left corner is mapped into BookBindContents_Panel
                            // coordinates, and its Y becomes the scroll target.
                            Point p = element.TransformToVisual(BookBindContents_Panel).Transform(new Point(0, 0));
                            scrollViewerHelper.AnimatedScrollToVerticalOffset(p.Y);
                            return;
                        }
                    }
                }
                else
                    continue;
           
            }
        }
        #region 下線のオン/オフ
       
        private void TextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            TextBlock textBlock = (TextBlock)sender;
            textBlock.TextDecorations = System.Windows.TextDecorations.Underline;
        }
        private void TextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            TextBlock textBlock = (TextBlock)sender;
            textBlock.TextDecorations = null;
        }
        #endregion

        private void ListBoxItem_Loaded(object sender, RoutedEventArgs e)
        {
            // The sender must be a ListBoxItem whose content is a Panel; otherwise nothing
            // changes.
            if (!(sender is System.Windows.Controls.ListBoxItem))
                return;

            System.Windows.Controls.ListBoxItem listBoxItem = sender as System.Windows.Controls.ListBoxItem;

            if (!(listBoxItem.Content is Panel))
                return;

            Panel panel = listBoxItem.Content as Panel;

            foreach (var child in panel.Children)
            {
                if (child is TextBlock)
                {
                    TextBlock tBlock = child as TextBlock;
                    tBlock.TextAlignment = TextAlignment.Center;
                    // Only non-empty text blocks get a 10-unit bottom margin, so empty ones add no
                    // spacing.
                    if (tBlock.Text != "")
                        tBlock.Margin = new Thickness(0d, 0d, 0d, 10d);
                }

            }
        
        }
    }

    #region Binding用Coverter
    public class BookBindSelectConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The unboxing cast needs value to be a boxed BookBindingEnum.Method; anything else
            // throws.
            BookBindingEnum.Method returnValue = (BookBindingEnum.Method)value;

            return returnValue.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            BookBindingEnum.Method method = ImpositionUtil.ToEnum<BookBindingEnum.Method>(value as string);

            // ConvertBack returns the enum's int value, not the enum itself.
            return (int)method;
        }
    }
    #endregion
}
