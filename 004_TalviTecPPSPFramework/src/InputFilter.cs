/*
 * Exposes a shared, writable limit of 80 for resource comment length.
 */
using System.Windows;
using System.Windows.Threading;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework
{
    public class InputFilter
    {
        public static int RESOURCE_COMMENT_LETTER_LENGTH = 80;
    }
}
