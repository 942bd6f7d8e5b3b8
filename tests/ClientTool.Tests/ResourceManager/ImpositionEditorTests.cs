/*
 * Tests the free-imposition custom layout, how a stored mark list loads, and how relative page
 * numbers are handed out. The layout test fabricates one device and replaces the static device
 * list by reflection. It then builds a duplex layout from the default template and grows it by a
 * sheet. The mark test registers a mark manager in the shared ModelContainer and resets the
 * container both before and after, so the registration does not carry into other tests.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Models;
using Xunit;

namespace ClientTool.Tests.ResourceManager
{
    // The imposition editor's custom layout (free imposition).
    public class ImpositionEditorTests
    {
        [Fact]
        public void CustomLayoutStartsFromTheDefaultTemplateAndGrowsBySheets()
        {
            // one cut-sheet device, as DeviceInfo.Initialize leaves it (Initialize itself needs WPF)
            var device = (DeviceInfo)Activator.CreateInstance(typeof(DeviceInfo), true);
            // Items is static (SetValue gets a null target), so this list stays replaced for the
            // rest of the process.
            typeof(DeviceInfo).GetProperty("Items").SetValue(null, new ObservableCollection<DeviceInfo> { device });

            var settings = new ImpositionSettingObserver();
            settings.OutputPaperSize.Update(new SheetSizeModel { Width = 172800, Height = 244800 });
            settings.Duplex.Update((int)CustomLayoutEnum.DUPLEX_PRINT.DUPLEX);
            var layout = new CustomLayoutModel(new UserMarkFileManager("set"), new BookBindingObserver(), settings);
            layout.Initialize(CustomLayoutPropsHelper.CreateDefaultLayoutTemplate());
            Assert.Equal(1u, layout.SheetList.TotalSheetCount);
            Assert.Equal(4u, layout.SheetList.NumberOfPages);
            // The expected order is the one the layout reports, not a sorted one.
            Assert.Equal(new uint[] { 1, 3, 2, 4 }, layout.GetUsedRelativePageNoList());

            layout.SheetList.Increase(1);
            Assert.Equal(2u, layout.SheetList.TotalSheetCount);
            // The saved form has one "Sheets" entry per sheet, so it follows the count after
            // Increase.
            Assert.Equal(2, layout.ToPropDict().Get<PropArray>("Sheets").Length);
        }

        [Fact]
        public void StoredMarkWithoutAUserMarkFileIsStillLoaded()
        {
            // mark 1 has no user mark file yet, so it has no resource name whose size could be read
            var manager = new UserMarkFileManager("set") { GetMarkFileList = null };
            // Clears earlier registrations before this test adds its own.
            ModelContainer.Current.Initialize();
            ModelContainer.Current.Registor("UserRegistMark", manager);
            try
            {
                var mark = new PropDict();
                // The mark carries only its number and no other keys.
                mark.Add("No", 1u);
                var marks = new PropArray();
                marks.Add(mark);
                var list = new MarkItemListModel(marks, new ClippingModel());
                Assert.True(list.MarkSizeLoaded);
                Assert.Equal(1u, Assert.Single(list).No);
            }
            finally
            {
                // Runs even when an assert fails, so the registration never outlives the test.
                ModelContainer.Current.Initialize();
            }
        }

        [Fact]
        public void RelativePageNumbersFillTheFirstGapAndFollowTheUsedPages()
        {
            IList<uint> used = new List<uint> { 4, 1, 2 };
            // The lambda captures the variable, so reassigning used below changes what the manager
            // reads on its next UpdateNumber.
            var manager = new RelativePageNumberManager(() => used);
            manager.UpdateNumber();
            // With 1, 2 and 4 taken, the first gap is 3. Once 3 is handed out, no gap is left and
            // the next number is max + 1 = 5.
            Assert.Equal(3u, manager.Generate());
            Assert.Equal(5u, manager.Generate());
            Assert.Equal(5u, manager.LastNumber);

            // numbers no longer used are dropped
            used = new List<uint> { 2, 3 };
            manager.UpdateNumber();
            // Only 2 and 3 remain, so Generate can return the freed 1.
            Assert.Equal(2, manager.Count);
            Assert.Equal(1u, manager.Generate());
        }
    }
}
