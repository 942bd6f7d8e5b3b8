/*
 * Backs a dialog that picks a measurement or ICC file from either the client or the server side.
 * The constructor builds the file selection with its filter string and restores the last source
 * and folders from AppSettings for the dialog type. It then asks the resource service for the mes
 * pattern list and, for the output dialog only, the printer config list; both replies arrive in
 * callbacks that fill the bound collections. Changing the filter toggles whether a mes pattern can
 * be chosen. Apply resolves the chosen path, checks the file name on the server or the client,
 * copies the selection into the Model and then runs the base Apply.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using System.Windows;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
	/// <summary>
	/// ViewModel of Device Link File Reference dialog.
	/// </summary>
	public class DeviceLinkNewFileReferenceVM : PropsDialogViewModel<DeviceLinkNewFileReferenceModel>
    {
		#region Field

		/// <summary>
		/// File pattern of measurement files.
		/// </summary>
		private const string IT8MESTXTFXC = "|*.it8;*.mes;*.txt;*.fxc|";

		/// <summary>
		/// File pattern of ICC profiles.
		/// </summary>
		private const string ICMICC = "|*.icm;*.icc|";

		/// <summary>
		/// File pattern of all files.
		/// </summary>
		private const string ALL_TYPE = "|*.*";

        /// <summary>
        /// ICC file type.
        /// </summary>
        private const string ICCTYPE = "ICC";

		/// <summary>
		/// Property name of the selected filter pattern.
		/// </summary>
		private const string PROPERTY_NAME_SELECTEDFILTERPATTERN = "SelectedFilterPattern";

        /// <summary>
        /// Backing store for MesPatternList, held on this view model rather than on the Model;
        /// GetMesPatternList clears and refills this same instance instead of replacing it.
        /// </summary>
        private ObservableCollection<string> _mesPatternList = new ObservableCollection<string>();

		/// <summary>
		/// File selection information.
		/// </summary>
		private OpenFileSelectionViewModel _fileSelection;

		#endregion

		#region Property

		/// <summary>
		/// The flag of mes pattern available.
		/// </summary>
		public bool IsMesPatternEnabled
		{
			get
			{
				// This and the other pass-through properties keep their state on the Model, so the
				// Model stays the single place the dialog's choices are stored.
				return Model.IsMesPatternEnabled;
			}
			set
			{
				Model.IsMesPatternEnabled = value;
			}
		}

		/// <summary>
		/// The flag of mes pattern checkBox checked.
		/// </summary>
		public bool IsMesPatternChecked
		{
			get
			{
				return Model.IsMesPatternChecked;
			}
			set
			{
				Model.IsMesPatternChecked = value;
			}
		}

		/// <summary>
		/// The flag of pattern show.
		/// </summary>
		public bool IsSetPatternItemEnable
		{
			get
			{
				return Model.IsSetPatternItemEnable;
			}

			set
			{
				Model.IsSetPatternItemEnable = value;
			}
		}

		/// <summary>
		/// Gets or sets the list of mes pattern.
		/// </summary>
		public ObservableCollection<string> MesPatternList
		{
			get
			{
				return _mesPatternList;
			}
			set
			{
                _mesPatternList = value;
				// Only replacing the whole collection raises a change here; adding to or clearing
				// the existing instance relies on the collection's own notifications.
				OnPropertyChanged("MesPatternList");
			}
		}

		/// <summary>
		/// Gets or sets the selected mes pattern.
		/// </summary>
		public string SelectedPatternItem
		{
			get
			{
				return Model.SelectedPatternItem;
			}
			set
			{
				Model.SelectedPatternItem = value;
			}
		}

		/// <summary>
		/// Gets or sets the Printer Config Files Show.
		/// </summary>
		public Visibility IsPrinterConfigFilesShow
		{
			get
			{
				return Model.IsPrinterConfigFilesShow;
			}
			set
			{
				Model.IsPrinterConfigFilesShow = value;
			}
		}

		/// <summary>
		/// Gets or sets the list of print profile.
		/// </summary>
		public ObservableCollection<string> PrinterConfigFiles
		{
			get
			{
				return Model.PrinterConfigFiles;
			}
			set
			{
				Model.PrinterConfigFiles = value;
			}
		}

		/// <summary> 
		/// Gets or sets the displayed list of print profile. 
		/// </summary> 
		public ObservableCollection<string> PrinterConfigFilesDisplay 
		{ 
			get 
			{ 
				return Model.PrinterConfigFilesDisplay; 
			} 
			set 
			{ 
				Model.PrinterConfigFilesDisplay = value; 
			} 
		} 

		/// <summary>
		/// Gets or sets the selected device info index.
		/// </summary>
		public int SelectedDeviceInfoIndex
		{
			get
			{
				return Model.SelectedDeviceInfoIndex;
			}
			set
			{
                Model.SelectedDeviceInfoIndex = value;
			}
		}

        /// <summary>
        /// Gets or sets File selection information.
        /// </summary>
        /// <value>
        /// The model.
        /// </value>
        public OpenFileSelectionViewModel FileSelection
        {
            get { return _fileSelection; }
            // Assigning a new instance here does not attach OpenFileSelectionVM_PropertyChanged;
            // only CreateFileSelection subscribes that handler.
            set { this._fileSelection = value; }
        }
		#endregion

		#region Constructor

		/// <summary>
		/// Writeable Dialog View Model Constructor.
		/// </summary>
		/// <param name="model">Model information.</param>
		public DeviceLinkNewFileReferenceVM(DeviceLinkNewFileReferenceModel model) : base(model)
		{                                
			// CreateFileSelection must run first, because SetDefaultSelection inside it reads
			// FileSelection. Both list requests that follow return through callbacks.
			this.CreateFileSelection();

			this.GetMesPatternList();

            // Only the output dialog requests printer config files; for the input dialog,
            // PrinterConfigFiles and PrinterConfigFilesDisplay are left as the Model supplies
            // them.
            if (Model.DialogType == OpenDeviceLinkFileReferenceDialogType.OpenOutputFileReferenceDialog)
            {
                GetPrintProfileList();
            }
		}

		/// <summary>
		/// This is a file selection function,create an object containing  a filename and contents.
		/// </summary>
		private void CreateFileSelection()
		{
			string filePattern = string.Empty;

			// The bars at the edges of the pattern constants join each localized label to its
			// pattern, giving alternating label|pattern pairs: measurement files, ICC profiles,
			// then all files.
			filePattern = ApplicationStrings.profileImport_filterType_mes + IT8MESTXTFXC
				+ ApplicationStrings.profileImport_filterType_icc + ICMICC
				+ ApplicationStrings.template_import_fileSelect_all + ALL_TYPE;

			// SelectableSourceType.Both lets the user pick either side, which is the case
			// SetDefaultSelection checks before restoring the saved source.
			this._fileSelection = new OpenFileSelectionViewModel(filePattern, false, FileSelectionViewModel.SelectableSourceType.Both, false, false);

			// Set Event delegate method.
			this._fileSelection.PropertyChanged += this.OpenFileSelectionVM_PropertyChanged;

            // Set default value.
            SetDefaultSelection();
		}

        /// <summary>
        /// Set default selection on clients and on servers
        /// </summary>
        private void SetDefaultSelection()
        {
            string source = string.Empty;
            string clientFolder = string.Empty;
            string serverFolder = string.Empty;

            // Any dialog type other than the input dialog reads the output settings.
            if (Model.DialogType == OpenDeviceLinkFileReferenceDialogType.OpenInputFileReferenceDialog)
            {
                source = AppSettings.Current.DeviceLinkInputFileReferenceSource;
                clientFolder = AppSettings.Current.DeviceLinkInputFileReferenceClientFolder;
                serverFolder = AppSettings.Current.DeviceLinkInputFileReferenceServerFolder;
            }
            else
            {
                source = AppSettings.Current.DeviceLinkOutputFileReferenceSource;
                clientFolder = AppSettings.Current.DeviceLinkOutputFileReferenceClientFolder;
                serverFolder = AppSettings.Current.DeviceLinkOutputFileReferenceServerFolder;
            }

            if (FileSelection.SelectableType == FileSelectionViewModel.SelectableSourceType.Both)
            {
                // Any saved source other than exactly "Client", including an empty one, selects
                // the server side.
                if ("Client" == source)
                {
                    this.FileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    this.FileSelection.SourceType = FileSelectionSourceType.Server;
                }
            }

            // An empty saved folder falls back to the default path of that side; the server folder
            // below follows the same rule.
            if (clientFolder != "")
            {
                this.FileSelection.InitialFolderPathClient = clientFolder;
            }
            else
            {
                this.FileSelection.InitialFolderPathClient = this.FileSelection.DefaultClientPath;
            }

            if (serverFolder != "")
            {
                this.FileSelection.InitialFolderPathServer = serverFolder;
            }
            else
            {
                this.FileSelection.InitialFolderPathServer = this.FileSelection.DefaultServerPath;
            }
        }

		/// <summary>
		/// Reset selected file name when selected file pattern changed.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event of property change.</param>
		private void OpenFileSelectionVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only changes to the selected filter pattern are handled; every other property change
			// is ignored.
			if (PROPERTY_NAME_SELECTEDFILTERPATTERN.Equals(e.PropertyName))
			{
				// Removing the bars turns the constants back into bare patterns. For example,
				// "|*.it8;*.mes;*.txt;*.fxc|" becomes "*.it8;*.mes;*.txt;*.fxc" and "|*.*" becomes
				// "*.*". So the measurement and all-files filters enable the pattern choice, and
				// the ICC filter disables it.
				if (IT8MESTXTFXC.Replace("|", string.Empty).Equals(this.FileSelection.SelectedFilterPattern)
                    || ALL_TYPE.Replace("|", string.Empty).Equals(this.FileSelection.SelectedFilterPattern))
				{
					this.IsMesPatternEnabled = true;
					// Assigns the current value back to the Model, so whatever the Model's setter
					// does with the checked state runs again once the pattern is enabled.
					this.IsMesPatternChecked = this.IsMesPatternChecked;
				}
				else
				{
					this.IsMesPatternEnabled = false;
					// The ICC branch also turns off IsSetPatternItemEnable; the branch above does
					// not turn it back on.
					this.IsSetPatternItemEnable = false;
				}

				// Reset selected file name.
				this.FileSelection.SelectedFileName = string.Empty;
			}
		}

		/// <summary>
		/// Get MesPattern List.
		/// </summary>
		private void GetMesPatternList()
		{
			PropDict posVal = new PropDict();
			// The request is keyed by the id of the first DeviceInfo item, so DeviceInfo.Items
			// must hold at least one entry.
			posVal.Add<uint>("IotId", DeviceInfo.Items[0].Id);
			ResourceProxy.GetCMYKInputMesPatternList(
				posVal,
				(result, resInfoDict) =>
				{
					if (result == ResourceResult.OK)
					{
						// The list is cleared only on success, so a repeated call does not
						// duplicate entries. The keys read are MesPattern0 to
						// MesPattern(Length-1); for example, Length 3 reads MesPattern0,
						// MesPattern1 and MesPattern2. The first entry becomes the default
						// selection.
						MesPatternList.Clear();
						if (null != resInfoDict && null != resInfoDict.item)
						{
							for (int i = 0; i < resInfoDict.Length; i++)
							{
								MesPatternList.Add(resInfoDict.Get<string>("MesPattern" + i));
							}

							if (MesPatternList.Count > 0)
							{
								this.SelectedPatternItem = MesPatternList[0];
							}
						}
					}
					else
					{
						// On failure the previous list and selection stay as they were, and an
						// error message is shown.
						Logger.Error("Get cmykinput mespattern list failed.");
						AsyncMessage.ShowErrorMessage(null, "profile_getMesPatternList_error");
					}
				});
		}

		/// <summary>
		/// Get print profile list.
		/// </summary>
		private void GetPrintProfileList()
		{
			PropDict posVal = new PropDict();
			posVal.Add<uint>("IotId", DeviceInfo.Items[0].Id);

			ResourceProxy.GetCreationSettingInfo(posVal, (result, resinfo) =>
			{
				if (result == ResourceResult.OK)
				{
					if (null != resinfo)
					{
						// Each device info contributes a name key and a display-name key, so the
						// loop runs Length/2 times; for example, Length 6 gives i = 0, 1 and 2.
						// Because each key is checked with Contains, a missing key skips that
						// entry, and the two lists can then differ in length. Both lists are
						// appended to, not cleared.
						for (int i = 0; i < resinfo.Length / 2; i++)
						{
							if (resinfo.Contains("DeviceInfoName" + i))
							{
								PrinterConfigFiles.Add(resinfo.Get<string>("DeviceInfoName" + i));

							}

							if (resinfo.Contains("DeviceInfoDisplayName" + i))
							{
								TemplateItemModel item = new TemplateItemModel();
								// The localized display name is looked up from the nested
								// dictionary, with the plain DeviceInfoName passed as the
								// fallback.
								string displayName = item.GetCurrentLocaleName(resinfo.Get<PropDict>("DeviceInfoDisplayName" + i),
								resinfo.Get<string>("DeviceInfoName" + i));

								PrinterConfigFilesDisplay.Add(displayName);

							}
						}

					}

					Logger.Debug("Profile get creation setting info succeeded");
				}
				else
				{
					Logger.Error("GetPrintProfileList failed");

					// Failed getting print profile list
					AsyncMessage.ShowErrorMessage(null, "profile_creationSetting_start_error");
				}
			});
		}

		#endregion Constructor
		
		/// <summary>
		///  File selection operation.
		/// </summary>
		/// <param name="completed">selection result.</param>
		public override void Apply(Action<bool> completed)
		{
			// A non-empty SelectedFilePath is used as it is. Otherwise a folder and a file name
			// are both required, and each missing piece reports its own error and completes with
			// false.
			string filePath = this.FileSelection.SelectedFilePath;

			if (string.IsNullOrEmpty(filePath))
			{
				FolderItem foldItem = this.FileSelection.SelectedFolderItem;

				if (null == foldItem)
				{
					AsyncMessage.ShowErrorMessage(null, "profile_import_no_folder");
					completed(false);
					return;
				}
				else
				{
					string fileName = this.FileSelection.SelectedFileName;

					if (string.IsNullOrEmpty(fileName))
					{
						AsyncMessage.ShowErrorMessage(null, "profile_import_notSelect");
						completed(false);
						return;
					}
					else
					{
						StringBuilder addrBulder = new StringBuilder();
						addrBulder.Append(foldItem.FullName);
						addrBulder.Append(fileName);
                        // The folder's FullName and the file name are joined directly, with no
                        // separator added between them.
                        Model.FullPath = foldItem.FullName + fileName;
					}
				}
			}
			else
			{
                Model.FullPath = filePath;
			}

			// In loopback mode the file name is checked on the server; otherwise it is checked on
			// the client. Both branches then do the same work.
			if (ServiceBase.IsLoopback)
			{
				string SelectedFileName = this.FileSelection.SelectedFileName;

				// A false check completes with false and leaves the Model unchanged. A true check
				// copies the source, filter, folder and name into the Model; FolderPath comes from
				// SelectedFolderItem even when the path came from SelectedFilePath.
				CmsCommonUtils.ServerCheckFileName(SelectedFileName, result_data =>
				{
					if (result_data == false)
					{
						completed(false);
						return;
					}
					else
					{
						this.Model.SourceType = this.FileSelection.SourceType;
						this.Model.SelectedFileType = FileSelection.SelectedFilterPattern;
						this.Model.FolderPath = this.FileSelection.SelectedFolderItem.FullName;
						this.Model.FileName = this.FileSelection.SelectedFileName;

						ApplyBase(completed);
					}
				});
			}
			else
			{
				string fileName = this.FileSelection.SelectedFileName;

				CmsCommonUtils.ClientCheckFileName(fileName, result_data =>
				{
					if (result_data == false)
					{
						completed(false);
						return;
					}
					else
					{
						this.Model.SourceType = this.FileSelection.SourceType;
						this.Model.SelectedFileType = FileSelection.SelectedFilterPattern;
						this.Model.FolderPath = this.FileSelection.SelectedFolderItem.FullName;
						this.Model.FileName = this.FileSelection.SelectedFileName;

						ApplyBase(completed);
					}
				});
			}
		}

        private void ApplyBase(Action<bool> completed)
        {
            // Forwards to the base class Apply, which receives the completed callback after the
            // Model fields have been set.
            base.Apply(completed);
        }
	}
}
