/*
 * Exposes a calibration selection model to a dialog view. The file list and the selected item pass
 * straight through to the model, and a redisplay command is built on demand with this view model
 * as its owner.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels.Commands;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using CalibrationSelectModel = TalviTec.PPSP.JobProperty.Models.CalibrationSelectModel;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
	public class CalibrationSelectVM : PropsDialogViewModel<CalibrationSelectModel>
	{
		private CalibrationSelectModel _model;
		public ObservableCollection<CalibFileItemModel> FileList
		{
			get
			{
				return _model.FileList;
			}
		}
		public CalibFileItemModel SelectedItem
		{
			get
			{
				return _model.SelectedItem;
			}
			set
			{
				if (_model.SelectedItem != value)
				{
					_model.SelectedItem = value;
				}
				// Raised even when the value is unchanged, so bindings re-read the model's
				// selection on every set.
				OnPropertyChanged("SelectedItem");
			}
		}
		private ICommand _calibSelectRedisplayCommand;
		public CalibrationSelectVM(CalibrationSelectModel model)
			: base(model)
		{
			_model = model;
		}
		public ICommand CalibSelectRedisplayCommand
		{
			get
			{
				// Created on first access and reused after that.
				return _calibSelectRedisplayCommand ?? (_calibSelectRedisplayCommand = new CalibSelectRedisplayCommand(this));
			}
		}
	}
}
