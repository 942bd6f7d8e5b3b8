/*
 * Wraps a WPF BitmapImage so shared code can load an image from a URI or a stream and hand the
 * result to views through Image.
 */
using System;
using System.IO;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.Portability
{
    public class BitmapImage
    {
        System.Windows.Media.Imaging.BitmapImage _bmi;

        public BitmapImage()
        {
            _bmi = new System.Windows.Media.Imaging.BitmapImage();
        }

        public BitmapImage(Uri uriSource)
        {
            _bmi = new System.Windows.Media.Imaging.BitmapImage(uriSource);
        }

        /// <summary>
        /// OnLoad caching reads the whole stream during EndInit, so the caller may close the stream
        /// afterwards; the default of -1 keeps the native height. Freezing makes the image
        /// read-only, which lets other threads use it.
        /// </summary>
        public void SetSource(Stream stream, int decodePixeHeight = -1)
        {
            if (_bmi != null)
            {
               _bmi.BeginInit();
               _bmi.CacheOption = BitmapCacheOption.OnLoad;
               _bmi.StreamSource = stream;

               if (decodePixeHeight != -1)
               {
                  _bmi.DecodePixelHeight = decodePixeHeight;
               }  
               _bmi.EndInit();

               if (_bmi.CanFreeze)
               {
                  _bmi.Freeze();
               }
            }
        }

        public System.Windows.Media.Imaging.BitmapImage Image
        {
            get { return _bmi; }
            private set { _bmi = value; }
        }
    }
}
