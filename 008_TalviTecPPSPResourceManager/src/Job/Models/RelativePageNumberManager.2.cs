/*
 * Hands out relative page numbers by keeping a sorted, duplicate-free list of the numbers in use
 * and returning the lowest free number from 1 upward. UpdateNumber() refills the list from the
 * caller-supplied function, and each Generate call adds its result, so numbers stay unique until
 * the next refill. Count, LastNumber and IsSequencial all read the same list.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class RelativePageNumberManager
    {
        private IList<uint> _assignedNumbers = new List<uint>();
        private Func<IList<uint>> _getCurrentUsedNumbes;

        public RelativePageNumberManager(Func<IList<uint>> func)
        {
            GetCurrentUsedNumbers = func;
        }

        private Func<IList<uint>> GetCurrentUsedNumbers
        {
            get { return _getCurrentUsedNumbes; }
            set
            {
                // A null function is replaced by one that returns an empty list, so UpdateNumber()
                // then leaves nothing assigned.
                if (value == null)
                {
                    _getCurrentUsedNumbes = () => new List<uint>();
                    return;
                }
                _getCurrentUsedNumbes = value;
            }
        }

        public uint Generate()
        {
            uint number = 1;

            // Relies on the ascending order kept by UpdateNumber. With 1, 2, 4 the walk stops at 4
            // and returns 3; with 1, 2, 3 it returns 4; with 2, 3 or an empty list it returns 1.
            foreach (var n in _assignedNumbers)
            {
                if (number != n)
                {
                    break;
                }
                number++;
            }
            UpdateNumber(number);

            return number;
        }

        private void UpdateNumber(uint number)
        {
            var numbers = new List<uint> { number };
            UpdateNumber(numbers);
        }

        private void UpdateNumber(IList<uint> numbers)
        {
            foreach (uint no in numbers.OrderBy(n => n))
            {
                if (!_assignedNumbers.Contains(no))
                {
                    _assignedNumbers.Add(no);
                }
            }

            // Re-sorting after each addition keeps the ascending order that Generate and
            // IsOneBasedNumber depend on.
            _assignedNumbers =
                _assignedNumbers.OrderBy(no => no).ToList();
        }

        public void UpdateNumber()
        {
            // Clearing first drops numbers handed out by Generate unless the function reports them
            // again.
            _assignedNumbers.Clear();
            UpdateNumber(GetCurrentUsedNumbers());
        }

        public int Count
        {
            get { return _assignedNumbers.Count; }
        }

        public uint LastNumber
        {
            // Returns 0 when nothing is assigned.
            get { return _assignedNumbers.OrderBy(a => a).LastOrDefault(); }
        }

        public bool IsSequencial
        {
            get
            {
                return IsOneBasedNumber && Imposition.ValidateUtility.IsSequencial(_assignedNumbers);
            }
        }

        private bool IsOneBasedNumber
        {
            get
            {
                // An empty list counts as one-based.
                return
                    !_assignedNumbers.Any() ||
                    _assignedNumbers.First() == 1;
            }
        }
    }
}
