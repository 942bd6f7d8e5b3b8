/*
 * This page range preset panel makes every entry in its preset list as tall as the tallest one,
 * once the list has rendered. The Loaded handler reads the ActualHeight of each ListBoxItem whose
 * content is a StackPanel and takes the largest. It then writes that value back as a fixed Height
 * on each of those panels. Entries of any other shape are skipped in both passes, and _adjust
 * keeps the resize from running again on this instance.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP;
using TalviTec.PPSP.Framework;
namespace TalviTec.PPSP.JobProperty.Views
{
	/// <summary>
	/// Physical Print Page Range Preset Control
	/// </summary>
	public partial class PresetPhysicalPrintPageRange : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public PresetPhysicalPrintPageRange()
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
				System.Windows.Controls.ItemCollection items = this.Preset_PhysicalPrintPageRange_ListBox.Items;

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
							// A zero height means this entry has not been laid out yet. The
							// handler returns without setting _adjust, so a later Loaded event
							// tries again.
							if (stackPanel.ActualHeight == 0)
							{
								return;
							}
							// For entry heights 24, 30 and 28, height ends at 30.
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
							// With the example above, every StackPanel is fixed at 30, and later
							// content changes no longer resize it.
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
