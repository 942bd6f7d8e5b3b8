/*
 * Loads the resource set list from the resource set service and tracks which set is selected.
 * Assigning SelectedResourceSet marks each item whose name matches and clears the flag on the
 * rest, then raises ResourceSetChanged. After a successful load, the previous selection is kept
 * only if a set of that name still exists; otherwise the selection falls back to the system
 * default from the same reply.
 */
using System;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.ResourceSet.Models
{
    public class ResourceSetListModel : ListModel<ResourceSetItemModel>
    {
        private string _systemDefault = "";
        private string _selectedResourceSet = "";

        public string SYSTEM_DEFAULT 
        {
            get { return _systemDefault; }
        }

        public string SelectedResourceSet
        { 
            get 
            {
                return _selectedResourceSet;
            }
            set
            {
                _selectedResourceSet = value;

                // Matching uses string.Equals, which is exact and case-sensitive. The event fires
                // even when the value is unchanged, and its args are null.
                foreach(var model in this)
                {
                    model.IsSelected = model.ResourceSetName.Equals(_selectedResourceSet);
                }

                if (ResourceSetChanged != null) { ResourceSetChanged(this, null); }
            }
        }

        public event EventHandler ResourceSetChanged;

        public override void LoadAsync(Action<bool> completed)
        {
            ServiceLocator.ResourceSet.GetResourceSetList((dict, result) =>
            {
                if (result)
                {
                    this.Clear();

                    var list = dict.Get<PropArray>("ResourceSetList");
                    _systemDefault = dict.Get<string>("SystemDefault");

                    for (int i = 0; i < list.Length; i++)
                    {
                        var model = new ResourceSetItemModel(list.Get<PropDict>(i));
                        // Flags are set against the selection made before this load, so a kept
                        // selection needs no further event.
                        model.IsSelected = model.ResourceSetName.Equals(SelectedResourceSet);
                        this.Add(model);
                    }

                    // Example: if "A" was selected and the new list lacks it, the selection
                    // becomes the system default and ResourceSetChanged fires; if "A" is still
                    // listed, no event fires.
                    if (_selectedResourceSet != "" && this.Items.FirstOrDefault(x => x.ResourceSetName == _selectedResourceSet) != null)
                    { }
                    else
                    {
                        this.SelectedResourceSet = _systemDefault;
                    }

                    if (completed != null) { completed(true); }
                }
                else
                {
                    // On failure the current items and selection stay as they are.
                    if (completed != null) { completed(false); }
                }
            });
        }

    }
}
