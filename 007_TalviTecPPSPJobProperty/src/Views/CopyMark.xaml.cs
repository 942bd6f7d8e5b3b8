/*
 * CopyMark view constructor; only loads its XAML-defined layout.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    partial class CopyMark : IJobProperty
    {
        public CopyMark()
        {
            InitializeComponent();
        }
    }
}
