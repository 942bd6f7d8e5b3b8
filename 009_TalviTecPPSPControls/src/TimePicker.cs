/*
 * Exposes the base time picker under this namespace. The subclass adds no members, and its
 * constructor does nothing.
 */
using TalviTec.PPSP.Portability.Controls;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using System.Windows.Controls.Primitives;

namespace TalviTec.PPSP.Controls
{
    public class TimePicker : TalviTec.PPSP.Portability.Controls.TimePicker
    {
        #region Constructor
        public TimePicker()
        {
        }
        #endregion
    }
}
