using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// ビューモデルの基底クラス。プロパティ変更通知は NotificationObject が行う。
    /// </summary>
    public abstract class ViewModelBase : NotificationObject
    {
    }
}
