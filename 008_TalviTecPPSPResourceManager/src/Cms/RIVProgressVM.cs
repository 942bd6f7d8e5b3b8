using System;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.ViewModels;
using System.Windows;
using System.Windows.Threading;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Passes the progress values straight through to the model, with no caching in this view
    /// model.
    /// </summary>
    public class RIVProgressVM : PropsDialogViewModel<RIVProgressModel>
	{
		private RIVProgressModel _model;
		public RIVProgressVM(RIVProgressModel model)
			: base(model)
		{
			_model = model;
		}

		/// <summary>
		/// Closing the progress view cancels the work only when the model is not set to close
		/// itself.
		/// </summary>
		public void ProgressClose(object sender, EventArgs e)
		{
			if (!_model.AutoClose)
			{
				_model.Cancel();
			}
		}


		public int CurrentTime
		{
			get { return _model.CurrentTime; }
			set { _model.CurrentTime = value; }
		}
		public int MaxTime
		{
			get { return _model.MaxTime; }
			set { _model.MaxTime = value; }
		}
		public bool IsTimeIndeterminate
		{
			get { return _model.IsTimeIndeterminate; }
			set { _model.IsTimeIndeterminate = value; }
		}
		public string PercentValue
		{
			get { return _model.PercentValue; }
			set { _model.PercentValue = value; }
		}
	}
}
