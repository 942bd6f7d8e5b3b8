/*
 * Caps the two user ID fields and the account field by the same character and byte limits, each
 * with its own ByteInputFilter on text changes, and limits the password field to 12 characters.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework;


namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class RequireAuthentication : IJobProperty
    {
        #region Construtor
        public RequireAuthentication()
        {
            InitializeComponent();

            // The character limit and the byte limit share one constant; the byte cap is enforced
            // through the filter attached below.
            AuthJobUserId.MaxByteLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            AuthJobUserId.MaxLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            ByteInputFilter filter = new ByteInputFilter();
            filter.AddTextChangedEventHander(AuthJobUserId);

            AuthJobUserId2.MaxByteLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            AuthJobUserId2.MaxLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            ByteInputFilter filter2 = new ByteInputFilter();
            filter2.AddTextChangedEventHander(AuthJobUserId2);

            // The password gets only a character limit and no byte filter.
            AuthJobPassword.MaxLength = 12;

            AuthJobAccount.MaxByteLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            AuthJobAccount.MaxLength = ByteInputFilter.USER_NAME_BYTE_LENGTH;
            ByteInputFilter filter3 = new ByteInputFilter();
            filter3.AddTextChangedEventHander(AuthJobAccount);
        }
        #endregion
    }
}
