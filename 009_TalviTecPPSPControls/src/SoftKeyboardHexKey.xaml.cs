/*
 * Code-behind for a user control whose constructor only loads its XAML; SoftKeyboardManager uses
 * it as the key panel for Hex input.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Controls
{
    /// <summary>
    /// Interaction logic for SoftKeyboardHexKey.xaml
    /// </summary>
    public partial class SoftKeyboardHexKey : UserControl
    {
        public SoftKeyboardHexKey()
        {
            InitializeComponent();
        }

    }
}
