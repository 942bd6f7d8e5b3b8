using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.Models.FileSelection
{
    /// <summary>
    /// Tree node for one folder; children are fetched through the model by FullName, and results
    /// are cached so a node loads its children at most once per success.
    /// </summary>
    public class FolderItem
    {
        private IFileSelectionModel _model;
        private ObservableCollection<FolderItem> _subFolders;
        private bool _subFoldersLoaded;
        private bool _useURIEncode;
        private bool _autoLoadSubFolders = true;

        public FolderItem(IFileSelectionModel model, bool autoLoadSubFolders = true, bool useURIEncode = false)
        {
            _model = model;
            _autoLoadSubFolders = autoLoadSubFolders;
            _useURIEncode = useURIEncode;
        }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public FolderItem Parent { get; set; }

        public ObservableCollection<FolderItem> SubFolders
        {
            get
            {
                // First access creates the collection and, if auto-loading is on, starts a fetch;
                // the empty collection is returned right away and filled when the callback runs.
                if (_subFolders == null)
                {
                    _subFolders = new ObservableCollection<FolderItem>();
                    if (_autoLoadSubFolders)
                    {
                        GetSubFolders();
                    }
                }
                return _subFolders;
            }
        }

        private bool _isExpanded;
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                if (_isExpanded != value)
                {
                    _isExpanded = value;
                    if (_isExpanded)
                    {
                        // Expanding can trigger a fetch even after children are loaded; the
                        // _subFoldersLoaded check in the callback makes repeat fetches no-ops.
                        GetSubFolders();
                    }
                }
            }
        }

        private void GetSubFolders()
        {
            _model.GetFolders(
                FullName,
                (result, folders) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        // A second successful callback is ignored so children are never duplicated
                        // or rebuilt once loaded.
                        if (_subFoldersLoaded)
                        {
                            return;
                        }
                        _subFoldersLoaded = true;
                        if (folders.item != null)
                        {
                            if (_subFolders == null)
                            {
                                _subFolders = new ObservableCollection<FolderItem>();
                            }
                            _subFolders.Clear();
                            // Children are sorted by name in the default string order before they
                            // are added.
                            foreach (PropDict folder in folders.item.OrderBy(d => ((PropDict)d).Get<string>("Name")))
                            {
                                _subFolders.Add(new FolderItem(_model, _autoLoadSubFolders, _useURIEncode) { Name = folder.Get<string>("Name"), DisplayName = folder.Get<string>("Name"), Parent = this });
                            }
                        }
                    }
                    else
                    {
                        // On failure _subFoldersLoaded stays false, so a later expand retries.
                        Logger.Error("failed to get subfolder: {0}", FullName);
                    }
                },
                _useURIEncode
                );
            }

            private string _fullName;
            /// <summary>
            /// Built once from the Name chain up to the root and cached; each level adds a trailing
            /// "/", e.g. root "C:" with child "jobs" gives "C:/jobs/". Renaming or reparenting
            /// afterwards does not refresh it.
            /// </summary>
            public string FullName
            {
                get
                {
                    if (_fullName == null)
                    {
                        var builder = new StringBuilder();
                        FolderItem folder = this;
                        do
                        {
                            builder.Insert(0, "/");
                            builder.Insert(0, folder.Name);
                            folder = folder.Parent;
                        } while (folder != null);

                        _fullName = builder.ToString();
                    }
                    return _fullName;
                }
            }

            /// <summary>
            /// JobHistoryでのサブフォルダ再帰追加
            /// </summary>
            /// <param name="initFolderName"></param>
            public void PreloadFolder(string initFolderName, System.Action<FolderItem> completed)
            {
                // Splits off the first path segment: "a/b\c" gives curdir "a" and subdir "b\c". A
                // separator at index 0 is not split, so the whole string is matched as one name.
                string curdir = initFolderName;
                string subdir = null;
                int pos = initFolderName.IndexOfAny(new char[] { '/', '\\' });
                if (pos > 0)
                {
                    curdir = initFolderName.Substring(0, pos);
                    subdir = initFolderName.Substring(pos + 1);
                }

                if (_subFolders == null)
                {
                    _subFolders = new ObservableCollection<FolderItem>();
                }

                _model.GetFolders(
                    FullName,
                    (result, folders) =>
                    {
                        if (result == ServiceResult.OK)
                        {
                            if (folders.item != null)
                            {
                                bool completedFlag = false;
                                // Reuses children already loaded by GetSubFolders instead of
                                // adding them twice.
                                if (!_subFoldersLoaded)
                                {
                                    foreach (PropDict folder in folders.item.OrderBy(d => ((PropDict)d).Get<string>("Name")))
                                    {
                                        var folderItem = new FolderItem(_model, _autoLoadSubFolders, _useURIEncode) { Name = folder.Get<string>("Name"), DisplayName = folder.Get<string>("Name"), Parent = this };
                                        _subFolders.Add(folderItem);
                                    }
                                    _subFoldersLoaded = true;
                                }
                                foreach (FolderItem dir in _subFolders)
                                {
                                    // Names match case-insensitively; every matching child is
                                    // followed, and completed runs once per match at the last
                                    // segment.
                                    if (dir.Name.Equals(curdir, System.StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        if (subdir != null)
                                        {
                                            dir.PreloadFolder(subdir, completed);
                                        }
                                        else
                                        {
                                            completed(dir);
                                            completedFlag = true;
                                        }
                                    }
                                }
                                // An empty name means this node itself is the target; if no child
                                // matches a non-empty name, completed is never called.
                                if (!completedFlag && "" == initFolderName)
                                {
                                    completed(this);
                                }
                            }
                            else
                            {
                                if ("" == initFolderName)
                                {
                                    completed(this);
                                }
                            }
                        }
                        else
                        {
                            // On failure completed is not called.
                            Logger.Error("failed to get subfolder: {0}", FullName);
                        }
                    },
                    _useURIEncode
                    );
            }


        public override string ToString()
        {
            return base.ToString() + " " + FullName;
        }
    }
}
