/*
 * Converts print colours to screen RGB. CMYK percentages go straight to 0–255 integers, while Lab
 * passes through the private LabtoXYZ step and then two fixed matrix products and a gamma curve in
 * LabtoRGBForSRGB.
 */
using System;
using System.Linq;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Diagnostics;

namespace TalviTec.PPSP.Framework
{
    public class ColorUtils
	{
        /// <summary>
        /// Each ink is expected as a percentage from 0 to 100. Black is folded into each channel,
        /// the sum is capped at 100, and the remainder is scaled to 0–255 and truncated. Example:
        /// c=50 and k=20 give 50*80/100+20=60, so r=(100-60)*255/100=102.
        /// </summary>
        public static void CMYKtoRGB(double c, double m, double y, double k, out int r, out int g, out int b)
        {
            r = (int)((100.0 - Math.Min(100.0, (c * (100.0 - k) / 100.0) + k)) * 255.0 / 100.0);
            g = (int)((100.0 - Math.Min(100.0, (m * (100.0 - k) / 100.0) + k)) * 255.0 / 100.0);
            b = (int)((100.0 - Math.Min(100.0, (y * (100.0 - k) / 100.0) + k)) * 255.0 / 100.0);
        }

        private static void LabtoXYZ(double l, double a, double b, out double x, out double y, out double z)
        {
            double fx, fy, fz;

            // At or above the threshold, y is the cube of fy. Below it, the linear segment is
            // used, and fy is rebuilt from y so that fx and fz stay consistent. Example: l=50
            // gives fy=66/116≈0.569 and y≈0.184.
            if (l >= 7.9996) // L >= 8(exactly 7.9996
            {
                fy = ((l + 16) / 116);
                y = fy * fy * fy;
            }
            else
            {
                y = l / 903.3;
                fy = 7.787 * y + 16.0 / 116;
            }
            fx = a / 500.0 + fy;
            
            
            // x and z each choose between the cube and the linear segment by their own f value,
            // because a and b can push fx or fz below the threshold even when L is high.
            if (fx > 0.20689)
                x = fx * fx * fx;
            else
                x = (fx - 16.0 / 116) / 7.787;

            fz = fy - b / 200;
            if (fz > 0.20689)
                z = fz * fz * fz;
            else
                z = (fz - 16.0 / 116) / 7.787;

            x = 0.964200 * x;
            y = 1.0000 * y;
            z = 0.824900 * z;

            // clamp
            if (x < 0)
                x = 0;
            if (y < 0)
                y = 0;
            if (z < 0)
                z = 0;
            
        }

        public static void LabtoRGBForSRGB(double l, double a, double b, out double outR, out double outG, out double outB)
        {
            const int bpist = 255;

            double[] RGB = new double[3];
            double[] RGBtmp = new double[3];
            double[] XYZ = new double[3];

            LabtoXYZ(l, a, b, out XYZ[0], out XYZ[1], out XYZ[2]);

            RGBtmp[0] = 0.9555880 * XYZ[0] - 0.0230000 * XYZ[1] + 0.0631998 * XYZ[2];
            RGBtmp[1] = -0.0282700 * XYZ[0] + 1.0099000 * XYZ[1] + 0.0210179 * XYZ[2];
            RGBtmp[2] = 0.0123080 * XYZ[0] - 0.0210000 * XYZ[1] + 1.3301424 * XYZ[2];

            RGB[0] = 3.241  * RGBtmp[0] - 1.5374 * RGBtmp[1] - 0.4986 * RGBtmp[2];
            RGB[1] = -0.969200 * RGBtmp[0] + 1.8760000 * RGBtmp[1] + 0.0416000 * RGBtmp[2];
            RGB[2] = 0.055600 * RGBtmp[0] - 0.2040000 * RGBtmp[1] + 1.0570000 * RGBtmp[2];

            double[] Rsrgb = new double[3];
            for (int i = 0; i < 3; i++)
            {
                // Values below the threshold take the straight segment and the rest take the power
                // curve, so Math.Pow only ever gets a positive base. Negatives, which only the
                // straight segment can produce, are raised to 0. Example: 1.0 maps to 255.
                if(RGB[i] < 0.03928 / 12.92)
                {
                    Rsrgb[i] = 12.92 * bpist * RGB[i];

                    if(Rsrgb[i] < 0.0)
                    {
                        Rsrgb[i] = 0.0;
                    }
                }
                else
                {
                    Rsrgb[i] = bpist * (Math.Pow(RGB[i], (1.0 / 2.4)) * 1.055 - 0.055);
                    if(Rsrgb[i] < 0.0)
                    {
                        Rsrgb[i] = 0.0;
                    }
                }
            }

            outR = Rsrgb[0];
            outG = Rsrgb[1];
            outB = Rsrgb[2];
        }
    }
}
