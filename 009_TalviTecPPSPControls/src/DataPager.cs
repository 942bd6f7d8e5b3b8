/*
 * Exposes the base data pager under this namespace. The subclass adds no members, and its
 * constructor does nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Reflection = TalviTec.PPSP.Controls.Helper.Reflection;

namespace TalviTec.PPSP.Controls
{
    public class DataPager : TalviTec.PPSP.Portability.Controls.DataPager
    {
        #region Constructor
        public DataPager()
        { 
        }
        #endregion
    }
}
