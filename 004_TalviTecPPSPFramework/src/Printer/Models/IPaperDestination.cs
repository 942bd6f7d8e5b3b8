using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// A paper output destination, identified by its display name and output type.
    /// </summary>
    public interface IPaperDestination
    {
        string DisplayName { get; }
        CommonInfoEnum.COMM_OUTPUTTYPE DestinationType { get; }
    }
}
