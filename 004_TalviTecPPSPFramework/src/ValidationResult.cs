/*
 * Two-state outcome: OK is 0, the enum's default value, so an unset field reads as OK, and Error
 * is 1.
 */
namespace TalviTec.PPSP.Framework
{
    public enum ValidationResult
    {
        OK,
        Error,
    }
}
