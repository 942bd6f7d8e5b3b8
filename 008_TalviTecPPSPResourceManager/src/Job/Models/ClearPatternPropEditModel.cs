/*
 * Backs the dialog for adding or editing one clear-pattern entry in a job resource record set. It
 * holds the entry, its parent model, and two property dictionaries: one with the original values
 * and one with the edits. The constructor decides whether the entry is new: a null item makes
 * ClearPatternItemInit build a blank one and set _IsNew, which later chooses registration over
 * editing and turns on the file and template checks. Apply merges the values, runs DataCheck and
 * viewMessage, then calls the job service asynchronously. Its callbacks read the result code, show
 * messages, may retry with force, copy accepted values back to the item and refresh the model's
 * list before calling completed.
 */
using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{

	/// <summary>
	/// クリアパタン編集ダイアログモデル
	/// </summary>
	public class ClearPatternPropEditModel : PropsDialogModel
	{
		#region メンバ変数
		/// <summary>
		/// Replaced in each constructor by the model's own list, so this initial empty collection
		/// is not kept.
		/// </summary>
		private ObservableCollection<ClearPatternItemModel> ClearPatternListSrc = new ObservableCollection<ClearPatternItemModel>();
		private ClearPatternItemModel _clearItem;
		private ClearPatternModel _model;
		private ClearPatternPropModel _clearModel;
		/// <summary>
		/// Set true only by ClearPatternItemInit when no item was supplied. Apply reads it to
		/// choose SetJobResourceList over EditJobResourceList, and DataCheck reads it to require a
		/// file and a template.
		/// </summary>
		private bool _IsNew = false;
		//テンプレート名
		private ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();
		private string _resSetName = "";
		private string _TemplateName = "";
		/// <summary>
		/// Starts at -1 and is only stored through TemplateIndex. Apply reads TemplateName, not
		/// this index.
		/// </summary>
		private int _TemplateIndex = -1;
		// 変更前のクリアパタンサムネイル
		private ResThumbImageViewModel _ClearPattern_ThumbNail;

		#endregion

		#region public プロパティ
		/// <summary>
		/// CategoryとDictのProp属性(名前とミラーされる)
		/// </summary>
		public string JobRecListNameProp
		{
			// Reads the name from the dialog's property store, not from _clearItem, so edits stay
			// separate from the item until Apply succeeds.
			get { return Get<string>(PrintTicket.JobRecListName.Attribute); }
			set { Set(PrintTicket.JobRecListName.Attribute, value); }
		}

		/// <summary>
		/// CategoryとDictのProp属性(名前とミラーされる)
		/// </summary>
		public string JobRecListCommentProp
		{
			get { return Get<string>(PrintTicket.JobRecListComment.Attribute); }
			set { Set(PrintTicket.JobRecListComment.Attribute, value); }
		}
		
		/// <summary>
		/// ジョブ名
		/// </summary>
		public string JobName
		{
			// Always read from the item's ClearPatternInfo. The empty setter below ignores any
			// value written back.
			get { return _clearItem.ClearPatternInfo.ClearPatternJobName; }
			set { }
		}
		
		/// <summary>
		/// 用紙サイズ
		/// </summary>
		public uint PaperSize
		{
			// Like JobName, the empty setter makes this read-only in practice.
			get { return _clearItem.ClearPatternInfo.ClearPatternPaperSize; }
			set { }
		}
		
		/// <summary>
		/// サムネイルの元情報
		/// </summary>
		public ResThumbImageViewModel ClearPattern_ThumbNail
		{
			get { return _ClearPattern_ThumbNail; }
			set { _ClearPattern_ThumbNail = value; }
		}

		/// <summary>
		/// 参照するファイル取得用。
		/// </summary>
		public OpenFileSelectionViewModel FileSelection
		{ get; set; }

		/// <summary>
		/// テンプレート
		/// </summary>

		public ObservableCollection<string> TemplateAll
		{
			get { return _TemplateAll; }
			// The empty setter keeps the same collection instance that the constructor filled from
			// the queue's templates.
			set { }
		}

		/// <summary>
		/// 選択中テンプレート
		/// </summary>
		public string TemplateName
		{
			get { return _TemplateName; }
			set { _TemplateName = value; }
		}

		/// <summary>
		/// 選択中テンプレートIndex
		/// </summary>
		public int TemplateIndex
		{
			get { return _TemplateIndex; }
			set { _TemplateIndex = value; }
		}

		/// <summary>
		/// リソースの中身を取得する(ループしない)。
		/// </summary>
		public override void Load(Action<bool> completed)
		{
			//VariableDictA初期化
			PropDict SetDict = new PropDict();
			// Only the name and comment come from the item. The file and template entries start
			// empty, so a reload shows no file or template chosen.
			SetDict.Add(PrintTicket.JobRecListName.Attribute, _clearItem.JobRecListName);
			SetDict.Add(PrintTicket.JobRecListComment.Attribute, _clearItem.JobRecListComment);
			SetDict.Add("ClearPatternFileName", "");
			SetDict.Add(PrintTicket.PrtOptTemplateName.Attribute, "");
			_originalDict = SetDict;
			// Resetting the modified dictionary drops any edits made before the reload. completed
			// is then called synchronously with true.
			_modifiedDict = new PropDict();
			// 読み込み完了
			completed(true);
		}

		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="item">クリアパタンアイテムモデル</param>
		/// <param name="model">クリアパタンモデル</param>
		public ClearPatternPropEditModel(ClearPatternItemModel item, ClearPatternModel model)
		{
			_clearItem = item;
			_model = model;

			// Must run before ClearPatternItemInit, which passes _resSetName to the thumbnail view
			// model it creates for a new item.
			_resSetName = _model.JobRecSetName;
		
			ClearPatternListSrc = _model.jobRecList;
			if (_clearItem == null)
			{
				// Called only when no item was given here, so this path is the only one in this
				// constructor that can set _IsNew.
				ClearPatternItemInit();
			}
			// Runs for both existing and newly created items, so the thumbnail always comes from
			// _clearItem at this point.
			_ClearPattern_ThumbNail = _clearItem.ClearPatternThumbNailBitMapImage;
				
			//テンプレート初期化
			foreach (TemplateItemModel items in QueueInfo.Current.Templates)
				_TemplateAll.Add(items.Name);
			// The model converts the item into the original property values. The modified
			// dictionary is then emptied so no edits are pending when the dialog opens.
			SetOriginalDict(_model.ChangeListItem(_clearItem));
			_modifiedDict = new PropDict();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="item">クリアパタンアイテムモデル</param>
		/// <param name="model">クリアパタン一覧画面モデル</param>
		public ClearPatternPropEditModel(ClearPatternItemModel item, ClearPatternPropModel model)
		{
			_clearItem = item;
			_clearModel = model;
ClearPatternListSrc = _clearModel.ClearPatternList;
			// Always called here, but it creates a new item and sets _IsNew only when item is
			// null. Otherwise it just takes the item's thumbnail.
			ClearPatternItemInit();
			//テンプレート初期化
			foreach (TemplateItemModel items in QueueInfo.Current.Templates)
				_TemplateAll.Add(items.Name);
			SetOriginalDict(_clearModel.ChangeListItem(_clearItem));
			_modifiedDict = new PropDict();
		}

		/// <summary>
		/// クリアパタンアイテムモデルのデフォルトの設定
		/// </summary>
		private void ClearPatternItemInit()
		{
			if (_clearItem == null)
			{
				_IsNew = true;
				_clearItem = new ClearPatternItemModel(new PropDict());
				_clearItem.JobRecListName = "";
				_clearItem.JobRecListComment = "";
				_clearItem.ClearFileSufix = "";
				// Resource type 7 here matches the type value that Apply sends to the job service.
				_ClearPattern_ThumbNail = new ResThumbImageViewModel(7, _resSetName, 1);

				//VariableDictA初期化
				PropDict SetDict = new PropDict();
				SetDict.Add(PrintTicket.JobRecListName.Attribute, _clearItem.JobRecListName);
				SetDict.Add(PrintTicket.JobRecListComment.Attribute, _clearItem.JobRecListComment);
				SetDict.Add("ClearPatternFileName", "");
				SetDict.Add(PrintTicket.PrtOptTemplateName.Attribute, "");
				// Mirrors Load: blank name and comment, and empty file and template entries, so
				// DataCheck fails on the name until the user types one.
				_originalDict = SetDict;
				_modifiedDict = new PropDict();
			}
			else
				_ClearPattern_ThumbNail = _clearItem.ClearPatternThumbNailBitMapImage;
		}
		#endregion

		#region public メソッド
		/// <summary>
		/// 適用ボタン
		/// </summary>
		public override void Apply(Action<bool> completed)
		{
			Boolean bRet = true;//Result
			int nRet = 0;       //Detail
			int nPos = 0;      //拡張子までの文字数
			// Resource type passed to every job service call below. It matches the 7 used for the
			// new item's thumbnail.
			int type = 7;

			if (_IsNew)
			{ 
				// FileSelection must have been assigned by the caller for a new entry; this line
				// dereferences it without a check.
				if (FileSelection.SelectedFilePath != null)
				{
					Set("ClearFileName", FileSelection.SelectedFilePath);
					// Takes the last dot so only the final extension is kept. For example,
					// "C:\p\a.b.tif" gives nPos 8 and suffix ".tif". nPos > 0 skips paths with no
					// dot (-1) or a dot at the start.
					nPos = Get<string>("ClearFileName").LastIndexOf(".");
					//選択していないとサフィックスがnullになる
					if (nPos > 0)
					{
						_clearItem.ClearFileSufix = Get<string>("ClearFileName").Substring(nPos);
					}
				}
				else
				{
					// Storing an empty name makes DataCheck report 7082 instead of comparing
					// against a missing value.
					Set("ClearFileName", "");
				}
				Set("PrtOptTemplateName", _TemplateName);
			}
				

			// 入力チェックをして。
			PropDict CheckPropDict = new PropDict();
			// Originals are merged first and modifications second. CheckPropDict is the dictionary
			// both checked and sent to the service.
			CheckPropDict.Merge(_originalDict);
			CheckPropDict.Merge(_modifiedDict);


			nRet = DataCheck(CheckPropDict);
			if (nRet != 0)
			{
				// viewMessage returns false for every code. A failed check therefore ends Apply
				// after the message, without calling completed.
				bRet = viewMessage(nRet);
			}
			//入力チェック問題なし
			if (bRet)
			{
				// list is the same object as CheckPropDict, so the name trimming in the callbacks
				// also changes the dictionary that was sent.
				PropDict list = CheckPropDict;
				//新規登録
				if (_IsNew)
				{
					//リソース一覧に登録
					ServiceLocator.Job.SetJobResourceList(type, 
					_model.JobRecSetSelect.JobRecSetName, list, false, SystemConfiguration.Current.ClientUniqueID,
					(result) =>
					{
						// These writes and the later ones to nRet and nPos change the method's
						// locals from inside asynchronous callbacks. Their values at the end of
						// Apply mean nothing to the caller.
						bRet = result.Get<bool>("bResult");
						nRet = result.Get<int>("nDetail");
						if (bRet == false)
						{
							//リソースリストに名称.数値が残るためJobRecListNameの.以降を削除
							nPos = list.Get<string>("JobRecListName").LastIndexOf(".");
							if (nPos > 0)
							{
								list.Set("JobRecListName", list.Get<string>("JobRecListName").Substring(0, nPos));
							}
							switch (nRet)
							{
								case (-15):
									// Every error dialog here calls completed(true) only when the
									// user presses OK. So completed reports true even though
									// nothing was registered.
									AsyncMessage.ShowErrorMessage(((sender, e) =>
									{
										if (e.result == AsyncMessageResult.OK)
										{
											bRet = true;
											completed(bRet);
										}
									}), "jobRes_ResourceList_Recset_NotExist_Add_Error", _model.JobRecSetSelect.JobRecSetName, list.Get<string>("JobRecListName"));
									break;
								case (-16):
									// The first SetJobResourceList call passed false for the force
									// flag. If the user confirms this warning, the same list is
									// sent again with true, under the entered name.
									AsyncMessage.ShowWarningMessage(((sender, e) =>
									{
										if (e.result == AsyncMessageResult.OK)
										{
											//リソース一覧に強制登録
											list.Set("JobRecListName", JobRecListNameProp);
											ServiceLocator.Job.SetJobResourceList(type, 
											_model.JobRecSetSelect.JobRecSetName, list, true, SystemConfiguration.Current.ClientUniqueID,
											(force_result) =>
											{
												bRet = force_result.Get<bool>("bResult");
												nRet = force_result.Get<int>("nDetail");
												if (bRet == false)
												{
													switch (nRet)
													{
														// Codes -29, -19 and -15 from the forced call each
														// get their own message. Any other code gets the
														// generic edit error.
														case (-29):
															AsyncMessage.ShowErrorMessage(((sender_force, e_force) =>
															{
																if (e_force.result == AsyncMessageResult.OK)
																{
																	bRet = true;
																	completed(bRet);
																}
															}), "jobRes_ResourceList_RscUsing_Edit_Error", list.Get<string>("JobRecListName"));
															break;
														case (-19):
															AsyncMessage.ShowErrorMessage(((sender_force, e_force) =>
															{
																if (e_force.result == AsyncMessageResult.OK)
																{
																	bRet = true;
																	completed(bRet);
																}
															}), "jobRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("JobRecListName"));
															break;
														case (-15):
															AsyncMessage.ShowErrorMessage(((sender_force, e_force) =>
															{
																if (e_force.result == AsyncMessageResult.OK)
																{
																	bRet = true;
																	completed(bRet);
																}
															}), "jobRes_ResourceList_Recset_NotExist_Edit_Error", _model.JobRecSetSelect.JobRecSetName, list.Get<string>("JobRecListName"));
															break;
														default:
															AsyncMessage.ShowErrorMessage(((sender_force, e_force) =>
															{
																if (e_force.result == AsyncMessageResult.OK)
																{
																	bRet = true;
																	completed(bRet);
																}
															}), "jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
															break;
													}
													// Returning here skips copying values into
													// _clearItem and refreshing the model list, so a
													// failed forced registration leaves the item
													// unchanged.
													return;
												}

												// Runs only after a successful forced registration.
												// It copies the name, comment, file and template
												// into the item, as the non-forced success path
												// does.
												_clearItem.JobRecListName = list.Get<string>("JobRecListName");
												_clearItem.JobRecListComment = list.Get<string>("JobRecListComment");
												_clearItem.ClearFileName = list.Get<string>("ClearFileName");
												_clearItem.PrtOptTemplateName = list.Get<string>("PrtOptTemplateName");
												_model.JobResourceListRefresh();
												completed(bRet);
											});
										}
									}), "jobRes_ResourceList_Already", list.Get<string>("JobRecListName"));

									break;
								// Codes -13 and -36 are shown with their own add-error messages.
								// Any other code falls through to the generic add error.
								case (-13):
									AsyncMessage.ShowErrorMessage(((sender, e) =>
									{
										if (e.result == AsyncMessageResult.OK)
										{
											bRet = true;
											completed(bRet);
										}
									}), "jobRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("JobRecListName"));
									break;
								case (-36):
									AsyncMessage.ShowErrorMessage(((sender, e) =>
									{
										if (e.result == AsyncMessageResult.OK)
										{
											bRet = true;
											completed(bRet);
										}
									}), "jobRes_ResourceList_DiskFull_Add_Error", list.Get<string>("JobRecListName"));
									break;
								default:
									AsyncMessage.ShowErrorMessage(((sender, e) =>
									{
										if (e.result == AsyncMessageResult.OK)
										{
											bRet = true;
											completed(bRet);
										}
									}), "jobRes_ResourceList_Add_Error", list.Get<string>("JobRecListName"));
									break;
							}
							// Ends the callback on every failure code, so the success block below
							// runs only when bResult is true.
							return;
						}

						// The item is updated from list, the sent dictionary, only after the
						// service accepted it. The model list is refreshed before completed
						// reports back.
						_clearItem.JobRecListName = list.Get<string>("JobRecListName");
						_clearItem.JobRecListComment = list.Get<string>("JobRecListComment");
						_clearItem.ClearFileName = list.Get<string>("ClearFileName");
						_clearItem.PrtOptTemplateName = list.Get<string>("PrtOptTemplateName");
						_model.JobResourceListRefresh();
						completed(bRet);
					});
				}
				else
				{
					//変更前値
					PropDict list_dist = CheckPropDict;
					// The service gets both the original values and the merged values, so it can
					// tell which entry is being changed.
					PropDict list_src = _originalDict;
					//リソース一覧編集
					ServiceLocator.Job.EditJobResourceList(type,
					_model.JobRecSetSelect.JobRecSetName,list_src, list_dist, false, SystemConfiguration.Current.ClientUniqueID,
					(result) =>
					{
						bRet = result.Get<bool>("bResult");
						nRet = result.Get<int>("nDetail");
						if (bRet == false)
						{
							// Same dot trimming as in registration. Because list and list_dist are
							// the same object, setting through list trims list_dist too, so a
							// forced retry puts the entered name back first.
							nPos = list_dist.Get<string>("JobRecListName").LastIndexOf(".");
							if (nPos > 0)
							{
								list.Set("JobRecListName", list_dist.Get<string>("JobRecListName").Substring(0, nPos));
							}
							switch (nRet)
							{
								case (-42):
									// This warning's handler is empty and gets an extra argument
									// of 1. completed is not called on this path.
									AsyncMessage.ShowWarningMessage(((sender, e) =>
										{
										}),
										1, "jobRes_ResourceList_Locked_Edit_Error", list_dist.Get<string>("JobRecListName"));//ロック状態
									break;
								case (-16):
									AsyncMessage.ShowWarningMessage(((sender, e) =>
									{
										if (e.result == AsyncMessageResult.OK)
										{
											//リソース一覧に強制上書き
											list.Set("JobRecListName", JobRecListNameProp);
											ServiceLocator.Job.EditJobResourceList(type,
											_model.JobRecSetSelect.JobRecSetName, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID,
											(force_result) =>
											{
												bRet = force_result.Get<bool>("bResult");
												nRet = force_result.Get<int>("nDetail");
												if (bRet == false)
												{
													AsyncMessage.ShowErrorMessage(((sender_force, e_force) =>
													{
														if (e_force.result == AsyncMessageResult.OK)
														{
															bRet = true;
															// Puts the original name and comment back on the
															// model's selected entry, trimmed at the last dot,
															// so the list shows the values from before the
															// failed edit.
															RestoreSelectedNameAndComment();
															completed(bRet);
														}
													}), "jobRes_ResourceList_Edit_Error", list_dist.Get<string>("JobRecListName"));
													return;
												}
												// After a forced edit only the name and comment are
												// copied back to the item. The file and template are
												// not.
												_clearItem.JobRecListName = list.Get<string>("JobRecListName");
												_clearItem.JobRecListComment = list.Get<string>("JobRecListComment");
												_model.JobResourceListRefresh();
												completed(bRet);
											});
										}
									}),
									"jobRes_ResourceList_Already", list_dist.Get<string>("JobRecListName"));
									break;
								case (-29):
									// -29 gets a warning instead of an error, and confirming it
									// retries the edit with force, like -16.
									AsyncMessage.ShowWarningMessage(((sender, e) =>
									{
										if (e.result == AsyncMessageResult.OK)
										{
											//リソース一覧に強制上書き
											list.Set("JobRecListName", JobRecListNameProp);
											ServiceLocator.Job.EditJobResourceList(type,
											_model.JobRecSetSelect.JobRecSetName, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID,
											(force_result) =>
											{
												bRet = force_result.Get<bool>("bResult");
												nRet = force_result.Get<int>("nDetail");
												if (bRet == false)
												{
													AsyncMessage.ShowErrorMessage(((sender_force, e_force) =>
													{
														if (e_force.result == AsyncMessageResult.OK)
														{
															bRet = true;
															// Like the -16 branch, this rollback restores the
															// original name trimmed at the last dot.
															RestoreSelectedNameAndComment();
															completed(bRet);
														}
													}), "jobRes_ResourceList_Edit_Error", list_dist.Get<string>("JobRecListName"));
													return;
												}

												_clearItem.JobRecListName = list.Get<string>("JobRecListName");
												_clearItem.JobRecListComment = list.Get<string>("JobRecListComment");
												_model.JobResourceListRefresh();
												completed(bRet);
											});
										}
									}), "jobRes_ResourceList_RscUsing_Force_Edit", list_dist.Get<string>("JobRecListName"));//リソース使用中
									break;
								default:
									AsyncMessage.ShowErrorMessage(((sender, e) =>
									{
										if (e.result == AsyncMessageResult.OK)
										{
											bRet = true;
											// For any other edit failure, OK restores the original
											// name (trimmed at its last dot) and comment on the
											// selected entry, then reports true.
											RestoreSelectedNameAndComment();
											completed(bRet);
										}
									}),
									"jobRes_ResourceList_Edit_Error", list.Get<string>("JobRecListName"));
									break;
							}
							return;
						}

						// A successful non-forced edit also copies back only the name and comment
						// before refreshing the model's list.
						_clearItem.JobRecListName = list.Get<string>("JobRecListName");
						_clearItem.JobRecListComment = list.Get<string>("JobRecListComment");
						_model.JobResourceListRefresh();
						completed(bRet);
					});
				}
			}
		}

		#endregion


		#region private メソッド
		/// <summary>
		/// Puts the original name, trimmed at its last dot, and the original comment from
		/// _originalDict back on the model's selected entry.
		/// </summary>
		private void RestoreSelectedNameAndComment()
		{
			_model.JobRscListSelect.JobRecListName = _originalDict.Get<string>(PrintTicket.JobRecListName.Attribute);
			int nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
			if (nPos > 0)
			{
				_model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
			}
			_model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>(PrintTicket.JobRecListComment.Attribute);
		}

		/// <summary>
		/// データチェック
		/// </summary>
		/// <param name="CheckDict">対象PropDict</param>
		/// <returns>エラー内容</returns>
		private int DataCheck(PropDict CheckDict)
		{
			// Returns at the first failed check, so only one message is shown. For example, a new
			// entry named "A" with no file and no template returns 7082, not 7083.
			int nRet = 0;

			//昇格エラーダイアログで名称を空爆弾で保存を防ぐため常に行う
			if (CheckDict.Get<string>(PrintTicket.JobRecListName.Attribute) == "")
			{
				// The name check runs for both new and existing entries. The file and template
				// checks below run only when _IsNew is true.
				nRet = 7081;
				return nRet;
			}
			
			if (_IsNew)
			{
				//クリアパタンファイル
				if (CheckDict.Get<string>("ClearFileName") == "")
				{
					nRet = 7082;
					return nRet;
				}
				
				//クリアパターンテンプレート
				if (CheckDict.Get<string>(PrintTicket.PrtOptTemplateName.Attribute) == "")
				{
					nRet = 7083;
					return nRet;
				}
			}
			return nRet;
		}

		/// <summary>
		/// エラーメッセージ
		/// </summary>
		/// <param name="code">チェック番号</param>
		/// <returns>チェック結果</returns>
		private bool viewMessage(int code)
		{
			// Never changed below, so the method always returns false after showing the message
			// for the given code.
			bool bRet = false;
			switch (code)
			{
				case 7081:
					AsyncMessage.ShowErrorMessage(((sender, e) => { }),
						"jobRes_ResourceName_Empty", _clearItem.JobRecListName);
					break;
				case 7082:
					AsyncMessage.ShowErrorMessage(((sender, e) => { }),
						"jobRes_ClearPattern_NotSelect");
					break;
				case 7083:
					AsyncMessage.ShowErrorMessage(((sender, e) => { }),
						"jobRes_ClearPatternk_Template_NotSelect");
				break;
			}
			// A code other than 7081, 7082 or 7083 shows nothing and still returns false.
			return bRet;
		}


		#endregion
	}
}
