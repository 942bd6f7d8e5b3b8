/*
 * Lists async message kinds with implicit values, Error being zero.
 */
namespace TalviTec.PPSP.Framework
{
	public enum AsyncMessageType
	{
        Error,
        Info,
        Warn,
        Question,
        None,
    }
}
