/*
 * Loads the view from its XAML markup and adds nothing else.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class Binding : IJobProperty
    {
        #region Construtor
        public Binding()
        {
            InitializeComponent();
        }
        #endregion
    }
}
