namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using System.Windows;
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// カラー置換追加プロパティダイアログの View クラスです。
    /// </summary>
    public partial class ColorReplaceTouchView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorReplaceTouchView" /> class.
        /// </summary>
        public ColorReplaceTouchView()
        {
            this.InitializeComponent();

            // The resource set label is always hidden in this view, though it stays in the layout.
            ResourceSetLbl.Visibility = Visibility.Collapsed;
        }
    }
}
