/*
 * Code-behind that only builds the XAML tree; the refresh button, the stock grid and its selection
 * work through bindings to the DataContext's RedisplayCommand, StockList and StockListSelect.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Services;
namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
	/// <summary>
	/// StockSelectView.2.xaml 
	/// </summary>
	public partial class StockSelectView
	{
		/// <summary>
		/// StockSelectView Function
		/// </summary>
		public StockSelectView()
		{
			InitializeComponent();
		}

	}
}
