/*
 * Touch view for LCDS management that builds its own model and view model, binds the view model as
 * data context, and can scroll the record grid to the model's selected entry.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

using s = System;
using c = System.Collections;

namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// LCDSManagerTouchView
	/// </summary>
    public class LCDSManagerTouchView : SettingCommonTouchView
    {
        Models.LCDSManagerModel _lcdsModel;
        ViewModels.LCDSManagerVM _lcdsVM;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public LCDSManagerTouchView()
		{
            _lcdsModel = new Models.LCDSManagerModel();
            this._lcdsVM = new ViewModels.LCDSManagerVM(_lcdsModel, null);

            // SettingCommonView.cs側のイベントハンドラで必要なので追加
            this.vm = this._lcdsVM;

			this.DataContext = this._lcdsVM;
		}
		
		/// <summary>
		/// 選択データにスクロールする
		/// </summary>
        public void ScrollSelectView()
        {
            // The first column is read before the null check, so the grid needs at least one
            // column even when nothing is selected.
            var column = this.dgRecList.Columns[0];
            if (this._lcdsModel.JobRscListSelect != null)
            {
                this.dgRecList.ScrollIntoView(this._lcdsModel.JobRscListSelect, column);
            }
        }
    }
}
