using System;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// View model for choosing one or more files to open.
    /// </summary>
    public class OpenFileSelectionViewModel : FileSelectionViewModel
    {
		/// <summary>
		/// true : URIエンコードした文字列を生成する、false : URIエンコードしない
		/// </summary>
		private bool _useURI = false;
		
		/// <summary>
        /// Constructor
        /// </summary>
		public OpenFileSelectionViewModel(string filter, bool multiSelect = false, SelectableSourceType selectableType = SelectableSourceType.Both, bool isTextBoxReadOnly = false, bool useURIEncode = false)
            : base(multiSelect, selectableType, isTextBoxReadOnly, false, useURIEncode)
        {
            // The filter string alternates display text and pattern separated by '|', e.g.
            // "Text|*.txt|All|*.*" gives two items; an odd count of parts makes filters[i + 1] go
            // out of range.
            var filters = filter.Split('|');
            for (var i = 0; i < filters.Length; i += 2)
            {
                FilterItems.Add(new FilterItem(filters[i], filters[i + 1]));
            }

            // The first filter is the default, so the filter string must hold at least one pair.
            SelectedFilterPattern = FilterItems[0].Pattern;
			_useURI = useURIEncode;
        }

        protected override void ReloadFiles(Action<bool> completed)
        {
            // Items are cleared at once, before the asynchronous calls return, so the list stays
            // empty while loading.
            FileItems.Clear();

            if (SelectedFolderItem != null)
            {
                if (FileSelectionSourceType.Network == this.SourceType)
                {
                    //if network folder
                    var model = _model as NetworkFileSelectionModel;
                    // The root folder is the longest-named folder item whose name is a prefix of the
                    // selected path, compared without regard to case.
                    var wf = FolderItems.Where(x => SelectedFolderItem.FullName.StartsWith(x.Name, StringComparison.CurrentCultureIgnoreCase)).OrderByDescending(x => x.Name.Length).FirstOrDefault();
                    if (wf == null)
                    {
                        Logger.Error("root folder not found: {0}", SelectedFolderItem.FullName);
                        if (completed != null)
                        {
                            completed(false);
                        }
                        return;
                    }

                    // The network share is connected before listing; the connect result resC is
                    // not checked, and only cancellation stops the chain here.
                    model.ConnectNetworkFolder(wf.DisplayName, (resC) =>
                    {
                        // Cancellation is checked again in each callback because it can happen
                        // between any two service calls; each stop reports completed(false).
                        if (model.IsCanceled)
                        {
                            Logger.Warn("reload file canceled");
                            if (completed != null)
                            {
                                completed(false);
                            }
                            return;
                        }

                        _model.GetFiles(SelectedFolderItem.FullName, SelectedFilterPattern, (result, ary) =>
                        {
                            if (model.IsCanceled)
                            {
                                Logger.Warn("reload file canceled");
                                if (completed != null)
                                {
                                    completed(false);
                                }
                                return;
                            }

                            if (result == ServiceResult.OK)
                            {
                                if (ary.item != null)
                                {
                                    // Files are added in ascending name order.
                                    foreach (PropDict pd in ary.item.OrderBy(d => ((PropDict)d).Get<string>("Name")))
                                    {
                                        FileItems.Add(new FileItem(SelectedFolderItem, pd));
                                    }
                                }

                                _model.GetFolders(SelectedFolderItem.FullName, (result2, ary2) =>
                                {
                                    if (model.IsCanceled)
                                    {
                                        Logger.Warn("reload folder canceled");
                                        if (completed != null)
                                        {
                                            completed(false);
                                        }
                                        return;
                                    }

                                    if (result2 == ServiceResult.OK)
                                    {
                                        if (ary2.item != null)
                                        {
                                            // Folders are taken in descending order and each is
                                            // inserted at index 0, so they end up ascending and
                                            // above all files.
                                            foreach (PropDict pd in ary2.item.OrderByDescending(d => ((PropDict)d).Get<string>("Name")))
                                            {
                                                FileItems.Insert(0, new FileItem(SelectedFolderItem, pd, true));
                                            }
                                        }

                                        // completed(true) is reported only after both files and
                                        // folders have loaded.
                                        if (completed != null)
                                        {
                                            completed(true);
                                        }
                                    }
                                    else
                                    {
                                        Logger.Error("failed to get subfolder: {0}", SelectedFolderItem.FullName);
                                        if (completed != null)
                                        {
                                            completed(false);
                                        }
                                    }
                                },_useURI);
                            }
                            else
                            {
                                Logger.Error("failed to get flies: {0}", SelectedFolderItem.FullName);
                                if (completed != null)
                                {
                                    completed(false);
                                }
                            }
                        },_useURI);
                    });
                }
                else
                {
                    //otherwise
                    var model = _model;
                    _model.GetFiles(SelectedFolderItem.FullName, SelectedFilterPattern, (result, ary) =>
                    {
                        if (model.IsCanceled)
                        {
                            Logger.Warn("reload file canceled");
                            if (completed != null)
                            {
                                completed(false);
                            }
                            return;
                        }

                        if (result == ServiceResult.OK)
                        {
                            if (ary.item != null)
                            {
                                foreach (PropDict pd in ary.item.OrderBy(d => ((PropDict)d).Get<string>("Name")))
                                {
                                    FileItems.Add(new FileItem(SelectedFolderItem, pd));
                                }
                            }

                            _model.GetFolders(SelectedFolderItem.FullName, (result2, ary2) =>
                            {
                                if (model.IsCanceled)
                                {
                                    Logger.Warn("reload folder canceled");
                                    if (completed != null)
                                    {
                                        completed(false);
                                    }
                                    return;
                                }

                                if (result2 == ServiceResult.OK)
                                {
                                    if (ary2.item != null)
                                    {
                                        foreach (PropDict pd in ary2.item.OrderByDescending(d => ((PropDict)d).Get<string>("Name")))
                                        {
                                            FileItems.Insert(0, new FileItem(SelectedFolderItem, pd, true));
                                        }
                                    }

                                    if (completed != null)
                                    {
                                        completed(true);
                                    }
                                }
                                else
                                {
                                    Logger.Error("failed to get subfolder: {0}", SelectedFolderItem.FullName);
                                    if (completed != null)
                                    {
                                        completed(false);
                                    }
                                }
                            },_useURI);
                        }
                        else
                        {
                            Logger.Error("failed to get files: {0}", SelectedFolderItem.FullName);
                            if (completed != null)
                            {
                                completed(false);
                            }
                        }
                    },_useURI);
                }
            }
        }

        protected override void OnFileSelectionChanged()
        {
            // With two or more items selected, the name becomes each name quoted and separated by
            // spaces, e.g. "a.txt" "b.txt".
            if (MultiSelect && SelectedFileItems != null && SelectedFileItems.Count >= 2)
            {
                var sb = new StringBuilder();
                foreach (FileItem item in SelectedFileItems)
                {
                    if (sb.Length > 0) sb.Append(" ");
                    sb.AppendFormat("\"{0}\"", item.Name);
                }
                SelectedFileName = sb.ToString();
            }
            else if (SelectedFileItems != null && SelectedFileItems.Count == 1)
            {
                // With no selection SelectedFileName is left unchanged, which keeps any name the
                // user typed.
                SelectedFileName = ((FileItem)SelectedFileItems[0]).Name;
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

                if (SelectedFileItem == null)
                {
                    return null;
                }

                // FullName is joined to the file name with no separator added, so FullName is
                // expected to end with one.
                return SelectedFolderItem.FullName + SelectedFileName;
            }
        }
    }
}
