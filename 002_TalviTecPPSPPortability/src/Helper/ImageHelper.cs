/*
 * An attached string property that, when set on an Image, loads a bitmap from the string as a
 * relative or absolute URI and sizes the Image to the bitmap's pixel dimensions. An empty string
 * clears the source.
 */
namespace TalviTec.PPSP.Portability.Helper
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;

    public static class ImageHelper
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.RegisterAttached(
            "Source",
            typeof(string),
            typeof(ImageHelper),
            new PropertyMetadata(string.Empty, OnSourcePropertyChanged));

        public static string GetSource(DependencyObject dp)
        {
            return (string)dp.GetValue(SourceProperty);
        }

        public static void SetSource(DependencyObject dp, string value)
        {
            dp.SetValue(SourceProperty, value);
        }

        /// <summary>
        /// Elements other than Image are ignored. Any exception from building the Uri or the bitmap
        /// is caught, leaving the Image's earlier source and size in place.
        /// </summary>
        private static void OnSourcePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            Image image = sender as Image;
            if (null == image)
            {
                return;
            }

            try
            {
                if (e.NewValue.ToString() != string.Empty)
                {
                    BitmapImage bmp = new BitmapImage(new Uri(e.NewValue.ToString(), UriKind.RelativeOrAbsolute));
                    image.SetValue(Image.SourceProperty, bmp);
                    // Width and Height take pixel counts, so a 64 by 32 bitmap gives a 64 by 32
                    // Image, whatever the bitmap's DPI.
                    image.Width = bmp.PixelWidth;
                    image.Height = bmp.PixelHeight;
                }
                else
                {
                    image.ClearValue(Image.SourceProperty);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
