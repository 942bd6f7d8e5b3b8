/*
 * Lazily builds a folder tree from listings that the file-selection model fetches asynchronously,
 * and can walk a slash-separated path down that tree. Each node asks the model for the children of
 * its own full path, which is made by joining the names up the Parent chain. Children are created
 * with the same model and with this node as Parent, so each level can fetch its own children in
 * turn. The SubFolders getter and PreloadFolder fill the same child list, and a shared loaded flag
 * keeps them from adding the listing twice.
 */
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System.Linq;

namespace TalviTec.PPSP.Framework.Models.FileSelection
{
    /// <summary>
    /// Folder item, includes folder's properties
    /// </summary>
    public class FolderItem
    {
        /// <summary>
        /// Model that answers listing requests for this node; it is passed on to every child
        /// created here.
        /// </summary>
        private IFileSelectionModel _model;
        ObservableCollection<FolderItem> _subFolders;
        /// <summary>
        /// Set once a successful listing has been copied into _subFolders, by either SubFolders or
        /// PreloadFolder, so the other path won't add the same children again.
        /// </summary>
        bool _subFoldersLoaded = false;
        string _fullName;

        public FolderItem(IFileSelectionModel model)
        {
            _model = model;
        }

        /// <summary>
        /// Get and Set name(Base file name) of the file
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Get and Set display name of the file, in Windows 7 show base file name
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets and Sets the parent of this folder item
        /// </summary>
        public FolderItem Parent { get; set; }

        public ObservableCollection<FolderItem> SubFolders
        {
            get
            {
                // Only the first read starts a fetch; it returns the empty collection at once, and
                // the callback fills it later, so bindings see the children arrive through the
                // collection's change notifications.
                if (_subFolders == null)
                {
                    _subFolders = new ObservableCollection<FolderItem>();
                    _model.GetFolders(FullName,
                        (result, folders) =>
                        {
                            if (result == ServiceResult.Success)
                            {
                                // PreloadFolder may already have filled the list, in which case
                                // this listing is dropped.
                                if(_subFoldersLoaded)
                                {
                                    return;
                                }
                                _subFoldersLoaded = true;
                                if (folders.item != null)
                                {
                                    _subFolders.Clear();

                                    // Each returned item is a PropDict; children are sorted by
                                    // their Name value, and Name doubles as DisplayName.
                                    foreach(PropDict d in ((object[])folders.item).OrderBy(d => ((PropDict)d).Get<string>("Name")))
                                    {
                                        _subFolders.Add(
                                            new FolderItem(_model)
                                            {
                                                Name = d.Get<string>("Name"),
                                                DisplayName = d.Get<string>("Name"),
                                                Parent = this
                                            });
                                    }
                                }
                            }
                            else
                            {
                                // The list stays empty and the flag unset; the getter won't fetch
                                // again because _subFolders already exists, but a later
                                // PreloadFolder call can still fill it.
                                Logger.Error("failed to get subfolder: {0}", FullName);
                            }
                        });
                }
                return _subFolders;
            }
        }

        /// <summary>
        /// Walks initFolderName one level per fetch and calls completed with the matching node; an
        /// empty name resolves to this node, and if no child matches a non-empty name, completed is
        /// not called.
        /// </summary>
        public void PreloadFolder(string initFolderName, System.Action<FolderItem> completed)
        {
            string curdir = initFolderName;
            string subdir = null;
            // Splits at the first separator, for example "a/b\c" becomes curdir "a" and subdir
            // "b\c"; a separator at index 0 is not split, so "/a" is looked up whole.
            var i = initFolderName.IndexOfAny(new char[] { '/', '\\' });
            if (i > 0)
            {
                curdir = initFolderName.Substring(0, i);
                subdir = initFolderName.Substring(i + 1);
            }
            // Creates the list without going through SubFolders, so no second fetch is started
            // from here.
            if (_subFolders == null)
            {
                _subFolders = new ObservableCollection<FolderItem>();
            }
            _model.GetFolders(FullName,
                    (result, folders) =>
                    {
                        if (result == ServiceResult.Success)
                        {
                            if (folders.item != null)
                            {
                                bool xf = false;
                                // A list already loaded is reused as is, though a fresh listing
                                // was still requested.
                                if (!_subFoldersLoaded)
                                {
                                    foreach (PropDict d in ((object[])folders.item).OrderBy(d => ((PropDict)d).Get<string>("Name")))
                                    {
                                        var v = new FolderItem(_model)
                                        {
                                            Name = d.Get<string>("Name"),
                                            DisplayName = d.Get<string>("Name"),
                                            Parent = this
                                        };
                                        _subFolders.Add(v);
                                    }
                                    _subFoldersLoaded = true;
                                }
                                foreach (var f in _subFolders)
                                {
                                    // Matching ignores case under the current culture, so "Docs"
                                    // finds a child named "docs"; the rest of the path is resolved
                                    // by the matched child's own fetch.
                                    if (f.Name.Equals(curdir, System.StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        if (subdir != null)
                                        {
                                            f.PreloadFolder(subdir, completed);
                                        }
                                        else
                                        {
                                            completed(f);
                                            xf = true;
                                        }
                                    }
                                }
                                // Only the empty path falls back to this node when no child
                                // matched.
                                if(!xf && "" == initFolderName)
                                {
                                    completed(this);
                                }
                            }else
                            {
                                if ("" == initFolderName)
                                {
                                    completed(this);
                                }
                            }
                        }
                        else
                        {
                            Logger.Error("failed to get subfolder: {0}", FullName);
                        }
                    });
        }

        /// <summary>
        /// Built once and cached, so a later change to Name or Parent is not reflected.
        /// </summary>
        public string FullName
        {
            get
            {
                if(_fullName == null)
                {
                    var sb = new System.Text.StringBuilder();
                    var folder = this;
                    while (folder != null)
                    {
                        // Each name is inserted before a "/" while climbing to the root, so the
                        // chain a, b, c gives "a/b/c/" with a trailing slash.
                        sb.Insert(0, "/");
                        sb.Insert(0, folder.Name);
                        folder = folder.Parent;
                    }
                    _fullName = sb.ToString();
                }
                return _fullName;
            }
        }

        public override string ToString()
        {
            return base.ToString() + " " + FullName;
        }
    }
}
