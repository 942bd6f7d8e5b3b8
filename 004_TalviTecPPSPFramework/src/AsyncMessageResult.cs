/*
 * Lists the results an async message box can return, numbered from zero.
 */
namespace TalviTec.PPSP.Framework
{
    public enum AsyncMessageResult : int
    {
        OK = 0,
        Cancel = 1,
        Yes = 2,
        No = 3,
        Retry = 4,
        Stop = 5,
        Ignore = 6,
    }
}
