using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Controls
{
}
