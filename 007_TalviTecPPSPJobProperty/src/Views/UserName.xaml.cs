/*
 * Code-behind for several job property views. UserName limits its text box to 31 characters and 31
 * bytes and attaches a byte input filter. SpecialPagesView passes a grid double-click to the view
 * model's EditCommand. PresetDocumentOrientation gives the orientation labels a fixed width and,
 * once layout has measured them, sets every item to the tallest item's height. The other classes
 * only load their XAML.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class UserName : IJobProperty
    {
        public UserName()
        {
            InitializeComponent();

            // Set Max(length of Byte)
            this.UserNameText.MaxByteLength = 31;
            ((System.Windows.Controls.TextBox)this.UserNameText).MaxLength = 31;

            // The filter is attached to the same text box that has both the 31-byte and the
            // 31-character limit set above.
            ByteInputFilter filter = new ByteInputFilter();
            filter.AddTextChangedEventHander(this.UserNameText);

        }

    }

    public partial class SquareFoldStrength : IJobProperty
    {
        public SquareFoldStrength()
        {
            InitializeComponent();
        }
    }

    public partial class SpecialPagesView : IJobProperty
    {
        public SpecialPagesView()
        {
            InitializeComponent();
        }
        private void dataGrid_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            // A double-click does nothing when the DataContext is not a JobPropsViewModel.
            // Otherwise EditCommand runs with a null parameter, and CanExecute is not checked
            // first.
            JobProperty.ViewModels.JobPropsViewModel viewmodel = this.DataContext as JobProperty.ViewModels.JobPropsViewModel;
            if (viewmodel != null)
            {
                viewmodel.EditCommand.Execute(null);
            }

        }
    }

    public partial class PresetDocumentOrientation : IJobProperty
    {
        /// <summary>
        /// Becomes true once the heights have been equalized, so later Loaded events do nothing.
        /// </summary>
        private bool _adjust = false;

        public PresetDocumentOrientation()
        {
            InitializeComponent();

            //長い文字列を一行にする
            ItemCollection items = this.Preset_ImageOrientationList.Items;
            // Every TextBlock placed directly in an item's StackPanel content gets a fixed width
            // of 70.
            foreach (var item in items)
            {
                var lbi = item as ListBoxItem;
                if (lbi != null)
                {
                    var contetn = lbi.Content as StackPanel;

                    if (contetn != null)
                    {
                        foreach (var child in contetn.Children)
                        {
                            if (child.GetType() == typeof(TextBlock))
                            {
                                (child as TextBlock).Width = 70;
                            }
                        }
                    }
                }
            }
        }

        private void View_Loaded(object sender, RoutedEventArgs e)
        {
            if (_adjust == false)
            {
                ItemCollection items = this.Preset_ImageOrientationList.Items;
                double maxHeight = 0;

                foreach (var item in items)
                {

                    var lbi = item as ListBoxItem;
                    if (lbi != null)
                    {
                        var content = lbi.Content as StackPanel;
                        if (content != null)
                        {

                            //文字列の高さの確認が一つでも未確定の場合は処理終了
                            if (content.ActualHeight == 0)
                            {
                                // If any item is not measured yet (ActualHeight 0), the method
                                // exits without setting _adjust, so the next Loaded event tries
                                // again and no height is changed in the meantime.
                                return;
                            }

                            //最大高さを算出する
                            maxHeight = (content.ActualHeight > maxHeight)
                                         ? content.ActualHeight
                                         : maxHeight;
                        }
                    }
                }

                // For example, items measured at heights 40, 56 and 48 all get height 56.
                foreach (var item in items)
                {
                    var lbi = item as ListBoxItem;
                    if (lbi != null)
                    {
                        var content = lbi.Content as StackPanel;
                        if (content != null)
                        {
                            content.Height = maxHeight;
                        }
                    }
                }

                // This is set only after a complete pass, so the equalized heights are applied
                // once.
                _adjust = true;
            }
        }
    }

    public partial class CustomStockPaperColorNumber : IJobProperty
    {
        public CustomStockPaperColorNumber()
        {
            InitializeComponent();
        }
    }

}
