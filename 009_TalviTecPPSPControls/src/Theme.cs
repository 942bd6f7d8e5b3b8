using System.Windows.Controls;
using System.Windows.Markup;
using TalviTec.PPSP.Controls.Helper;
using System.Windows;
using TalviTec.PPSP.Controls.Helper.Reflection;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Theme
    /// </summary>
    public class Theme : TalviTec.PPSP.Portability.Controls.Theme
    {
    }
}
