/*
 * Lists the supported brands, with explicit values zero through three.
 */
namespace TalviTec.PPSP.Framework
{
	/// <summary>
	/// PPSPで対応するブランド
	/// </summary>
    public enum BrandingType
    {
        FX = 0,
        XC = 1,
        FF = 2,
        Brilanix = 3
    }
}
