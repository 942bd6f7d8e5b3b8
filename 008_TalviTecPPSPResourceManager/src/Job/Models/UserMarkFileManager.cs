using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Management of user mark
    /// </summary>
    public class UserMarkFileManager
    {
        #region Private Member

        /// <summary>
        /// function to get the mark file list
        /// </summary>
        private Func<IList<UserMarkFile>> _getMarkFileList;

        /// <summary>
        /// user marks
        /// </summary>
        private UserMarkFileCollection MarkCollection = new UserMarkFileCollection();

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UserMarkFileManager"/> class.
        /// </summary>
        /// <param name="rscSetName">resource set name</param>
        public UserMarkFileManager(string rscSetName)
        {
            // Runs Initialize at construction, so the collection starts in its default state.
            ResourceSetName = rscSetName;
            Initialize();
        }

        #endregion

        #region Public Property

        /// <summary>
        /// Gets resource set name
        /// </summary>
        public string ResourceSetName { get; private set; }

        #endregion

        #region Event

        /// <summary>
        /// occurs when mark number changed
        /// </summary>
        public event EventHandler<MarkNoChangedEventArgs> OnMarkNoChanged;

        #endregion

        #region Public Method

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Initialize()
        {
            MarkCollection.Initialize();
        }

        /// <summary>
        /// Initializes the specified props.
        /// </summary>
        /// <param name="props">The props.</param>
        public void Initialize(PropArray props)
        {
            MarkCollection.Initialize(props);
        }

        /// <summary>
        /// Gets the props.
        /// </summary>
        /// <returns>PropDict.</returns>
        public PropArray ToPropArray()
        {
            return MarkCollection.ToPropArray();
        }

        /// <summary>
        /// Gets a value indicating whether [over capacity].
        /// </summary>
        /// <value><c>true</c> if [over capacity]; otherwise, <c>false</c>.</value>
        public bool OverCapacity
        {
            get
            {
                return MarkCollection.OverCapacity;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance can add user mark.
        /// </summary>
        /// <value><c>true</c> if this instance can add user mark; otherwise, <c>false</c>.</value>
        public bool CanAddUserMark
        {
            get
            {
                return MarkCollection.CanAddItem;
            }
        }

        /// <summary>
        /// Gets the mark number.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The mark number.</returns>
        public uint GetNo(string name)
        {
            // A name that is already active keeps its existing number, so pages that share a mark
            // share one number.
            if (MarkCollection.IsActive(name))
            {
                return MarkCollection.GetNo(name);
            }

            var mark = MarkCollection.GetInactive();

            // The free slot still belongs to an inactive mark, so that mark is first moved to
            // another number before the slot is reused.
            if (!string.IsNullOrEmpty(mark.Name))
            {
                AssignToOther(mark);
            }

            Replace(mark, new UserMarkFile
            {
                Name = name,
                IsActive = true,
            });

            // If the same name also sits under a different number, that entry is cleared and
            // listeners are told to remap it onto this number.
            var changedMark = MarkCollection.GetAll(mark.Name).SingleOrDefault((m) => m.No != mark.No);
            if (changedMark != null)
            {
                NotifyMarkNoCanged(changedMark.No, mark.No);
                changedMark.Reset();
            }

            return mark.No;
        }

        /// <summary>
        /// Whether resource can update
        /// </summary>
        /// <param name="target">Target name</param>
        /// <param name="update">Update name</param>
        /// <returns>True if can update</returns>
        public bool CanUpdateUserMark(string target, string update)
        {
            var targetMark = MarkCollection.Get(target);
            if (targetMark == null || targetMark.IsActive == false)
            {
                return false;
            }
            // The mark is used only here, so it can be renamed in place without affecting anything
            // else.
            if (targetMark.ActiveUsedCount == 1)
            {
                return true;
            }
            if (MarkCollection.IsActive(update))
            {
                return true;
            }
            // The mark is shared, so the update needs a new slot.
            return CanAddUserMark;
        }

        /// <summary>
        /// Gets the update no.
        /// </summary>
        /// <param name="prev">The prev.</param>
        /// <param name="next">The next.</param>
        /// <returns>The mark number.</returns>
        public uint GetUpdateNo(string prev, string next)
        {
            if (MarkCollection.IsActive(next))
            {
                return GetNo(next);
            }

            var origin = MarkCollection.Get(prev);
            // Other active users still need the old name, so the next name gets its own number
            // instead of renaming this one.
            if (origin.ActiveUsedCount > 1)
            {
                return GetNo(next);
            }

            // Inactive users are moved to another number so they keep the old name while this
            // number is renamed.
            if (origin.TotalUsedCount > origin.ActiveUsedCount)
            {
                AssignToOther(origin);
            }

            ChangeResource(origin, next);

            var changedMark = MarkCollection.GetAll(origin.Name).SingleOrDefault((m) => m.No != origin.No);
            if (changedMark != null)
            {
                NotifyMarkNoCanged(changedMark.No, origin.No);
                changedMark.Reset();
            }

            return origin.No;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Changes the resource.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="update">The update.</param>
        private void ChangeResource(UserMarkFile target, string update)
        {
            if (target.TotalUsedCount != target.ActiveUsedCount)
            {
                AssignToOther(target);
            }

            target.Name = update;
        }

        /// <summary>
        /// Assigns to other.
        /// </summary>
        /// <param name="mark">The mark.</param>
        private void AssignToOther(UserMarkFile mark)
        {
            if (!MarkCollection.CanAssignNew)
            {
                // When no slot is free, a new extra slot numbered Count+1 is added.
                MarkCollection.AddExtraItem((uint)(MarkCollection.Count + 1));
            }

            var other = MarkCollection.GetUnassigned();
            if (other == null) 
            {
                return;
            }
            else
            {
                Replace(other, mark);
                // Subscribers rewrite references from the old number to the new one.
                NotifyMarkNoCanged(mark.No, other.No);
                mark.Reset();
            }
        }

        /// <summary>
        /// Update Mark Used State
        /// </summary>
        public void UpdateMarkUsedState()
        {
            var list = GetMarkFileList();
            UpdateUsedState(list);
        }

        /// <summary>
        /// Updates the state of the used.
        /// </summary>
        /// <param name="list">The list.</param>
        private void UpdateUsedState(IList<UserMarkFile> list)
        {
            // The used counts are rebuilt from zero on every call, so calling this repeatedly does
            // not add up counts.
            Initialize();
            foreach (var item in list)
            {
                UpdateUsedState(item);
            }
        }

        /// <summary>
        /// Updates the state of the used.
        /// </summary>
        /// <param name="mark">The mark.</param>
        private void UpdateUsedState(UserMarkFile mark)
        {
            /* Mark No.P49-P99 is not defined */
            if (mark.No > 48)
            {
                // Numbers above 48 have no predefined slot, so one is created on demand.
                MarkCollection.AddExtraItem(mark.No);
            }

            var current = MarkCollection.Get(mark.No);
            if (current == null)
            {
                return;
            }

            /*Always the same for model definitions */
            if (string.IsNullOrEmpty(current.Name))
            {
                Replace(current, mark);
            }

            if (mark.IsActive)
            {
                if (!current.IsActive)
                {
                    current.IsActive = true;
                }

                current.ActiveUsedCount += 1;
            }

            current.TotalUsedCount += 1;
        }

        /// <summary>
        /// Replaces the specified origin.
        /// </summary>
        /// <param name="origin">The origin.</param>
        /// <param name="update">The update.</param>
        private void Replace(UserMarkFile origin, UserMarkFile update)
        {
            origin.IsActive = update.IsActive;
            origin.Name = update.Name;
        }

        /// <summary>
        /// Gets or sets the mark file list to get.
        /// </summary>
        /// <value>The mark file list to get.</value>
        public Func<IList<UserMarkFile>> GetMarkFileList
        {
            private get 
            {
                return _getMarkFileList;
            }

            set
            {
                // Setting null falls back to the manager's own collection as the source list.
                if (value == null)
                {
                    // With this fallback, UpdateUsedState walks the collection while Initialize
                    // resets that same collection.
                    _getMarkFileList = () =>
                    {
                        return this.MarkCollection;
                    };
                    return;
                }

                _getMarkFileList = value;
            }
        }

        /// <summary>
        /// Gets the name of the resource.
        /// </summary>
        /// <param name="markNo">The mark no.</param>
        /// <returns>Resource name.</returns>
        public string GetResourceName(uint markNo)
        {
            var mark = MarkCollection.Get(markNo);
            if (mark != null)
            {
                return mark.Name;
            }

            return string.Empty;
        }

        /// <summary>
        /// Notifies the mark no canged.
        /// </summary>
        /// <param name="prev">The prev.</param>
        /// <param name="next">The next.</param>
        private void NotifyMarkNoCanged(uint prev, uint next)
        {
            if (OnMarkNoChanged != null)
            {
                OnMarkNoChanged(this, new MarkNoChangedEventArgs() 
                { 
                    PrevNo = prev,
                    NextNo = next 
                });
            }
        }

        #endregion
    }
}
