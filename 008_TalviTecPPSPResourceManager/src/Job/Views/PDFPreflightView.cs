using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.ViewModels.ResourceManager;
using TalviTec.PPSP.Framework.Views.ResourceManager;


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
