/*
 * Three themes with explicit values: Old is 0, Black is 1 and White is 2.
 */
namespace TalviTec.PPSP.Framework
{
    public enum ThemeType
    {
        Old = 0,
        Black = 1,
        White = 2
    }
}
