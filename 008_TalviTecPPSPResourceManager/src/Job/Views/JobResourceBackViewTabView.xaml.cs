using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using Telerik.Windows.Controls;

using TalviTec.PPSP.Framework.Job;

using TalviTec.PPSP.ResourceManager.Job.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// JobResourceBackViewTabView.2.xaml の相互作用ロジック
    /// </summary>
    public partial class JobResourceBackViewTabView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JobResourceBackViewTabView()
        {
            // This view has no code-behind logic. Its tab content is supplied elsewhere.
            InitializeComponent();
        }
    }
}
