/*
 * Models a tree of restore categories whose check states stay in step. All holds Color, Job and
 * Printer, and each of those holds its own sub-types. Each constructor builds its children
 * recursively and subscribes to its parent's CheckChanged. Checking a node pushes the new state
 * down to its descendants. A child's change recomputes whether all its siblings are checked and
 * pushes that result up through parentCheckChange, which does not raise CheckChanged, so the other
 * children keep their own states.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Localizability;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Models
{
    public class RestoreItem : NotificationObject
    {
        public enum RestoreType
        {
            /// <summary>
            /// With All at -1, the remaining members take the values 0 through 7 in order.
            /// </summary>
            All = -1,
            Color,
            Job,
            Printer,
            Color_UserAdjust,
            Job_Imposition,
            Job_Pagination,
            Job_UserMark,
            Printer_StockLib
        }

        public event EventHandler CheckChanged;

        /// <summary>
        /// Every node starts checked, so a new tree is consistent: each parent shows that all its
        /// children are checked.
        /// </summary>
        private bool _isChecked = true;
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                // Returning on an unchanged value is what stops the downward and upward cascades
                // from repeating notifications.
                if (_isChecked == value) return;

                _isChecked = value;
                if (Parent != null)
                {
                    // For example, under Job with three checked children, unchecking
                    // Job_Pagination makes allcheck false. Job then becomes unchecked, recomputes
                    // against its own siblings, and unchecks All.
                    bool allcheck = true;
                    foreach (RestoreItem item in Parent.SubRestoreItems)
                    {
                        if (!item.IsChecked)
                        {
                            allcheck = false;
                            break;
                        }
                    }
                    Parent.parentCheckChange(allcheck);
                }

                // Raised after the upward update, so each child's handler copies this node's new
                // state. Each child then raises its own CheckChanged, carrying the state down to
                // grandchildren.
                if (CheckChanged != null)
                {
                    CheckChanged(this, null);
                }

                OnPropertyChanged("IsChecked");
            }
        }
        /// <summary>
        /// Takes the state from a child's aggregate check without raising CheckChanged, so sibling
        /// subtrees are not overwritten. It still runs the same sibling test and recurses toward
        /// the root.
        /// </summary>
        public void parentCheckChange(bool check)
        {
            if (_isChecked == check) return;

            _isChecked = check;
            if (Parent != null)
            {
                bool allcheck = true;
                foreach (RestoreItem item in Parent.SubRestoreItems)
                {
                    if (!item.IsChecked)
                    {
                        allcheck = false;
                        break;
                    }
                }
                Parent.parentCheckChange(allcheck);
            }

            OnPropertyChanged("IsChecked");
        }

        /// <summary>
        /// The display text comes from EnumUtility for this node's ResourceType.
        /// </summary>
        public string RestoreName
        {
            get { return EnumUtility.GetString(ResourceType); }
        }

        public RestoreType ResourceType { get; set; }

        public RestoreItem Parent { get; set; }

        private ObservableCollection<RestoreItem> _subRestoreItems;
        public ObservableCollection<RestoreItem> SubRestoreItems
        {
            get { return _subRestoreItems; }
            set { _subRestoreItems = value; }
        }

        /// <summary>
        /// Called from the constructor, where the list is still null, so each node builds its
        /// children exactly once. Types with no case in getSubRestoreList get an empty list.
        /// </summary>
        private void makeSubRestoreItems()
        {
            if (_subRestoreItems == null)
            {
                _subRestoreItems = new ObservableCollection<RestoreItem>();
                var subrestorelist = getSubRestoreList(ResourceType);
                RestoreItem tmp;
                foreach (var type in subrestorelist)
                {
                    tmp = new RestoreItem(type, this);
                    _subRestoreItems.Add(tmp);
                }
            }
        }

        /// <summary>
        /// Sub-types such as Job_Imposition fall to the default case, so they have no children.
        /// </summary>
        private List<RestoreType> getSubRestoreList(RestoreType type)
        {
            var retlist = new List<RestoreType>();
            switch (type)
            {
                case RestoreType.All:
                    retlist.Add(RestoreType.Color);
                    retlist.Add(RestoreType.Job);
                    retlist.Add(RestoreType.Printer);
                    break;
                case RestoreType.Color:
                    retlist.Add(RestoreType.Color_UserAdjust);
                    break;
                case RestoreType.Job:
                    retlist.Add(RestoreType.Job_Imposition);
                    retlist.Add(RestoreType.Job_Pagination);
                    retlist.Add(RestoreType.Job_UserMark);
                    break;
                case RestoreType.Printer:
                    retlist.Add(RestoreType.Printer_StockLib);
                    break;
                default:
                    break;
            }
            return retlist;
        }

        /// <summary>
        /// Children are created inside makeSubRestoreItems before this node subscribes to its own
        /// parent. Each child subscribes to this node's CheckChanged in its own constructor.
        /// </summary>
        public RestoreItem(RestoreType type, RestoreItem parent)
        {
            this.ResourceType = type;
            this.Parent = parent;
            makeSubRestoreItems();
            if (Parent != null)
            {
                Parent.CheckChanged += (s, e) =>
                    {
                        // Copies the parent's state into the field directly rather than through
                        // IsChecked, so no upward recomputation runs while a state travels down.
                        _isChecked = Parent.IsChecked;
                        if (CheckChanged != null)
                        {
                            CheckChanged(this, null);
                        }
                        OnPropertyChanged("IsChecked");
                    };
            }


        }
    }
}
