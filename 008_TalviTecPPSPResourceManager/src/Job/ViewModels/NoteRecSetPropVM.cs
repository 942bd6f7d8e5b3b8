/*
 * Wraps a note resource-set property model for a props dialog and passes every read and write
 * straight to that model, so the view model keeps no values of its own. The copy source name is
 * read-only and returns the same value as the set name, so the copy dialog shows the set being
 * copied.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels{
	public class NoteRecSetPropVM :PropsDialogViewModel<NoteRecSetPropModel>{

		private NoteRecSetPropModel _recsetPropModel;

		public NoteRecSetPropVM(NoteRecSetPropModel model)		: base(model){
			this._recsetPropModel = model;

		}

		public string JobRecSetNameProp{

			get{
				return _recsetPropModel.JobRecSetNameProp;
			}
			set{
				_recsetPropModel.JobRecSetNameProp = value;
			}
		}

		public string JobRecSetCommentProp
		{
			get
			{
				return _recsetPropModel.JobRecSetCommentProp;
			}
			set
			{
				this._recsetPropModel.JobRecSetCommentProp = value;
			}
		}
		/// <summary>
		/// Has no setter: the source name can only be changed through JobRecSetNameProp.
		/// </summary>
		public string CopyRecSetName_Src
		{
			get
			{
				return _recsetPropModel.JobRecSetNameProp;
			}
		}

		public string CopyRecSetName_Dist
		{
			get
			{
				return _recsetPropModel.CopyRecSetName_Dist;
			}
			set
			{
				this._recsetPropModel.CopyRecSetName_Dist = value;
			}
		}

	}
}
