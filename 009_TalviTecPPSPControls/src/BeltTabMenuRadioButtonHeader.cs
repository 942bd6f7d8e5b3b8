using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Portability.Controls.Themes;
using TalviTec.PPSP.Controls.Helper;
using TalviTec.PPSP.Controls.Helper.BindCommandUtil;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Exposes the portability header under this namespace.
    /// </summary>
    public class BeltTabMenuRadioButtonHeader : TalviTec.PPSP.Portability.Controls.BeltTabMenuRadioButtonHeader
    {
        #region Constructor
        public BeltTabMenuRadioButtonHeader()
        {
        }
        #endregion
    }

}
