/*
 * When the view loads, sets every StackPanel item in the preset fit-to-paper-size list to the
 * height of the tallest one. A flag limits this to one pass that finds every panel already
 * measured.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.Framework.Settings;
using TalviTec.PPSP.Selector.Views;
using TalviTec.PPSP.Selector.Models;
using TalviTec.PPSP.Selector.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Settings;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Widgets;

namespace TalviTec.PPSP.JobProperty.Views
{
	public partial class PresetPaperSize : TalviTec.PPSP.Controls.UserControl, IJobProperty
	{
		/// <summary>
		/// Becomes true only after a complete resize pass, and from then on View_Loaded skips the
		/// work.
		/// </summary>
		private bool _adjust = false;

		public PresetPaperSize()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// ViewLoaded
		/// </summary>
		private void View_Loaded(object sender, RoutedEventArgs e)
		{
			//Modify the heights of StackPanel in ListBox Item to the maximum height
			if (!_adjust)
			{
				ItemCollection items = Preset_FittoPaperSizeList.Items;
				double max = 0;
				foreach (var item in items)
				{
					ListBoxItem lbItem = item as ListBoxItem;
					if (lbItem == null)
						continue;
					var stackPanel = lbItem.Content as StackPanel;
					if (stackPanel == null)
						continue;
					// A panel that has not been measured yet has height 0, so this returns before
					// setting the flag and a later Loaded event tries again.
					if (stackPanel.ActualHeight == 0)
						return;
					// Worked example: panel heights of 40, 56 and 48 give a max of 56.
					max = stackPanel.ActualHeight > max ? stackPanel.ActualHeight : max;
				}
				//get maximum height compare then set
				foreach (var item in items)
				{
					ListBoxItem lbItem = item as ListBoxItem;
					if (lbItem == null)
						continue;
					var stackPanel = lbItem.Content as StackPanel;
					if (stackPanel == null)
						continue;
					// Every StackPanel item gets the same height, such as 56 from the worked
					// example.
					stackPanel.Height = max;
				}
				_adjust = true;
			}
		}
	}
}
