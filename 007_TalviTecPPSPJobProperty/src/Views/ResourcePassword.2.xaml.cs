/*
 * Loads the resource password view and limits the password box to 31 characters.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class ResourcePassword : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public ResourcePassword()
        {
            InitializeComponent();
            this.ResPassword.MaxLength = 31;
        }
    }
}
