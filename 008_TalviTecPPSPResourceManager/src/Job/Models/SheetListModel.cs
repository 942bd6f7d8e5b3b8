/*
 * Observable list of the sheets in a custom layout, numbered from 1 in list order. The constructor
 * points the shared invoker's GetAngles, IsOverMaxNumberOfPages and NumberOfPages delegates at
 * this list, so each sheet can query totals across all sheets. The duplex setting is read from the
 * observer and kept current through its change event. Sheets are created from a PropArray or added
 * and removed at the end of the list. Page totals are checked against a 64-page limit, page
 * numbers are checked for sequence and for front/back duplicates, and ToPropArray writes the
 * sheets back out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class SheetListModel : System.Collections.ObjectModel.ObservableCollection<SheetModel>
    {
        public SheetListModel(TemplateMethodInvoker invoker, ImpositionSettingObserver impSettingObserver)
        {
            this.Invoker = invoker;
            // invoker must not be null, because its delegates are assigned immediately.
            this.Invoker.GetAngles = this.GetAnglesBy;
            this.Invoker.IsOverMaxNumberOfPages = this.IsOverMaxNumberOfPages;
            this.Invoker.NumberOfPages = () => this.NumberOfPages;
            this.SettingObserver = impSettingObserver;

            // The initial duplex value comes from the observer's subject, and later changes arrive
            // through OnDuplexStateChangeHandler.
            Duplex = (CustomLayoutEnum.DUPLEX_PRINT)((uint)this.SettingObserver.Duplex.Subject);
            this.SettingObserver.Duplex.OnSubjectStateChanged += this.OnDuplexStateChangeHandler;
        }

        public void InitializeCollection(PropArray array)
        {
            // An empty array returns before Clear, so sheets already in the list remain.
            if (array.Length == 0)
            {
                return;
            }
            if (this.Any())
            {
                this.Clear();
            }
            // Select with an index pairs each dictionary with its zero-based position; with three
            // dictionaries, the sheets get numbers 1, 2 and 3.
            foreach (var t in ((object[])array.item).Cast<PropDict>().Select((d, i) => new { d, i }))
            {
                var s = new SheetModel((int)t.i + 1, t.d, this.Invoker);
                base.Add(s);
            }
        }

        private ImpositionSettingObserver SettingObserver { get; set; }

        private CustomLayoutEnum.DUPLEX_PRINT Duplex { get; set; }

        private void OnDuplexStateChangeHandler(object sender, SubjectStateChangeEventArgs<int> args)
        {
            this.Duplex = (CustomLayoutEnum.DUPLEX_PRINT)((uint)args.NewValue);
        }

        private bool IsDuplexPrint
        {
            get { return this.Duplex == CustomLayoutEnum.DUPLEX_PRINT.DUPLEX; }
        }

        private TemplateMethodInvoker Invoker { get; set; }

        /// <summary>
        /// A zero target is replaced by the substitution: ValidValue(0, 5) is 5, and ValidValue(3,
        /// 5) is 3.
        /// </summary>
        private static int ValidValue(int target, int substitution)
        {
            return target == 0 ? substitution : target;
        }

        public void Increase(int count)
        {
            for (var i = 0; i < count; i++)
            {
                // Count grows on each pass, so with 2 sheets, Increase(3) adds sheets numbered 3,
                // 4 and 5.
                base.Add(new SheetModel(this.Count + 1, this.Invoker));
            }
            GetMarkFileList();
        }

        public void Decrease(int count)
        {
            for (var i = 0; i < count; i++)
            {
                // Removes from the end; a count larger than the number of sheets reaches
                // RemoveAt(-1), which throws ArgumentOutOfRangeException, while zero or a negative
                // count removes nothing.
                base.RemoveAt(this.Count - 1);
            }
            GetMarkFileList();
        }

        /// <summary>
        /// シート数
        /// </summary>
        public uint TotalSheetCount
        {
            get { return (uint)this.Count; }
        }

        /// <summary>
        /// 面数
        /// </summary>
        /// <value>The number of pages.</value>
        public uint NumberOfPages
        {
            // Sums every sheet's page count; an empty list gives 0, which NoPageItemPlaced treats
            // as no page being placed.
            get { return (uint)this.Select(s => s.NumberOfPages).Sum(); }
        }

        public bool IsPageNoSequencial
        {
            get
            {
                // Distinct drops repeated numbers before both checks, so a page number used at
                // several positions does not count against the sequence.
                var nos = GetUsedRelativePageNoList().Distinct();
                return ValidateUtility.IsSequencial(nos.ToList())
                    && ValidateUtility.IsOneBasedNumber(nos.ToList());
            }
        }

        public bool NoPageItemPlaced
        {
            get { return NumberOfPages == 0; }
        }

        public bool HasDuplicatePageNumber
        {
            get
            {
                // Simplex layouts have no back face, so they never report duplicates.
                if (!this.IsDuplexPrint)
                {
                    return false;
                }

                var frontPages = new List<uint>();
                foreach (var sheet in this.Items)
                {
                    frontPages.AddRange(sheet.GetPageNumberByFace(CustomLayoutEnum.FACE_TYPE.FRONT));
                }

                var backPages = new List<uint>();
                foreach (var sheet in this.Items)
                {
                    backPages.AddRange(sheet.GetPageNumberByFace(CustomLayoutEnum.FACE_TYPE.BACK));
                }

                var list = new List<uint>();
                // Each face is de-duplicated on its own, so only a number present on both faces
                // counts: front 1, 1, 2 with back 2 gives 1, 2, 2 and returns true.
                list.AddRange(frontPages.Distinct());
                list.AddRange(backPages.Distinct());
                return list.GroupBy(i => i).Any(g => g.Count() > 1);
            }
        }

        public IList<uint> GetUsedRelativePageNoList()
        {
            var items = new List<uint>();
            foreach (var item in this.Items)
            {
                items.AddRange(item.GetUsedRelativePageNoList());
            }
            return items.ToList();
        }

        private IList<uint> GetAnglesBy(uint itemNo, CustomLayoutEnum.FACE_TYPE face)
        {
            // Gathers (item number, angle) pairs for the face from every sheet and keeps the
            // angles whose key is itemNo; no match gives an empty list.
            var angs = new List<KeyValuePair<uint, uint>>();
            foreach (var sheet in this.Items)
            {
                angs.AddRange(sheet.GetAngles(face));
            }
            return angs.Where(s => s.Key == itemNo).Select(k => k.Value).ToList();
        }

        public bool IsOverMaxNumberOfPagesPerSheet
        {
            // True when any single sheet is over its own per-sheet page limit.
            get { return Items.Any(i => i.IsOverMaxNumberOfPages); }
        }

        public bool IsOverMaxNumberOfPagesOnTemplate
        {
            // Exactly 64 pages is still allowed; 65 or more is over.
            get { return this.NumberOfPages > 64; }
        }

        private bool IsOverMaxNumberOfPages(int num)
        {
            // num is the number of pages to be added: with 60 pages placed, 5 gives 65 and returns
            // true, while 4 gives 64 and returns false.
            var pns = num + this.NumberOfPages;
            return pns > 64;
        }

        public IList<UserMarkFile> GetMarkFileList()
        {
            var iList = new List<UserMarkFile>();
            foreach (var item in Items)
            {
                // Mark files are concatenated in sheet order.
                iList.AddRange(item.GetMarkFileList());
            }
            return iList;
        }

        public PropArray ToPropArray()
        {
            var array = new PropArray();
            foreach (var item in this.Items)
            {
                // One dictionary per sheet, in list order, matching the numbering
                // InitializeCollection assigns when reading the array back.
                array.Add(item.ToPropDict());
            }
            return array;
        }
    }
}
