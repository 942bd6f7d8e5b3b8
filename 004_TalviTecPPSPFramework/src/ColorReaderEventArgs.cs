/*
 * Declares the handler delegate for color reader events, taking a sender and event arguments.
 */
namespace TalviTec.PPSP.Framework
{
    public delegate void ColorReaderEventHandler(object sender, ColorReaderEventArgs e);
}
