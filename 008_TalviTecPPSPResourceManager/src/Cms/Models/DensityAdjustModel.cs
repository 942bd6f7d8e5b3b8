using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using System.Text;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;


namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
	// スキャン データ表示モード、追加
	public class DensityAdjustModel : ColorResourceManagerModel
	{
		private const string NAME = "Name"; // Name
		private const string BFORCE = "bForce"; // bForce
		/// <summary>
		/// Upper bound on how many names ShowErrorNames lists one by one before summarising the
		/// rest.
		/// </summary>
		private const int FIVEFILES = 5;	// 5 files
	
		#region フィールド
		private WHERE_FROM_ENUM _pageFrom;
		private DensityAdjustFactory densityAdjustmentFactory = null;
		private string _name = string.Empty;
		private List<string> _nameList = new List<string>();
		private List<string> errorList = new List<string>();
		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DensityAdjustModel()
		{
			this.serviceMethod = ResourceProxy.GetDensityAdjustProfileList;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DensityAdjustModel(DensityAdjustFactory densityAdjustmentDialogFactory)
		{
			this.densityAdjustmentFactory = densityAdjustmentDialogFactory;
            this.serviceMethod = ResourceProxy.GetDensityAdjustProfileList;			
		}
		
		// スキャン データ表示モード
		public DensityAdjustModel(DensityAdjustFactory densityAdjustmentDialogFactory, bool isLocalDataMode)
		{
			this.densityAdjustmentFactory = densityAdjustmentDialogFactory;
			this.IsLocalDataMode = isLocalDataMode;
			// Local data mode reads the list through CmsCommonUtils, which needs CMSResourceType
			// set first so it knows which resource to list.
			if( isLocalDataMode )
			{
				CmsCommonUtils.CMSResourceType = ResourceType.DensityAdjust;
				this.serviceMethod = CmsCommonUtils.GetLocalDataModeList;
			}
			else
			{
		        this.serviceMethod = ResourceProxy.GetDensityAdjustProfileList;			
			}
		}

		#region プロパティ
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public List<string> NameList
		{
			get
			{
				return _nameList;
			}
			set
			{
				_nameList = value;
			}
		}

		public WHERE_FROM_ENUM PageFrom
		{
			get
			{
				return _pageFrom;
			}
			set
			{
				_pageFrom = value;
			}
		}
		#endregion

		#region メソッド
		/// <summary>
        /// アイテムモデルを取得
        /// </summary>
        /// <param name="dict"></param>
        /// <returns></returns>
        public override ColorResourceListItemModel GetItemModel(PropDict dict)
        {
			return new DensityAdjustListItemModel(dict);
        }

		/// <summary>
		///擬似ダイアログを読み込む。
		/// </summary>
		public void Refresh()
		{
            Load(_result =>
			{
				this.OnPropertyChanged("Collection");
			});
		}

		/// <summary>
		/// アイテムモデルに反映
		/// </summary>
		/// <param name="name"></param>
		public void PitchOnSelectedItem(string name)
		{
			foreach (ColorResourceListItemModel item in this.Collection)
			{
				// Calling Equals on name throws when name is null; only the first matching item is
				// selected.
				if (name.Equals(item.Name))
				{
					this.SelectedItem = item;
					this.OnPropertyChanged("SelectedItem");
					break;
				}
			}
		}

		/// <summary>
		/// プロパティ情報を設定
		/// </summary>
		/// <param name="completed"></param>
		public override void Apply(Action<bool> completed)
		{
            if (this.SelectedItem != null)
            {
				if (this.densityAdjustmentFactory != null)
				{
					// The factory receives the chosen profile name only when this model was built
					// with a factory; the parameterless constructor leaves it null.
					this.densityAdjustmentFactory.SetFactoryProps(null, ((DensityAdjustListItemModel)this.SelectedItem).Name);
				}
                completed(true);
            }
            else
            {
                // With nothing selected the caller gets false and the dialog stays open after the
                // warning.
                AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "cmykInputProfile_notSelect", new object[0]);
                completed(false);
            }
		}

		/// <summary>
        /// delete selected items
        /// </summary>
        /// <param name="names"></param>
        /// <param name="force"></param>
        public override void DeleteColorResourceSelectedItems(List<string> names, bool force,bool unShowAskUsing,
			bool unShowAskMaybeUsing,bool unShowAskLock,bool unShowError,bool IsDeleteUsing=false, bool IsDeleteMaybeUsing = false)
        {
			// The log is written once for the whole batch, before any deletion, so it lists names
			// even if some deletions later fail or are skipped.
			string strNames = CmsCommonUtils.SetConsoleLogNames(names); // console log

			// console log
			ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_CLRRSC_DENSITY_DEL, strNames);
			
			DeleteFiles(names, force, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
        }

		// delete files
		private void DeleteFiles(List<string> names, bool force, bool unShowAskUsing, bool unShowAskMaybeUsing, bool unShowAskLock,
			bool unShowError, bool IsDeleteUsing, bool IsDeleteMaybeUsing)
		{
			if (names.Count > 0)
			{
				PropDict paramDict = new PropDict();
				// Only the first device in DeviceInfo.Items is used.
				paramDict.Add("IotId", (int)DeviceInfo.Items[0].Id);
				paramDict.Add(BFORCE, force);
				paramDict.Add(NAME, names[0]);

				ResourceProxy.DeleteDensityAdjustProfile(paramDict, result =>
				{
					if (result == ResourceResult.OK)
					{
						names.RemoveAt(0);
						// Force is reset for the next name so a forced retry never carries over to
						// the following profile.
						DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
					}
					else
					{
						StringBuilder name = new StringBuilder();
				        name.Append("\n");
						name.Append(paramDict.Get<string>(NAME));
		
						// The !force check keeps a forced retry that still fails from prompting
						// again; it falls to the generic error branch instead.
						if (!force && result == ResourceResult.RscUsing)
						{
							if (unShowAskUsing)
							{
								if (IsDeleteUsing)
								{
									// Retries the same name with force, without removing it, so
									// the in-use profile is deleted.
									DeleteFiles(names, true, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
								}
								else
								{
									names.RemoveAt(0);
									DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
								}
							}
							else
							{
								// With more items left, the prompt offers the "same way" option; a
								// lone item gets a plain Yes/No prompt.
								if (names.Count > 1)
								{
									AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
									{
										bool sameway = e.sameway;
										if (e.result == AsyncMessageResult.Yes)
										{
											// Yes is recorded in IsDeleteUsing so later in-use
											// profiles are force-deleted without asking when
											// sameway is set.
											DeleteFiles(names, true, sameway, unShowAskMaybeUsing, unShowAskLock, unShowError, true, IsDeleteMaybeUsing);
										}
										else if (e.result == AsyncMessageResult.No)
										{
											names.RemoveAt(0);
											DeleteFiles(names, false, sameway, unShowAskMaybeUsing, unShowAskLock, unShowError, false, IsDeleteMaybeUsing);
										}
										else
										{
											// Any other answer cancels the remaining names and
											// only refreshes the list.
											this
												.Load(
												completed =>
												{
													this.IsBusyState = false;
												});
										}
									}
									, "file_delete_using", new object[] { name.ToString() });
								}
								else
								{
									AsyncMessage.ShowWarningMessage((sender, e) =>
									{
										bool sameway = e.sameway;
										if (e.result == AsyncMessageResult.Yes)
										{
											DeleteFiles(names, true, sameway, unShowAskMaybeUsing, unShowAskLock, unShowError, true, IsDeleteMaybeUsing);
										}
										else
										{
											this
												.Load(
												completed =>
												{
													this.IsBusyState = false;
												});
										}
									}
									, (int)ASyncMessageButtons.YesNo, "file_delete_using", new object[] { name.ToString() });
								}
							}
						}
						else if (!force && result == ResourceResult.RscLocked)
						{
							if (unShowAskLock)
							{
								names.RemoveAt(0);
								DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
							}
							else
							{
								if (names.Count > 1)
								{
									AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
									{
										bool sameway = e.sameway;
										if (e.result == AsyncMessageResult.OK)
										{
											names.RemoveAt(0);
											DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, sameway, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
										}
										else
										{
											this
												.Load(
												completed =>
												{
													this.IsBusyState = false;
												});
										}
									}, "file_delete_locked_more", new object[] { name.ToString() });
								}
								else
								{
									// A single locked profile ends the batch after the message,
									// because there is no next item to continue to.
									AsyncMessage.ShowErrorMessage(null, "file_delete_locked", new object[] { name.ToString() });
									this
									.Load(
									completed =>
									{
										this.IsBusyState = false;
									});
								}
							}
						}
						else
						{
							if (unShowError)
							{
								names.RemoveAt(0);
								DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, unShowError, IsDeleteUsing, IsDeleteMaybeUsing);
							}
							else
							{
								if (names.Count > 1)
								{
									AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
									{
										bool sameway = e.sameway;
										if (e.result == AsyncMessageResult.OK)
										{
											names.RemoveAt(0);
											DeleteFiles(names, false, unShowAskUsing, unShowAskMaybeUsing, unShowAskLock, sameway, IsDeleteUsing, IsDeleteMaybeUsing);
										}
										else
										{
											this
												.Load(
												completed =>
												{
													this.IsBusyState = false;
												});
										}
									}, "file_delete_error_more", new object[] { name.ToString() });
								}
								else
								{
									AsyncMessage.ShowErrorMessage(null, "profile_delete_error", new object[] { name.ToString() });
									this
									.Load(
									completed =>
									{
										this.IsBusyState = false;
									});
								}
							}
						}
					}
				});
			}
			else
			{
				// The end of the list, reached normally or after skipping, reloads the collection
				// and clears the busy state in its completion.
				this
				.Load(
				completed =>
				{
					this.IsBusyState = false;
				});
			}
		}

		/// <summary>
		/// エラー情報表示
		/// </summary>
		/// <param name="_errorNames"></param>
		/// <param name="_errorList"></param>
		public void ShowErrorNames(StringBuilder _errorNames, List<string> _errorList)
		{
			// The builder is cleared first so repeated calls never accumulate text. For example,
			// with 7 errors, 5 names are listed, then one line with the remaining count of 2.
			_errorNames.Length = 0;
			if (_errorList != null)
			{
				for (int i = 0; i < _errorList.Count; i++)
				{
					if (i < FIVEFILES)
					{
						_errorNames.AppendLine(_errorList[i]);
					}
					else
					{
						_errorNames.AppendLine(string.Format(MessageStrings.profile_deleteFiveOver_Comfirm, _errorList.Count - FIVEFILES));
						break;
					}
				}
			}
		}
		#endregion

        /// <summary>
        /// DeleteColorResourceSelectedItems function.
        /// </summary>
        /// <param name="names">参数描述.</param>
        /// <param name="force">参数描述.</param>
        /// <param name="unShowAskUsing">参数描述.</param>
        /// <param name="unShowAskLock">参数描述.</param>
        /// <param name="unShowError">参数描述.</param>
        /// <param name="IsDelete">参数描述.</param>
        public override void DeleteColorResourceSelectedItems(List<string> names, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            // Each call handles only names[0], so the caller's list shrinks as names are handled.
            // An empty list, passed in or reached after the last name, ends the chain with a
            // reload.
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();

                // Default to add for single device.   
                paramDict.Add<int>("IotId", (int)Framework.Printer.DeviceInfo.Items[0].Id);
                // force applies only to this one request; every call that moves on to the next
                // name passes false, so a forced retry does not carry over to other profiles.
                paramDict.Add<bool>(BFORCE, force);
                paramDict.Add<string>(NAME, names[0]);
                ResourceProxy.DeleteDensityAdjustProfile(paramDict, (result) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        // Success drops the head and continues. For example, [A, B, C] with A
                        // deleted continues with [B, C].
                        names.RemoveAt(0);
                        DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                        return;
                    }
                    // The dialog text is a newline followed by the failing name, read back from
                    // paramDict, which holds this call's names[0].
                    StringBuilder _names = new StringBuilder();
                    _names.Append("\n");
                    _names.Append(paramDict.Get<string>(NAME));
                    // The in-use and locked branches apply only to unforced requests; a forced
                    // retry that still fails goes on to the general error branch below.
                    if (!force && result == ResourceResult.RscUsing)
                    {
                        // unShowAskUsing means an earlier answer was remembered; IsDelete records
                        // whether that answer was Yes, meaning force the delete, or No, meaning
                        // skip.
                        if (unShowAskUsing)
                        {
                            // 根据用户操作，当为Delete时则执行删除，当为Rename时则不删除.
                            if (IsDelete)
                            {
                                // The head is retried with force and is not removed, so on the
                                // next reply it is either deleted or handled as a general error.
                                DeleteColorResourceSelectedItems(names, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                names.RemoveAt(0);
                                DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                        }
                        else
                        {
                            if (names.Count > 1)
                            {
                                // With more names still pending, the dialog offers the same-way
                                // option, and its ticked state becomes unShowAskUsing for the rest
                                // of the run.
                                AsyncMessage.ShowWarningMessageWithOption(
                                         (sender, e) =>
                                         {
                                             bool k = e.sameway;
                                             if (e.result == AsyncMessageResult.Yes)
                                             {
                                                 // Yes passes IsDelete true, so a remembered Yes
                                                 // later forces other in-use profiles. For example,
                                                 // with [B, C] where B is in use, Yes with same-way
                                                 // ticked forces B, and then C, also in use, is
                                                 // forced without a dialog.
                                                 DeleteColorResourceSelectedItems(names, true, k, unShowAskLock, unShowError, true);
                                             }
                                             else if (e.result == Framework.AsyncMessageResult.No)
                                             {
                                                 names.RemoveAt(0);
                                                 // No leaves IsDelete at its default false, so a
                                                 // remembered No skips later in-use profiles.
                                                 DeleteColorResourceSelectedItems(names, false, k, unShowAskLock, unShowError);
                                             }
                                             else
                                             {
                                                 // Any other answer abandons the remaining names and
                                                 // only reloads the list.
                                                 Load((_result) => { });
                                             }
                                         },
                                         "file_delete_using", _names.ToString());
                            }
                            else
                            {
                                AsyncMessage.ShowWarningMessage(
                                      (sender, e) =>
                                      {
                                          bool k = e.sameway;
                                          if (e.result == AsyncMessageResult.Yes)
                                          {
                                              DeleteColorResourceSelectedItems(names, true, k, unShowAskLock, unShowError, true);
                                          }
                                          else
                                          {
                                              Load((_result) => { });
                                          }
                                      },
                                      (int)ASyncMessageButtons.YesNo, "file_delete_using", _names.ToString());
                            }
                        }
                    }
                    else if (!force && result == ResourceResult.RscLocked)
                    {
                        // A remembered answer for locked files skips the head; this branch never
                        // retries a locked profile with force.
                        if (unShowAskLock)
                        {
                            names.RemoveAt(0);
                            DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                        }
                        else
                        {
                            if (names.Count > 1)
                            {
                                AsyncMessage.ShowErrorMessageWithOption(
                                      (sender, e) =>
                                      {
                                          bool k = e.sameway;
                                          // OK skips the locked profile and carries the same-way
                                          // choice on as unShowAskLock; any other answer stops and
                                          // reloads.
                                          if (e.result == AsyncMessageResult.OK)
                                          {
                                              names.RemoveAt(0);
                                              DeleteColorResourceSelectedItems(names, false, unShowAskUsing, k, unShowError, IsDelete);
                                          }
                                          else
                                          {
                                              Load((_result) => { });
                                          }
                                      },
                                      "file_delete_locked_more", _names.ToString());
                            }
                            else
                            {
                                // For the last name, Load is called right after the message call
                                // rather than from its empty handler.
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                }, "file_delete_locked", _names.ToString());
                                Load((_result) => { });
                            }
                        }
                    }
                    else if (unShowError)
                    {
                        names.RemoveAt(0);
                        DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    else
                    {
                        if (names.Count > 1)
                        {
                            AsyncMessage.ShowErrorMessageWithOption(
                                  (sender, e) =>
                                  {
                                      bool k = e.sameway;
                                      if (e.result == AsyncMessageResult.OK)
                                      {
                                          names.RemoveAt(0);
                                          // The same-way choice from this dialog is stored in
                                          // unShowError.
                                          DeleteColorResourceSelectedItems(names, false, unShowAskUsing, unShowAskLock, k, IsDelete);
                                      }
                                      else
                                      {
                                         Load((_result) => { });
                                      }
                                  },
                                  "file_delete_error_more", _names.ToString());
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage((sender, e) =>
                            {
                            }, "profile_delete_error", _names.ToString());
                            Load((_result) => { });
                        }
                    }

                });
            }
            else
            {
                // This branch is reached when the list is empty, including after the last name has
                // been handled.
                Load((_result) => { });
            }
        }
	}
}
