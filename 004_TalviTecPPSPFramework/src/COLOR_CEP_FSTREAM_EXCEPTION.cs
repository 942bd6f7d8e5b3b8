/*
 * Lists color file stream result codes, COLOROK being zero, the rest numbered upward.
 */
namespace TalviTec.PPSP.Framework
{
	public enum COLOR_CEP_FSTREAM_EXCEPTION : uint
	{
		COLOROK = 0,
		COLORERROR,
		COLORUACCESSEXCEPTION,
		COLOREXCEPTION,
		COLORNOTEXIST
	}
}
