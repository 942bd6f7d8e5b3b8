/*
 * Secure-print view; after loading its XAML, the constructor limits the password box to 31
 * characters.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class SecurePrint : UserControl, IJobProperty
	{
        public SecurePrint()
        {
            InitializeComponent();
            this.SecurePrintPassword.MaxLength = 31;
        }
    }
}
