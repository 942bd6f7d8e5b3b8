/*
 * Builds and shows the dialogs for the clear-pattern resource list: new, edit, single and multiple
 * copy, export and import, plus a confirmation before deleting selected entries. Each Show method
 * first asks the base factory's StartOpening whether to stop. It then builds its dialog into the
 * shared dialogView field, sets the title, shows it and calls CancelOpening. New, edit and copy
 * dialogs are built only while dialogView is null, but export and import rebuild it every time.
 * Every dialog's Closed handler dispatches a list refresh event, and ReDisplay asks the model for
 * that refresh directly.
 */
using System;
using System.Windows;
using System.Xaml;

using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using System.Collections;
using System.Collections.Generic;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// 出力設定のダイアログ
    /// モデル、ビューモデルのコンテキストUIクラス
    /// 各種のダイアログボックスはここを経由し表示する
    /// </summary>
    public class ClearPatternProps : DialogFactory<ClearPatternPropModel, ClearPatternPropVM, ClearPatternPropView>
    {
        #region 定数
        /// <summary>
        /// Window sizes in device-independent units: the new dialog first, then edit, copy (used
        /// for both single and multiple copy) and export/import.
        /// </summary>
        private const int DIALOG_HEIGHT = 660;  //ダイアログの縦サイズ
        private const int DIALOG_WIDTH = 800;  //ダイアログの横サイズ
        private const int DIALOG_EDIT_HEIGHT = 500;  //ダイアログの縦サイズ
        private const int DIALOG_EDIT_WIDTH = 650;  //ダイアログの横サイズ
		private const int DIALOG_COPY_HEIGHT = 450;
		private const int DIALOG_COPY_WIDTH = 500;
		private const int DIALOG_EXPIMP_HEIGHT = 660;
		private const int DIALOG_EXPIMP_WIDTH = 750;
        #endregion 定数

        #region フィールド
		/// <summary>
		/// One window slot shared by every dialog this instance shows. Init, InitEdit, InitCopy and
		/// InitMultiCopy build only while it is null, so on one instance they reuse whatever window
		/// is already here, whereas InitExport and InitImport replace it each time.
		/// </summary>
		private DialogView dialogView;

        /// <summary>
        /// _item is set only by the single-item constructor and _items only by the list
        /// constructor, so the other one stays null. The Init method used must match the
        /// constructor: InitMultiCopy reads _items, and every other Init reads _item.
        /// </summary>
        private ClearPatternItemModel _item;
        private ClearPatternModel _clearModel;
        private System.Collections.IList _items;
        #endregion


        #region プロパティ
		private ClearPatternPropAddView _addview;
		private ClearPatternPropEditModel    _editmodel;
		private ClearPatternPropEditVM    _editvm;
		private ClearPatternPropEditView  _editview;
		
		//copy
		private ClearPatternCopyModel modelCopy;
		private ClearPatternCopyVM    vmCopy;
		private ClearPatternCopyView  viewCopy;
		
		//save
		private JobResExportCommonModel modelExport;
		private JobResExportCommonVM    vmExport;
		private JobResExportCommonView  viewExport;

		//load
		private JobResImportCommonModel modelImport;
		private JobResImportCommonVM    vmImport;
		private JobResImportCommonView  viewImport;

        #endregion プロパティ

        #region コンストラクタ

        /// <summary>
        /// 複数選択用のコンストラクタ
        /// </summary>
        /// <param name="items"></param>
        public ClearPatternProps(ClearPatternItemModel item,ClearPatternModel clearModel)
        {
            // Single-item form. item may be null, as the new command passes it, and is handed
            // unchanged to the edit or copy model.
            _item = item;
            _clearModel = clearModel;
        }
        public ClearPatternProps(System.Collections.IList items, ClearPatternModel clearModel)
        {
            // List form, used by ClearPatternVM when zero or several entries are selected for
            // copying.
            _items = items;
            _clearModel = clearModel;
        }
        #endregion コンストラクタ

        #region private
        private void Init()
        {
            // The new dialog uses the edit model and edit view model but shows the add view as its
            // content, at the larger new-dialog size.
            if (dialogView == null)
            {
                _editmodel = new ClearPatternPropEditModel(_item, _clearModel);
                _editvm    = new ClearPatternPropEditVM(_editmodel);
                _addview   = new ClearPatternPropAddView();
                dialogView   = new DialogView( DialogViewButtons.OKCancel | DialogViewButtons.Help );
                dialogView.DialogContent = _addview;      
                ((FrameworkElement)dialogView).DataContext = _editvm;        
                ((FrameworkElement)dialogView).Height      = DIALOG_HEIGHT;
                ((FrameworkElement)dialogView).Width       = DIALOG_WIDTH;
                // Every dialog routes its close to addDialog_Closed, so closing any of them, with
                // OK or Cancel, raises the same list refresh.
                dialogView.Closed += addDialog_Closed;
            }
        }

        private void InitEdit()
        {
            if (dialogView == null)
            {
                // Same wiring as Init, but with the edit view and the edit size.
                _editmodel = new ClearPatternPropEditModel(_item, _clearModel);
                _editvm    = new ClearPatternPropEditVM(_editmodel);
                _editview  = new ClearPatternPropEditView();
                dialogView = new DialogView( DialogViewButtons.OKCancel | DialogViewButtons.Help );
                dialogView.DialogContent = _editview;
                ((FrameworkElement)dialogView).DataContext = _editvm;
                ((FrameworkElement)dialogView).Height = DIALOG_EDIT_HEIGHT;
                ((FrameworkElement)dialogView).Width = DIALOG_EDIT_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
        }

		// copyを生成する関数
		private void InitCopy()
		{
            if (dialogView == null)
            {
				// The copy model receives the single _item; the multiple-copy form below differs
				// only in passing _items.
				modelCopy  = new ClearPatternCopyModel(_item, _clearModel);
				vmCopy     = new ClearPatternCopyVM(modelCopy);
				viewCopy   = new ClearPatternCopyView();
				dialogView = new DialogView( DialogViewButtons.OKCancel | DialogViewButtons.Help );
				dialogView.DialogContent = viewCopy;
				((FrameworkElement)dialogView).DataContext = vmCopy;
				((FrameworkElement)dialogView).Height = DIALOG_COPY_HEIGHT;
				((FrameworkElement)dialogView).Width = DIALOG_COPY_WIDTH;
				dialogView.Closed += addDialog_Closed;
			}
		}

		private void InitMultiCopy()
		{
            if (dialogView == null)
            {
				modelCopy  = new ClearPatternCopyModel(_items, _clearModel);
				vmCopy     = new ClearPatternCopyVM(modelCopy);
				viewCopy   = new ClearPatternCopyView();
				dialogView = new DialogView( DialogViewButtons.OKCancel | DialogViewButtons.Help );
				dialogView.DialogContent = viewCopy;
				((FrameworkElement)dialogView).DataContext = vmCopy;
				((FrameworkElement)dialogView).Height = DIALOG_COPY_HEIGHT;
				((FrameworkElement)dialogView).Width = DIALOG_COPY_WIDTH;
				dialogView.Closed += addDialog_Closed;
			}
		}

		private void InitExport()
		{
			// 選択されているリソースのリストを取得
			int cntItems = _clearModel.JobRscListSelectedItems.Count;
			List<string> names = new List<string>();
			
			// Names come from the model's current selection, not from _item or _items. With
			// nothing selected, an empty list is passed to the export model.
			if (cntItems > 0) {
				foreach(ClearPatternItemModel item in _clearModel.JobRscListSelectedItems)
				{
					names.Add(item.JobRecListName);
				}
            }
			
			modelExport = new JobResExportCommonModel( (int)JobResourceType.CptRsc, // 出力対象となるリソースのセット種別
													_clearModel.JobRecSetName, // ダイアログ用のリソースセット名
													names, // 出力対象となるリソースのリスト
													_clearModel.JobRecListComment);
			vmExport    = new JobResExportCommonVM( modelExport );

		    //アプリケーション制御データの既定値を保存時へ反映
		    if ("Client" == AppSettings.Current.ClearPatternSource)
		    {
			    // Only the exact setting "Client" selects the local source; any other value,
			    // including null, selects the printer.
			    vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
		    }
		    else
		    {
			    vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
		    }
		   	// A stored folder replaces the default only when it is not the empty string. A null
		   	// setting is not equal to "" and is therefore copied as is.
		   	if (AppSettings.Current.ClearPatternClientFolder != "")
		    {
			    vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.ClearPatternClientFolder;
		    }
		    else
		    {
			    vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
		    }
		    if (AppSettings.Current.ClearPatternServerFolder != "")
		    {
			    vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.ClearPatternServerFolder;
		    }
		    else
		    {
			    vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
		    }
        
			// This method has no null check on dialogView, so each export replaces the window left
			// by any earlier dialog on this instance.
			viewExport   = new JobResExportCommonView();
			dialogView   = new DialogView( DialogViewButtons.OKCancel | DialogViewButtons.Help );
            dialogView.DialogContent = viewExport;
            ((FrameworkElement)dialogView).DataContext = vmExport;
            ((FrameworkElement)dialogView).Height = DIALOG_EXPIMP_HEIGHT;
            ((FrameworkElement)dialogView).Width  = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += addDialog_Closed;
		}

		private void InitImport()
		{
			// Import passes the model's whole resource-set collection rather than a list of
			// selected names.
			modelImport = new JobResImportCommonModel( (int)JobResourceType.CptRsc, // インポート対象のリソースセット種別
														_clearModel.JobRecSetName, // ダイアログ用のリソースセット名
														_clearModel.jobRecSet // インポート定義に含めるリソースセットへの参照
													); 
            vmImport    = new JobResImportCommonVM( modelImport );
		    //アプリケーション制御データの既定値を復元時へ反映
		    if ("Client" == AppSettings.Current.ClearPatternSource)
		    {
			    // Same source and folder defaults as export, but applied to FileSelection instead
			    // of FolderSelection.
			    vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
		    }
		    else
		    {
			    vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
		    }
		   	if (AppSettings.Current.ClearPatternClientFolder != "")
		    {
			    vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.ClearPatternClientFolder;
		    }
		    else
		    {
			    vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
		    }
		    if (AppSettings.Current.ClearPatternServerFolder != "")
		    {
			    vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.ClearPatternServerFolder;
		    }
		    else
		    {
			    vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
		    }

			viewImport   = new JobResImportCommonView( vmImport ); // インポートダイアログ生成時にコンストラクタにViewModelを渡す
			dialogView   = new DialogView( DialogViewButtons.OKCancel | DialogViewButtons.Help );
            dialogView.DialogContent = viewImport;
            ((FrameworkElement)dialogView).DataContext = vmImport;
            ((FrameworkElement)dialogView).Height = DIALOG_EXPIMP_HEIGHT;
            ((FrameworkElement)dialogView).Width  = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += addDialog_Closed;
		}

        #endregion

        #region public
        /// <summary>
        /// modeless表示
        /// </summary>
        /// <returns>ダイアログの戻り値（OK/CANCEL）</returns>
        public void ShowNew()
        {
            // A true result from the base factory's StartOpening ends the call before anything is
            // built or shown.
            if (StartOpening())
            {
                return;
            }
            Init();
			dialogView.Title = ApplicationStrings.ClearPattern_Resource_New_title;
            dialogView.Show();
            // CancelOpening follows every path that got past StartOpening, so the two calls
            // bracket each opening.
            CancelOpening();
        }

		// modeless表示
        public void ShowEdit()
        {
            if (StartOpening())
            {
                return;
            }
            
            InitEdit();
			dialogView.Title = ApplicationStrings.ClearPattern_Resource_Edit_title;
            dialogView.Show();
            CancelOpening();
        }

        public void ShowDelete()
        {
            if (StartOpening())
            {
                return;
            }
			// With nothing selected, no confirmation appears and only CancelOpening runs.
			int cntItems = _clearModel.JobRscListSelectedItems.Count;
			if ( cntItems > 0 )
			{
				List<string> names = new List<string>();
				foreach(ClearPatternItemModel item in _clearModel.JobRscListSelectedItems)
				{
					names.Add(item.JobRecListName);
				}
	
				//削除確認メッセージを表示
				AsyncMessage.ShowWarningMessageForMultiSelection(
					delegate(object sender ,AsyncMessageNotifyEventArgs e)
					{
						// On Yes, the names captured before the message was shown are deleted
						// through the model. On any other answer, the toolbar flags are reset:
						// every button is enabled except copy, which is disabled.
						if (AsyncMessageResult.Yes == e.result)
						{
							_clearModel.DeleteJobResourceList(names);
						}
						else
						{
							_clearModel.IsBtnRscNew = true;
							_clearModel.IsBtnRscEdit = true;
							_clearModel.IsBtnRscDelete = true;
							_clearModel.IsBtnRscCopy = false;
							_clearModel.IsBtnRscSave = true;
							_clearModel.IsBtnRscLoad = true;
						}
					}
					,"jobRes_ResourceList_Delete"
					,"jobRes_ResourceList_Multi_Main"
					,names
					,cntItems);				
			}
			CancelOpening();
		}
		
		// modeless copy表示
        public void ShowCopy()
        {
            if (StartOpening())
            {
                return;
            }
            
            InitCopy();
			dialogView.Title = ApplicationStrings.ClearPattern_Resource_Copy_title;
            dialogView.Show();
            CancelOpening();
        }

        // modeless copy表示
        public void ShowMultiCopy()
        {
            if (StartOpening())
            {
                return;
            }

            InitMultiCopy();
            dialogView.Title = ApplicationStrings.ClearPattern_Resource_Copy_title + ApplicationStrings.jobRes_MultiCopy_title;
            dialogView.Show();
            CancelOpening();
        }

		// modeless export表示
        public void ShowSave()
        {
            if (StartOpening())
            {
                return;
            }
            
            InitExport(); 
			dialogView.Title = ApplicationStrings.ClearPattern_Resource_Export_title;
            dialogView.Show();
            CancelOpening();
        }

		// modeless import表示
        public void ShowLoad()
        {
            if (StartOpening())
            {
                return;
            }
            
            InitImport();
			dialogView.Title = ApplicationStrings.ClearPattern_Resource_Import_title;
            dialogView.Show();
            CancelOpening();
        }

        /// <summary>
        /// use for sync after new/edit a item
        /// </summary>
        public void ReDisplay()
        {
            // Same refresh the model performs when ClearPatternVM.JobRecSetValue selects a set.
            _clearModel.JobResourceListRefresh();
        }
		
        private void addDialog_Closed(object sender, EventArgs e)
        {
            // Any failure while raising the refresh is caught, and only its stack trace is logged
            // at debug level, so no exception leaves this handler.
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd<bool>("result", dialogView.DialogResult == true);
                args.ArgsAdd<bool>("modified", true);
                ServerEvent se = new ServerEvent();
                se.type = "JobClearPatternListRefresh";
                ServiceLocator.Event.DispatchEvent(se);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
		

        #endregion

    }
}
