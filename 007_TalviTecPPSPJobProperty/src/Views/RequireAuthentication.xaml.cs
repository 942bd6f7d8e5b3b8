/*
 * Sets input limits on the job authentication fields once the XAML has loaded. The two user ID
 * boxes and the account box are capped at 32 characters, and each gets its own AlphaNumericFilter
 * of the UserIdDefault type, hooked to its text changes. The password box is only capped at 12
 * characters.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Controls;
    using TalviTec.PPSP.Framework;
    
    /// <summary>
    /// RequireAuthentication.xaml の相互作用ロジック
    /// </summary>
    public partial class RequireAuthentication : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public RequireAuthentication()
        {
            // This must run first, because it creates the named text boxes that the following
            // lines configure.
            this.InitializeComponent();

            this.AuthJobUserId.MaxLength = 32;
            var afAuthJobUserId = new AlphaNumericFilter(AlphaNumericFilter.TYPE.ALPHANUMERIC, null);
            afAuthJobUserId.AddTextChangedEventHander(this.AuthJobUserId);

            this.AuthJobUserId2.MaxLength = 32;
            var afAuthJobUserId2 = new AlphaNumericFilter(AlphaNumericFilter.TYPE.ALPHANUMERIC, null);
            afAuthJobUserId2.AddTextChangedEventHander(this.AuthJobUserId2);

            this.AuthJobPassword.MaxLength = 12;
            
            this.AuthJobAccount.MaxLength = 32;
            var afAuthJobAccount = new AlphaNumericFilter(AlphaNumericFilter.TYPE.ALPHANUMERIC, null);
            afAuthJobAccount.AddTextChangedEventHander(this.AuthJobAccount);
        }
    }
}
