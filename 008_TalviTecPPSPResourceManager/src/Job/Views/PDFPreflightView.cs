using TalviTec.PPSP.Foundation.Resources.Messages;


namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// PDF PreFlight 情報登録
    /// </summary>
    public class PDFPreflightView : SettingCommonView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PDFPreflightView()
        {
        }
    }
}
