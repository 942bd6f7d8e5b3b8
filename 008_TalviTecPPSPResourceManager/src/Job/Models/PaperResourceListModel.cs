/*
 * Fills a list of paper resource items from an asynchronous service call and reports success or
 * failure through a bool callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
	/// <summary>
	/// This class has model for list Screen to select media resource.
	/// </summary>
	public class PaperResourceListModel : ListModel<PaperResourceItem>
	{
		/// <summary>
		/// Passed unchanged as the first argument of every list request; nothing here ever changes
		/// it.
		/// </summary>
		private UInt32 _iotId = 1;

		/// <summary>
		/// Asynchronously retrieves medium-resource list data from the Service.
		/// </summary>
		/// <param name="completed">After completion run this Action </param>
		public override void LoadAsync(Action<bool> completed)
		{
			ResourceProxy.GetStkCfResourceList(_iotId, TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet, (PropArray props, bool bRes) =>
			{
				// On failure the list is not cleared, so previously loaded items stay, and
				// completed receives false.
				if (bRes == false)
				{
					completed(false);
					return;
				}
				//Convert to list items from the data that is retrieved
				this.Initialize(props);
				this.ExecuteCallback(completed);

			});
		}

		#region Private Method

		private void Initialize(PropArray props)
		{
			// Clearing first makes each successful load replace the items rather than append; an
			// empty result leaves the list empty.
			base.Clear();

			if (props.Length == 0)
			{
				return;
			}

			// Each element is cast to PropDict, so an element of any other type throws.
			IEnumerable<PaperResourceItem> items = props.item.Select<object, PaperResourceItem>(x => new PaperResourceItem((PropDict)x));
			foreach (PaperResourceItem item in items)
			{
				base.Add(item);
			}
		}

		private void ExecuteCallback(Action<bool> action)
		{
			if (action != null)
			{
				action(true);
			}
		}

		#endregion

	}
}
