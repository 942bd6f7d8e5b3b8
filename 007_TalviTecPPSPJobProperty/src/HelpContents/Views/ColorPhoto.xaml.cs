/*
 * A help content view whose constructor just loads its XAML layout through InitializeComponent.
 */
using TalviTec.PPSP.JobProperty.HelpContents.Views;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class ColorPhoto : TalviTec.PPSP.Controls.UserControl
    {
        public ColorPhoto()
        {
            InitializeComponent();
        }
    }
}
