/*
 * Wraps a single Image element that the constructor creates, stores in the Content dependency
 * property and also keeps privately so its Stretch, Width and Height can be set. After XAML
 * initialization, EndInit runs the ControlBuilder and then loads the picture. An application
 * resource named by ImageKey takes precedence over a Resource URI, and only the resource image can
 * be sized to its bitmap's pixel dimensions. Stretch changes are forwarded to the inner image as
 * they occur.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    /// 
    /// Image要素
    /// 
    public class DynamicImageItem : TalviTec.PPSP.Portability.Controls.FrameworkElement, ISupportInitialize, IControl
    {
        /// <summary>
        /// Image created by the constructor; Stretch and the pixel-size adjustments always target
        /// this object, even if Content is later replaced.
        /// </summary>
        private Image _contentImage;

        #region 依存関係プロパティ

        /// 
        /// IconMargin依存関係プロパティ を表します。
        /// 
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(DynamicImageItem), null);
        /// 
        /// LabelMargin依存関係プロパティ を表します。
        /// 
        public static readonly DependencyProperty LabelMarginProperty =
             DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(DynamicImageItem), null);
        /// 
        /// Content依存関係プロパティ を表します。
        /// 
        public static readonly DependencyProperty ContentProperty =
             DependencyProperty.Register("Content", typeof(Image), typeof(DynamicImageItem), null);

        /// 
        /// IconMargin プロパティを取得/設定します。
        /// 
        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        }
        /// 
        /// LabelMargin プロパティを取得/設定します。
        /// 
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        }
        #endregion

        /// キー名
        public string KeyName { get; set; }

        internal ControlBuilder ControlBuilder { get; set; }

        /// スタイルリソース
        public string StyleResource { get; set; }
        /// リソース
        public string Resource { get; set; }
        /// キー
        public string Value { get; set; }
        /// アイコン
        public string Icon { get; set; }
        /// ショートカットキー
        public string ShortCutKey { get; set; }
        /// ショートカットキー
        public string Accelarator { get; set; }
        /// アイテムキー
        public string ItemsKey { get; set; }
        /// コンテンツ
        public Image Content
        {
            get { return (Image)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }
        /// <summary>
        /// The inner image starts with Stretch.None, the same value the Stretch property holds by
        /// default, so the two agree until Stretch is set.
        /// </summary>
        public DynamicImageItem()
        {
            _contentImage = new Image();
            _contentImage.Stretch = Stretch.None;
            this.Content = _contentImage;
            ControlBuilder = new ControlBuilder(this);
        }


        /// Stretch プロパティ
        public Stretch Stretch
        {
            get { return (Stretch)GetValue(StretchProperty); }
            set { SetValue(StretchProperty, value); }
        }

        /// StretchProperty 依存関係プロパティ
        public static readonly DependencyProperty StretchProperty =
            DependencyProperty.Register("Stretch",
                typeof(Stretch),
                typeof(DynamicImageItem),
                new PropertyMetadata(OnStretchPropertyPropertyChanged));

        /// Stretch プロパティ変更時の処理。
        private static void OnStretchPropertyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as DynamicImageItem;
            control._contentImage.Stretch = control.Stretch;
        }

        public string ImageKey { get; set; }

        public bool UsePixelSize { get; set; }

        #region ISupportInitialize メンバ

        /// 初期化開始
        public override void BeginInit()
        {
        }

        /// 初期化終了
        public override void EndInit()
        {
            this.ControlBuilder.ConstructControl();
            if (!string.IsNullOrEmpty(this.ImageKey))
            {
                // The resource must be a BitmapImage; the cast throws for any other resource type.
                this.Content.Source = (BitmapImage)Application.Current.Resources[this.ImageKey];
                // Pixel-size mode switches to Fill and sets the box to the bitmap's pixel count,
                // e.g. a 48×32 bitmap gives Width 48 and Height 32 device-independent units
                // regardless of the file's own DPI.
                if (this.UsePixelSize == true)
                {
                    this._contentImage.Stretch = Stretch.Fill;
                    _contentImage.Width = ((BitmapSource)this.Content.Source).PixelWidth;
                    _contentImage.Height = ((BitmapSource)this.Content.Source).PixelHeight;
                }
            }
            else if (this.Resource != null && this.Resource.Length > 0)
            {
                // Reached only when ImageKey is empty; the string may be relative or absolute, and
                // no resizing is applied on this path.
                this.Content.Source = new BitmapImage(new Uri(this.Resource, UriKind.RelativeOrAbsolute));
            }
        }

        #endregion
    }
}
