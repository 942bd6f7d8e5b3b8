/*
 * Declares the usual sender-plus-arguments handler signature for reader events that carry
 * EyeOneReaderEventArgs.
 */
namespace TalviTec.PPSP.Framework
{
    public delegate void EyeOneReaderEventHandler(object sender, EyeOneReaderEventArgs e);
}
