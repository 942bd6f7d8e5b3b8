using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using static TalviTec.PPSP.Services.CommonInfoEnum;
using System;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Ordered page items; items marked Deleted stay in the collection until DeletePage runs.
    /// </summary>
    public class PageItemListModel : ObservableCollection<PageItemModel>
    {
        private readonly RelativePageNumberManager Paginator;

        public PageItemListModel(PropArray array, bool defaultLayout)
        {
            this.InitializeCollection(array, defaultLayout);
            // The collection is filled before Paginator is assigned, so Paginator is still null
            // while the constructor loads the items.
            this.Paginator = ModelContainer.Current.GetInstance<RelativePageNumberManager>("PageNumber");
        }

        private void InitializeCollection(PropArray array, bool defaultLayout)
        {
            if (this.Any())
            {
                this.Clear();
            }

            // An empty or null array leaves the collection empty.
            if (array == null || array.Length == 0) { return; /* invalid props */ }

            foreach (PropDict item in (object[])array.item)
            {
                this.Add(new PageItemModel(item, defaultLayout));
            }
        }

        public void NumberOfRelativePageChangeHandler(uint numOfRelativePage)
        {
            if (!this.Any()) { return; /* invalid data */ }
            if (this.Count < 2) { return; /* do nothing */ }

            // The item with the second-lowest LayoutPageNo is marked deleted when the relative
            // page count is 1 and restored otherwise; for page numbers 3, 1, 2 this is the item
            // numbered 2.
            this.OrderBy(x => x.LayoutPageNo).ElementAt(1).Deleted = numOfRelativePage == 1;
        }

        public void UpdateSecondPageNumber(uint newPageNumber)
        {
            if (!this.Any()) { return; }
            if (this.Count < 2) { return; /* no second page */ }
            // The item renumbered is chosen by sort order, so after this change it can stop being
            // the second page.
            this.OrderBy(x => x.LayoutPageNo).ElementAt(1).LayoutPageNo = newPageNumber;
        }

        public void UpdateIndex(uint layoutPageNo, uint newIndex)
        {
            if (!this.Any()) { return; }

            // Only the first item with a matching number is updated; X and Z indexes are always
            // set to the same value.
            PageItemModel item = this.FirstOrDefault(x => x.LayoutPageNo == layoutPageNo);
            if (item != null)
            {
                item.IndexX = newIndex;
                item.IndexZ = newIndex;
            }
        }

        public void AddPage(IList<PageItemModel> pageList)
        {
            foreach (var page in pageList)
            {
                // Each added page gets a fresh number from Paginator, overwriting any number it
                // carried.
                page.LayoutPageNo = this.Paginator.Generate();
                this.Add(page);
            }
        }

        public PageItemModel GetPage(uint itemNo)
        {
            // SingleOrDefault throws if two items share the page number.
            return this.SingleOrDefault(p => p.LayoutPageNo == itemNo);
        }

        public void UpdateOffset(ClippingModel clip)
        {
            foreach (PageItemModel item in this)
            {
                PageItemHelper.UpdateOffset(item, clip);
            }
        }

        public void DeletePage()
        {
            // The list is copied first because removing from the collection while enumerating it
            // would throw.
            var deleteTarget =  this.Where(i => true == i.Deleted).ToList();
            deleteTarget.ForEach(t => this.Remove(t));
        }

        public IList<uint> UsedRelativePageNumbers
        {
            get 
            {
                if (!this.Any()) { return new List<uint>(); }

                // Deleted items are excluded and duplicate numbers appear once.
                return this.Where(i => false == i.Deleted).Select(i => i.LayoutPageNo).Distinct().ToList(); 
            }
        }

        public IList<uint> ItemAngleList
        {
            get 
            { 
                if (!this.Any()) { return new List<uint>(); }

                return this.Where(i => false == i.Deleted).Select(i => i.ItemAngle).Distinct().ToList();
            }
        }

        public void SetRotationAngle(COMM_ROTATE angle)
        {
            foreach (PageItemModel item in this)
            {
                item.ImpositionAngle = angle;
            }
        }

        public bool IsSequencial
        {
            get
            {
                // Deleted items are included in this check, unlike the lists above.
                IList<uint> pageNumbers = this.Select(i => i.LayoutPageNo).ToList();
                return ValidateUtility.IsSequencial(pageNumbers);
            }
        }

        public PropArray ToPropArray()
        {
            // Serialization skips deleted items and writes the rest in ascending IndexZ order, not
            // page order.
            var items = this.Where(i => false == i.Deleted).OrderBy(i => i.IndexZ);
            var propArray = new PropArray();
            foreach (PageItemModel item in items)
            {
                propArray.Add(item.ToPropDict());
            }

            return propArray;
        }
    }
}
