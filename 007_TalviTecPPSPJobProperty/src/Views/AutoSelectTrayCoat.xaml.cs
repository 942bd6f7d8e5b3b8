/*
 * Builds the XAML layout of AutoSelectTrayCoat in its constructor; the class is declared an
 * IJobProperty with no logic of its own here.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// Interaction logic For AutoSelectTrayCoat.xaml
    /// </summary>
    public partial class AutoSelectTrayCoat : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayCoat()
        {
            InitializeComponent();
        }
    }
}
