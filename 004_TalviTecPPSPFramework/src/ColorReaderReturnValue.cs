/*
 * Lists color reader return codes: 1–2 end states, 11–13 setup and device problems, 21–22
 * failures, 9 unknown.
 */
namespace TalviTec.PPSP.Framework
{
	public enum ColorReaderReturnValue : int
    {
        Finished = 1,
        Interrupted = 2,
		BadUserSetting = 11,
		DeviceNotFound = 12,
		DeviceRemoved = 13,
        Failure = 21,
		RfileWritingF = 22,
		UnknownError = 9
    }
}
