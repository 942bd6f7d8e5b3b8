/*
 * Code-behind for the ImagePhoto help page; its constructor only runs InitializeComponent to load
 * the content from the paired XAML markup.
 */
#region Using directives

using System.Windows.Markup;

using TalviTec.PPSP.Controls;

#endregion

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// ImagePhotoのビューです。
    /// </summary>
    public partial class ImagePhoto : UserControl
    {
        /// <summary>
        /// 新しいImagePhotoクラスを、既定値で初期化します。
        /// </summary>
        public ImagePhoto()
        {
            InitializeComponent();
        }
    }
}
