/*
 * Exposes the base belt-tab radio-button header under this namespace. It adds no members or
 * behavior.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls.Helper;

namespace TalviTec.PPSP.Controls
{
    public class BeltTabMenuRadioButtonHeader : TalviTec.PPSP.Portability.Controls.BeltTabMenuRadioButtonHeader
    {
        #region Constructor
        public BeltTabMenuRadioButtonHeader()
        {
        }
        #endregion
    }

}
