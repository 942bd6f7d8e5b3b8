/*
 * Read-only contract for a paper tray: a full and a short display name plus its COMM_TRAY type.
 */
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public interface IPaperSource
    {
        string DisplayName { get; }
        string ShortDisplayName { get; }
        CommonInfoEnum.COMM_TRAY SourceType { get; }
    }
}
