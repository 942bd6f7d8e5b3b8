/*
 * This paper size preset panel gives every entry of its fit-to-paper-size list the same height as
 * the tallest entry, once all entries have a measured height. On Loaded, the first pass finds the
 * largest ActualHeight among StackPanel contents of ListBoxItems. The second pass sets that value
 * as each panel's fixed Height. The _adjust flag is set only after both passes, so the work runs
 * at most once per instance.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP;
using TalviTec.PPSP.Framework;
namespace TalviTec.PPSP.JobProperty.Views
{
	/// <summary>
	/// Paper Size Control
	/// </summary>
	public partial class PresetPaperSize : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public PresetPaperSize()
		{
			InitializeComponent();
		}


		#region EventHandler

		/// <summary>
		/// Called when the view is loaded
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">Event argument</param>
		void View_Loaded(object sender, RoutedEventArgs e)
		{
			//　無制限入力でのレイアウトエラー回避の為、アイテムの高さを調整
			if (!this._adjust)
			{
				System.Windows.Controls.ItemCollection items = this.Preset_FittoPaperSizeList.Items;

				//　一番高さの大きいアイテムの高さを調べる
				double height = 0;
				foreach (var item in items)
				{
					System.Windows.Controls.ListBoxItem listBoxItem = item as System.Windows.Controls.ListBoxItem;
					if (listBoxItem != null)
					{
						System.Windows.Controls.StackPanel stackPanel = listBoxItem.Content as System.Windows.Controls.StackPanel;
						if (stackPanel != null)
						{
							// An unrendered entry reports 0. Returning here leaves _adjust false,
							// so the resize is retried on a later Loaded event instead of fixing
							// heights at a wrong maximum.
							if (stackPanel.ActualHeight == 0)
							{
								return;
							}
							// For heights 18, 40 and 22, this keeps 40.
							height = stackPanel.ActualHeight > height ? stackPanel.ActualHeight : height;
						}
					}
				}

				//　リストの全アイテムの高さを調整
				foreach (var item in items)
				{
					System.Windows.Controls.ListBoxItem listBoxItem = item as System.Windows.Controls.ListBoxItem;
					if (listBoxItem != null)
					{
						System.Windows.Controls.StackPanel stackPanel = listBoxItem.Content as System.Windows.Controls.StackPanel;
						if (stackPanel != null)
						{
							// In the example above, all three panels become 40 high.
							stackPanel.Height = height;
						}
					}
				}
				this._adjust = true;
			}
		}
		#endregion

		#region Variable

		/// <summary>
		/// 画面サイズ調整済みフラグ
		/// </summary>
		private bool _adjust = false;

		#endregion

	}
}
