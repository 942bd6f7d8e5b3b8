using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    /// <summary>
    /// Hander class for Special Page(FrontCover,BackCover,ExceptionSheet,InsertSheet).
    /// </summary>
    public enum SpecialPageTypeEnum
    {
        /// <summary>
        /// Front cover.
        /// </summary>
        TYPE_FRONTCOVER = 2,

        /// <summary>
        /// Back cover.
        /// </summary>
        TYPE_BACKCOVER = 3,

        /// <summary>
        /// Insert sheet.
        /// </summary>
        TYPE_INSERTS = 0,

        /// <summary>
        /// Exception sheet.
        /// </summary>
        TYPE_EXCEPTIONS = 1,

        /// <summary>
        /// A type code the dialog does not know.
        /// </summary>
        TYPE_UNKNOWN_SPECIALPAGE = -1
    }
}
