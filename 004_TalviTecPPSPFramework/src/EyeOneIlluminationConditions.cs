/*
 * Names two illumination conditions: MZero has value 0 and MTwo value 2, so no member takes 1.
 */
namespace TalviTec.PPSP.Framework
{
    public enum EyeOneIlluminationConditions
    {
        MZero,
        MTwo = 2,
    }
}
