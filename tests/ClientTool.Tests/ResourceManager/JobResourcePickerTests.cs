using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Services;
using Xunit;

namespace ClientTool.Tests.ResourceManager
{
    // The resource pickers that the job-property dialog opens: watermark 6, form 9, option memo 16,
    // custom memo 15, trapping 4, imposition template 2, colour patch 17. Their models derive from
    // SettingCommonModel, which holds a WPF view, and their list items but the form's read AppSettings,
    // which holds a PresentationCore value: under Mono only the set list that SetModel loads and the
    // form's items run.
    public class JobResourcePickerTests
    {
        [Fact]
        public void EachPickersSetListStartsWithTheSystemDefaultSet()
        {
            foreach (int type in new[] { 6, 9, 16, 15, 4, 2, 17 })
            {
                // as SettingCommonModel.SetModel loads it, then selects item 0
                var sets = new JobResourceSetModel(type);
                bool? loaded = null;
                sets.LoadAsync(result => loaded = result);

                Assert.True(loaded);
                Assert.Equal("SYSTEM_DEFAULT", sets.GetJobResourceSetItem(0).JobRecSetName);
                var others = sets.Skip(1).Select(x => x.JobRecSetName).ToList();
                Assert.NotEmpty(others);
                Assert.Equal(others.OrderBy(x => x), others);
            }
        }

        [Fact]
        public void FormPickerListsTheFormsOfTheJobsSet()
        {
            // what FormListModel asks for in job-property mode: the forms (9) of the set the job names
            PropArray result = null;
            ServiceLocator.Job.GetJobResourceList(9, "JOB_RECSET1", (list, ok, detail) => result = list);

            var forms = result.item.Select(x => new FormItemModel((PropDict)x)).ToList();
            Assert.NotEmpty(forms);
            Assert.All(forms, x => Assert.StartsWith("JOB_RECSET1_", x.JobRecListName));
        }
    }
}
