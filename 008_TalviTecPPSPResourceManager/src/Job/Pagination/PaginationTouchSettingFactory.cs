/*
 * Opens the pagination property dialog in one of two ways, each chosen by which constructor built
 * the factory. The item-and-model constructor pairs with the parameterless ShowDialog, which loads
 * a PaginationPropModel and then creates the view. The PropDict constructor pairs with
 * ShowDialog(action), which first loads a fresh PaginationModel and only then the property model.
 * Any failed load calls CancelOpening instead of creating a view.
 */
using System;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Pagination
{
	public class PaginationTouchSettingFactory : DialogFactory<PaginationPropModel,
		PaginationPropVM, PaginationPropTouchView>
	{
		private PaginationItemModel _item;
		private PaginationModel _pageModel;
		private PropDict _props;

		public PaginationTouchSettingFactory(PaginationItemModel item,
			PaginationModel model)
		{
			_item = item;
			_pageModel = model;

			// This constructor sets a fixed 800 by 700 size and no title; the PropDict constructor
			// sets a title and only the width.
			Width = 800;
			Height = 700;
		}

		public PaginationTouchSettingFactory(PropDict props)
		{
			_props = props;

			Title = Foundation.Resources.Messages.ApplicationStrings.paginationSetting_title;
			Width = 900;
		}

		public override void ShowDialog()
		{
			// When StartOpening reports true, the method returns without loading or showing
			// anything.
			if (StartOpening())
			{
				return;
			}
			// Uses _item and _pageModel, so this overload needs the item-and-model constructor;
			// after the PropDict constructor _pageModel is null.
			var model = new PaginationPropModel(_item, _pageModel);
			_pageModel.JobRecListCall = 0;
			model.Load((result) =>
			{
				if (result)
				{
					var vm = new PaginationPropVM(model);
					CreateDialogView(vm, "PaginationPropView");
				}
				else
				{
					CancelOpening();
				}
			});
		}

		public override void ShowDialog(Action<string, object> action)
		{
			if (StartOpening())
			{
				return;
			}
			// The page model is replaced here rather than taken from the constructor, and the
			// property model is built only inside its load callback.
			_pageModel = new PaginationModel(0);
			_pageModel.Load((result_model) =>
			{
				if (result_model)
				{
					_pageModel.JobRecListCall = 1;
					PaginationPropModel model = new PaginationPropModel(_props, this, _pageModel);
					model.Load((result) =>
					{
						if (result)
						{
							PaginationPropVM vm = new PaginationPropVM(model);
							// The caller's action is handed on to the dialog view.
							CreateDialogView(vm, "PaginationPropView", action);
						}
						else
						{
							CancelOpening();
						}
					});
				}
				else
				{
					CancelOpening();
				}
			});
		}

	}
}
