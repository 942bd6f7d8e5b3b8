/*
 * Holds the color patch items of the resource set named in the shared ColorPatchModel. LoadAsync
 * asks the job service for resources of type 17 under that name and rebuilds and numbers the list
 * from the reply. It then raises a server event so listeners refresh their counts before the
 * caller's callback runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using PpspProperty = TalviTec.PPSP.PrintService;



using System.Windows;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    #region List Model
    public class ColorPatchListModel : ListModel<ColorPatchItemModel>
    {
		private ColorPatchModel _model;
		private ColorPatchItemModel _JobRecColorPatchItem;
		private int _nSort = 1;
		public ColorPatchListModel(ColorPatchModel model)
		{
			_model = model;
			// Starts with an item built from an empty dictionary, so JobRecColorPatchItem is not
			// null before anything assigns it.
			_JobRecColorPatchItem = new ColorPatchItemModel(new PropDict());
		}
		public ColorPatchItemModel JobRecColorPatchItem
		{
			get {  return _JobRecColorPatchItem;  }
			set {  _JobRecColorPatchItem = value;  }
		}

		public override void LoadAsync(Action<bool> completed)
		{
			// Nothing is requested when completed is null; with no model or an empty set name,
			// completed reports false.
			if (completed != null)
			{
				string name = "";
				if (_model != null)
				{
					name = _model.JobRecSetName;
					if (name != "")
					{
						int iType = 17;
						ServiceLocator.Job.GetJobResourceList(iType, name, (result, bRes) =>
						{
							// On a failed call the current items are kept, an error message is
							// shown and the caller gets false.
							if (!bRes)
							{
								AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
								completed(false);
								return;
							}

							int count = result.Length;
							if (count > 0)
							{
								// Select is deferred, so the item models are built inside the loop
								// below, after Clear has emptied the list; ids follow reply order
								// from 1, so three results get 1, 2 and 3.
								var properites = result.item.Select(x => new ColorPatchItemModel((PropDict)x));
								Clear();
								int nNo = 1;
								foreach (var prop in properites)
								{
									prop.JobRecListId = nNo;
									Add(prop);
									nNo++;

								}

							}
							else
								Clear();

							// The count refresh event is sent after the list is rebuilt, for an
							// empty reply as well, and before completed(true).
							PpspProperty.ServerEvent se = new PpspProperty.ServerEvent();
							se.type = "JobResourceListCountRefresh";
							ServiceLocator.Event.DispatchEvent(se);

							if (completed != null) completed(true);
						});
					}
					else completed(false);
				}
				else completed(false);
			}
		}
		private int CompareSort(ColorPatchItemModel x, ColorPatchItemModel y)
		{
			int result = 0;
			if (x == null)
			{
				if (y == null)
				{
					// first == second == null
					result = 0;
				}
				else
				{
					// first == null
					if (_nSort == 1)
						result = -1;
					else
						result = 1;
				}
			}
			else
			{
				if (y == null)
				{
					if (_nSort == 1)
						result = 1;
					else
						result = -1;
				}
				else {
					if (_nSort == 1)
						result = x.JobRecListName.CompareTo(y.JobRecListName);
					else
						result = y.JobRecListName.CompareTo(x.JobRecListName);
				}
			}
			return result;
		}
	}
    #endregion

}
