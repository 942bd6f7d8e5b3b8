/*
 * Opens the job-information dialog. The constructor sets the width, a close-only button set and
 * the title, and each ShowDialog call builds a new MoreInfoViewModel from the parent's current
 * Model and passes it to CreateDialogView.
 */
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.JobProperty
{
	public class MoreInfoDialogFactory : DialogFactory<JobPropsBaseModel, MoreInfoViewModel, JobPropsMoreInfoBase>
	{	
		private readonly JobPropsViewModel _vm;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MoreInfoDialogFactory(JobPropsViewModel vm)
		{
			_vm = vm;
			Width = 400;
			Buttons = (int)(DialogViewButtons.Close);
			Title = TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings.JobInformationView_Title;
		}

		/// <summary>
		/// ダイアログの表示
		/// </summary>
		public override void ShowDialog()
		{
			// When StartOpening returns true, the call ends before any view model or view is
			// built.
			if(StartOpening()) return;
			
			var vm = new MoreInfoViewModel(_vm.Model);
			
			CreateDialogView(vm);
		}
	}
}
