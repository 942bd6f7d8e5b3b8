using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using static TalviTec.PPSP.Foundation.SystemState;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// 濃度調整カーブデータプロパティ画面のFactoryクラスを表します。
    /// </summary>
    public class DensityAdjustPropFactory : DialogFactory<DensityAdjustPropModel, DensityAdjustPropVM, DensityAdjustPropView>
    {
        private ShowPageKind _pageKind;
        private string name = string.Empty;

        private ColorResourceListItemModel selectedItem;
        private PageFrom pageFrom = PageFrom.DENSITYADJUST;

        public DensityAdjustPropFactory(ShowPageKind _showPageKind, string _name, ColorResourceListItemModel _selectedItem, PageFrom _pageFrom = PageFrom.DENSITYADJUST)
        {
            name = _name;
            _pageKind = _showPageKind;
            // In edit mode a user without the edit authority gets the reference title, so the same
            // dialog serves as read-only viewing.
            if (_pageKind == ShowPageKind.EDIT)
            {   
                if(!LogonState.HasAuthority("DensityAdjustManagerView_Edit")){
                     Title = ApplicationStrings.densityAdjust_reference_tilte;
                }else{
                    Title = ApplicationStrings.densityAdjust_edit_tilte;   
                }           
            }
            else {
                Title = ApplicationStrings.densityAdjust_new_tilte;
            }
            selectedItem = _selectedItem;
            pageFrom = _pageFrom;
            // A touch pointing device gets a wider but shorter dialog than a mouse, 910x768
            // against 755x782.
            if (SystemConfiguration.Current.PointingDevice == PPSP.Framework.PointingDeviceType.Touch)
            {
                Width = 910;
                Height = 768;
            }
            else 
            {
                Width = 755;
                Height = 782;
            }
        }

        /// <summary>
        /// ダイアログを表示する。ダイアログが表示されるまでの待ち時間が発生する可能性がある場合はこの関数を使用する。
        /// </summary>
        /// <param name="callerback">ダイアログに対して処理を行った時に呼び出されるcallerback</param>
        public override void ShowDialog(Action<string ,object> callerback)
        {
            // A true result means opening is already under way or not allowed, so a second dialog
            // is not started.
            if (base.StartOpening())
            {
                return;
            }
            var model = new DensityAdjustPropModel(_pageKind, name, selectedItem, this, pageFrom);
            // The view model is built only after Load succeeds, so the dialog never shows
            // half-loaded data.
            model.Load(result =>
            {
                if (result)
                {
                    var vm = new DensityAdjustPropVM(model);
                    
					// Reset and save-as buttons are added only when opened from a job property and
					// the user holds the resource operation authority.
					if (pageFrom == PageFrom.JOBPROPERTY && LogonState.AddAuthorities.Contains("ResourceOpe"))
					{
						vm.setFirstExtraButton(ApplicationStrings.UserTrcProp_ReturnBeforEdit_Button, new ResetCommandImpl(vm));

						vm.setSecondExtraButton(ApplicationStrings.UserTrcProp_SaveAtOtherName_Button, new SaveAsCommandImpl(vm, model, this));
					}
					
                    this.CreateDialogView(vm, "DensityAdjustPropView", callerback, false);
                }
                else
                {
                    // A missing resource is passed back to the caller as "RscNotExist" instead of
                    // showing the generic service error.
                    if (model.IsRscNotExistFlg)
                    {
                        // Opening is cancelled on every failure path so that a later StartOpening
                        // call is not blocked.
                        base.CancelOpening();
                        callerback("RscNotExist","");
                        return;
                    }

                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    base.CancelOpening();
                    return;
                }
            });
        }

        public class ResetCommandImpl : ActiveCommandBase<DensityAdjustPropVM>
        {
            DensityAdjustPropVM viewModel;
            public ResetCommandImpl(DensityAdjustPropVM viewModel): base(viewModel)
            {
                this.viewModel = viewModel;
            }

            public override bool CanExecute(object parameter)
            {
                return true;
            }

            public override void Execute(object parameter)
            {
                // Reset reloads from the model's source and refreshes the view only on success; a
                // failed load leaves any edits in place.
                this.viewModel.Model.Load(result =>
                {
                    if (result)
                    {
                        this.viewModel.ReLoad();
                    }
                });
            }
        }

        public class SaveAsCommandImpl : ActiveCommandBase<DensityAdjustPropVM>
        {
			private DensityAdjustPropVM _vm;
			private DensityAdjustPropModel _model;
            private DensityAdjustPropFactory _factory;

			public SaveAsCommandImpl(DensityAdjustPropVM vm, DensityAdjustPropModel model, DensityAdjustPropFactory factory)
				: base(vm)
			{
				_vm = vm;
				_model = model;
                _factory = factory;
			}

			public override bool CanExecute(object parameter)
			{
				return true;
			}

			public override void Execute(object parameter)
			{
				// The new copy starts from the current name, point data and exception flags, with
				// an empty comment.
				var factory = new DensityAdjustCopyFactory(new DensityAdjust_SaveAs_Info()
				{
					Name = _vm.Name,
					OldName = _vm.Name,
					Comment = string.Empty,
					PointData = _model.Collection,
					IsExceptionalCyanChecked = _vm.IsExceptionalCyanChecked,
					IsExceptionalMagentaChecked = _vm.IsExceptionalMagentaChecked,
					IsExceptionalYellowChecked = _vm.IsExceptionalYellowChecked,
					IsExceptionalBlackChecked = _vm.IsExceptionalBlackChecked,
					IsExceptionalRGBChecked = _vm.IsExceptionalRGBChecked,					
				});
				
				factory.ShowDialog((result, dict) => {
				    // A null dict means the copy dialog was closed without saving, so nothing
				    // changes.
				    if (dict!=null)
                    {
                        _vm.Name = ((PropDict)dict).Get<string>("Name");
                        // OldName is set to the new name too, so later saves treat the copy as the
                        // current resource.
                        _vm.OldName = ((PropDict)dict).Get<string>("Name");
                        _vm.Comment = ((PropDict)dict).Get<string>("Comment");
                        PropDict p = new PropDict();
                        p.Add("Name", ((PropDict)dict).Get<string>("Name"));
                        // The factory is told the new name so the dialog now works on the saved
                        // copy.
                        _factory.SetFactoryProps(null, p);
                    }
                });
            }
        }

        public DensityAdjustPropFactory(ShowPageKind _showPageKind, string _name, Models.ColorResourceListItemModel _selectedItem)
        {
            name = _name;
            _pageKind = _showPageKind;
            // Editing without the DensityAdjustManagerView_Edit right opens the same dialog under
            // the reference title.
            if (_pageKind == ShowPageKind.EDIT)
            {
                if (!LogonState.HasAuthority("DensityAdjustManagerView_Edit"))
                {
                    this.Title = ApplicationStrings.densityAdjust_reference_tilte;
                }
                else
                {
                    this.Title = ApplicationStrings.densityAdjust_edit_tilte;
                }
            }
            else
            {
                this.Title = ApplicationStrings.densityAdjust_new_tilte;
            }
            selectedItem = _selectedItem;

            // Touch input gets a wider window, 910 against 755, at the same height of 768.
            if (Framework.SystemConfiguration.Current.PointingDevice == Framework.PointingDeviceType.Touch)
            {
                this.Width = 910;
                this.Height = 768;
            }
            else
            {
                this.Width = 755;
                this.Height = 768;
            }
        }
    }
}
