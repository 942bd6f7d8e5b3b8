/*
 * Code-behind for the navigator view of the raster image viewer. It only loads the XAML layout: an
 * image canvas, ten register-point views and a cursor canvas with its rectangle.
 */
using TalviTec.PPSP.Controls;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Cms;
using TalviTec.PPSP.ResourceManager.Cms.Helpers;
using TalviTec.PPSP.ResourceManager.Cms.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// RasterImageViewerのナビゲーター画像表示コントロールクラスです。
    /// </summary>
    public partial class NavigatorWindowView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// NavigatorWindowViewクラスの新しいインスタンスを初期化します。
        /// </summary>
        public NavigatorWindowView()
        {
            InitializeComponent();
        }
    }
}
