using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for OverprintWarning.xaml
    /// </summary>
    public partial class OverprintWarning : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public OverprintWarning()
        {
            // Loads the overprint warning layout; the control holds no logic, so changes belong in
            // the XAML.
            InitializeComponent();
        }
    }
}
