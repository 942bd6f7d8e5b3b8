namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// AccountID.xaml の相互作用ロジック
    /// </summary>
    public partial class AccountID 
    {
        /// <summary>
        /// Initializes a new instance of the AccountID class.
        /// </summary>
        public AccountID()
        {
            // Builds the help panel's content from its markup.
            this.InitializeComponent();
        }
    }
}
