/*
 * Names nine market regions, valued 0 to 8 in declaration order.
 */
namespace TalviTec.PPSP.Framework
{
    public enum MarketRegionType
    {
        JP,
        AP,
        US,
        EU,
        OTHER,
        SA_OF,
        MAIN,
        IBG,
        Normal
    }
}
