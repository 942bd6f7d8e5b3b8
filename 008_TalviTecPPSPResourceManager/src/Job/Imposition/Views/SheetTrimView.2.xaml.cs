/*
 * Code-behind for the sheet trim panel of the imposition editor. The constructor only loads its
 * XAML, an empty LayoutRoot grid.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    using TalviTec.PPSP.Controls;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    /// <summary>
    /// __View メタファイルを提供します。
    /// </summary>
    public partial class SheetTrimView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// __View メタファイルの新しいインスタンスを初期化します。
        /// </summary>
        public SheetTrimView()
        {
            this.InitializeComponent();
        }
    }
}
