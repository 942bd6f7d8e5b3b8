/*
 * Part of the raster image viewer's view model: the tool-mode commands, the point-list commands,
 * and the checks around the user's text tone curve. The nested command types carry no state of
 * their own that affects behaviour. They act on the view model passed as the command parameter, or
 * on their VM property, and read or change the model's point dictionaries, the visible point list
 * and the tool mode. Registering a point runs several checks in order: modeless state, attribute
 * match, curve name match, colour channel and edit type. Only then does it call CheckPointsNum,
 * whose callback either registers the selection or reports an error. TextCheckGetProfilePath calls
 * the resource service asynchronously, so every follow-up step runs inside its callback.
 */
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using Telerik.Windows.Controls;
using System;
using System.Windows.Threading;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public partial class RasterImageViewerVM : PropsDialogViewModel<RasterImageViewerModel>
    {
		/// <summary>
		/// Asks the resource service where the user's text curve profile is stored. If the service
		/// reports the profile missing, it asks the user whether to restore defaults. Any other
		/// result, success or a different error, goes straight to UpdatePointInfoForTextChecked.
		/// The method returns before the callback runs, so callers must not expect the point
		/// information to be updated when it returns.
		/// </summary>
		private void TextCheckGetProfilePath(){

			PropDict profilePathPd = new PropDict();
			// Only the first device is queried, so DeviceInfo.Items must hold at least one entry,
			// or this line throws before any request is sent.
			profilePathPd.Set<UInt32>("iotId", DeviceInfo.Items[0].Id);
			// The base directory depends on this client's unique ID, so each client instance looks
			// in its own temporary folder.
			profilePathPd.Set<string>("BaseDir", "UI/ServiceTemp/" + SystemConfiguration.Current.ClientUniqueID.ToString());
			profilePathPd.Set<string>("ProfileName", UserAdjustmentTextCurveName);
			ResourceProxy.GetProfilePathInfo(profilePathPd,
				new Action<ResourceResult, PropDict>(
					(getProfilePathInfoResult, propDict) =>
					{
						// Only this single result code leads to the question. Every other code
						// falls through to the else branch, just as success does.
						if (getProfilePathInfoResult == ResourceResult.RscNotExist)
						{
							AsyncMessageViewBase.NotifyEventHandler callback = (msg_sender, msg_e) =>
							{
                                // The question's answer arrives in a second callback, so the reset
                                // below happens only after the user closes the message.
                                AsyncMessageResult msg_result = msg_e.result;
                                if (msg_result == AsyncMessageResult.Yes)
                                {
                                   
                                    // The curve properties are reset before the point dictionary,
                                    // and both before UpdatePointInfoForTextChecked, so the
                                    // refreshed point information reads the defaults rather than
                                    // the stale curve.
                                    base.Model.SetDefaultTrcProperty();
                                    base.Model.SetDefaultPointDict();
                                    UpdatePointInfoForTextChecked();

                                    SetColorAdjustCommandsSelectable();
                                }
                                else
                                {
                                    // If the user declines, the text adjustment check is cleared
                                    // so the view does not stay bound to a curve that does not
                                    // exist. The command buttons are still refreshed afterwards.
                                    _model.IsUserAdjustmentTextChecked = false;

                                    SetColorAdjustCommandsSelectable();
                                }
							};
                            // The curve name is passed as the message argument so the question can
                            // show which profile was not found.
                            AsyncMessage.ShowMessageQuestion(callback, "riv_user_adjust_not_found_question", UserAdjustmentTextCurveName);
						}
						else
						{
                            // The profile exists, or a result other than not-found came back, so
                            // the point information is refreshed without asking.
                            UpdatePointInfoForTextChecked();

						}
					})
			);
		
		}

        /// <summary>
        /// Set commands Selectable
        /// </summary>
        private void SetColorAdjustCommandsSelectable()
        {
            // Raises CanExecuteChanged on all four photo and text select/edit commands, so bound
            // buttons query their CanExecute again. Call this after any change to the user
            // adjustment check states.
            PhotoSelectCmd.RaiseCanExecuteChanged();
            PhotoEditCmd.RaiseCanExecuteChanged();
            _textSelectCmd.RaiseCanExecuteChanged();
            _textEditCmd.RaiseCanExecuteChanged();
        }

        /// <summary>
		/// PointerCommand
		/// </summary>
		public class PointerCommand : ICommand
		{
			bool blnIsClickedFlag;

			#region ICommand Members
			/// <summary>
			/// CanExecuteChanged Event
			/// </summary>
			public event EventHandler CanExecuteChanged;

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                // The handler is copied to a local first, so a subscriber that detaches between
                // the null check and the call cannot cause a null invocation.
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

			/// <summary>
			/// ConstructorI
			/// </summary>
			public PointerCommand()
				: this(false)
			{
			}

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="blnIsClicked"></param>
			public PointerCommand(Boolean blnIsClicked)
			{
				this.blnIsClickedFlag = blnIsClicked;
			}

			/// <summary>
			/// Control Privilege Judgment
			/// </summary>
			/// <param name="parameter">parameter</param>
			/// <returns>True:Executable,False:Non-Executable</returns>
			public Boolean CanExecute(Object parameter)
			{
				// A null parameter casts without error and is then rejected below. A parameter of
				// any other type throws InvalidCastException here.
				RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
				if (parameter == null)
				{
					return false;
				}
				// Returns false while pointer mode is already active, so the pointer button is
				// disabled for the current mode and enabled in pan or magnifier mode.
				if (vm.PointerPalmMagnifyingEnable == PointerPalmMagnifyingEnableEnum.POINTER_SELECTED)
				{
					return false;
				}
				return true;
			}

			/// <summary>
			/// Execute Process
			/// </summary>
			/// <param name="parameter">parameter</param>
			public void Execute(Object parameter)
			{
				RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
				// Only the mode value is set here. Bound views and the other mode commands must
				// react to PointerPalmMagnifyingEnable to update the cursor and button states.
				vm.PointerPalmMagnifyingEnable = PointerPalmMagnifyingEnableEnum.POINTER_SELECTED;
			}
			#endregion
		}



		/// <summary>
		/// PalmCommand
		/// </summary>
		public class PalmCommand : ICommand
		{
			bool blnIsClickedFlag;

			#region ICommand Members
			/// <summary>
			/// CanExecuteChanged Event
			/// </summary>
			public event EventHandler CanExecuteChanged;

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

			/// <summary>
			/// ConstructorI
			/// </summary>
			public PalmCommand()
				: this(false)
			{
			}

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="blnIsClicked"></param>
			public PalmCommand(Boolean blnIsClicked)
			{
				this.blnIsClickedFlag = blnIsClicked;
			}

			/// <summary>
			/// Control Privilege Judgment
			/// </summary>
			/// <param name="parameter">parameter</param>
			/// <returns>True:Executable,False:Non-Executable</returns>
			public Boolean CanExecute(Object parameter)
			{
				RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
				if (parameter == null)
				{
					return false;
				}
				// Same rule as the pointer command: disabled only while pan mode is the current
				// mode.
				if (vm.PointerPalmMagnifyingEnable == PointerPalmMagnifyingEnableEnum.PALM_SELECTED)
				{
					return false;
				}
				return true;
			}

			/// <summary>
			/// Execute Process
			/// </summary>
			/// <param name="parameter">parameter</param>
			public void Execute(Object parameter)
			{
                    RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                    vm.PointerPalmMagnifyingEnable = PointerPalmMagnifyingEnableEnum.PALM_SELECTED;
			}
			#endregion
		}



		/// <summary>
		/// MagnifyCommand
		/// </summary>
		public class MagnifyCommand : ICommand
		{
			bool blnIsClickedFlag;

			#region ICommand Members
			/// <summary>
			/// CanExecuteChanged Event
			/// </summary>
			public event EventHandler CanExecuteChanged;

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

			/// <summary>
			/// ConstructorI
			/// </summary>
			public MagnifyCommand()
				: this(false)
			{
			}

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="blnIsClicked"></param>
			public MagnifyCommand(Boolean blnIsClicked)
			{
				this.blnIsClickedFlag = blnIsClicked;
			}

			/// <summary>
			/// Control Privilege Judgment
			/// </summary>
			/// <param name="parameter">parameter</param>
			/// <returns>True:Executable,False:Non-Executable</returns>
			public Boolean CanExecute(Object parameter)
			{
				RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

				if (parameter == null)
				{
					return false;
				}
				// Disabled only while magnifier mode is the current mode, so exactly one of the
				// three mode buttons is disabled at a time.
				if (vm.PointerPalmMagnifyingEnable == PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED)
				{
					return false;
				}
				return true;
			}

			/// <summary>
			/// Execute Process
			/// </summary>
			/// <param name="parameter">parameter</param>
            public void Execute(Object parameter)
			{
                RasterImageViewerVM vm = (RasterImageViewerVM)parameter;
                vm.PointerPalmMagnifyingEnable = PointerPalmMagnifyingEnableEnum.MAGNIFYING_SELECTED;
			}
			#endregion
		}

		public class PointNumTreeCommand : ICommand
		{
			private bool isPointNumTreeFlag;
			/// <summary>
			/// The view model that receives the expand and collapse calls. It must be assigned
			/// before Execute runs, because Execute dereferences it without a check.
			/// </summary>
			public RasterImageViewerVM VM { get; set; }

			/// <summary>
			/// CanExecuteChanged Event
			/// </summary>
			public event EventHandler CanExecuteChanged;


			/// <summary>
			/// Both arrow images are read from the application resources when the command is
			/// constructed, so the resources must already be loaded by then.
			/// </summary>
			private  System.Windows.Media.Imaging.BitmapImage RIGHT_ARROW = (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Item_Close"];
			private  System.Windows.Media.Imaging.BitmapImage DOWN_ARROW = (System.Windows.Media.Imaging.BitmapImage)System.Windows.Application.Current.Resources["Icon_Item_Open"];

			/// <summary>
			/// PointNumTreeCommand
			/// </summary>
			public PointNumTreeCommand()
				: this(false)
			{
			}

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="isPointNumTreeFlag"></param>
			public PointNumTreeCommand(Boolean isPointNumTreeFlag)
			{
				this.isPointNumTreeFlag = isPointNumTreeFlag;
			}

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

			/// <summary>
			/// Control Privilege Judgment
			/// </summary>
			/// <param name="parameter">parameter</param>
			/// <returns>True:Executable,False:Non-Executable</returns>
			public Boolean CanExecute(Object parameter)
			{
				return true;
			}

			/// <summary>
			/// Execute Process
			/// </summary>
			/// <param name="parameter">parameter</param>
			public void Execute(Object parameter)
			{
				ColorAdjustmentItemModel scaiVM = (ColorAdjustmentItemModel)parameter;
				// A reference comparison: only an item whose icon is the same resource instance
				// counts as collapsed. Any other value, including null, takes the else branch and
				// is treated as expanded.
				if (RIGHT_ARROW == scaiVM.PointNumTreeUrl)
				{
					scaiVM.PointNumTreeUrl = DOWN_ARROW;
					// Expanding switches the icon to the down arrow and asks the view model to add
					// the item's hidden child rows back into view.
					VM.AddHidenColorAdjustmentItem(scaiVM);
				}
				else
				{
					// Collapsing switches back to the right arrow and asks the view model to hide
					// the item's child rows.
					scaiVM.PointNumTreeUrl = RIGHT_ARROW;
					VM.HidenSelectedColorAdjustmentItem(scaiVM);
				}
			}
		}

		public class PointNumCommand : ICommand
		{
			private bool isPointNumFlag;

			public RasterImageViewerVM VM { get; set; }

			/// <summary>
			/// CanExecuteChanged Event
			/// </summary>
			public event EventHandler CanExecuteChanged;

			/// <summary>
			/// PointNumCommand
			/// </summary>
			public PointNumCommand()
				: this(false)
			{
			}

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="isPointNumFlag"></param>
			public PointNumCommand(Boolean isPointNumFlag)
			{
				this.isPointNumFlag = isPointNumFlag;
			}

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

			/// <summary>
			/// Control Privilege Judgment
			/// </summary>
			/// <param name="parameter">parameter</param>
			/// <returns>True:Executable,False:Non-Executable</returns>
			public Boolean CanExecute(Object parameter)
			{
				return true;
			}

			/// <summary>
			/// Record point number tree shows
			/// </summary>
			/// <param name="parameter">parameter</param>
			public void Execute(Object parameter)
			{
				ColorAdjustmentItemModel scaiVM = (ColorAdjustmentItemModel)parameter;

				// Toggles the point-number icon on the list row and, alongside it, the point
				// marker on the image.
				if (scaiVM.PointNumImgVisibility == Visibility.Collapsed)
				{

					scaiVM.PointNumImgVisibility = Visibility.Visible;
					// When showing, the marker is made visible only if the item's page string
					// equals the current page number as text. Example: an item on page "2" viewed
					// while PageNo is 3 shows its row icon but no marker.
					if (scaiVM.Page.Equals(VM.PageNo.ToString()))
					{
						VM.SetRegisterPointVisibility(scaiVM.PointNum, Visibility.Visible);
					}

				}
				else
				{

					scaiVM.PointNumImgVisibility = Visibility.Collapsed;
					// When hiding, the marker is always set to Hidden whatever its page, so hiding
					// never depends on which page is shown.
					VM.SetRegisterPointVisibility(scaiVM.PointNum, Visibility.Hidden);
				}

				// Runs after either branch so the magnified view is redrawn with the changed
				// marker visibility.
				VM.Magnification_SelChange();

			}
		}

		public class DeletePointCommand : ICommand
		{
			private bool isDeletePointFlag;

			/// <summary>
			/// CanExecuteChanged Event
			/// </summary>
			public event EventHandler CanExecuteChanged;

			/// <summary>
			/// DeletePointCommand
			/// </summary>
			public DeletePointCommand()
				: this(false)
			{
			}

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="isDeletePointFlag"></param>
			public DeletePointCommand(Boolean isDeletePointFlag)
			{
				this.isDeletePointFlag = isDeletePointFlag;
			}

            /// <summary>
            /// CanExecuteChanged
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                EventHandler handler = CanExecuteChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }

			/// <summary>
			/// Control Privilege Judgment
			/// </summary>
			/// <param name="parameter">parameter</param>
			/// <returns>True:Executable,False:Non-Executable</returns>
			public Boolean CanExecute(Object parameter)
			{
				RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

				// A null view model or null selection disables deletion. An empty selection passes
				// the filter below and returns true.
				if (vm != null && vm.SelectedColorAdjustmentItems != null)
				{
					IEnumerable<ColorAdjustmentItemModel> query = vm.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>();

					// Deletion is refused if any selected row has a collapsed tree visibility.
					// Example: three selected rows with one collapsed gives a count of 1, so the
					// result is false.
					List<ColorAdjustmentItemModel> query2 = query.Where(t => t.PointNumTreeVisibility == System.Windows.Visibility.Collapsed).ToList();

					if (query2.Count > 0)
					{
						return false;
					}
					return true;
				}
				return false;
			}

			/// <summary>
			/// Execute Process
			/// </summary>
			/// <param name="parameter">parameter</param>
			public void Execute(Object parameter)
			{
				RasterImageViewerVM vm = (RasterImageViewerVM)parameter;

				// The selection is copied to a list first, because the removals below can change
				// the collections the selection is bound to.
				List<ColorAdjustmentItemModel> SelectedColorAdjustmentItems = vm.SelectedColorAdjustmentItems.Cast<ColorAdjustmentItemModel>().ToList();

				SelectedColorAdjustmentItems.ForEach(s =>
				{
					// Matches are collected with ToList before removal, so the collection is never
					// changed while it is being enumerated. Every row with the same point number
					// is removed, not only the selected one.
					List<ColorAdjustmentItemModel> query = vm.ColorAdjustmentData.Where(d => d.PointNum == s.PointNum).ToList();
					query.ForEach(d =>
					{
						vm.ColorAdjustmentData.Remove(d);
					});

					// The same point number is removed from the full data list as well, so the
					// point cannot reappear when the visible list is rebuilt.
					query = vm.AllColorAdjustmentData.Where(d => d.PointNum == s.PointNum).ToList();
					query.ForEach(d =>
					{
						vm.AllColorAdjustmentData.Remove(d);
					});

					// The point's entry in the registered point dictionary is removed and its
					// marker hidden. Its hidden child rows are removed only when the point exists
					// in this dictionary.
					List<KeyValuePair<int, Point>> removelist = vm.Model._registerPointDict.Where(r => r.Key == s.PointNum).ToList();
					removelist.ForEach(p =>
					{
						vm.Model._registerPointDict.Remove(p.Key);
						vm.SetRegisterPointVisibility(p.Key, Visibility.Hidden);

                        var delHidenPointList = vm.Model._hidenColorAdjustmentItemList.Where(h => h.PointNum == p.Key).ToList();
                        delHidenPointList.ForEach(d =>
                        {
                            vm.Model._hidenColorAdjustmentItemList.Remove(d);
                        });

					});

				});

				// With a user curve model present, its modeless state is refreshed with argument 0
				// once all points are gone, not once per point.
				if (vm.UserTrcPropModel != null)
				{
					vm.UserTrcPropModel.SetUserTrcPropWithModeless(0);
				}
				// The visible point dictionary is rebuilt from the remaining registered points
				// after all removals.
				vm._visiblePointDict = vm.SetRegisterPointVisibility();
			}
		}

    }
}
