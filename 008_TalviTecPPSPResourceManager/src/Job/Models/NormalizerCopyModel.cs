/*
 * Backs the normalizer copy dialog by holding the source normalizer, its owning NormalizerModel,
 * the chosen target resource set and the new name, and running the copy when the dialog is
 * applied. Apply first calls DataCheck, which rejects an empty name and looks for the name in the
 * current set's list; viewMessage turns those codes into a prompt or an error. It then asks the
 * job service to copy from the model's selected set and entry into the target. On a name clash it
 * asks the user and repeats the request with the overwrite flag set. Success refreshes the model's
 * list, and every other result code shows a matching error message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Collections.ObjectModel;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.Dialog;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
	/// <summary>
	/// Copy Normalizer Property Model
	/// </summary>
	public class NormalizerCopyModel : SettingCommonModel
	{
		/// <summary>
		/// Copy source Normalizer
		/// </summary>
		private NormalizerItemModel		_normalItem		= null;

		/// <summary>
		/// Normalizer Model
		/// </summary>
		private NormalizerModel			_normalModel	= null;

		/// <summary>
		/// Copy target Resource Set
		/// </summary>
		private JobResourceSetItemModel _CopyJobRecSetSelect = null;		

		/// <summary>
		/// Copy target Normalizer name.
		/// </summary>
		private String					_CopyJobRecListName_Dist = "";


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="item">Normalizer Item Model</param>
		/// <param name="model">Normalizer Model</param>
		public NormalizerCopyModel( NormalizerItemModel item, NormalizerModel model )
		{
			// _normalModel is dereferenced in the constructor and by every source property, so it
			// must not be null.
			this._normalItem = item;
			this._normalModel = model;
			
			// The target set starts as the set already selected in the normalizer model, so a copy
			// made without choosing a set goes into that same set.
			if( _CopyJobRecSetSelect == null	)
			{
				_CopyJobRecSetSelect = _normalModel.JobRecSetSelect;
			}

			// Without a source item, a blank item is built with fixed default flags, a zero page
			// size and 600 dpi.
			if( _normalItem == null				)
			{
				_normalItem = new NormalizerItemModel(new PrintService.PropDict());
				_normalItem.JobRecListName				= "";
				_normalItem.JobRecListComment			= "";
				_normalItem.JobRecListDateTime			= "";
				_normalItem.Comp_TextGraphic			= true;		// enable;
				_normalItem.OverPrint					= true; 	// enable;
				_normalItem.UnderColor_BlackGeneral		= false;	// disable;	
				_normalItem.Transfer_Function			= true; 	// enable;
				_normalItem.Halftone					= false;	// disable;
				_normalItem.Copypage_Postscript2		= false;	// disable;
				_normalItem.Portable_Job_Ticket			= false;	// disable;
				_normalItem.DSC_Exec					= true; 	// enable;
				_normalItem.DSC_Warning_Log				= false;	// disable;
				_normalItem.EPS_PagesizeChange_Artwork	= true; 	// enable;
				_normalItem.DSC_EPS_Info				= false;	// disable;
				_normalItem.OPI_Comment					= false;	// disable;
				_normalItem.DSC_DocInfo					= true; 	// enable;

				_normalItem.PageWidth					= 0;
				_normalItem.PageHeight					= 0;
				_normalItem.PageDpi						= 600;

			}


		}

		/// <summary>
		/// Data load of View
		/// </summary>
		/// <param name="completed">Action</param>
		public override void Load( Action<bool> completed )
		{
			// There is nothing to load, so the view is told at once that loading succeeded.
			completed( true );
		}	

		
		/// <summary>
		/// Apply button event (Copy Normalizer)
		/// </summary>
		/// <param name="completed">End event</param>
		public override void Apply( Action<bool> completed)
		{
			// type is passed unchanged to the service and matches the value DataCheck uses for its
			// list query.
			bool	bRet	= true;
			int		type	= 3;

			// A result of 0 means the name passed both checks, 7081 means it is empty, and 7080
			// means it already exists in the current set.
			int		nRet	= DataCheck();
			
			if(nRet != 0)
			{
				// viewMessage returns true only when the user accepts overwriting a duplicate, so
				// an empty name or a cancelled prompt sends no copy request.
				bRet = viewMessage(nRet);
			}
			if(bRet == true)
			{
				// The source set and entry come from the model's current selection, and the target
				// is the chosen set plus the typed name. The overwrite flag is set only when the
				// user already confirmed overwriting in that same set; otherwise the -16 branch
				// repeats the call with true.
				ServiceLocator.Job.JobResourceListCopy(type,
														CopyJobRecSetName_Src,
														CopyJobRecListName_Src,
														_CopyJobRecSetSelect.JobRecSetName,
														_CopyJobRecListName_Dist,
														nRet == 7080 && _CopyJobRecSetSelect.JobRecSetName == CopyJobRecSetName_Src,
														(result) =>
				{
					// The reply carries a success flag and a detail code, and the detail code
					// picks the message below.
					bRet = result.Get<bool>("bResult");
					nRet = result.Get<int>("nDetail");

					if (bRet == true)
					{
						// Reloads the normalizer list so the new entry appears.
						_normalModel.JobResourceListRefresh();
					}
					else
					{
						switch( nRet 	)
						{
						case -6:
							//Copy Source List don't exit
							AsyncMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_SrcName_Copy_Error", CopyJobRecListName_Src);
							break;

						case -7:
							//Copy Distination List don't exit
							AsyncMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_DistName_Copy_Error", _CopyJobRecListName_Dist);
							break;

						case -13:
							//Resource Max count over
							AsyncMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_MaxEntry_Copy_Error", _CopyJobRecListName_Dist);
							break;

						// DataCheck only searches the current set, so a clash in a different
						// target set shows up here. If the user declines the prompt, nothing more
						// is sent.
						case -16:
							//Copy destination already exists
							AsyncMessage.ShowWarningMessage(
								delegate( object sender, AsyncMessageNotifyEventArgs e )
								{
									if (e.result == AsyncMessageResult.Yes)
									{
										// Repeats the copy with the overwrite flag set; its result
										// codes are handled separately and reported through its
										// own completed call.
										ServiceLocator.Job.JobResourceListCopy(type,
																				CopyJobRecSetName_Src,
																				CopyJobRecListName_Src,
																				_CopyJobRecSetSelect.JobRecSetName,
																				_CopyJobRecListName_Dist,
																				true,
																				force_result =>
										{
											bRet = force_result.Get<bool>("bResult");
											nRet = force_result.Get<int>("nDetail");

											if (bRet == true)
											{
												_normalModel.JobResourceListRefresh();
											}
											else
											{
												switch( nRet 	)
												{
												// Messages in the retry use empty callbacks, whereas
												// the first pass uses WarnMessageHandler.
												case -36:
													//Resource full 
													AsyncMessage.ShowErrorMessage( delegate(object force_sender, AsyncMessageNotifyEventArgs force_e) { }, "jobRes_ResourceList_DiskFull_Copy_Error", CopyJobRecListName_Src );
													break;

												case -19:
													//The distination resource is readonly attribute.
													AsyncMessage.ShowErrorMessage( delegate(object force_sender, AsyncMessageNotifyEventArgs force_e) { }, "jobRes_ResourceList_Modify_NG_Copy_Error", _CopyJobRecListName_Dist );
													break;

												case -17:
													//The requested resource is not part of Resource Set.
													AsyncMessage.ShowErrorMessage( delegate(object force_sender, AsyncMessageNotifyEventArgs force_e) { }, "jobRes_ResourceList_NotExist_Copy_Error", CopyJobRecListName_Src );
													break;

												case -29:
													//Resource Use
													AsyncMessage.ShowErrorMessage( delegate(object force_sender, AsyncMessageNotifyEventArgs force_e) { }, "jobRes_ResourceList_Using_Copy_Error", CopyJobRecListName_Src );
													break;

												case -31:
													//Resource Use 
													AsyncMessage.ShowErrorMessage( delegate(object force_sender, AsyncMessageNotifyEventArgs force_e) { }, "jobRes_ResourceList_Refer_Copy_Error", CopyJobRecListName_Src );
													break;

												// -30, -18 and any unlisted code share the generic
												// copy-failed message naming the target.
												case -30:
												case -18:
												default:
													//Copy failed
													AsyncMessage.ShowErrorMessage( delegate(object force_sender, AsyncMessageNotifyEventArgs force_e) { }, "jobRes_ResourceList_Copy_Error", _CopyJobRecListName_Dist );
													break;
												}
											}

											completed( bRet );
										}	
										);
									}
								}, 
								"jobRes_ResourceList_Already_Copy", 
								_CopyJobRecListName_Dist );
							break;

						case -36:
							//Resource full 
							AsyncMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_DiskFull_Copy_Error", CopyJobRecListName_Src);
							break;

						case -17:
							//The requested resource is not part of Resource Set.
							AsyncMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_NotExist_Copy_Error", CopyJobRecListName_Src);
							break;

						case -29:
							//Resource Use
							AsyncMessage.ShowErrorMessage(this.WarnMessageHandler, "jobRes_ResourceList_Using_Copy_Error", CopyJobRecListName_Src);
							break;
						case -31:
							//Resource Use 
							AsyncMessage.ShowErrorMessage( this.WarnMessageHandler, "jobRes_ResourceList_Refer_Copy_Error", CopyJobRecListName_Src );
							break;

						// Unlisted codes get the generic copy-failed message naming the target.
						default:
							AsyncMessage.ShowErrorMessage( this.WarnMessageHandler, "jobRes_ResourceList_Copy_Error", _CopyJobRecListName_Dist );
							break;
						}
					}
					// This runs for every first-pass result. For -16 it reports false, and a
					// confirmed retry calls completed again with its own result.
					completed( bRet );
				}
				);
			}
			else
			{
				completed( false );
			}
		}

		
		/// <summary>
		/// PropertyCheck
		/// </summary>
		/// <returns>int:mes code</returns>
		private int DataCheck()
		{
			// Returns 0, 7081 or 7080, and Apply hands any nonzero code to viewMessage.
			int		nRet = 0;
			int		type = 3;

			// Current Resource Set Name
			String	resetName	= _normalModel.JobRecSetSelect.JobRecSetName;
			// An empty name is rejected before any service call is made.
			if(_CopyJobRecListName_Dist == "")
			{
				nRet = 7081;
				return nRet;
			}

			// Lists the entries of the current resource set, not the chosen target set. It sets
			// 7080 when an entry's name equals the new name under case-sensitive string Equals.
			ServiceLocator.Job.GetJobResourceList(type, resetName, (result, bRes) =>
			{
				int cnt = result.Length;

				if (cnt != 0)
				{
					// Each raw item is wrapped as a NormalizerItemModel so its name can be read;
					// the cast expects result.item to be an object array of PropDict.
					IEnumerable<NormalizerItemModel> entries = ((object[])result.item).Select(x => new NormalizerItemModel((PrintService.PropDict)x));

					foreach (NormalizerItemModel item in entries)
					{
						if (item.JobRecListName.Equals(_CopyJobRecListName_Dist) == true)
						{
							nRet = 7080;
							break;
						}
					}
				}

			}
			);

			return nRet;
		}

		/// <summary>
		/// Error message display
		/// </summary>
		/// <param name="code">error code</param>
		/// <returns>Yes:true</returns>
		private bool viewMessage(int code)
		{
			// Returns false unless the user picks OK on the overwrite prompt.
			bool			bRet = false;
			String			message = "";
			String			caption = "";
			MessageBoxResult Ret;
			
			switch (code) 
			{ 
				case 7080:
					message = "This resource name already exists.\n" + 
								"Do you Overwrite?";
					// Shows a blocking prompt with an empty caption, where OK means overwrite.
					Ret = MessageBox.Show(message, caption,MessageBoxButton.OKCancel);
				
					if (Ret == MessageBoxResult.OK)
					{
						bRet = true;
					}
					break;

				case 7081:
					message = "jobRes_normalizer_name_error";
					// Shows the error by message key, and returning false stops Apply from
					// copying.
					AsyncMessage.ShowErrorMessage( null, message, 1 );		
					break;

			} 
			
			return	bRet;
		}

		/// <summary>
		/// Callback given to the first-pass error messages; it reads the user's response and takes
		/// no action.
		/// </summary>
		private void WarnMessageHandler(object sender, AsyncMessageNotifyEventArgs e)
		{
			AsyncMessageResult result = e.result;
		}
		#region	proparty


		/// <summary>
		/// The source set name is always the model's current selection, and the setter discards any
		/// value.
		/// </summary>
		public string CopyJobRecSetName_Src
		{
			get { return _normalModel.JobRecSetSelect.JobRecSetName; }
			set { }
		}

		/// <summary>
		/// The source entry name comes from the model's selected list entry, and assignments are
		/// ignored.
		/// </summary>
		public string CopyJobRecListName_Src
		{
			get { return _normalModel.JobRscListSelect.JobRecListName; }
			set { }
		}


		/// <summary>
		/// The target set choices are the model's jobRecSet collection, and the setter does
		/// nothing.
		/// </summary>
		public ObservableCollection<JobResourceSetItemModel> CopyJobRecSetAll
		{
			get { return _normalModel.jobRecSet; }
			set { }
		}


		/// <summary>
		/// The setter stores the target that Apply uses, and the getter returns the stored one.
		/// </summary>
		public JobResourceSetItemModel CopyJobRecSetSelect
		{
			get { return _CopyJobRecSetSelect; }
			set 
			{
				_CopyJobRecSetSelect = value; 
			}	
		}

		/// <summary>
		/// New name for the copy; DataCheck and Apply read the backing field directly.
		/// </summary>
		public String CopyJobRecListName_Dist
		{
			get { return _CopyJobRecListName_Dist; }
			set { _CopyJobRecListName_Dist = value; }
		}
		#endregion
	}
}
