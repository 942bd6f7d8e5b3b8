/*
 * Code-behind for the both-sided print help page; the constructor only loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class BothSidedPrint : TalviTec.PPSP.Controls.UserControl
    {
        public BothSidedPrint()
        {
            InitializeComponent();
        }
    }
}
