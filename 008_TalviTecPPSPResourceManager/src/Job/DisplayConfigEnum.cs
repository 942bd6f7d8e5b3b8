/*
 * Declares an internal class with no members.
 */
namespace TalviTec.PPSP.ResourceManager.Job
{
    internal class DisplayConfigEnum
    {
    }
}
