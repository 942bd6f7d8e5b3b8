/*
 * Enumerates eight help targets, numbered 0 to 7 in declaration order.
 */
namespace TalviTec.PPSP.Framework.Controls
{
    public enum HelpTargetEnum
    {
        CPMP,
        License,
        Basic,
        Client,
        Color,
        JobProperty,
        Settings,
        Security
    }
}
