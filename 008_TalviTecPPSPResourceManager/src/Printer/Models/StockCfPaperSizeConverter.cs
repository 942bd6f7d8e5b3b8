/*
 * Converts between a uint count of 14400 units per whole number and a double with one decimal
 * digit: with the default deno of 10, CepToUI(21600) gives 1 + 7200 / 1440 / 10 = 1.5, and
 * UIToCep(1.5) gives back 21600.
 */
using System;
using System.Globalization;

namespace TalviTec.PPSP.ResourceManager.Printer.Models
{
    public class StockCfPaperSizeConverter
    {
        public static double CepToUI(uint val, int deno = 10)
        {
            return val / 14400 + 1.0 * (val % 14400) / (14400 / deno) / 10;
        }

        public static uint UIToCep(double val, int deno = 10)
        {
            // Formatting with "f1" rounds to one decimal place, so only tenths reach decPart.
            string[] split_val = val.ToString("f1", CultureInfo.InvariantCulture).Split('.');
            uint intPart = uint.Parse(split_val[0]);
            uint decPart = uint.Parse(split_val[1]);

            return (uint)(intPart * 14400 + decPart * 14400 / deno);
        }
    }
}
