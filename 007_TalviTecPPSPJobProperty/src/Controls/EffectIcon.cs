using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Controls
{
    /// <summary>
    /// This class implemented the effect icon
    /// that was displayed in front of all item's 
    /// title or key name
    /// </summary>
    public class EffectIcon : DynamicImageItem
    {
        /// <summary>
        /// ImageSource プロパティ
        /// </summary>
        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(EffectIcon),
                new PropertyMetadata(OnImageSourcePropertyChanged));

        /// <summary>
        /// 具体内容
        /// </summary>
        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        /// <summary>
        ///I mageSource プロパティ変更コールバック
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        static void OnImageSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Pushes the new image into the inner Content element so that a change to ImageSource
            // shows at once. Objects of other types are ignored.
            var item = d as EffectIcon;
            if (item != null)
                item.Content.Source = d.GetValue(ImageSourceProperty) as ImageSource;
        }        
    }
}
