/*
 * Lists the subfolders of the selected folder so that a folder, not a file, is picked. The
 * constructor adds a single match-all filter and selects it. ReloadFiles fills FileItems from the
 * model's asynchronous GetFolders call. Selection changes set SelectedFileName, which
 * SelectedFilePath appends to the selected folder's FullName.
 */
using System.Linq;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models.FileSelection;
using System;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// View model for choosing a folder.
    /// </summary>
    public class FolderSelectionViewModel : FileSelectionViewModel
    {
        public FolderSelectionViewModel(SelectableSourceType selectableType = SelectableSourceType.Both, bool enableSaveToServerFolder = false)
            : base(false, selectableType, true, enableSaveToServerFolder, false)
        {
            FilterItems.Add(new FilterItem(ApplicationStrings.fileSelection_fileType_folder, "*"));
            SelectedFilterPattern = FilterItems[0].Pattern;
        }

        protected override void ReloadFiles(Action<bool> completed)
        {
            // The list is emptied even when no folder is selected; in that case the method returns
            // without calling completed.
            FileItems.Clear();

            if (SelectedFolderItem != null)
            {
                // The callback checks cancellation on this captured model, the one that started
                // the reload, even if _model is reassigned meanwhile.
                var model = _model;
                _model.GetFolders(SelectedFolderItem.FullName, (result, ary) =>
                {
                    // On cancel the callback returns without adding items or calling completed.
                    if (model.IsCanceled)
                    {
                        Logger.Warn("reload folder canceled");
                        return;
                    }

                    if (result == ServiceResult.OK)
                    {
                        if (ary.item != null)
                        {
                            // Subfolders are appended in ascending order of their Name entry, so B
                            // then A arrive as A, B.
                            foreach (PropDict pd in ary.item.OrderBy(d => ((PropDict)d).Get<string>("Name")))
                            {
                                FileItems.Add(new FileItem(SelectedFolderItem, pd, true));
                            }
                        }

                        // After each successful load SelectedFileName holds the current folder's
                        // name, before any subfolder is picked.
                        SelectedFileName = SelectedFolderItem.Name;

                        if ( completed != null )
                        {
                            completed(true);
                        }
                    }
                    else
                    {
                        // On failure FileItems stays empty, and the error is logged and reported
                        // as false.
                        Logger.Error("failed to get subfolder: {0}", SelectedFolderItem.FullName);
                        if ( completed != null )
                        {
                            completed(false);
                        }
                    }
                },false);
            }
        }

        protected override void OnFileSelectionChanged()
        {
            // An empty selection clears SelectedFileName, and only the single SelectedFileItem is
            // read.
            if (SelectedFileItem != null)
            {
                SelectedFileName = SelectedFileItem.Name;
            }
            else
            {
                SelectedFileName = null;
            }
        }

        public override string SelectedFilePath
        {
            get
            {
                if (SelectedFolderItem == null)
                {
                    return null;
                }

                // With a folder but no item selected, the folder's own FullName is the result;
                // otherwise the name is appended with no separator added here.
                if (SelectedFileItem == null)
                {
                    return SelectedFolderItem.FullName;
                }

                return SelectedFolderItem.FullName + SelectedFileName;
            }
        }
    }
}
