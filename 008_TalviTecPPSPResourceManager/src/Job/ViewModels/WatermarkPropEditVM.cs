using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;

using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
	/// <summary>
	/// EH^[}p(eB[YR[h)f_CAOp[ViewModel
	/// </summary>
	public class WatermarkPropEditVM : PropsDialogViewModel<WatermarkPropEditModel>
	{
		private WatermarkPropEditModel _editModel;

		/// <summary>
		/// RXgN^
		/// </summary>
		/// <param name="model">f</param>
		public WatermarkPropEditVM(WatermarkPropEditModel model) : base(model)
		{
			_editModel = model;

			// Only PostScript, PDF and TIFF files can be chosen as watermark sources.
			string ext = ApplicationStrings.jobRes_fileSelect_type2 + "|*.ps;*.pdf;*.tif;*.tiff";
			FileSelection = new OpenFileSelectionViewModel(ext, false, Framework.ViewModels.FileSelectionViewModel.SelectableSourceType.Both, false, false);
			// Client-side selection is used only when configured and the service is not on the
			// loopback; otherwise the server side is always used, since then client and server are
			// the same machine.
			if ("Client" == AppSettings.Current.WatermarkSource && !ServiceBase.IsLoopback)
			{
				FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
			}
			else
			{
				FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
			}

			// An empty configured folder falls back to the file selection's default path; the
			// client and server folders are checked separately.
			if (AppSettings.Current.WatermarkClientFolder != "")
			{
				FileSelection.InitialFolderPathClient = AppSettings.Current.WatermarkClientFolder;
			}
			else
			{
				FileSelection.InitialFolderPathClient = FileSelection.DefaultClientPath;
			}
			if (AppSettings.Current.WatermarkServerFolder != "")
			{
				FileSelection.InitialFolderPathServer = AppSettings.Current.WatermarkServerFolder;
			}
			else
			{
				FileSelection.InitialFolderPathServer = FileSelection.DefaultServerPath;
			}

			// Subscribing after the initial setup means the setup itself does not change the
			// record name.
			this.FileSelection.PropertyChanged += FileSelect_PropertyChanged;
		}

		/// <summary>
		/// FileSelection_PropertyChanged
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void FileSelect_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "SelectedFileName") // File select
			{
				int iLengthToDot = 0;

				// The check is on SelectedFilePath for null but on SelectedFileName for empty;
				// both must hold before the name is derived.
				if (FileSelection.SelectedFilePath != null &&
					FileSelection.SelectedFileName != "")
				{
					//X폜
					iLengthToDot = FileSelection.SelectedFileName.LastIndexOf("."); 
					if (iLengthToDot > 0)
					{
						JobRecListNameProp = FileSelection.SelectedFileName.Substring(0, iLengthToDot); 
					}
					else
					{
						JobRecListNameProp = FileSelection.SelectedFileName;
					}
					// Raised by hand because the setter only writes to the model and does not
					// notify.
					OnPropertyChanged("JobRecListNameProp");
				}
			}
		}

		/// <summary>
		/// O
		/// </summary>
		public string JobRecListNameProp
		{
			get
			{
				return _editModel.JobRecListNameProp;
			}
			set
			{
				_editModel.JobRecListNameProp = value;
			}
		}

		/// <summary>
		/// R[h
		/// </summary>
		public string JobRecListCommentProp
		{
			get
			{
				return _editModel.JobRecListCommentProp;
			}
			set
			{
				_editModel.JobRecListCommentProp = value;
			}
		}

		/// <summary>
		/// `[N
		/// </summary>
		public string JobName
		{
			get
			{
				return _editModel.JobName;
			}
			// Read-only in practice: assignments from bindings are ignored.
			set
			{
				// ͂ł͐ݒ肵Ȃ
			}
		}

		/// <summary>
		/// p
		/// </summary>
		public string PaperSize
		{
			get
			{
				uint nValue = _editModel.PaperSize;
				return PaperSizeToString(nValue);
			}
			set
			{
				// ͂ł͐ݒ肵Ȃ
			}
		}

		/// <summary>
		/// FXe[^X
		/// </summary>
		public string ColorType
		{
			get
			{
				uint nValue = _editModel.ColorType;
				string sValue = "";

				// 1 maps to full colour, 0 to grayscale, and any other value shows an empty
				// string.
				switch(nValue)	//X Off̎ͲXPǗƂBPropModelŏݒ肳
				{
					case 1:
						sValue = ApplicationStrings.JobRes_Watermark_FullColor;
						break;
					case 0:
						sValue = ApplicationStrings.JobRes_Watermark_Grayscale;
						break;
					default:
						break;
				}
				return sValue;
			}
			set
			{
				// ͂ł͐ݒ肵Ȃ
			}
		}

		/// <summary>
		/// TMl
		/// </summary>
		public ResThumbImageViewModel JobResource_ThumbNail
		{
			get
			{
				return _editModel.Watermark_ThumbNail;
			}
			set
			{
				_editModel.Watermark_ThumbNail = value;
			}
		}

		private string PaperSizeToString(uint nValue)
		{
				// The stored number is cast straight to the media size enum, so it must be a valid
				// COMM_MEDIA_SIZE value.
				return PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((CommonInfoEnum.COMM_MEDIA_SIZE)nValue);
		}

		/// <summary>
		/// IvWFNg̃p[g𒼐ڂ͂邩邩̂I
		/// IvWFNg͕ۑ̋LӖȂB
		/// f́ÄllߍIvWFNg𗘗pB
		/// </summary>
		public OpenFileSelectionViewModel FileSelection
		{
			// The file selection is stored on the model, so replacing it here does not move the
			// PropertyChanged subscription made in the constructor.
			get
			{
				return _editModel.FileSelection;
			}
			set
			{
				_editModel.FileSelection = value;
			}
		}

		/// <summary>
		/// {w
		/// </summary>
		public ObservableCollection<string> TemplateAll
		{
			get
			{
				return _editModel.TemplateAll;
			}
			set
			{
				// ͂ł͐ݒ肵Ȃ
			}
		}

		/// <summary>
		/// {w
		/// </summary>
		public string TemplateName
		{
			get
			{
				return _editModel.TemplateName;
			}
			set
			{
				_editModel.TemplateName = value;
			}
		}

		/// <summary>
		/// {wC
		/// </summary>
		public int TemplateIndex
		{
			get
			{
				return _editModel.TemplateIndex;
			}
			set
			{
				_editModel.TemplateIndex = value;
			}
		}
	}
}
