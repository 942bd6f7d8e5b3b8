/*
 * Property model for editing one color patch resource set over an item and the shared
 * ColorPatchModel. Constructing it sets the model's JobRecType to 17, the same type
 * ColorPatchListModel queries with, and Load makes no service call.
 */
using System;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using PpspProperty = TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class ColorPatchRecSetPropModel : JobResourceSetCommonPropModel
    {
		private new JobResourceSetItemModel _noteItem;
		private ColorPatchModel _colorpatchModel;
		public ColorPatchRecSetPropModel(JobResourceSetItemModel item,ColorPatchModel model)
			: base(item,model)
		{
			_noteItem = item;
			_colorpatchModel = model;
			_colorpatchModel.JobRecType = 17;

		}

		public override void Load(Action<bool> completed)
		{
			// Reports success at once on the calling thread; completed must not be null.
			completed(true);
		}
	}
}
