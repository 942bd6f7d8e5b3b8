/*
 * Holds the watermark entries of one job record set and fills them from the job service. LoadAsync
 * asks for the resource list by the owning WatermarkModel's set name. It replaces the whole list
 * with freshly numbered items and fills a display string for each color type. It then broadcasts a
 * list-count refresh event before reporting success. Refresh renumbers items after the list
 * changes, and a separate placeholder item with its info item stands for the record being edited.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Common.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using System.Linq;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
	public class WatermarkListModel : ListModel<WatermarkItemModel>
	{
		private WatermarkModel _model;
		private WatermarkItemModel _JobRecWatermarkItem;
		private WatermarkInfoItemModel _JobRecWatermarkInfoItem;

		/// <summary>
		/// A value of 1 makes CompareSort sort ascending by name; any other value sorts descending.
		/// </summary>
		private int		_nSort			= 1;

		public WatermarkListModel(WatermarkModel model)
		{
			_model = model;
			_JobRecWatermarkItem = new WatermarkItemModel(new PropDict());
			_JobRecWatermarkInfoItem = new WatermarkInfoItemModel(new PropDict());
			// The placeholder item starts with its own info item attached, so both properties
			// refer to the same pair until either is replaced.
			_JobRecWatermarkItem.WatermarkInfo = _JobRecWatermarkInfoItem;
		}

		public WatermarkItemModel JobRecWartermarkItem
		{
			get { return _JobRecWatermarkItem; }
			set
			{
				_JobRecWatermarkItem = value;
			}
		}
		public WatermarkInfoItemModel JobRecWatermarkInfoItem
		{
			get { return _JobRecWatermarkInfoItem; }
			set { _JobRecWatermarkInfoItem = value; }
		}

		public override void LoadAsync(Action<bool> completed)
		{
			// Nothing is requested unless a callback is given and the model has a non-empty set
			// name.
			if (completed != null)
			{
				var strName = "";
				if (_model != null)
				{
					strName = _model.JobRecSetName;		// キュー名
				}

				if (strName != "")
				{
					int nResourceType = 6;

					ServiceLocator.Job.GetJobResourceList(nResourceType, strName, (result, bRes) => {

						// On a failed call an error message is shown and completed(false) is
						// returned without touching the list or raising the count event.
						if ( bRes == false )
						{
							AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
							completed(false);
							return;
						}
						if (result.Length > 0)
						{
							var items = (from x in result.item select new WatermarkItemModel((PropDict)x))
								.Select(x => x);

							Clear();

							// Numbering starts at 1 and follows service order; the same number
							// goes into the list id, its string and the new info item's
							// WatermarkId, e.g. the third item gets 3, "3" and 3.
							int i = 1;
							uint ct = 0;
							foreach (var item in items)
							{
								item.WatermarkInfo = new WatermarkInfoItemModel(new PropDict());
								item.JobRecListId = i;
								item.JobRecListIdStr = i.ToString();
								item.WatermarkInfo.WatermarkId = i;

								ct = item.WatermarkColorTypeValue;
								var strColorType = "";
								// 1 maps to the full-color label and 0 to grayscale; any other
								// value leaves the string empty.
								switch(ct){
								case 1:	 strColorType = ApplicationStrings.JobRes_Watermark_FullColor;		break;
								case 0:	 strColorType = ApplicationStrings.JobRes_Watermark_Grayscale;break;
								}
								item.WatermarkColorTypeStr = strColorType;

								Add(item);

								i++;
							}
						}
						else
						{
							Clear();
						}

						// 一覧件数refresh
						var serverEvent = new ServerEvent() { type = "JobResourceListCountRefresh" };
						// Raised after both non-empty and empty results, so count displays update
						// even when the list is cleared.
						ServiceLocator.Event.DispatchEvent(serverEvent);

						// 読込終了
						if (completed != null)
						{
							completed(true);
						}
					});
				}
				else completed(false);
			}
		}


		/// <summary>
		/// Renumbers items to their 1-based position, keeping a "* " prefix on items whose id
		/// string contains an asterisk; e.g. ids 1, 3, "* 4" become 1, 2, "* 3", and items already
		/// in place are left unchanged.
		/// </summary>
		public void Refresh()
		{
			var itemCount = this.Count();

			for (int i = 0; i < itemCount; i++)
			{
				if (base.Items[i].JobRecListIdStr.Contains("*")){
					if (base.Items[i].JobRecListId != (i + 1)){
						base.Items[i].JobRecListId = i + 1;
						base.Items[i].JobRecListIdStr = "* " + base.Items[i].JobRecListId.ToString();
					}
				}
				else{
					if (base.Items[i].JobRecListId != (i + 1)){
						base.Items[i].JobRecListId = i + 1;
						base.Items[i].JobRecListIdStr = base.Items[i].JobRecListId.ToString();
					}
				}
			}
		}

		/// <summary>
		/// Orders items by JobRecListName according to _nSort; a null item sorts before any other
		/// when ascending and after it when descending, and two nulls compare equal.
		/// </summary>
		private int CompareSort(WatermarkItemModel x, WatermarkItemModel y)
		{
			int nResult = 0;
			if (x == null)
			{
				if (y == null)
				{
					//両方がnullならば、0を返す
					nResult = 0;
				}
				else
				{
					if (_nSort == 1)
						nResult = -1;
					else
						nResult = 1;
				}
			}
			else if (y == null)
			{
				if (_nSort == 1)
					nResult = 1;
				else
					nResult = -1;
			}
			else
			{
				if (_nSort == 1)
					nResult = x.JobRecListName.CompareTo(y.JobRecListName);
				else
					nResult = y.JobRecListName.CompareTo(x.JobRecListName);
			}

			return nResult;
		}
	
	}
}
