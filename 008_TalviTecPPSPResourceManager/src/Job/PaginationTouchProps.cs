/*
 * Opens the touch-screen dialogs for managing pagination job resources: new, edit, copy, export,
 * import, delete and refresh. Each public Show method picks a localized title and passes it to a
 * private helper, which builds the matching dialog factory and shows it. The new, edit and copy
 * dialogs receive the item and pagination model given to the constructor. Export, delete and
 * refresh work from the model's selected resource list and the currently selected resource set.
 */
using System.Collections;
using System.Collections.Generic;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Pagination;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class PaginationTouchProps
    {
        private PaginationItemModel _item;
        private PaginationModel _pageModel;
        private IList _items;

        /// <summary>
        /// Stores the item for the setting and copy dialogs; the other constructor stores a list
        /// instead and leaves the item null.
        /// </summary>
        public PaginationTouchProps(PaginationItemModel item, PaginationModel page)
        {
            _item = item;
            _pageModel = page;
        }

        public PaginationTouchProps(IList items, PaginationModel pageModel)
        {
            _items = items;
            _pageModel = pageModel;
        }

        // 設定ダイアログ表示
        private void Init(string strTitle)
        {
            PaginationTouchSettingFactory factory = new PaginationTouchSettingFactory(_item, _pageModel);
            factory.Title = strTitle;
            factory.ShowDialog();
        }

        // コピーダイアログ表示
        private void InitCopy(string strTitle)
        {
            PaginationTouchCopyFactory factory = new PaginationTouchCopyFactory(_item, _pageModel);
            factory.Title = strTitle;
            factory.ShowDialog();
        }

        // 保存ダイアログ表示
        private void InitExport(string strTitle)
        {
            // The names of all selected rows are gathered for the export dialog. With no selection
            // the list stays empty and the dialog still opens.
            int count = _pageModel.JobRscListSelectedItems.Count;
            List<string> names = new List<string>();
            if (count > 0)
            {
                foreach (PaginationItemModel item in _pageModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
            }
            // The type code 14 here is the same one passed for import and delete, and the target
            // is the resource set currently selected.
            JobResTouchExportFactory factory = new JobResTouchExportFactory(14, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, names, _pageModel.JobRecListComment);
            factory.Title = strTitle;
            factory.ShowDialog();
        }

        // 読出しダイアログ表示
        private void InitImport(string strTitle)
        {
            JobResTouchImportFactory factory = new JobResTouchImportFactory(14, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            factory.Title = strTitle;
            factory.ShowDialog();
        }

        // 新規
        public void ShowNew()
        {
            Init(ApplicationStrings.TouchUI_Pagination_Resource_New_title);
        }

        // 編集
        public void ShowEdit()
        {
            string title = "";
            // Users without the PaginationView_Edit authority get the same dialog under the
            // reference title instead of the edit title.
            if (!SystemState.LogonState.HasAuthority("PaginationView_Edit"))
            {
                title = ApplicationStrings.TouchUI_Pagination_Resource_Reference_title;
            }
            else
            {
                title = ApplicationStrings.TouchUI_Pagination_Resource_Edit_title;
            }
            Init(title);
        }

        // 削除
        public void ShowDelete()
        {
            int count = _pageModel.JobRscListSelectedItems.Count;
            // With nothing selected no warning appears and nothing is deleted. Otherwise the names
            // are collected before the prompt, so the deletion uses the selection as it was when
            // the user was asked.
            if (count > 0)
            {
                List<string> names = new List<string>();
                foreach (PaginationItemModel item in _pageModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    // Only Yes deletes; any other answer leaves the resources in place.
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        _pageModel.DeleteJobResourceList(14, names);
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, count);
            }
        }

        // コピー
        public void ShowCopy()
        {
            InitCopy(ApplicationStrings.TouchUI_Pagination_Resource_Copy_title);
        }

        // 保存
        public void ShowSave()
        {
            InitExport(ApplicationStrings.TouchUI_Pagination_Resource_Export_title);
        }

        // 読出し
        public void ShowLoad()
        {
            InitImport(ApplicationStrings.TouchUI_Pagination_Resource_Import_title);
        }

        // 再表示
        public void ReDisplay()
        {
            // Refreshes the job resource list, passing null as its only argument.
            _pageModel.JobResourceListRefresh(null);
        }
    }
}
