/*
 * Shared enums for input device, theme, product, brand, market region and validation outcome.
 */
namespace TalviTec.PPSP.Framework
{
    public enum PointingDeviceType
    {
        Mouse,
        Touch
    }

    public enum ThemeType
    {
        Old,
        Black,
        White,
    }

    public enum ProductCategoryType
    {
        GA = 0,
        EPC = 1,
        TR = 2
    }

    public enum BrandingType
    {
        FX = 0,
        XC = 1,
        FF = 2,
    }

    public enum MarketRegionType
    {
        JP,
		AP,
		US,
		EU,
		OTHER
    }

    /// <summary>
    /// Inside TalviTec.PPSP.Framework, this enum hides
    /// System.ComponentModel.DataAnnotations.ValidationResult, because names in the enclosing
    /// namespace are found before file-level using imports.
    /// </summary>
    public enum ValidationResult
    {
		OK,
		Error
    }
}
