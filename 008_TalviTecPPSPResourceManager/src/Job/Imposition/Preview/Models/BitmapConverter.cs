using System;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
    /// <summary>
    /// Recolours a preview image by replacing every pixel's alpha, and optionally its colour, in a
    /// fresh Bgra32 copy; the source bitmap is only read.
    /// </summary>
    public static class BitmapConverter
    {
        #region Public Method

        /// <summary>
        /// Convert Grayscale.
        /// </summary>
        /// <param name="bmp">image</param>
        /// <returns>image</returns>
        public static BitmapSource ConvertGrayScale(BitmapSource bmp)
        {
            // Both alphas default to 0xFF here, so every pixel comes out fully opaque.
            return Convert(bmp, true);
        }

        /// <summary>
        /// Image color conversion.
        /// </summary>
        /// <param name="bmp">image</param>
        /// <param name="toGrayScale">Convert to Grayscale</param>
        /// <param name="baseAlpha">base alpha value</param>
        /// <param name="whiteAlpha">the alpha value of the part to be white</param>
        /// <returns>Grayscale image</returns>
        public static BitmapSource Convert(BitmapSource bmp, bool toGrayScale, byte baseAlpha = 0xFF, byte whiteAlpha = 0xFF)
        {
            // is null / Freezable and return null if cannot be
            if (bmp == null || bmp.CanFreeze == false)
            {
                // Callers get null both for a missing image and for one that cannot be frozen, so
                // a null result must be handled.
                return null;
            }

            // Get the number of bytes per pixel
            var bytePerPixel = BytePerPixel(bmp);

            // Get the image data of 1 row
            var pitch = bmp.PixelWidth * bytePerPixel;

            // Get information about all the pixels
            var pixels = ReadPixels(bmp);

            // Go through the pixel
            for (var y = 0; y < bmp.PixelHeight; y++)
            {
                for (var x = 0; x < bmp.PixelWidth; x++)
                {
                    // Byte offset of the pixel. The channels are read as B, G, R, A at offsets 0
                    // to 3, so the source is assumed to hold 4 bytes per pixel in that order.
                    var index = x * bytePerPixel + y * pitch;

                    // White pixels get whiteAlpha, all others baseAlpha
                    if (Color.FromArgb(pixels[index + 3], pixels[index + 2], pixels[index + 1], pixels[index]).Equals(Colors.White))
                    {
                        // The white test includes the alpha byte, so only an opaque white
                        // (255,255,255,255) counts as white.
                        pixels[index + 3] = whiteAlpha;
                    }
                    else
                    {
                        // Alpha is replaced even when toGrayScale is false, so a plain call still
                        // changes transparency.
                        pixels[index + 3] = baseAlpha;
                    }

                    // Grayscale
                    if (toGrayScale)
                    {
                        // Avarage max and min of RGB
                        var temp = new[] { pixels[index + 2], pixels[index + 1], pixels[index] };
                        // Mid-range of the channels, for example R=200, G=100, B=50 gives
                        // (200+50)/2 = 125, stored in all three channels.
                        var average = (temp.Max() + temp.Min()) / 2;
                        // With b and r at zero the YCbCr terms vanish, so each channel gets
                        // exactly the average. The average is at most 255, so the byte casts
                        // cannot overflow.
                        var b = 0;
                        var r = 0x00;

                        // Substitute YCbCr value to RGB
                        pixels[index + 2] = (byte)(average * 1.0 + r * 1.402);
                        pixels[index + 1] = (byte)(average * 1.0 - b * 0.344 - r * 0.714);
                        pixels[index + 0] = (byte)(average * 1.0 + b * 1.772);
                    }
                }
            }

            // Create image after the change
            return CreateBitmap(bmp.PixelWidth, bmp.PixelHeight, bytePerPixel, pixels);
        }

        /// <summary>
        /// Get PixelData of Bitmap image.
        /// </summary>
        /// <param name="img">Image</param>
        /// <returns>Array of PixelData</returns>
        private static byte[] ReadPixels(BitmapSource img)
        {
            int bpp = img.BytePerPixel();

            // The buffer is sized as if rows have no padding, which matches the pitch passed to
            // CopyPixels below.
            var pixels = new byte[bpp * img.PixelHeight * img.PixelWidth];
            var pitch = img.PixelWidth * img.BytePerPixel();

            img.CopyPixels(pixels, pitch, 0);
            return pixels;
        }

        /// <summary>
        /// Calling from be reflected .Create
        /// float have reflected in dpiX and dpiY,
        /// panel size could not be changed.
        /// </summary>
        /// <param name="width">Image width</param>
        /// <param name="height">Image height</param>
        /// <param name="bytePerPixel">pixel</param>
        /// <param name="pixels">Arrangement</param>
        /// <returns>New image</returns>
        private static BitmapSource CreateBitmap(int width, int height, int bytePerPixel, byte[] pixels)
        {
            var pitch = width * bytePerPixel;

            // The copy is always written as Bgra32, so the byte layout read above must already be
            // Bgra32. The palette is ignored for that format.
            return BitmapSource.Create(
                width,
                height,
                260d,
                260d,
                PixelFormats.Bgra32,
                BitmapPalettes.Halftone256,
                pixels,
                pitch);
        }

        /// <summary>
        /// Get bytes per pixel
        /// </summary>
        /// <param name="img">image</param>
        /// <returns>bytePerPixel</returns>
        private static int BytePerPixel(this BitmapSource img)
        {
            // to byte of the number of bits per pixel
            int bitsPerPixel = img.Format.BitsPerPixel;
            // Integer division, so a format with fewer than 8 bits per pixel yields 0.
            return bitsPerPixel / 8;
        }

        #endregion
    }
}
