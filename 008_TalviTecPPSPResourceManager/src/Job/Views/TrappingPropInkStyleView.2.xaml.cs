/*
 * Shows the trapping ink list as a count label above a grid. The constructor loads the layout,
 * hooks a one-time Loaded handler on the grid and registers for the TrapInkListFocus server event,
 * which moves keyboard focus to the grid each time it is raised.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
    /// <summary>
    /// TrappingPropInkStyleView.2.xaml の相互作用ロジック
    /// </summary>
    public partial class TrappingPropInkStyleView : UserControl
    {
        public TrappingPropInkStyleView()
        {
            this.InitializeComponent();
            this.InkListGrid.Loaded += InkListGrid_Loaded;
            ServiceLocator.Event.AddEventHandler("TrapInkListFocus", this.InkListFocus);
        }

        /// <summary>
        /// 初期化時、Loadedイベントを解除する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void InkListGrid_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Removing itself means the handler runs for the first Loaded event only.
            this.InkListGrid.Loaded -= InkListGrid_Loaded;
        }

        /// <summary>
        /// フォーカスをセットする
        /// </summary>
        /// <param name="e"></param>
        private void InkListFocus(Services.ServerEventArgs e)
        {
            this.InkListGrid.Focus();
        }
    }
}
