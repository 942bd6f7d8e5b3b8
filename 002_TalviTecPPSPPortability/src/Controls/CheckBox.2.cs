using System.Windows.Controls;
using System.Windows;

namespace TalviTec.PPSP.Portability.Controls
{
}
