/*
 * Three product categories, valued 0 to 2 in declaration order.
 */
namespace TalviTec.PPSP.Framework
{
    public enum ProductCategoryType
    {
        GA,
        EPC,
        TR
    }
}
