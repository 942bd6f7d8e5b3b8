/*
 * Builds the paper group view and ties the visibility of the PaperTab item keyed as the special
 * pages view to IsSpecialPagesViewVisibled.
 */
namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    using System.Windows.Data;

    /// <summary>
    /// PaperGroup.xaml の相互作用ロジック
    /// </summary>
    public partial class PaperGroup
    {
        /// <summary>
        /// PaperGroupインスタンス
        /// </summary>
        public PaperGroup()
        {
            // This must run first so that PaperTab and its items exist before the loop reads them.
            this.InitializeComponent();
            foreach (var item in this.PaperTab.Items)
            {
                TalviTec.PPSP.Controls.TabItem tabItem = item as TalviTec.PPSP.Controls.TabItem;
                if (tabItem.KeyName == "JobPropTab_PaperGroupView_SpecialPagesView")
                {
                    // With no explicit source, the path resolves against the tab's DataContext;
                    // OneWay means the view only reads the value.
                    Binding bind = new Binding("IsSpecialPagesViewVisibled");
                    bind.Mode = System.Windows.Data.BindingMode.OneWay;
                    tabItem.SetBinding(System.Windows.UIElement.VisibilityProperty, bind);
                }
            }
        }
    }
}
