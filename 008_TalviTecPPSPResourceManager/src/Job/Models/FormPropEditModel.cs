/*
 * Drives a dialog that either registers a new form-type job resource or edits the name and comment
 * of an existing one. A null item puts the model in create mode. In that mode Apply stores the
 * file source, uploads a client file to a temporary server folder when needed, and hands off to
 * SaveResource, which runs the import behind a progress dialog. In edit mode Apply calls
 * EditJobResourceList and offers forced retries. Both paths check the merged _originalDict and
 * _modifiedDict, update _formItem on success and refresh the owning FormModel's list. In create
 * mode, FileSelection and TemplateName must be set before Apply runs.
 */
using System;
using System.IO;
using System.Collections.ObjectModel;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
	/// <summary>
	/// Property-dialog model for one form entry in the job resource list. It gets its property
	/// storage and the _originalDict/_modifiedDict pair from PropsDialogModel. It shares the list,
	/// thumbnail and selection state of the FormModel passed to the constructor.
	/// </summary>
	public class FormPropEditModel : PropsDialogModel
	{
		/// <summary>
		/// Status values that come back from the progress dialog and are sent by cancel requests.
		/// ProgressShow turns them into bResult/nReason pairs, and SaveResource compares nReason
		/// against them by casting each member to int.
		/// </summary>
		private enum PROGRESS_STATUS
		{
			CEP_JOBRESOURCE_CREATE_END = 0,
			CEP_JOBRESOURCE_CREATE_RUN = 1,
			/// <summary>
			/// These members have no explicit value, so they continue from RUN = 1: CANCEL is 2,
			/// CANCEL_FAIL is 3 and ERROR is 4. Inserting a member here would shift them.
			/// </summary>
			CEP_JOBRESOURCE_CREATE_CANCEL,
			CEP_JOBRESOURCE_CREATE_CANCEL_FAIL,
			CEP_JOBRESOURCE_CREATE_ERROR,
			CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
			CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE = 55,
			CEP_JOBRESOURCE_CREATE_NO_PAGE = 56,
			CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER = 60
		}

		/// <summary>
		/// The entry being edited, or a blank entry built by FormItemInit in create mode. On
		/// success, Apply and SaveResource write the final name and comment back into it.
		/// </summary>
		FormItemModel _formItem;
		FormModel _model = null;

		/// <summary>
		/// The initial empty collection is replaced in the constructor by the model's jobRecList,
		/// so this field points to the model's live list.
		/// </summary>
		ObservableCollection<FormItemModel> FormListSrc = new ObservableCollection<FormItemModel>();

		ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();

		ResThumbImageViewModel _Form_ThumbNail;

		/// <summary>
		/// Selected resource set name taken at construction. FormItemInit uses it when it builds
		/// the thumbnail, which is why the constructor reads it before calling FormItemInit.
		/// </summary>
		string _resSetName = "";
		/// <summary>
		/// Fixed at 1. It is passed to every JobResourceProgressFactory and placed in every cancel
		/// request together with the ticket id.
		/// </summary>
		uint _iotId = 1;

		/// <summary>
		/// Set only by FormItemInit when no item was given. It selects the create paths in Apply
		/// and the checks in DataCheck.
		/// </summary>
		bool _IsNew = false;

		/// <summary>
		/// Template chosen in the dialog. In create mode Apply copies it into PrtOptTemplateName,
		/// and the client import in SaveResource sends it as the template argument.
		/// </summary>
		string _TemplateName = "";

		int _TemplateIndex = -1;

		/// <summary>
		/// Builds the model around an existing entry or, when item is null, around a blank one
		/// created by FormItemInit. It then collects template names and seeds the original and
		/// modified dictionaries.
		/// </summary>
		public FormPropEditModel(FormItemModel item, FormModel model)
		{
			_formItem = item;
			_model = model;
			// This read must come before FormItemInit, because that method passes _resSetName to
			// the thumbnail it creates.
			_resSetName = TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
			// From here on this model and FormModel share the same ObservableCollection instance.
			FormListSrc = _model.jobRecList;

			if (_formItem == null)
			{
				FormItemInit();
			}

			// Runs in both modes, so the model's thumbnail replaces the one FormItemInit created
			// for a new entry.
			_Form_ThumbNail = _model.Form_ThumbNail;

			// Takes a snapshot of the template names known to the queue. Templates added later do
			// not appear unless the dialog model is rebuilt.
			foreach (TemplateItemModel template in QueueInfo.Current.Templates)
			{
				_TemplateAll.Add(template.Name);
			}

			// Whatever FormItemInit put in _originalDict is handed over here through
			// SetOriginalDict, using the model's ChangeListItem view of the entry. The modified
			// dictionary is cleared right after so that no edits are carried over.
			SetOriginalDict(_model.ChangeListItem(_formItem));

			// 差分用Dictを初期化する.
			_modifiedDict = new PropDict();
		}

		/// <summary>
		/// 資源情報初期化.
		/// </summary>
		private void FormItemInit()
		{
			// The constructor calls this method only when the item is null, so in that call the
			// create branch is the one taken.
			if (_formItem == null)
			{
				// 新規処理の場合.
				_IsNew = true;
				_formItem = new FormItemModel(new PropDict());
				_formItem.JobRecListName = string.Empty;
				_formItem.JobRecListComment = "";
				_formItem.FormFileSufix = "";

				_Form_ThumbNail = new ResThumbImageViewModel(9, _resSetName, 1);

				// The same four keys that Load writes and that Apply and DataCheck read. An empty
				// file name and an empty template name are what DataCheck treats as "not
				// selected".
				PropDict tmpProp = new PropDict();
				tmpProp.Add(UIPropConst.JobRecListName, _formItem.JobRecListName);
				tmpProp.Add(UIPropConst.JobRecListComment, _formItem.JobRecListComment);
				tmpProp.Add(UIPropConst.FormFileName, "");
				tmpProp.Add("PrtOptTemplateName", "");
				_originalDict = tmpProp;
				_modifiedDict = new PropDict();
			}
			else
			{
				// 編集処理の場合.
				_Form_ThumbNail = _formItem.FormThumbNailBitMapImage;
			}
		}

		public string JobRecListNameProp
		{
			// Get and Set come from PropsDialogModel and use the UIPropConst key. Apply and
			// SaveResource read the values back through these properties or through the merged
			// CheckDict.
			get { return Get<string>(UIPropConst.JobRecListName); }
			set { Set<string>(UIPropConst.JobRecListName, value); }
		}

		public string JobRecListCommentProp
		{
			get { return Get<string>(UIPropConst.JobRecListComment); }
			set { Set<string>(UIPropConst.JobRecListComment, value); }
		}

		public string JobName
		{
			// This property and the ones after it show FormInfo fields of the entry. Their setters
			// are empty, so any value the view writes back is discarded.
			get { return _formItem.FormInfo.FormJobName; }
			set { }
		}

		public uint PaperSize
		{
			get { return _formItem.FormInfo.FormPaperSize; }
			set { }
		}

		public uint PageNum
		{
			get { return _formItem.FormInfo.FormPageNum; }
			set { }
		}

		public string Owner
		{
			get { return _formItem.FormInfo.FormOwner; }
			set { }
		}

		public uint FileType
		{
			get { return _formItem.FormInfo.FormFileType; }
			set { }
		}

		public string InputDateTime
		{
			get { return _formItem.FormInfo.FormInputDateTime; }
			set { }
		}

		public ulong FileSize
		{
			get { return _formItem.FormInfo.FormFileSize; }
			set { }
		}

		public string Application
		{
			get { return _formItem.FormInfo.FormApplication; }
			set { }
		}

		public uint JobStatus
		{
			get { return _formItem.FormInfo.FormStatus; }
			set { }
		}

		public string Account
		{
			get { return _formItem.FormInfo.FormAccount; }
			set { }
		}

		public uint ColorType
		{
			get { return _formItem.FormInfo.FormColorType; }
			set { }
		}

		public ResThumbImageViewModel Form_ThumbNail
		{
			// Set by the constructor and FormItemInit. The setter also lets the view replace it
			// without any other side effect.
			get { return _Form_ThumbNail; }
			set { _Form_ThumbNail = value; }
		}

		/// <summary>
		/// File picker state supplied from outside. In create mode Apply reads SourceType,
		/// SelectedFolderItem, SelectedFilePath and SelectedFileItem from it without a null check,
		/// so it must be assigned before Apply.
		/// </summary>
		public OpenFileSelectionViewModel FileSelection
		{
			get;
			set;
		}

		public ObservableCollection<string> TemplateAll
		{
			// Exposes the list filled in the constructor. The setter ignores assignments, so the
			// view cannot swap the list.
			get { return _TemplateAll; }
			set { }
		}

		public string TemplateName
		{
			// A plain field with no change notification. Its value matters only when Apply and
			// SaveResource read it.
			get { return _TemplateName; }
			set { _TemplateName = value; }
		}

		public int TemplateIndex
		{
			get { return _TemplateIndex; }
			set { _TemplateIndex = value; }
		}

		/// <summary>
		/// Resets the dialog's baseline from the entry's current name and comment, with empty file
		/// and template names, and clears pending edits. It reports success synchronously.
		/// </summary>
		public override void Load(System.Action<bool> completed)
		{
			PropDict tmpProp = new PropDict();
			tmpProp.Add(UIPropConst.JobRecListName, _formItem.JobRecListName);
			tmpProp.Add(UIPropConst.JobRecListComment, _formItem.JobRecListComment);
			tmpProp.Add(UIPropConst.FormFileName, "");
			tmpProp.Add("PrtOptTemplateName", "");
			// Replaces the dictionary given to SetOriginalDict in the constructor. After Load, the
			// edit path compares names against this rebuilt baseline.
			_originalDict = tmpProp;
			_modifiedDict = new PropDict();

			completed(true);
		}

		/// <summary>
		/// Validates the dialog's values, then either creates a new resource (upload and import) or
		/// edits an existing one. It reports the result through completed, sometimes only after the
		/// user dismisses a message. The locals are captured by the nested lambdas and reassigned
		/// there.
		/// </summary>
		public override void Apply(System.Action<bool> completed)
		{
			bool bRet = true;
			// This value is passed unchanged to SaveResource, EditJobResourceList and every
			// service call made from them.
			int type = 9;
			int nRet = 0;
			int nPos = 0;

			if (_IsNew)
			{
				// Remembers where the file came from and the folder it was picked in, stored under
				// Client or Server in AppSettings.
				if (FileSelection.SourceType == FileSelectionSourceType.Client)
				{
					AppSettings.Current.FormSource = "Client";

					if (FileSelection.SelectedFolderItem != null)
					{
						AppSettings.Current.FormClientFolder = FileSelection.SelectedFolderItem.FullName;
					}
				}
				else
				{
					AppSettings.Current.FormSource = "Server";

					if (FileSelection.SelectedFolderItem != null)
					{
						AppSettings.Current.FormServerFolder = FileSelection.SelectedFolderItem.FullName;
					}
				}

				// The selected path becomes FormFileName. With no selection the name is set to an
				// empty string, which DataCheck rejects.
				if (FileSelection.SelectedFilePath != null)
				{
					Set<string>(UIPropConst.FormFileName, FileSelection.SelectedFilePath);

					// テンプレートファイル名を含んでいたら拡張子も取得する
					nPos = Get<string>(UIPropConst.FormFileName).LastIndexOf(".");
					// Only a dot after the first character counts. "C:\forms\a.pdf" gives nPos 11
					// and the suffix ".pdf", while a name whose only dot is at position 0 leaves
					// FormFileSufix unchanged.
					if (nPos > 0)
					{
						_formItem.FormFileSufix = Get<string>(UIPropConst.FormFileName).Substring(nPos);
					}
				}
				else
				{
					Set<string>(UIPropConst.FormFileName, "");
				}

				// The template must be stored before CheckDict is built, so that DataCheck sees
				// it.
				Set<string>("PrtOptTemplateName", _TemplateName);
			}

			// The baseline is merged first and the pending edits second. The name, comment, file
			// and template checked below come from this combined dictionary.
			PropDict CheckDict = new PropDict();
			CheckDict.Merge(_originalDict);
			CheckDict.Merge(_modifiedDict);

			// A non-zero code is shown by viewMessage. viewMessage returns false, so the else
			// branch at the end completes the dialog with false.
			nRet = DataCheck(CheckDict);

			if (nRet != 0)
			{
				bRet = viewMessage(nRet);
			}

			if (bRet)
			{
				// The entered name and comment are checked by the model first. Only a true result
				// continues into the create or edit paths, and false completes with false.
				_model.ValidateJobResource(CheckDict.Get<string>(UIPropConst.JobRecListName), CheckDict.Get<string>(UIPropConst.JobRecListComment), _model.JobRecListCall,
                    (result_data) =>
                    {
                        if (result_data)
                        {
                            // list refers to the same dictionary object as CheckDict, not a copy.
                            // Later trimming of its name in SaveResource or in the edit failure
                            // path changes CheckDict too.
                            PropDict list = CheckDict;

                            bool bRenameCheck;

                            // 新規処理の場合.
                            if (_IsNew)
                            {
                                if (FileSelection.SelectedFileItem != null)
                                {
                                    // Client files must first be uploaded to the server. Server
                                    // files are imported in place, and SaveResource then receives
                                    // a null file name.
                                    if (FileSelection.SourceType == FileSelectionSourceType.Client)
                                    {
                                        // RSR処理.
                                        FileInfo fi = new System.IO.FileInfo(FileSelection.SelectedFileItem.FullName);
                                        // Outside loopback connections, a client file larger than
                                        // 0xffffffff bytes (4294967295, the uint maximum) is
                                        // rejected before any upload starts.
                                        if (!ServiceBase.IsLoopback && fi.Length > 0xffffffff && FileSelection.SourceType == FileSelectionSourceType.Client)
                                        {
                                            AsyncMessage.ShowErrorMessage(null, MessageIdDict.Id.common_upload_filesize_max_error, FileSelection.SelectedFileItem.Name);
                                            completed(false);
                                            return;
                                        }

                                        try
                                        {
                                            // The stream is owned by this request. It is disposed
                                            // in the upload result callback, not by a using block,
                                            // because the upload finishes asynchronously.
                                            FileStream fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                                            // Per-client temporary folder keyed by ClientUniqueID.
                                            // The uploaded file is placed here, and this folder is
                                            // removed after the save or after a failed upload.
                                            string dirPath = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/";

                                            // ファイルのアップロード
                                            ServiceLocator.File.Upload(
                                                (dirPath + fi.Name)
                                                , fs
                                                , (progress, curr, total) =>
                                                {
                                                }
                                                , result_upload =>
                                                {
                                                    // Disposed before the result is examined, so the
                                                    // stream is closed on both the success and the
                                                    // failure branch.
                                                    fs.Dispose();
                                                    if (result_upload == ServiceResult.OK)
                                                    {
                                                        // ステータスバー表示.​
                                                        SaveResource(type, list, FileSelection.SourceType, fi.Name
                                                            , saveResult =>
                                                            {
                                                                // (一覧を更新パターン)登録結果に応じて画面を更新
                                                                _model.JobResourceListRefresh(CheckDict.Get<string>(UIPropConst.JobRecListName));

                                                                // 登録完了時は残っている一時ファイルを削除する.
                                                                completed(saveResult);
                                                                // Removal is requested after completed has been
                                                                // called and its result is ignored, so the dialog
                                                                // outcome does not wait for cleanup.
                                                                ServiceLocator.File.RemoveTempFolder(dirPath, removeResult =>
                                                                {
                                                                });
                                                            }
                                                        );
                                                    }
                                                    else
                                                    {
                                                        // When the upload fails, the dialog is completed
                                                        // with false once the message is acknowledged
                                                        // with Ok, and the temporary folder is removed.
                                                        AsyncMessage.ShowErrorMessage(
                                                            (sender, e) =>
                                                            {
                                                                AsyncMessageResult result = e.result;
                                                                if (result == AsyncMessageResult.OK)
                                                                {
                                                                    // 終了時に戻る.
                                                                    bRet = false;
                                                                    completed(bRet);

                                                                    // アプリがアップロードした一時ファイルを削除
                                                                    ServiceLocator.File.RemoveTempFolder(dirPath, removeResult =>
                                                                    {
                                                                    });
                                                                }
                                                            },
                                                            MessageIdDict.Id.jobRes_ResourceList_Add_Error, list.Get<string>(UIPropConst.JobRecListName)
                                                        );
                                                    }
                                                }
                                                , 0
                                                , 0
                                                , null
                                            );
                                        }
                                        catch (UnauthorizedAccessException)
                                        {
                                            // Failures raised synchronously while opening the file
                                            // or starting the upload end the dialog with false
                                            // first and then show the message naming the file.
                                            completed(false);
                                            AsyncMessage.ShowErrorMessage(null, MessageIdDict.Id.common_file_unauthorizedAccess, fi.FullName);
                                        }
                                        catch (Exception ex)
                                        {
                                            Logger.Error(ex.StackTrace);
                                            completed(false);
                                            AsyncMessage.ShowErrorMessage(null, MessageIdDict.Id.common_file_generalException, fi.FullName);
                                        }
                                    }
                                    else
                                    {
                                        // ステータスバー表示.
                                        SaveResource(type, list, FileSelection.SourceType, null, saveResult =>
                                        {
                                            // (一覧を更新パターン)登録結果に応じて画面を更新
                                            _model.JobResourceListRefresh(CheckDict.Get<string>(UIPropConst.JobRecListName));
                                            // Server-side files skip the upload. After the save,
                                            // the list is refreshed with the entered name, the
                                            // same as on the client path.
                                            completed(saveResult);
                                        });
                                    }
                                }
                            }
                            else
                            {
                                // list_dist is a copy, so changes made through list on failure do
                                // not show up in list_dist.
                                PropDict list_dist = new PropDict();    // 変更後のリスト情報
                                list_dist.Merge(CheckDict);
                                // list_src is the dialog's baseline itself, not a copy. It is sent
                                // as the "before" state and used in the error messages.
                                PropDict list_src = _originalDict;      // 変更前のリスト情報

                                bRenameCheck = false;

                                // True when the name is unchanged. The flag goes in the argument
                                // position where the forced retries below pass true, so an
                                // unchanged name already sends true on the first call.
                                if (list_src.Get<string>(UIPropConst.JobRecListName).Equals(list_dist.Get<string>(UIPropConst.JobRecListName)))
                                {
                                    bRenameCheck = true;
                                }

                                //log
                                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_FORM_EDIT, _formItem.JobRecListName);
                                // Each edit request, including the forced retries, is logged with
                                // the entry's name as it was before the edit.
                                ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, bRenameCheck, SystemConfiguration.Current.ClientUniqueID, (result) =>
                                {
                                    bRet = result.Get<bool>(UIPropConst.bResult);
                                    nRet = result.Get<int>(UIPropConst.nDetail);

                                    if (!bRet)
                                    {
                                        // For example, "Sales.frm" at position 5 leaves "Sales" in
                                        // list, while list_dist keeps "Sales.frm" for the retries
                                        // and messages.
                                        nPos = list_dist.Get<string>(UIPropConst.JobRecListName).LastIndexOf(".");
                                        if (nPos > 0)
                                        {
                                            list.Set<string>(UIPropConst.JobRecListName, list_dist.Get<string>(UIPropConst.JobRecListName).Substring(0, nPos));
                                        }

                                        switch (nRet)
                                        {
                                            // This detail code gets the
                                            // jobRes_ResourceList_Already warning. Only OK resends
                                            // the same before and after lists with the flag set to
                                            // true, and any other answer completes with false.
                                            case -16:
                                                AsyncMessage.ShowWarningMessage(
                                                    (sender, e) =>
                                                    {
                                                        AsyncMessageResult result_message = e.result;
                                                        if (result_message == AsyncMessageResult.OK)
                                                        {
                                                            //log
                                                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_FORM_EDIT, _formItem.JobRecListName);
                                                            // 登録済み(強制上書き)
                                                            ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                            {
                                                                bRet = force_result.Get<bool>(UIPropConst.bResult);
                                                                nRet = force_result.Get<int>(UIPropConst.nDetail);
                                                                if (bRet)
                                                                {
                                                                    // The entry takes its values from list, so a name
                                                                    // trimmed in the failure branch above is what ends
                                                                    // up on _formItem.
                                                                    _formItem.JobRecListName = list.Get<string>(UIPropConst.JobRecListName);
                                                                    _formItem.JobRecListComment = list.Get<string>(UIPropConst.JobRecListComment);

                                                                    // 一覧を更新
                                                                    _model.JobResourceListRefresh();

                                                                    completed(bRet);
                                                                }
                                                                else
                                                                {
                                                                    switch (nRet)
                                                                    {
                                                                        // Two detail codes can occur in the forced retry:
                                                                        // -42 shows the locked message, and every other code
                                                                        // shows the edit error and puts the baseline name
                                                                        // and comment back on the model's selection.
                                                                        case -42:
                                                                            AsyncMessage.ShowErrorMessage(
                                                                                (sender_force, e_force) =>
                                                                                {
                                                                                    if (result_message == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                }
                                                                                , MessageIdDict.Id.jobRes_ResourceList_Locked_Edit_Error
                                                                                , list_src.Get<string>(UIPropConst.JobRecListName)
                                                                            );
                                                                            break;

                                                                        default:
                                                                            AsyncMessage.ShowErrorMessage(
                                                                                (sender_force, e_force) =>
                                                                                {
                                                                                    AsyncMessageResult result_error = e_force.result;
                                                                                    if (result_error == AsyncMessageResult.OK)
                                                                                    {
                                                                                        // 画面更新(source)
                                                                                        _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>(UIPropConst.JobRecListName);
                                                                                        // Trims the restored name to the part before its
                                                                                        // last dot, the same way as above. For example,
                                                                                        // "Sales.frm" is shown as "Sales" in the list
                                                                                        // selection.
                                                                                        nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                                                        if (nPos > 0)
                                                                                        {
                                                                                            _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                                                        }
                                                                                        _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>(UIPropConst.JobRecListComment);
                                                                                        completed(bRet);
                                                                                    }
                                                                                }
                                                                                , MessageIdDict.Id.jobRes_ResourceList_Edit_Error, list_src.Get<string>(UIPropConst.JobRecListName)
                                                                            );
                                                                            break;
                                                                    }
                                                                }
                                                            });
                                                        }
                                                        else
                                                            completed(false);
                                                    },
                                                    MessageIdDict.Id.jobRes_ResourceList_Already, list_dist.Get<string>(UIPropConst.JobRecListName));
                                                break;

                                            // No retry is offered for this code. The dialog
                                            // completes with false once the message is
                                            // acknowledged.
                                            case -19:
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        AsyncMessageResult result_message = e.result;
                                                        if (result_message == AsyncMessageResult.OK)
                                                        {
                                                            completed(bRet);
                                                        }
                                                    },
                                                    MessageIdDict.Id.jobRes_ResourceList_Modify_NG_Edit_Error, list_dist.Get<string>(UIPropConst.JobRecListName)
                                                );
                                                break;

                                            // Here the forced retry runs when the warning is
                                            // answered with Cancel, and any other answer completes
                                            // with bRet, which is false at this point. The two
                                            // numbers passed before the message id are given to
                                            // ShowWarningMessage unchanged.
                                            case -29:
                                                AsyncMessage.ShowWarningMessage(
                                                    (sender, e) =>
                                                    {
                                                        AsyncMessageResult result_message = e.result;
                                                        if (result_message == AsyncMessageResult.Cancel)
                                                        {
                                                            //log
                                                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_FORM_EDIT, _formItem.JobRecListName);
                                                            // 使用中(強制上書き)
                                                            ServiceLocator.Job.EditJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list_src, list_dist, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
                                                            {
                                                                bRet = force_result.Get<bool>(UIPropConst.bResult);
                                                                nRet = force_result.Get<int>(UIPropConst.nDetail);

                                                                if (bRet)
                                                                {
                                                                    _formItem.JobRecListName = list.Get<string>(UIPropConst.JobRecListName);
                                                                    _formItem.JobRecListComment = list.Get<string>(UIPropConst.JobRecListComment);

                                                                    // 選択status更新
                                                                    _model.orgSelItem = _formItem;

                                                                    // 一覧を更新
                                                                    _model.JobResourceListRefresh();

                                                                    completed(bRet);
                                                                }
                                                                else
                                                                {
                                                                    switch (nRet)
                                                                    {
                                                                        case -42:
                                                                            AsyncMessage.ShowErrorMessage(
                                                                                (sender_force, e_force) =>
                                                                                {
                                                                                    AsyncMessageResult result_error = e_force.result;
                                                                                    if (result_error == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                }
                                                                                , MessageIdDict.Id.jobRes_ResourceList_Locked_Edit_Error
                                                                                , list_src.Get<string>(UIPropConst.JobRecListName)
                                                                            );
                                                                            break;

                                                                        default:
                                                                            AsyncMessage.ShowErrorMessage(
                                                                                (sender_force, e_force) =>
                                                                                {
                                                                                    AsyncMessageResult result_error = e_force.result;
                                                                                    if (result_error == AsyncMessageResult.OK)
                                                                                    {
                                                                                        completed(bRet);
                                                                                    }
                                                                                }
                                                                                , MessageIdDict.Id.jobRes_ResourceList_Edit_Error, list_src.Get<string>(UIPropConst.JobRecListName)
                                                                            );
                                                                            break;
                                                                    }
                                                                }
                                                            });
                                                        }
                                                        else
                                                        {
                                                            completed(bRet);
                                                        }
                                                    }
                                                    , 12
                                                    , 8
                                                    , MessageIdDict.Id.jobRes_ResourceList_RscUsing_Force_Edit, list_src.Get<string>(UIPropConst.JobRecListName)
                                                );
                                                break;

                                            // This code is handled the same way as -42 inside the
                                            // forced retries: a locked message, then false once OK
                                            // is pressed.
                                            case -42:
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        AsyncMessageResult result_message = e.result;
                                                        if (result_message == AsyncMessageResult.OK)
                                                            completed(bRet);
                                                    }
                                                    , MessageIdDict.Id.jobRes_ResourceList_Locked_Edit_Error
                                                    , list_src.Get<string>(UIPropConst.JobRecListName)
                                                );
                                                break;

                                            // Any other detail code puts the baseline name
                                            // (trimmed at its last dot) and the baseline comment
                                            // back on the model's selected item before completing
                                            // with false.
                                            default:
                                                AsyncMessage.ShowErrorMessage(
                                                    (sender, e) =>
                                                    {
                                                        AsyncMessageResult result_message = e.result;
                                                        if (result_message == AsyncMessageResult.OK)
                                                        {
                                                            _model.JobRscListSelect.JobRecListName = _originalDict.Get<string>(UIPropConst.JobRecListName);
                                                            nPos = _model.JobRscListSelect.JobRecListName.LastIndexOf(".");
                                                            if (nPos > 0)
                                                            {
                                                                _model.JobRscListSelect.JobRecListName = _model.JobRscListSelect.JobRecListName.Substring(0, nPos);
                                                            }
                                                            _model.JobRscListSelect.JobRecListComment = _originalDict.Get<string>(UIPropConst.JobRecListComment);
                                                            completed(bRet);
                                                        }
                                                    }
                                                    , MessageIdDict.Id.jobRes_ResourceList_Edit_Error, list_src.Get<string>(UIPropConst.JobRecListName)
                                                );
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // The plain edit succeeded. The entry, the model's
                                        // selection and the list are updated, and then completed
                                        // receives true.
                                        _formItem.JobRecListName = list.Get<string>(UIPropConst.JobRecListName);
                                        _formItem.JobRecListComment = list.Get<string>(UIPropConst.JobRecListComment);

                                        // 選択status更新
                                        _model.orgSelItem = _formItem;

                                        // 一覧を更新
                                        _model.JobResourceListRefresh();

                                        completed(bRet);
                                    }
                                }
                                );
                            }
                        }
                        else
                        {
                            completed(false);
                        }
                    }
                );
			}
			else
			{
				// Reached when DataCheck failed, because viewMessage returns false. The error
				// message may still be on screen when the dialog reports failure.
				completed(false);
			}
		}

		/// <summary>
		/// 登録処理実施
		/// 
		/// </summary>
		/// <param name="list">登録したいリスト情報</param>
		/// <param name="filetype">登録主体種別</param>
		/// <param name="filename">登録したいファイル名</param>
		private void SaveResource(int type, PropDict list, FileSelectionSourceType filetype, string filename, Action<bool> callback)
		{
			// Registers a new resource behind a progress dialog. It first installs the progress
			// completion handler, then sends the import (client) or set (server) request and
			// reacts to the request's immediate result. callback receives false on every failure,
			// after the user acknowledges the message.
			bool bRet = true;
			int nRet = 0;
			int nPos = 0;

			// The entry name is read from the dialog property at this point. A single factory is
			// reused for the first attempt and for any forced retry.
			JobResourceProgressFactory jobresProgressFactory = new JobResourceProgressFactory(type, _iotId, JobRecListNameProp, 1);

			// The handler is registered before the request is sent, so the dialog can report the
			// server-side outcome. Each run closes the dialog with AutoClose set before it looks
			// at the result.
			ProgressShow(jobresProgressFactory, (showResult) =>
			{
				jobresProgressFactory.AutoClose = true;
				jobresProgressFactory.CloseDialog(() => { });

				if (!showResult.Get<bool>(UIPropConst.bResult))
				{
					// スプール転送結果エラー.
					if (showResult.Get<int>(UIPropConst.nReason) == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
					{
						AsyncMessage.ShowErrorMessage(
							(sender, e) =>
							{
								AsyncMessageResult result = e.result;
								if (result == AsyncMessageResult.OK)
								{
									callback(false);
								}
							}
							, MessageIdDict.Id.jobRes_ResourceList_DiskFull_Add_Error, list.Get<string>(UIPropConst.JobRecListName)
						);
					}
					else if (showResult.Get<int>(UIPropConst.nReason) == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE)
					{
						AsyncMessage.ShowErrorMessage(
							(sender, e) =>
							{
								AsyncMessageResult result = e.result;
								if (result == AsyncMessageResult.OK)
								{
									callback(false);
								}
							}
							, MessageIdDict.Id.jobRes_ResourceList_OutOfPage_Add_Error, list.Get<string>(UIPropConst.JobRecListName)
						);
					}
					else if (showResult.Get<int>(UIPropConst.nReason) == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE)
					{
						AsyncMessage.ShowErrorMessage(
							(sender, e) =>
							{
								AsyncMessageResult result = e.result;
								if (result == AsyncMessageResult.OK)
								{
									callback(false);
								}
							}
							, MessageIdDict.Id.jobRes_ResourceList_NoPage_Add_Error, list.Get<string>(UIPropConst.JobRecListName)
						);
					}
					else if (showResult.Get<int>(UIPropConst.nReason) == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER)
					{
						AsyncMessage.ShowErrorMessage(
							(sender, e) =>
							{
								AsyncMessageResult result = e.result;
								if (result == AsyncMessageResult.OK)
								{
									callback(false);
								}
							}
							, MessageIdDict.Id.jobRes_ResourceList_MaxPageOver_Add_Error, list.Get<string>(UIPropConst.JobRecListName)
						);
					}
					else if (showResult.Get<int>(UIPropConst.nReason) == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL)
					{
						AsyncMessage.ShowInformationMessage(
							(sender, e) =>
							{
								AsyncMessageResult result = e.result;
								if (result == AsyncMessageResult.OK)
								{
									callback(false);
								}
							}
							, MessageIdDict.Id.jobRes_ResourceList_Cancel_Import, list.Get<string>(UIPropConst.JobRecListName)
						);
					}
					else if (showResult.Get<int>(UIPropConst.nReason) == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL)
					{
						AsyncMessage.ShowErrorMessage(
							(sender, e) =>
							{
								AsyncMessageResult result = e.result;
								if (result == AsyncMessageResult.OK)
								{
									callback(false);
								}
							}
							, MessageIdDict.Id.jobRes_ResourceList_Cancel_Import_Error, list.Get<string>(UIPropConst.JobRecListName)
						);
					}
					else
					{
						AsyncMessage.ShowErrorMessage(
							(sender, e) =>
							{
								AsyncMessageResult result = e.result;
								if (result == AsyncMessageResult.OK)
								{
									callback(false);
								}
							}
							, MessageIdDict.Id.jobRes_Resource_Regist_Error
						);
					}
				}
				else
				{
					// Reached only when bResult is true, so callback receives true.
					callback(showResult.Get<bool>(UIPropConst.bResult));
				}
			});

			// Client imports send the uploaded file name and the template. Server registrations
			// send the whole list dictionary instead.
			if (filetype == FileSelectionSourceType.Client)
			{
				ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_FORM_IMP, JobRecListNameProp);
				// The two false flags become true in the forced retry after the "already" warning,
				// but only the first of them changes there.
				ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, _TemplateName, false, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
				{
					bRet = result.Get<bool>(UIPropConst.bResult);
					nRet = result.Get<int>(UIPropConst.nDetail);

					if (!bRet)
					{
						switch (nRet)
						{
							// For this code the progress dialog is closed inside the message
							// handler, after the user dismisses the message. Every other failure
							// closes it before showing the message.
							case -15:
								AsyncMessage.ShowErrorMessage(
									(sender, e) =>
									{
										jobresProgressFactory.AutoClose = true;
										jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
										AsyncMessageResult result_message = e.result;
										if (result_message == AsyncMessageResult.OK)
										{
											callback(false);
										}
									}
									, MessageIdDict.Id.jobRes_ResourceList_Recset_NotExist_Add_Error
									, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp
								);
								break;

							case -13:
								jobresProgressFactory.AutoClose = true;
								// Every failure path closes the dialog with AutoClose set and
								// clears the flag again in the close callback, so a later
								// ProgressShow on the same factory starts with AutoClose off.
								jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
								AsyncMessage.ShowErrorMessage(
									(sender, e) =>
									{
										AsyncMessageResult result_message = e.result;
										if (result_message == AsyncMessageResult.OK)
										{
											callback(false);
										}
									}
									, MessageIdDict.Id.jobRes_ResourceList_MaxEntry_Add_Error
									, list.Get<string>(UIPropConst.JobRecListName)
								);
								break;

							// Detail -16 closes the progress dialog and warns that the import
							// already exists. OK reopens progress and resends the import forced,
							// and any other answer returns false.
							case -16:
								jobresProgressFactory.AutoClose = true;
								jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
								AsyncMessage.ShowWarningMessage(
									(sender, e) =>
									{
										AsyncMessageResult result_message = e.result;
										if (result_message == AsyncMessageResult.OK)
										{
											// A second completion handler on the same factory. It
											// does not check MAXIMUM_PAGES_OVER, CANCEL or
											// CANCEL_FAIL, so those statuses fall to the generic
											// registration error here.
											ProgressShow(jobresProgressFactory, (showResult) =>
											{
												jobresProgressFactory.AutoClose = true;
												jobresProgressFactory.CloseDialog(() => { });

												if (!showResult.Get<bool>(UIPropConst.bResult))
												{
													// スプール転送結果エラー.
													if (showResult.Get<int>(UIPropConst.nReason) == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
													{
														AsyncMessage.ShowErrorMessage(
															(sender2, e2) =>
															{
																AsyncMessageResult result2 = e2.result;
																if (result2 == AsyncMessageResult.OK)
																{
																	callback(false);
																}
															}
															, MessageIdDict.Id.jobRes_ResourceList_DiskFull_Add_Error, list.Get<string>(UIPropConst.JobRecListName)
														);
													}
													else if (showResult.Get<int>(UIPropConst.nReason) == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE)
													{
														AsyncMessage.ShowErrorMessage(
															(sender2, e2) =>
															{
																AsyncMessageResult result2 = e2.result;
																if (result2 == AsyncMessageResult.OK)
																{
																	callback(false);
																}
															}
															, MessageIdDict.Id.jobRes_ResourceList_OutOfPage_Add_Error, list.Get<string>(UIPropConst.JobRecListName)
														);
													}
													else if (showResult.Get<int>(UIPropConst.nReason) == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE)
													{
														AsyncMessage.ShowErrorMessage(
															(sender2, e2) =>
															{
																AsyncMessageResult result2 = e2.result;
																if (result2 == AsyncMessageResult.OK)
																{
																	callback(false);
																}
															}
															, MessageIdDict.Id.jobRes_ResourceList_NoPage_Add_Error, list.Get<string>(UIPropConst.JobRecListName)
														);
													}
													else
													{
														AsyncMessage.ShowErrorMessage(
															(sender2, e2) =>
															{
																AsyncMessageResult result2 = e2.result;
																if (result2 == AsyncMessageResult.OK)
																{
																	callback(false);
																}
															}
															, MessageIdDict.Id.jobRes_Resource_Regist_Error
														);
													}
												}
												else
												{
													callback(showResult.Get<bool>(UIPropConst.bResult));
												}
											});

											// Same arguments as the first import except that the
											// first flag is now true.
											ServiceLocator.Job.JobResourceListImport(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, JobRecListNameProp, JobRecListCommentProp, filename, _TemplateName, true, false, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
											{
												bRet = force_result.Get<bool>(UIPropConst.bResult);
												nRet = force_result.Get<int>(UIPropConst.nDetail);

												if (!bRet)
												{
													// Failures of the forced import use the edit-style
													// messages. In each case the dialog is closed and
													// callback receives false after OK.
													switch (nRet)
													{
														case -15:
															jobresProgressFactory.AutoClose = true;
															jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
															AsyncMessage.ShowErrorMessage(
																(sender_force, e_force) =>
																{
																	AsyncMessageResult result_force = e_force.result;
																	if (result_force == AsyncMessageResult.OK)
																	{
																		callback(false);
																	}
																}
																, MessageIdDict.Id.jobRes_ResourceList_Recset_NotExist_Edit_Error
																, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>(UIPropConst.JobRecListName)
															);
															break;

														case -19:
															jobresProgressFactory.AutoClose = true;
															jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
															AsyncMessage.ShowErrorMessage(
																(sender_force, e_force) =>
																{
																	AsyncMessageResult result_force = e_force.result;
																	if (result_force == AsyncMessageResult.OK)
																	{
																		callback(false);
																	}
																}
																, MessageIdDict.Id.jobRes_ResourceList_Modify_NG_Edit_Error
																, list.Get<string>(UIPropConst.JobRecListName)
															);
															break;

														case -29:
															jobresProgressFactory.AutoClose = true;
															jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
															AsyncMessage.ShowErrorMessage(
																(sender_force, e_force) =>
																{
																	AsyncMessageResult result_force = e_force.result;
																	if (result_force == AsyncMessageResult.OK)
																	{
																		callback(false);
																	}
																}
																, MessageIdDict.Id.jobRes_ResourceList_RscUsing_Edit_Error
																, list.Get<string>(UIPropConst.JobRecListName)
															);
															break;

														default:
															jobresProgressFactory.AutoClose = true;
															jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
															AsyncMessage.ShowErrorMessage(
																(sender_force, e_force) =>
																{
																	AsyncMessageResult result_force = e_force.result;
																	if (result_force == AsyncMessageResult.OK)
																	{
																		callback(false);
																	}
																}
																, MessageIdDict.Id.jobRes_ResourceList_Edit_Error
																, list.Get<string>(UIPropConst.JobRecListName)
															);
															break;
													}
												}
												else
												{
													// On success the detail value is the ticket of the
													// running job, cast to uint, and the factory keeps
													// it for later cancellation.
													jobresProgressFactory.TicketId = (uint)nRet;
													// Covers a cancel pressed before the ticket was
													// known. The cancel request is sent now using both
													// _iotId and the new ticket.
													if (jobresProgressFactory.Canceled)
                                                    {
														PropDict cancelInfo = new PropDict();
														cancelInfo.Add<uint>(UIPropConst.IotId, _iotId);
														cancelInfo.Add<uint>(UIPropConst.TicketId, (uint)nRet);

														ServiceLocator.Job.CancelCreateJobResource(type, cancelInfo, (cancelRes) =>
														{
															if (cancelRes == ResourceResult.OK)
															{
																// The outcome is handed to the factory as CANCEL or
																// CANCEL_FAIL, the same status values ProgressShow
																// turns into the cancel information or cancel error
																// message.
																jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
															}
															else
															{
																jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
															}
														});
													}
												}
											});
										}
										else
										{
											callback(false);
										}
									}
									, MessageIdDict.Id.jobRes_ResourceList_Import_Already, JobRecListNameProp
								);
								break;

							case -36:
								jobresProgressFactory.AutoClose = true;
								jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
								AsyncMessage.ShowErrorMessage(
									(sender, e) =>
									{
										AsyncMessageResult result_message = e.result;
										if (result_message == AsyncMessageResult.OK)
										{
											// bRet is false on this branch, so callback receives
											// false, the same as in the other failure cases.
											callback(bRet);
										}
									}
									, MessageIdDict.Id.jobRes_ResourceList_DiskFull_Add_Error, list.Get<string>(UIPropConst.JobRecListName)
								);
								break;

							default:
								jobresProgressFactory.AutoClose = true;
								jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
								AsyncMessage.ShowErrorMessage(
									(sender, e) =>
									{
										AsyncMessageResult result_message = e.result;
										if (result_message == AsyncMessageResult.OK)
										{
											callback(bRet);
										}
									}
									, MessageIdDict.Id.jobRes_ResourceList_Add_Error
									, list.Get<string>(UIPropConst.JobRecListName)
								);
								break;
						}
					}
					else
					{
						jobresProgressFactory.TicketId = (uint)nRet;
						if (jobresProgressFactory.Canceled)
						{
							PropDict cancelInfo = new PropDict();
							cancelInfo.Add<uint>(UIPropConst.IotId, _iotId);
							cancelInfo.Add<uint>(UIPropConst.TicketId, (uint)nRet);

							ServiceLocator.Job.CancelCreateJobResource(type, cancelInfo, (cancelRes) =>
							{
								if (cancelRes == ResourceResult.OK)
								{
									jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
								}
								else
								{
									jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
								}
							});
						}

						// The client path updates the entry and the selection but does not refresh
						// the list here. Apply refreshes it in its own save callback.
						_formItem.JobRecListName = list.Get<string>(UIPropConst.JobRecListName);
						_formItem.JobRecListComment = list.Get<string>(UIPropConst.JobRecListComment);

						// 選択status更新
						_model.orgSelItem = _formItem;
					}
				});
			}
			else
			{
				ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_FORM_IMP, list.Get<string>(UIPropConst.JobRecListName));
				ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, false, SystemConfiguration.Current.ClientUniqueID, (result) =>
				{
					bRet = result.Get<bool>(UIPropConst.bResult);
					nRet = result.Get<int>(UIPropConst.nDetail);

					if (!bRet)
					{
						// Server failures trim the name in the shared list before any message. For
						// example, "Sales.frm" becomes "Sales", and that trimmed name appears in
						// the messages and is sent by the forced retry below.
						nPos = list.Get<string>(UIPropConst.JobRecListName).LastIndexOf(".");
						if (nPos > 0)
						{
							list.Set<string>(UIPropConst.JobRecListName, list.Get<string>(UIPropConst.JobRecListName).Substring(0, nPos));
						}

						switch (nRet)
						{
							case -15:
								jobresProgressFactory.AutoClose = true;
								jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
								AsyncMessage.ShowErrorMessage(
									(sender, e) =>
									{
										AsyncMessageResult result_message = e.result;
										if (result_message == AsyncMessageResult.OK)
										{
											callback(bRet);
										}
									}
									, MessageIdDict.Id.jobRes_ResourceList_Recset_NotExist_Add_Error
									, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>(UIPropConst.JobRecListName)
								);
								break;

							// Same confirm-and-retry flow as the client -16 case, but it resends
							// the trimmed list through SetJobResourceList with the force flag set
							// to true.
							case -16:
								jobresProgressFactory.AutoClose = true;
								jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
								AsyncMessage.ShowWarningMessage(
									(sender, e) =>
									{
										AsyncMessageResult result_message = e.result;
										if (result_message == AsyncMessageResult.OK)
										{
											ProgressShow(jobresProgressFactory, (showResult) =>
											{
												jobresProgressFactory.AutoClose = true;
												jobresProgressFactory.CloseDialog(() => { });

												if (!showResult.Get<bool>(UIPropConst.bResult))
												{
													// スプール転送結果エラー.
													if (showResult.Get<int>(UIPropConst.nReason) == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL)
													{
														AsyncMessage.ShowErrorMessage(
															(sender2, e2) =>
															{
																AsyncMessageResult result2 = e2.result;
																if (result2 == AsyncMessageResult.OK)
																{
																	callback(false);
																}
															}
															, MessageIdDict.Id.jobRes_ResourceList_DiskFull_Add_Error, list.Get<string>(UIPropConst.JobRecListName)
														);
													}
													else if (showResult.Get<int>(UIPropConst.nReason) == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE)
													{
														AsyncMessage.ShowErrorMessage(
															(sender2, e2) =>
															{
																AsyncMessageResult result2 = e2.result;
																if (result2 == AsyncMessageResult.OK)
																{
																	callback(false);
																}
															}
															, MessageIdDict.Id.jobRes_ResourceList_OutOfPage_Add_Error, list.Get<string>(UIPropConst.JobRecListName)
														);
													}
													else if (showResult.Get<int>(UIPropConst.nReason) == (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE)
													{
														AsyncMessage.ShowErrorMessage(
															(sender2, e2) =>
															{
																AsyncMessageResult result2 = e2.result;
																if (result2 == AsyncMessageResult.OK)
																{
																	callback(false);
																}
															}
															, MessageIdDict.Id.jobRes_ResourceList_NoPage_Add_Error, list.Get<string>(UIPropConst.JobRecListName)
														);
													}
													else
													{
														AsyncMessage.ShowErrorMessage(
															(sender2, e2) =>
															{
																AsyncMessageResult result2 = e2.result;
																if (result2 == AsyncMessageResult.OK)
																{
																	callback(false);
																}
															}
															, MessageIdDict.Id.jobRes_Resource_Regist_Error
														);
													}
												}
												else
												{
													callback(showResult.Get<bool>(UIPropConst.bResult));
												}
											});

											// The forced retry is logged again, under the trimmed
											// name.
											ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OPERATION_JOBRSC_FORM_IMP, list.Get<string>(UIPropConst.JobRecListName));
											ServiceLocator.Job.SetJobResourceList(type, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list, true, SystemConfiguration.Current.ClientUniqueID, (force_result) =>
											{
												bRet = force_result.Get<bool>(UIPropConst.bResult);
												nRet = force_result.Get<int>(UIPropConst.nDetail);

												if (!bRet)
												{
													switch (nRet)
													{
														// Each failure of the forced set closes the dialog
														// and reports false after OK, using the edit-style
														// message that matches its code.
														case -15:
															jobresProgressFactory.AutoClose = true;
															jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
															AsyncMessage.ShowErrorMessage(
																(sender_force, e_force) =>
																{
																	AsyncMessageResult result_force = e_force.result;
																	if (result_force == AsyncMessageResult.OK)
																	{
																		callback(bRet);
																	}
																}
																, MessageIdDict.Id.jobRes_ResourceList_Recset_NotExist_Edit_Error
																, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, list.Get<string>(UIPropConst.JobRecListName)
															);
															break;

														case -19:
															jobresProgressFactory.AutoClose = true;
															jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
															AsyncMessage.ShowErrorMessage(
																(sender_force, e_force) =>
																{
																	AsyncMessageResult result_force = e_force.result;
																	if (result_force == AsyncMessageResult.OK)
																	{
																		callback(bRet);
																	}
																}
																, MessageIdDict.Id.jobRes_ResourceList_Modify_NG_Edit_Error
																, list.Get<string>(UIPropConst.JobRecListName)
															);
															break;

														case -29:
															jobresProgressFactory.AutoClose = true;
															jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
															AsyncMessage.ShowErrorMessage(
																(sender_force, e_force) =>
																{
																	AsyncMessageResult result_force = e_force.result;
																	if (result_force == AsyncMessageResult.OK)
																	{
																		callback(bRet);
																	}
																}
																, MessageIdDict.Id.jobRes_ResourceList_RscUsing_Edit_Error
																, list.Get<string>(UIPropConst.JobRecListName)
															);
															break;

														default:
															jobresProgressFactory.AutoClose = true;
															jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
															AsyncMessage.ShowErrorMessage(
																(sender_force, e_force) =>
																{
																	AsyncMessageResult result_force = e_force.result;
																	if (result_force == AsyncMessageResult.OK)
																	{
																		callback(bRet);
																	}
																}
																, MessageIdDict.Id.jobRes_ResourceList_Edit_Error
																, list.Get<string>(UIPropConst.JobRecListName)
															);
															break;
													}
												}
												else
												{
													jobresProgressFactory.TicketId = (uint)nRet;
													if (jobresProgressFactory.Canceled)
                                                    {
														PropDict cancelInfo = new PropDict();
														cancelInfo.Add<uint>(UIPropConst.IotId, _iotId);
														cancelInfo.Add<uint>(UIPropConst.TicketId, (uint)nRet);

														ServiceLocator.Job.CancelCreateJobResource(type, cancelInfo, (cancelRes) =>
														{
															if (cancelRes == ResourceResult.OK)
															{
																jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
															}
															else
															{
																jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
															}
														});
													}

													// A successful forced set updates the entry and the
													// selection and refreshes the list. Apply's save
													// callback then refreshes the list again with the
													// entered name.
													_formItem.JobRecListName = list.Get<string>(UIPropConst.JobRecListName);
													_formItem.JobRecListComment = list.Get<string>(UIPropConst.JobRecListComment);

													// 選択status更新
													_model.orgSelItem = _formItem;

													// 一覧を更新
													_model.JobResourceListRefresh();
												}
											});
										}
										else
										{
											callback(false);
										}
									}
									, MessageIdDict.Id.jobRes_ResourceList_Already, list.Get<string>(UIPropConst.JobRecListName)
								);
								break;

							case -13:
								jobresProgressFactory.AutoClose = true;
								jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
								AsyncMessage.ShowErrorMessage(
									(sender, e) =>
									{
										AsyncMessageResult result_message = e.result;
										if (result_message == AsyncMessageResult.OK)
										{
											callback(bRet);
										}
									}
									, MessageIdDict.Id.jobRes_ResourceList_MaxEntry_Add_Error
									, list.Get<string>(UIPropConst.JobRecListName)
								);
								break;

							case -36:
								jobresProgressFactory.AutoClose = true;
								jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
								AsyncMessage.ShowErrorMessage(
									(sender, e) =>
									{
										AsyncMessageResult result_message = e.result;
										if (result_message == AsyncMessageResult.OK)
										{
											callback(bRet);
										}
									}
									, MessageIdDict.Id.jobRes_ResourceList_DiskFull_Add_Error, list.Get<string>(UIPropConst.JobRecListName)
								);
								break;

							default:
								jobresProgressFactory.AutoClose = true;
								jobresProgressFactory.CloseDialog(() => { jobresProgressFactory.AutoClose = false; });
								AsyncMessage.ShowErrorMessage(
									(sender, e) =>
									{
										AsyncMessageResult result_message = e.result;
										if (result_message == AsyncMessageResult.OK)
										{
											callback(bRet);
										}
									}
									, MessageIdDict.Id.jobRes_ResourceList_Add_Error
									, list.Get<string>(UIPropConst.JobRecListName)
								);
								break;
						}
					}
					else
					{
						// Same ticket and late-cancel handling as the client path, using the
						// detail value of the first set request.
						jobresProgressFactory.TicketId = (uint)nRet;
						if (jobresProgressFactory.Canceled)
						{
							PropDict cancelInfo = new PropDict();
							cancelInfo.Add<uint>(UIPropConst.IotId, _iotId);
							cancelInfo.Add<uint>(UIPropConst.TicketId, (uint)nRet);

							ServiceLocator.Job.CancelCreateJobResource(type, cancelInfo, (cancelRes) =>
							{
								if (cancelRes == ResourceResult.OK)
								{
									jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
								}
								else
								{
									jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
								}
							});
						}

						// Unlike the client path, the server path refreshes the list here as well,
						// before the progress result reaches Apply.
						_formItem.JobRecListName = list.Get<string>(UIPropConst.JobRecListName);
						_formItem.JobRecListComment = list.Get<string>(UIPropConst.JobRecListComment);

						// 選択status更新
						_model.orgSelItem = _formItem;

						// 一覧を更新
						_model.JobResourceListRefresh();
					}
				});
			}
		}

		/// <summary>
		/// 検証済み登録項目内容整合性チェック処理
		/// </summary>
		/// <returns>検証結果</returns>
		private int DataCheck(PropDict CheckDict)
		{
			// Returns 0 for edits without checking anything. In create mode it returns the first
			// problem found as a UIMessageId code.
			int ret = 0;

			if (_IsNew)
			{
				// The file is checked before the template. When both are empty, only
				// SELECT_NONE_ERROR is returned.
				if (CheckDict.Get<string>(UIPropConst.FormFileName) == "")
				{
					ret = (int)UIMessageId.SELECT_NONE_ERROR;
					return ret;
				}
				if (CheckDict.Get<string>("PrtOptTemplateName") == "")
				{
					ret = (int)UIMessageId.TEMPLATE_SELECT_NONE_ERROR;
					return ret;
				}
			}

			return ret;
		}

		/// <summary>
		/// 検証エラー時の表示メッセージ(リソース毎)
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		private bool viewMessage(int code)
		{
			// Shows the message that matches a DataCheck code and returns false in every case.
			// Codes without a case show nothing and still return false, so Apply stops either way.
			bool ret = false;

			switch ((UIMessageId)code)
			{
				#region UI起因エラー
				case UIMessageId.SELECT_NONE_ERROR: //未選択の場合.
					AsyncMessage.ShowErrorMessage(
						(sender, e) =>
						{
							// The button the user pressed is read but does nothing, so
							// acknowledging the message has no further effect.
							AsyncMessageResult result = e.result;
						}
						, MessageIdDict.Id.jobRes_Form_NotSelect
					);
					break;

				case UIMessageId.TEMPLATE_SELECT_NONE_ERROR: //テンプレート名称未入力の場合.
					AsyncMessage.ShowErrorMessage(
						(sender, e) =>
						{
							AsyncMessageResult result = e.result;
						}
						, MessageIdDict.Id.jobRes_Form_Template_NotSelect
					);
					break;

					#endregion
			}
			return ret;
		}

		/// <summary>
		/// プログレスバーの処理本体.
		/// プログレス情報を引数として処理が終わったら関数を抜ける.
		/// </summary>
		/// <param name="jobresProgressFactory">リソース登録/編集のプログレス</param>
		private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
		{
			// Shows the progress dialog and converts the integer status passed to its handler into
			// a PropDict with bResult and nReason, which it gives to completed.
			jobresProgressFactory.ShowDialog((str, result) =>
			{
				PropDict ret = new PropDict();
				// Any integer can be cast to the enum. Values without a named member end up in the
				// default case.
				PROGRESS_STATUS pstatus = (PROGRESS_STATUS)result;

				switch (pstatus)
				{
					// END is the only status that produces bResult true. Every listed failure
					// keeps its own value as nReason, so 36 becomes bResult false with nReason 36,
					// which SaveResource shows as the disk-full message.
					case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
						ret.Add<bool>(UIPropConst.bResult, true);
						ret.Add<int>(UIPropConst.nReason, (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
						break;
					case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
						ret.Add<bool>(UIPropConst.bResult, false);
						ret.Add<int>(UIPropConst.nReason, (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
						break;
					case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
						ret.Add<bool>(UIPropConst.bResult, false);
						ret.Add<int>(UIPropConst.nReason, (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
						break;
					case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
						ret.Add<bool>(UIPropConst.bResult, false);
						ret.Add<int>(UIPropConst.nReason, (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
						break;
					case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE:
						ret.Add<bool>(UIPropConst.bResult, false);
						ret.Add<int>(UIPropConst.nReason, (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE);
						break;
					case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE:
						ret.Add<bool>(UIPropConst.bResult, false);
						ret.Add<int>(UIPropConst.nReason, (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE);
						break;
					case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER:
						ret.Add<bool>(UIPropConst.bResult, false);
						ret.Add<int>(UIPropConst.nReason, (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER);
						break;
					// Unlisted values, including RUN (1) and ERROR (4), are reported as ERROR.
					// SaveResource answers them with the generic registration error.
					default:
						ret.Add<bool>(UIPropConst.bResult, false);
						ret.Add<int>(UIPropConst.nReason, (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
						break;
				}

				// completed is called once for each time the dialog reports a status, whichever
				// case was taken.
				completed(ret);
			});
		}
	}
}
