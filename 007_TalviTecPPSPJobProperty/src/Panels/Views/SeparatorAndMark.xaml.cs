/*
 * SeparatorAndMark panel constructor; only loads its XAML-defined layout.
 */
namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    partial class SeparatorAndMark
    {
        public SeparatorAndMark()
        {
            InitializeComponent();
        }
    }
}
