/*
 * Sets up the Account job property view, limiting its AccountText box to 31 characters and 31
 * bytes and attaching a byte input filter to its text changes.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class Account : IJobProperty
    {
        public Account()
        {
            InitializeComponent();
            this.AccountText.MaxByteLength = 31;
            this.AccountText.MaxLength = 31;
            ByteInputFilter byteInputFilter = new ByteInputFilter();
            byteInputFilter.AddTextChangedEventHander(this.AccountText);
        }
    }
}
