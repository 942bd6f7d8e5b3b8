using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// ユーザ登録マークコピー画面クラス。
    /// </summary>
    public class UserRegistmarkCopyTouchView : JobResCopyCommonTouchView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserRegistmarkCopyTouchView()
        {
        }
    }
}
