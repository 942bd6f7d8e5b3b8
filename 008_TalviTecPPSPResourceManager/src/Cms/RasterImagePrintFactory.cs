/*
 * Opens the raster image print dialog in two steps. The ShowDialog overload with no arguments only
 * calls StartOpening. The overload taking a callback builds a RasterImagePrintModel from PrintInfo
 * and waits for the model's Load to report back. On success it creates the view model, sets
 * PrintDialogClose as the close handler and creates the view with the callback. On failure it
 * cancels the opening and shows the serviceCall_error message, and PrintDialogClose clears the
 * factory through SetFactoryProps(null, null).
 */
using System;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

using TalviTec.PPSP.Foundation.Resources.Messages;


namespace TalviTec.PPSP.ResourceManager.Cms
{
	/// <summary>
	/// P[Xsbt@N[Խ̓_CAOpt@N[
	/// </summary>
	public class RasterImagePrintFactory : DialogFactory<RasterImagePrintModel, RasterImagePrintVM, RasterImagePrintView>
	{
		private const int WIDTH = 330;
		private const int HEIGTH = 330;
		/// <summary>
		/// Starts as an empty instance, so ShowDialog builds its model from a default object unless
		/// PrintInfo is assigned first.
		/// </summary>
		private RasterImagePrintInfo _printInfo = new RasterImagePrintInfo();
		///<summary>
		/// PrintInfov
		/// </summary>
		public RasterImagePrintInfo PrintInfo
		{
			get { return _printInfo; }
			set { _printInfo = value; }
		}

		/// <summary>
		/// RXgN^
		/// </summary>
		public RasterImagePrintFactory()
		{
			Title = ApplicationStrings.RasterImagePrint_Title;
			Buttons = (int)(DialogViewButtons.OKCancel | DialogViewButtons.Close);
			Width = WIDTH;
			Height = HEIGTH;
		}

		// NGbgEʇWłȂ̂Ń_CAOΉ͏Ȃ

		/// <summary>
		/// _CAOD
		/// </summary>
		/// <param name="callerback">ClbNhBhEʒmdAgNVugȂǂɎgp܂B</param>
		public override void ShowDialog (Action<string, object> callerback)
		{
			// f̎擾
			RasterImagePrintModel mdl = new RasterImagePrintModel (PrintInfo);

			mdl.Load ((result) => {
				if(result)
				{
					var vm = new RasterImagePrintVM (mdl);
					// Set before CreateDialogView so the close handler is already in place when
					// the view is created.
					CloseHandler = PrintDialogClose;
					CreateDialogView (vm, callerback);
				}
				else
				{
					CancelOpening ();
					AsyncMessage.ShowErrorMessage (null, "serviceCall_error");
				}
			});
		}

		/// <summary>
		/// c
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void PrintDialogClose (object sender, EventArgs e)
		{
			if(this != null)
			{
				SetFactoryProps (null, null);
			}
		}

		/// <summary>
		/// _CAOD~
		/// </summary>
		/// <remarks>
		/// Rpł̂Ŏ܂B
		/// f
		/// </remarks>
		public override void ShowDialog ()
		{
			StartOpening ();
		}
	}
}
