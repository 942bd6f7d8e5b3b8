/*
 * Declares a class with an empty constructor whose only state is a writable static integer
 * initialised to 80.
 */
using System.Windows.Controls;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Logging;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework
{
  public class InputFilter
  {
    public InputFilter()
    {
    }
    public static int RESOURCE_COMMENT_LETTER_LENGTH = 80;
  }
}
