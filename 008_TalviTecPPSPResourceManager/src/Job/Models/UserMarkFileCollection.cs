/*
 * Holds numbered user mark file slots, built either as 48 empty slots or from a property array,
 * and answers capacity and lookup questions about them. Slot numbers start at 1, and the limit of
 * 48 applies to active slots. Lookups return the first match in list order. GetNo falls back to
 * the lowest-numbered inactive slot when the name has no active slot.
 */
using TalviTec.PPSP.PrintService;
using System.Collections.Generic;
using System.Linq;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class UserMarkFileCollection : List<UserMarkFile>
    {
        public void Initialize()
        {
            Clear();
            // This creates slots 1 to 48, each inactive and without a name.
            for (uint i = 1; i <= 48; i++)
            {
                Add(new UserMarkFile() { No = i });
            }
        }

        public void Initialize(PropArray props)
        {
            Clear();
            for (int i = 0; i < props.Length; i++)
            {
                PropDict entry = props.Get<PropDict>(i);
                UserMarkFile userMarkFile = new UserMarkFile();
                // Each slot's number is its position plus one, so the first entry becomes slot 1.
                userMarkFile.No = (uint)(i + 1);
                userMarkFile.IsActive = entry.Get<bool>("UserMark");
                userMarkFile.Name = entry.Get<string>("UserMarkFile");
                Add(userMarkFile);
            }
        }

        public PropArray ToPropArray()
        {
            PropArray array = new PropArray();
            var data = this.Select(u => u.ToPropDict()).ToList();
            data.ForEach(l => array.Add(l));
            return array;
        }

        /// <summary>
        /// The result is true when more than 48 slots are active, or when any active slot is
        /// numbered above 48. For example, 10 active slots that include No 49 give true.
        /// </summary>
        public bool OverCapacity
        {
            get
            {
                if (this.Count(u => u.IsActive) <= 48)
                {
                    return this.Any(u => u.No > 48 && u.IsActive);
                }
                return true;
            }
        }

        public bool CanAddItem
        {
            get
            {
                // Adding needs at least one inactive slot and fewer than 48 active slots.
                return this.Any(m => !m.IsActive) && this.Count(m => m.IsActive) < 48;
            }
        }

        public bool CanAssignNew
        {
            get { return this.Any(m => string.IsNullOrEmpty(m.Name)); }
        }

        public bool IsActive(string fileName)
        {
            var info = this.Get(fileName);
            return info != null && info.IsActive;
        }

        public void AddExtraItem()
        {
            // With the 48 initial slots, the next slot added is numbered 49.
            AddExtraItem((uint)(Count + 1));
        }

        public void AddExtraItem(uint no)
        {
            Add(new UserMarkFile() { No = no });
        }

        /// <summary>
        /// An active slot with this name returns its own number. Otherwise the lowest-numbered
        /// inactive slot is returned, even when an inactive slot already has this name. When every
        /// slot is active, the result is 0.
        /// </summary>
        public uint GetNo(string fileName)
        {
            var info = this.Get(fileName);
            if (info != null && info.IsActive)
            {
                return info.No;
            }

            info = this.GetInactive();
            if (info != null)
            {
                return info.No;
            }

            return 0;
        }

        public List<UserMarkFile> GetAll(string name)
        {
            return this.Where(m => m.Name == name).OrderBy(m => m.No).ToList();
        }

        public UserMarkFile Get(uint no)
        {
            return this.FirstOrDefault(m => m.No == no);
        }

        /// <summary>
        /// Slots are searched in list order, not in number order.
        /// </summary>
        public UserMarkFile Get(string name)
        {
            return this.FirstOrDefault(m => m.Name == name);
        }

        public UserMarkFile GetUnassigned()
        {
            return this.OrderBy(m => m.No).FirstOrDefault(m => string.IsNullOrEmpty(m.Name));
        }

        public UserMarkFile GetInactive()
        {
            return this.OrderBy(m => m.No).FirstOrDefault(m => !m.IsActive);
        }
    }
}
