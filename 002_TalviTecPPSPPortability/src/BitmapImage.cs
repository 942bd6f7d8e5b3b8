using System;
using System.IO;
using System.Windows.Media.Imaging;
using System.Windows;

//画像リサイズ
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Interop;
using System.Runtime.InteropServices;

namespace TalviTec.PPSP.Portability
{
    /// <summary>
    /// ポータビリティ版のBitmapImageクラスです。
    /// </summary>
    public class BitmapImage
    {
        System.Windows.Media.Imaging.BitmapImage _bmi;
        BitmapSource _source;

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// コンストラクタです
        /// </summary>
        public BitmapImage()
        {
            _bmi = new System.Windows.Media.Imaging.BitmapImage();
        }

        /// <summary>
        /// コンストラクタです
        /// </summary>
        /// <param name="uriSource"></param>
        public BitmapImage(Uri uriSource)
        {
            _bmi = new System.Windows.Media.Imaging.BitmapImage(uriSource);
        }

        /// <summary>
        /// 画像データを読み込みます
        /// </summary>
        /// <param name="stream">画像データ本体</param>
        /// <param name="decodePixeHeight"></param>
        /// <param name="interpolationMode"></param>
        public void SetSource(Stream stream, int decodePixeHeight = -1, InterpolationMode interpolationMode = InterpolationMode.Bicubic)
        {
            _source = null;
            // A target height with any mode other than Bilinear goes through a System.Drawing
            // resample. Bilinear uses WPF's DecodePixelHeight instead.
            if (decodePixeHeight != -1 && interpolationMode != InterpolationMode.Bilinear)
            {
                var b = new Bitmap(stream);
                int height = decodePixeHeight;
                // Width keeps the aspect ratio. For example, 800x600 at height 300 gives width
                // 400.
                int width = (int)(((double)(b.Width * decodePixeHeight) / (double)b.Height));
                var bitmap = new Bitmap(width, height);
                Graphics g = Graphics.FromImage(bitmap);
                g.InterpolationMode = (System.Drawing.Drawing2D.InterpolationMode)interpolationMode;
                g.DrawImage(b, 0, 0, width, height);

                IntPtr pBitmap = bitmap.GetHbitmap();
                // The result goes to _source only. It is read back through DecodeSource, not
                // Image.
                _source = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(pBitmap, IntPtr.Zero, System.Windows.Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                DeleteObject(pBitmap);
                g.Dispose();
                bitmap.Dispose();
                b.Dispose();
            }
            else if (decodePixeHeight != -1 && interpolationMode == InterpolationMode.Bilinear)
            {
                _bmi.BeginInit();
                // OnLoad reads the whole stream during EndInit, so the caller may close the stream
                // afterwards.
                _bmi.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
                _bmi.StreamSource = stream;
                _bmi.DecodePixelHeight = decodePixeHeight;
                _bmi.EndInit();
                if (_bmi.CanFreeze)
                {
                    // A frozen image can be used from other threads but can no longer be modified.
                    _bmi.Freeze();
                }
            }
            else
            {
                _bmi.BeginInit();
                _bmi.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
                _bmi.StreamSource = stream;
                _bmi.EndInit();
                if (_bmi.CanFreeze)
                {
                    _bmi.Freeze();
                }
            }
        }


        /// <summary>
        /// BitmapImageオブジェクト
        /// </summary>
        public System.Windows.Media.Imaging.BitmapImage Image
        {
            get
            {
                return this._bmi;
            }

            private set
            {
                _bmi = value;
            }
        }

        /// <summary>
        /// Returns the resampled bitmap when one exists, otherwise the WPF image.
        /// </summary>
        public System.Windows.Media.Imaging.BitmapSource DecodeSource
        {
            get
            { 
                if (this._source != null)
                {
                    return this._source;
                }
                else
                { 
                    return this._bmi;
                }
            }
        }

    }
}
