using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation.Collections;
using Xunit;

namespace ClientTool.Tests.Foundation
{
    public class FilteredCollectionTests
    {
        // An item added to the source shows in source order among the items that pass the filter.
        [Fact]
        public void AnAddedItemShowsInSourceOrder()
        {
            var source = new ObservableCollection<string> { "A", "b", "C" };
            var shown = new FilteredCollection<string>(source) { FilterAction = (item, kwd) => item != "b" };
            shown.ApplyFilter();

            source.Insert(2, "D");

            Assert.Equal(new[] { "A", "D", "C" }, shown);
        }
    }
}
