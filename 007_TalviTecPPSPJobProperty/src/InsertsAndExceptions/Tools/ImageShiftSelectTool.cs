using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools
{
    /// <summary>
    /// Image Shift select tool.
    /// </summary>
    public class ImageShiftSelectTool
    {
        /// <summary>
        /// Get witch Image Shift string be shown.
        /// </summary>
        /// <param name="str">Image Shift value stored in options inf.</param>
        /// <returns>The string witch be shown to user.</returns>
        public static string GetImageShift(string str)
        {
            // Throws on null or non-numeric input, so callers must pass the stored integer text.
            int imageShiftInt = int.Parse(str);
            string imageShiftResult = string.Empty;

            switch (imageShiftInt)
            { 
                case 0: imageShiftResult                                                                     = JobPropertyStrings.ExceptionsImageShiftOptions_Off; break;
                case 1: imageShiftResult                                                                     = JobPropertyStrings.ExceptionsImageShiftOptions_ShiftfromTopLeftofPaper; break;
                case 2: imageShiftResult                                                                     = JobPropertyStrings.ExceptionsImageShiftOptions_ShiftfromTopLeftofImage; break;
                // 200 is a stored value meaning the job setting is used, not a shift amount.
                case 200: imageShiftResult                                                                   = JobPropertyStrings.ExceptionsImageShiftOptions_UseJobSetting; break;
                // Unknown values return an empty string rather than failing.
                default: break;
            }
            
            return imageShiftResult;
        }
    }
}
