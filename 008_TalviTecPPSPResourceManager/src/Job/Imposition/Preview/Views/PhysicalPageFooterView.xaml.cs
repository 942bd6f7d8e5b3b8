/*
 * Sets up the footer under a physical page preview. Of the two page-number grids and the two
 * page-size grids, only the pair for the current platform (WPF or not) is shown, and the page-size
 * grids appear only while the ImpositionShowPageSize setting is on. When the DataContext becomes a
 * preview model in output-preview mode, the page-number text turns white and the page-size text is
 * hidden.
 */
using System.Windows.Media;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Application = TalviTec.PPSP.Portability.Application;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Views
{
    public partial class PhysicalPageFooterView : UserControl
    {
        public PhysicalPageFooterView()
        {
            InitializeComponent();

            PageNumberGridForWPF.Visibility = Application.IsWpf ? Visibility.Visible : Visibility.Collapsed;
            PageNumberGridForSL.Visibility = !Application.IsWpf ? Visibility.Visible : Visibility.Collapsed;

            // Visibility is decided once, here in the constructor, so a later change to
            // ImpositionShowPageSize does not affect a footer that already exists.
            PageSizeGridForWPF.Visibility = Application.IsWpf && AppSettings.Current.ImpositionShowPageSize ? Visibility.Visible : Visibility.Collapsed;
            PageSizeGridForSL.Visibility = !Application.IsWpf && AppSettings.Current.ImpositionShowPageSize ? Visibility.Visible : Visibility.Collapsed;

            Loaded += new RoutedEventHandler(this_Loaded);
            DataContextChanged += (s, e) =>
                {
                    PhysicalPagePreviewModel model = DataContext as PhysicalPagePreviewModel;
                    // A null or non-output model changes nothing, and the handler never restores
                    // colour or visibility once it has set them.
                    if (model != null && model.IsOutputPreview)
                    {
                        //出力プレビューの場合
                        PageNumberText.Foreground = new SolidColorBrush(Colors.White);//文字色白設定
                        PageSizeText.Visibility = Visibility.Collapsed;//出力プレビューの場合、用紙サイズを表示しない。
                    }
                };
            //PageSizeTextのTextTrimmingをCharacterEllipsisに設定
            PageSizeText.TextTrimming = System.Windows.TextTrimming.CharacterEllipsis;

        }

        #region " SizeChanged "
        private void PhysicalPageFooterView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            PageSizeMouseIn.MaxWidth = this.ActualWidth;
            PageSizeMouseOut.MaxWidth = this.ActualWidth;
        }
        #endregion

        #region " Member "
        private void this_Loaded(object sender, RoutedEventArgs e)
        {
        }
        #endregion
    }
}
