/*
 * Drives the open dialog's file list. The constructor turns a pipe-separated filter into
 * FilterItems. ReloadFiles refills FileItems for the selected folder through the shared model's
 * asynchronous GetFiles call and then its GetFolders call, so folders end up ahead of files. For a
 * network source it first connects the root folder that the selected path starts with, and
 * disconnects it again when the reload ends. Selection changes rebuild SelectedFileName, which
 * SelectedFilePath appends to the selected folder's FullName.
 */
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.ViewModels {
    /// <summary>
    /// ネットワークの「開く」ダイアログのViewModelです。
    /// </summary>
    public class OpenFileSelectionViewModel : FileSelectionViewModel {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="filter">Fileフィルター。</param>
        /// <param name="multiSelect">複数ファイルの選択を可能とします。</param>
        /// <param name="selectableType">選択可能なタイプ</param>
        /// <param name="isTextBoxReadOnly">テキストボックスを読み取り専用とします。</param>
        public OpenFileSelectionViewModel(
            string filter,
            bool multiSelect = false,
            SelectableSourceType selectableType = SelectableSourceType.Both,
            bool isTextBoxReadOnly = false)
            : base(multiSelect, selectableType, isTextBoxReadOnly)
        {
            // The filter alternates description and pattern: "Text|*.txt|All|*.*" splits into four
            // parts and gives two FilterItems. A filter with an odd number of parts, including an
            // empty filter, makes the i + 1 index run past the end of the array.
            var filterItems = filter.Split('|');
            for( var i = 0; i < filterItems.Length; i += 2 ) {
                FilterItems.Add( new FilterItem( filterItems[i], filterItems[i + 1] ) );
            }
            // The first pair's pattern becomes the initial selection, so the filter must hold at
            // least one description and pattern pair.
            SelectedFilterPattern = FilterItems[0].Pattern;
        }
        /// <summary>
        /// ファイルリストを再読みこみします。
        /// </summary>
        /// <param name="completed">完了デリゲート。</param>
        protected override void ReloadFiles(System.Action<bool> completed) {
            // The list is cleared before the null check. With no selected folder the method
            // returns with an empty list, and completed is never called.
            FileItems.Clear();
            if (SelectedFolderItem == null) {
                return;
            }
            if (FileSelectionSourceType.Network == SourceType) {
                var model = _model as NetworkFileSelectionModel;
                // Takes the longest-named root in FolderItems whose Name is a prefix of the selected path,
                // compared case-insensitively under the current culture. The root's DisplayName,
                // not its Name, is what gets connected and disconnected below.
                var rootFolder = FolderItems.Where(x => SelectedFolderItem.FullName.StartsWith(x.Name, System.StringComparison.CurrentCultureIgnoreCase)).OrderByDescending(x => x.Name.Length).FirstOrDefault();
                if (rootFolder == null) {
                    Logger.Error("root folder not found: {0}", SelectedFolderItem.FullName);
                    if (completed != null) {
                        completed(false);
                    }
                    return;
                }
                // A failed connect does not stop the reload. It only leaves isConnect false, so no
                // disconnect is attempted later and the listing still runs.
                model.ConnectNetworkFolder(rootFolder.DisplayName, resC => {
                    bool isConnect = false;
                    if (resC == ServiceResult.SUCCESS) {
                        isConnect = true;
                    }
                    // Cancel is checked after every asynchronous step. On cancel the folder is
                    // disconnected only if this call connected it, and completed receives false.
                    if (model.IsCanceled) {
                        Logger.Warn("reload file canceled");
                        if (isConnect) {
                            model.DisconnectNetworkFolder(rootFolder.DisplayName, resDC => {
                                if (resDC != ServiceResult.SUCCESS) {
                                    Logger.Warn("failed Disconnect : {0}", rootFolder.DisplayName);
                                }
                            });
                        }
                        if (completed != null) {
                            completed(false);
                        }
                        return;
                    }
                    // model is the same object as _model, cast to NetworkFileSelectionModel for
                    // connecting and disconnecting; listing goes through the base model.
                    _model.GetFiles(SelectedFolderItem.FullName, SelectedFilterPattern, (result, ary) => {
                        if (model.IsCanceled) {
                            Logger.Warn("reload file canceled");
                            if (isConnect) {
                                model.DisconnectNetworkFolder(rootFolder.DisplayName, resDC => {
                                    if (resDC != ServiceResult.SUCCESS) {
                                        Logger.Warn("failed Disconnect : {0}", rootFolder.DisplayName);
                                    }
                                });
                            }
                            if (completed != null) {
                                completed(false);
                            }
                            return;
                        }
                        if (result == ServiceResult.SUCCESS) {
                            if (ary.item != null) {
                                // Files are sorted ascending by their Name entry and appended in
                                // that order.
                                foreach (PropDict item in ((object[])ary.item).OrderBy(d => ((PropDict)d).Get<string>("Name"))) {
                                    FileItems.Add(new FileItem(SelectedFolderItem, item));
                                }
                            }
                            // Folders are fetched only after the file listing succeeds, so a
                            // failed file listing skips folders entirely.
                            _model.GetFolders(SelectedFolderItem.FullName, (result2, ary2) => {
                                if (model.IsCanceled) {
                                    Logger.Warn("reload folder canceled");
                                    if (isConnect) {
                                        model.DisconnectNetworkFolder(rootFolder.DisplayName, resDC => {
                                            if (resDC != ServiceResult.SUCCESS) {
                                                Logger.Warn("failed Disconnect : {0}", rootFolder.DisplayName);
                                            }
                                        });
                                    }
                                    if (completed != null) {
                                        completed(false);
                                    }
                                    return;
                                }
                                if (result2 == ServiceResult.SUCCESS) {
                                    if (ary2.item != null) {
                                        // Folders are sorted descending and each one is inserted
                                        // at index 0, which turns them back into ascending order
                                        // ahead of the files. For example, B then A inserted gives
                                        // A, B, followed by the files.
                                        foreach (PropDict item2 in ((object[])ary2.item).OrderByDescending(d => ((PropDict)d).Get<string>("Name"))) {
                                            FileItems.Insert(0, new FileItem(SelectedFolderItem, item2, true));
                                        }
                                    }
                                    // The disconnect is started but not awaited. completed(true)
                                    // fires right away, and a failed disconnect is only logged.
                                    if (isConnect) {
                                        model.DisconnectNetworkFolder(rootFolder.DisplayName, resDC => {
                                            if (resDC != ServiceResult.SUCCESS) {
                                                Logger.Warn("failed Disconnect : {0}", rootFolder.DisplayName);
                                            }
                                        });
                                    }
                                    if (completed != null) {
                                        completed(true);
                                    }
                                } else {
                                    // A folder-list failure shows an error message by resource
                                    // key, while a file-list failure is only logged.
                                    AsyncMessage.ShowErrorMessage(null, "fileSelection_folderList_failed");
                                    if (isConnect) {
                                        model.DisconnectNetworkFolder(rootFolder.DisplayName, resDC => {
                                            if (resDC != ServiceResult.SUCCESS) {
                                                Logger.Warn("failed Disconnect : {0}", rootFolder.DisplayName);
                                            }
                                        });
                                    }
                                    if (completed != null) {
                                        completed(false);
                                    }
                                }
                            });
                            return;
                        }
                        // Reached only when GetFiles did not return SUCCESS.
                        Logger.Error("failed to get flies: {0}", SelectedFolderItem.FullName);
                        if (isConnect) {
                            model.DisconnectNetworkFolder(rootFolder.DisplayName, resDC => {
                                if (resDC != ServiceResult.SUCCESS) {
                                    Logger.Warn("failed Disconnect : {0}", rootFolder.DisplayName);
                                }
                            });
                        }
                        if (completed != null) {
                            completed(false);
                        }
                    });
                });
            } else {
                // Same files-then-folders sequence and cancel checks as the network branch, with
                // no connect or disconnect step.
                var model = _model;
                _model.GetFiles(SelectedFolderItem.FullName, SelectedFilterPattern, (result, ary) => {
                    if (model.IsCanceled) {
                        Logger.Warn("reload file canceled");
                        if (completed != null) {
                            completed(false);
                        }
                        return;
                    }
                    if (result == ServiceResult.SUCCESS) {
                        if (ary.item != null) {
                            foreach (PropDict item in ((object[])ary.item).OrderBy(d => ((PropDict)d).Get<string>("Name"))) {
                                FileItems.Add(new FileItem(SelectedFolderItem, item));
                            }
                        }
                        _model.GetFolders(SelectedFolderItem.FullName, (result2, ary2) => {
                            if (model.IsCanceled) {
                                Logger.Warn("reload folder canceled");
                                if (completed != null) {
                                    completed(false);
                                }
                                return;
                            }
                            if (result2 == ServiceResult.SUCCESS) {
                                if (ary2.item != null) {
                                    foreach (PropDict item2 in ((object[])ary2.item).OrderByDescending(d => ((PropDict)d).Get<string>("Name"))) {
                                        FileItems.Insert(0, new FileItem(SelectedFolderItem, item2, true));
                                    }
                                }
                                if (completed != null) {
                                    completed(true);
                                }
                            } else {
                                AsyncMessage.ShowErrorMessage(null, "fileSelection_folderList_failed");
                                if (completed != null) {
                                    completed(false);
                                }
                            }
                        });
                    } else {
                        Logger.Error("failed to get files: {0}", SelectedFolderItem.FullName);
                        if (completed != null) {
                            completed(false);
                        }
                    }
                });
            }
        }
        /// <summary>
        /// 選択ファイル変更時の処理です。
        /// </summary>
        protected override void OnFileSelectionChanged() {
            // With two or more selected items in multi-select mode, the names are quoted and
            // joined by spaces: a.txt and b.txt become "a.txt" "b.txt". One item gives its bare
            // name. No selection leaves SelectedFileName unchanged.
            if (MultiSelect && SelectedFileItems != null && SelectedFileItems.Count >= 2) {
                var sb = new System.Text.StringBuilder();
                foreach(FileItem item in SelectedFileItems) {
                    if(sb.Length > 0) {
                        sb.Append(" ");
                    }
                    sb.AppendFormat("\"{0}\"", item.Name);
                }
                SelectedFileName = sb.ToString();
            } else {
                if (SelectedFileItems != null && SelectedFileItems.Count == 1) {
                    SelectedFileName = ((FileItem)SelectedFileItems[0]).Name;
                }
            }
        }
        /// <summary>
        /// 選択されたファイルパスを取得します。
        /// </summary>
        public override string SelectedFilePath { 
            get {
                // Needs both a folder and a file selected. The result joins the folder's FullName
                // directly to SelectedFileName with no separator added here, so a quoted
                // multi-name string would be appended as it is.
                if (SelectedFolderItem == null) {
                    return null;
                }
                if (SelectedFileItem == null) {
                    return null;
                }
                return SelectedFolderItem.FullName + SelectedFileName;
            }
        }
    }
}
