/*
 * View model for the stock selection dialog: it exposes the model's stock list and selected stock
 * to the grid, a count label, and a refresh command that reloads the model. It keeps no data of
 * its own; list and selection are read and written straight through to StockSelectModel. Property
 * changes reported by the dependent-property object built for this view model and its model are
 * re-raised under the same name, so the view hears about them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Models.IO;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Common.Print.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.StateManager;
using TalviTec.PPSP.ResourceManager.Printer.Models;
using TalviTec.PPSP.ResourceManager.Intelligent.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
	/// <summary>
	/// StockSelectVM
	/// </summary>
	public class StockSelectVM : PropsDialogViewModel<PropsDialogModel>
	{
		/// <summary>
		/// Count text used when StockList is null.
		/// </summary>
		private const string NONE = "0";
		private StockSelectModel _model;
		private DelegateCommand<StockSelectVM> _redisplayCommand;

		/// <summary>
		/// Stock select view model.
		/// </summary>
		/// <param name="model">Stock select model.</param>
		public StockSelectVM(StockSelectModel model)
			: base(model)
		{
			this._model = model;
			this._redisplayCommand
				= new DelegateCommand<StockSelectVM>(this.RedisplayExecute, this.RedisplayCanExecute);
			//-----------------
			// DependentProperty Bind
			//-----------------
			DependentPropertyAttribute.Initialize(this , model).PropertyChanged +=
				new System.ComponentModel.PropertyChangedEventHandler(this.DependentPropertyChanged);
		}

		/// <summary>
		/// DPプロパ変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DependentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			this.OnPropertyChanged(e.PropertyName);
		}

		#region データ

		/// <summary>
		/// The data grid selection mode.
		/// </summary>
		public DataGridSelectionMode SelectionMode
		{
			get
			{
				// Always Single, so the grid allows one selected stock at a time, matching the
				// single StockListSelect value.
				return DataGridSelectionMode.Single;
			}
		}

		/// <summary>
		/// 用紙一覧。
		/// </summary>
		public StockLibMgrListModel StockList
		{
			get
			{
				return this._model.StockList;
			}
			set
			{
				this._model.StockList = value;
			}
		}

		/// <summary>
		/// 用紙一覧件数の表示値の算出を行う。
		/// </summary>
		/// <returns></returns>
		[DependentProperty("StockList")]
		public string StockListCount
		{
			get
			{
				// Example: with 12 items the label is qwert_name_nums formatted with "12"; with no
				// list it is formatted with NONE, "0".
				if (this.StockList != null)
				{
					// 一覧の下行のリソース数
					return  string.Format(ApplicationStrings.qwert_name_nums, this.StockList.Count.ToString());
				}
				else
				{
					// 一覧の下行のリソース数
					return string.Format(ApplicationStrings.qwert_name_nums, NONE);
				}
			}
		}

		/// <summary>
		/// 選択中の用紙。
		/// </summary>
		public StockResourceListItemModel StockListSelect
		{
			get
			{
				return this._model.StockListSelect;
			}
			set
			{
				this._model.StockListSelect = value;
			}
		}

		/// <summary>
		/// Re display Command method to generate the property.
		/// </summary>
		/// <returns>DelegateCommand</returns>
		public DelegateCommand<StockSelectVM> RedisplayCommand
		{
			get
			{
				return this._redisplayCommand;
			}
		}

		/// <summary>
		/// Re display acquired.
		/// </summary>
		public void RedisplayExecute(object parameter)
		{
			// Reloads through the model; the completion callback does nothing with its result, and
			// the command parameter is not read.
			this._model.Load((bool completed) =>
			{
				return;
			});
		}

		/// <summary>
		/// Re Display can be.
		/// </summary>
		/// <returns>Always true.</returns>
		public bool RedisplayCanExecute(object parameter)
		{
			// Always true, so the refresh button is never disabled.
			return true;
		}
		#endregion
	}
}
