/*
 * A window whose content comes from its XAML, loaded by InitializeComponent in the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Controls
{
    public partial class SoftKeyboardWindow : Window
    {
        public SoftKeyboardWindow()
        {
            this.InitializeComponent();
        }
    }
}
