/*
 * Builds the device link profile adjust dialog for the item passed in under the "SelectedItem"
 * key, in modal or modeless form. The constructor picks the title from the user's edit authority
 * and the width from the pointing device. ShowDialog copies the selected item, the optional parent
 * raster viewer model and the modeless flag onto a new model and then loads it. On success it
 * keeps the model and view model for the DLinkProfileVM and DLinkProfileModel properties. The
 * nested SaveAtCommandImpl opens a copy dialog for the same item.
 */
namespace TalviTec.PPSP.ResourceManager.Cms
{
	using System;
	using System.Linq;
	using System.Windows;
	using System.Windows.Input;

	using TalviTec.PPSP.Framework;
	using TalviTec.PPSP.Framework.Models;
	using TalviTec.PPSP.Framework.ViewModels;
	using TalviTec.PPSP.Framework.Views;
	using TalviTec.PPSP.PrintService;
	using TalviTec.PPSP.Foundation;
	using TalviTec.PPSP.Foundation.Resources.Messages;

	using TalviTec.PPSP.ResourceManager.Cms.Models;
	using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
	using TalviTec.PPSP.ResourceManager.Cms.Views;

	public class DeviceLinkProfileAdjustFactory : DialogFactory<DeviceLinkProfileAdjustModel, DeviceLinkProfileAdjustVM, DeviceLinkAdjustView>
	{
		public class SaveAtCommandImpl : ActiveCommandBase<DeviceLinkProfileAdjustVM>
		{
			private DeviceLinkProfileAdjustVM viewModel;
			private DeviceLinkProfileAdjustModel Model;
			private DeviceLinkProfileItemModel selectedItem;

			public SaveAtCommandImpl(DeviceLinkProfileAdjustVM vm, DeviceLinkProfileAdjustModel model, DeviceLinkProfileItemModel _selectedItem)
				: base(vm)
			{
				viewModel = vm;
				Model = model;
				selectedItem = _selectedItem;
			}

			/// <summary>
			/// The command is always enabled; who can use it is decided by whether ShowDialog adds
			/// the button at all.
			/// </summary>
			public override bool CanExecute(object parameter)
			{
				return true;

			}

			public override void Execute(object parameter)
			{

				DeviceLinkProfileCopyFactory factory = new DeviceLinkProfileCopyFactory(viewModel.ResourceName, string.Empty, selectedItem, this.Model);

				// Whatever the result, the callback closes the copy dialog and releases the local
				// reference.
				factory.ShowDialog((result, dict) =>
				{
					factory.DialogView.Close();
					factory = null;
				});
			}
		}

		DeviceLinkProfileAdjustModel _dLinkProfileModel;
		DeviceLinkProfileAdjustVM _dLinkProfileVM;
		DeviceLinkProfileItemModel _selectedItem;
		private DeviceLinkProfileVM _parent_DeviceLinkProfileVM;
		private RasterImageViewerVM _parent_RasterImageViewerVM;
		private bool _isModeless;

		public DeviceLinkProfileVM parent_DeviceLinkProfileVM
		{
			get { return this._parent_DeviceLinkProfileVM; }
			set { this._parent_DeviceLinkProfileVM = value; }
		}
		public DeviceLinkProfileAdjustVM DLinkProfileVM
		{
			get { return this._dLinkProfileVM; }
		}
		public DeviceLinkProfileAdjustModel DLinkProfileModel
		{
			get { return this._dLinkProfileModel; }
		}
		public RasterImageViewerVM parent_RasterImageViewerVM
		{
			get { return this._parent_RasterImageViewerVM; }
			set { this._parent_RasterImageViewerVM = value; }
		}

		public DeviceLinkProfileAdjustFactory(PropDict dict, bool isModeless = false)
		{
			// The explicit cast throws InvalidCastException when the stored item is a different
			// ItemModel type.
			this._selectedItem = (DeviceLinkProfileItemModel)dict.Get<ItemModel>("SelectedItem");
			this._isModeless = isModeless;

			// Users without the edit authority get the reference title instead of the edit title.
			if (SystemState.LogonState.HasAuthority("DeviceLinkProfileManagerView_Edit") == false)
			{
				this.Title = ApplicationStrings.deviceLinkAjst_prop_reference_title;
			}
			else
			{
				this.Title = ApplicationStrings.deviceLinkAjst_prop_title;
			}

			#region Adjust DeviceLinkAdjust View Width
			// Non-mouse pointing devices get a width of 1020 instead of 970, which is 50 wider.
			if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse)
			{
				this.Width = 970;
			}
			else
			{
				this.Width = 1020;
			}
			#endregion

			this.Height = 580;
		}

		public override void ShowDialog(Action<string, object> callerback)
		{
			if (this.StartOpening())
				return;

			DeviceLinkProfileAdjustModel model = new DeviceLinkProfileAdjustModel(this);
			model.SelectedItem = this._selectedItem;
			// The raster viewer model is passed on only if parent_RasterImageViewerVM was set
			// before ShowDialog is called.
			if (this._parent_RasterImageViewerVM != null)
			{
				model._rivModel = this._parent_RasterImageViewerVM.Model;
			}
			model.IsModeless = this._isModeless;

			model.Load(result =>
			{
				if (result == true)
				{
					DeviceLinkProfileAdjustVM vm = new DeviceLinkProfileAdjustVM(model);
					_dLinkProfileVM = vm;
					_dLinkProfileModel = model;

					// The "save at other name" extra button is added only for users whose
					// AddAuthorities contain "ResourceOpe".
					if (SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
					{
						#region AddSaveAtOtherNameButton

						var saveAtOtherNameCommand = new SaveAtCommandImpl(vm, model, this._selectedItem);

						vm.setFirstExtraButton(
							ApplicationStrings.UserTrcProp_SaveAtOtherName_Button,
							saveAtOtherNameCommand
						);
						#endregion
					}

					// Modal dialogs use the plain overload, while modeless ones pass the view name
					// "DeviceLinkAdjustView" as well.
					if (this._isModeless == false)
					{
						this.CreateDialogView(vm, callerback, this._isModeless);
					}
					else
					{
						this.CreateDialogView(vm, "DeviceLinkAdjustView", callerback, this._isModeless);
						// The handler cancels every close request and hands it to
						// vm.DeviceLinkAdjustClose, so the view model handles closing the modeless
						// view.
						this.DialogView.Closing += (object sender, System.ComponentModel.CancelEventArgs e) =>
						{
							e.Cancel = true;

							vm.DeviceLinkAdjustClose(sender, e);
							return;
						};
					}

					// When the model's IsDefaultflg is true, the dialog button at index 1 is
					// disabled.
					if (model.IsDefaultflg == true)
					{
						this._dialogView.EnableButton(1, false);
					}
				}
				else
				{
					// On a failed load, an error message is shown and CancelOpening is called, so
					// no view model or dialog is created.
					AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

					this.CancelOpening();
				}
			});
		}

		public override void ShowDialog()
		{
			if (this.StartOpening())
				return;
		}

	}
}
