using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Hands out the smallest unused relative page number starting at 1, keeping the assigned list
    /// sorted.
    /// </summary>
    public class RelativePageNumberManager
    {
        private System.Func<System.Collections.Generic.IList<uint>> _getCurrentUsedNumbes;
        private System.Collections.Generic.IList<uint> _assignedNumbers = new System.Collections.Generic.List<uint>();

        public RelativePageNumberManager(Func<IList<uint>> func)
        {
            this.GetCurrentUsedNumbers = func;
        }
 
        private Func<IList<uint>> GetCurrentUsedNumbers 
        {
            get { return this._getCurrentUsedNumbes; }
            // A null source becomes one that returns an empty list, so UpdateNumber() never calls
            // null.
            set { this._getCurrentUsedNumbes = value ?? new Func<IList<uint>>(() => new List<uint>()); }
        }

        public uint Generate()
        {
            uint number = 1;

            // Walks the sorted list until the first gap, e.g. with 1, 2, 4 assigned it returns 3;
            // with none it returns 1.
            foreach (var n in this._assignedNumbers)
            {
                if (number != n)
                {
                    break;
                }
                number++;
            }
            this.UpdateNumber(number);
            return number;
        }

        private void UpdateNumber(uint number)
        {
            var numbers = new List<uint>{ number };
            this.UpdateNumber(numbers);
        }

        private void UpdateNumber(IList<uint> numbers)
        {
            foreach (var n in numbers.OrderBy(n => n))
            {
                if (!this._assignedNumbers.Contains(n))
                {
                    this._assignedNumbers.Add(n);
                }
            }
            // Kept sorted because Generate and IsOneBasedNumber rely on ascending order.
            this._assignedNumbers = this._assignedNumbers.OrderBy(no => no).ToList();
        }

        /// <summary>
        /// Rebuilds the assigned numbers from what is currently in use, dropping numbers no longer
        /// used.
        /// </summary>
        public void UpdateNumber()
        {
            this._assignedNumbers.Clear();
            this.UpdateNumber(this.GetCurrentUsedNumbers());
        }

        public int Count { get { return this._assignedNumbers.Count; } }

        public uint LastNumber { get { return this._assignedNumbers.OrderBy(a => a).LastOrDefault(); } }

        public bool IsSequencial
        {
            get
            {
                return IsOneBasedNumber && ValidateUtility.IsSequencial(this._assignedNumbers);
            }
        }

        private bool IsOneBasedNumber
        {
            get
            {
                // An empty list counts as 1-based.
                return this._assignedNumbers.Any() ? this._assignedNumbers.First() == 1 : true;
            }
        }
 
    }
}
