/*
 * Configures and opens the density adjustment dialog, choosing its buttons by the page it is
 * opened from. Each constructor sets the title and an 800 by 600 size, and gives the meter page
 * only Close while other pages get OK and Cancel. Both ShowDialog paths call StartOpening first
 * and return if it is true. They then build a model and wait for its asynchronous Load, and only
 * on success create the view model and dialog view. On failure they show a service error and call
 * CancelOpening, and the overload that takes a name also selects the matching file once the view
 * has loaded.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
	/// <summary>
	///		濃度調整ファクトリのクラス
	/// </summary>
    public class DensityAdjustFactory : DialogFactory<DensityAdjustModel, DensityAdjustVM, DensityAdjustView>
    {
        #region メンバー

        /// <summary>
        /// ローカルデータモードか
        /// </summary>
        private bool _isLocalDataMode;

        #endregion

        #region アクセサ

        /// <summary>
        /// 遷移元から
        /// </summary>
        public WHERE_FROM_ENUM PageFrom { get; set; }


        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="showFromPage">遷移元画面名</param>
        public DensityAdjustFactory(WHERE_FROM_ENUM showFromPage)
        {
            this.Title = ApplicationStrings.densityAdjust_mgr_title;
            this.Width = 800;
            this.Height = 600;
            this.PageFrom = showFromPage;

            if (this.PageFrom == WHERE_FROM_ENUM.METER)
            {
                this.Buttons = (int)DialogViewButtons.Close;
            }
            else
            {
                this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="showFromPage">遷移元画面名</param>
        /// <param name="isLocalDataMode">ローカルデータモードか</param>
        public DensityAdjustFactory(WHERE_FROM_ENUM showFromPage, bool isLocalDataMode)
        {
            this.Title = ApplicationStrings.densityAdjust_mgr_title;
            this.Width = 800;
            this.Height = 600;
            this.PageFrom = showFromPage;

            if (this.PageFrom == WHERE_FROM_ENUM.METER)
            {
                this.Buttons = (int)DialogViewButtons.Close;
            }
            else
            {
                this.Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel);
            }

            // Only this constructor sets the flag, so with the other one it stays false: a job
            // property opening then builds its model with local data mode off, and a failed load
            // shows the service error.
            this._isLocalDataMode = isLocalDataMode;
        }

        /// <summary>
        /// ダイアログの表示（オーバーロードを行う）
        /// </summary>
		public override void ShowDialog()
		{
			if (StartOpening()) return;

			var model = new DensityAdjustModel();

			model.Load((result) =>
			{
				if (result)
				{
					var viewModel = new DensityAdjustVM(model);
					CreateDialogView(viewModel);
				}
				else
				{
					AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
					CancelOpening();
				}
			});
        }

        #endregion

        #region Public Method

        /// <summary>
        /// ダイアログの表示（オーバーロードを行う）
        /// </summary>
        /// <param name="callerback">終了時のコールバック処理</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Passing null for the name skips the selection step after loading.
            this.ShowDialog(callerback, null);
        }

        /// <summary>
        /// ダイアログの表示（オーバーロードを行う）
        /// </summary>
        /// <param name="callerback">終了時のコールバック処理</param>
        /// <param name="selectName">選択するハンドル</param>
        public void ShowDialog(Action<string, object> callerback, string selectName)
        {
            if (StartOpening()) return;

			DensityAdjustModel model = null;
            // Only the job property page passes the local data flag to the model; every other page
            // uses the constructor that takes just the factory.
            if (this.PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
            {
                model = new DensityAdjustModel(this, _isLocalDataMode);
            }
            else
            {
                model = new DensityAdjustModel(this);
            }

			model.PageFrom = this.PageFrom;
			model.Load((result) =>
			{
				if (result)
				{
					DensityAdjustVM viewModel = null;
					// The meter page uses the one-argument view model constructor, while the job
					// property page passes 65 and all other pages pass 64 as the second argument.
					if (this.PageFrom == WHERE_FROM_ENUM.METER)
					{
						viewModel = new DensityAdjustVM(model);
					}
					else if (this.PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
					{
                        // メンバの対象ページに調整対象ページを定義（作成、OK）
						viewModel = new DensityAdjustVM(model, 65);
					}
					else
					{
						// デフォルトでお気に入りまたは管理の遷移。
						viewModel = new DensityAdjustVM(model, 64);
					}
					CreateDialogView(viewModel, callerback);
					// Selection waits for the view's Loaded event; the loop does not stop at a
					// match, so if several files share the name the last one stays selected.
					this.DialogView.Loaded += (s, e) =>
					{
						if (selectName != null)
						{
							foreach (var item in viewModel.Files)
							{
								if (item.Name == selectName)
								{
									viewModel.SelectedItem = item;
								}
							}
						}
                    };
				}
				else
				{
                    // In local data mode a failed load cancels silently, without the service error
                    // message.
                    if (!_isLocalDataMode)
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    }
					CancelOpening();
				}
			});
        }

        #endregion
    }
}
