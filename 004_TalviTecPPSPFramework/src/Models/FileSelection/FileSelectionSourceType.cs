/*
 * Three file selection sources, valued 0 to 2: Client, Server and Network.
 */
namespace TalviTec.PPSP.Framework.Models.FileSelection
{
    public enum FileSelectionSourceType
    {
        Client,
        Server,
        Network
    }
}
