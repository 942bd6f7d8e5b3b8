/*
 * Builds the resource set dialog from a ResourceSetModel, a ResourceSetVM and a
 * ResourceSetJobPropView. The constructor fixes the title, a 960 by 700 size and the button set.
 * Each ShowDialog overload creates a model, loads it asynchronously, and builds the view model and
 * dialog only inside the load callback.
 */
using System;

using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.ResourceSet.Views;

namespace TalviTec.PPSP.ResourceManager.ResourceSet
{
	/// <summary>
	/// リソースセット管理画面のダイアログを作製するためのクラス
	/// </summary>
	public class ResourceSetJobPropFactory:DialogFactory<ResourceSetModel,ResourceSetVM,ResourceSetJobPropView>
    {
        public ResourceSetJobPropFactory(bool isProp)
        {
            this.Title = ApplicationStrings.ResourceSet_title;
			this.Width = 960;
			this.Height = 700;
            // The conditional operator binds more loosely than the bitwise OR, so isProp true
            // gives OKCancel and false gives Close combined with Help.
            this.Buttons = (int)(isProp ? DialogViewButtons.OKCancel : DialogViewButtons.Close | DialogViewButtons.Help);
        }

        public override void ShowDialog()
        {
            var model = new ResourceSetModel(null);
            model.Load(res =>
            {
                CreateDialogView(new ResourceSetVM(model));
            });
        }
		/// <summary>
        /// リソースセット一覧画面ショーダイアログ
		/// </summary>
		/// <param name="selectName">選択状態にするリソースセット名</param>
		public void ShowDialog(Action<string, object> action, string selectName = null)
		{
			// When StartOpening returns true, this overload returns at once without creating or
			// loading a model.
			if (StartOpening())
			{
				return;
			}

			// Unlike the parameterless overload, this model receives the factory itself instead of
			// null. The callback passes selectName for preselection and action on to
			// CreateDialogView.
			var model = new ResourceSetModel(this);
			model.Load(res =>
			{
				CreateDialogView(new ResourceSetVM(model, selectName), action);
			});
		}
    }
}
