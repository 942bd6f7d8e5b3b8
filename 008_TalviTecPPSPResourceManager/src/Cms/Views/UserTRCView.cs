using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Controls;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views {
    /// <summary>
    /// UserTRCView component class.
    /// </summary>
    public class UserTRCView : ColorResourceManagerView {
    }
}
