/*
 * Code-behind for the preset output view. On Loaded it gives every StackPanel in the offset
 * stacking and output delivery list boxes the height of the tallest one in the same list. The
 * adjustment runs once per view, because the _adjust flag is set only after both lists are done.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.ViewModels;


namespace TalviTec.PPSP.JobProperty.Views
{
	/// <summary>
	/// Presetクラス
	/// </summary>
	public partial class PresetOutput : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
		#region フィールド
		/// <summary>
		/// Stays false while any panel has not been measured yet, so a later Loaded event retries
		/// the whole adjustment.
		/// </summary>
		bool							_adjust = false;
		#endregion

		#region 初期化処理
		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public PresetOutput()
		{
			//初期化
			InitializeComponent();
		}
		#endregion

		#region イベントハンドラ
		/// <summary>
		/// ビューのロード時に呼び出される処理（リスト項目の高さを揃える）
		/// </summary>
		/// <param name="sender">事象source</param>
		/// <param name="e">引数</param>
		private void View_Loaded(object sender, RoutedEventArgs e)
		{
			//  List box item height adjustment.
			if (!this._adjust) {
				System.Windows.Controls.ItemCollection itemsOfStaples = this.Preset_OffsetStackingList.Items;
				double stapleHeight = 0;
				foreach (var item in itemsOfStaples) {
					ListBoxItem lbItem = item as ListBoxItem;
					if (lbItem != null) {
						StackPanel panel = lbItem.Content as StackPanel;
						if (panel != null) {
							// An ActualHeight of 0 means layout has not sized that panel yet; the
							// method returns without setting _adjust, so the next Loaded tries
							// again.
							if (panel.ActualHeight == 0) {
								return;
							}

							stapleHeight = (panel.ActualHeight > stapleHeight) ? panel.ActualHeight : stapleHeight;
						}
					}
				}
				foreach (var item in itemsOfStaples) {
					ListBoxItem lbItem = item as ListBoxItem;
					if (lbItem != null) {
						StackPanel panel = lbItem.Content as StackPanel;
						if (panel != null) {
							// Every panel gets the tallest height, e.g. panels of 20, 34 and 28
							// all become 34.
							panel.Height = stapleHeight;
						}
					}
				}

				System.Windows.Controls.ItemCollection itemsOfOutputDelivery = this.Preset_OutputDeliveryList.Items;
				double outputDeliveryHeight = 0;
				foreach (var item in itemsOfOutputDelivery) {
					ListBoxItem lbItem = item as ListBoxItem;
					if (lbItem != null) {
						StackPanel panel = lbItem.Content as StackPanel;
						if (panel != null) {
							if (panel.ActualHeight == 0) {
								return;
							}

							outputDeliveryHeight = (panel.ActualHeight > outputDeliveryHeight) ? panel.ActualHeight : outputDeliveryHeight;
						}
					}
				}
				foreach (var item in itemsOfOutputDelivery) {
					ListBoxItem lbItem = item as ListBoxItem;
					if (lbItem != null) {
						StackPanel panel = lbItem.Content as StackPanel;
						if (panel != null) {
							panel.Height = outputDeliveryHeight;
						}
					}
				}
				this._adjust = true;
			}
		}
		#endregion
	}
}
