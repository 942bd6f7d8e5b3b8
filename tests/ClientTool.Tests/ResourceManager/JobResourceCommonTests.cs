using System.Collections.Generic;
using TalviTec.PPSP.ResourceManager.Job.Models;
using Xunit;

namespace ClientTool.Tests.ResourceManager
{
    // The shared export model of the job resources: which name and comment the export dialog shows.
    public class JobResourceCommonTests
    {
        [Fact]
        public void ExportShowsFileBackedNamesWithoutTheirSuffix()
        {
            // Clear pattern (7), watermark and form are files on the server: the last suffix is cut off.
            var clear = new JobResExportCommonModel(7, "SYSTEM_DEFAULT", new List<string> { "a.b.cpt" }, "memo");
            Assert.Equal("a.b", clear.JobRecListNameProp);
            Assert.Equal("memo", clear.JobRecListCommentProp);
            Assert.Equal("logo", new JobResExportCommonModel((int)JobResourceType.WmkRsc, "S", new List<string> { "logo.wmk" }, "").JobRecListNameProp);

            // Colour patch (17) and the other kinds keep the name as it is; a leading dot is no suffix.
            Assert.Equal("p.1", new JobResExportCommonModel(17, "S", new List<string> { "p.1" }, "").JobRecListNameProp);
            Assert.Equal(".frm", new JobResExportCommonModel((int)JobResourceType.FormRsc, "S", new List<string> { ".frm" }, "").JobRecListNameProp);
        }

        [Fact]
        public void ExportOfSeveralResourcesShowsNoNameOrComment()
        {
            var model = new JobResExportCommonModel((int)JobResourceType.WmkRsc, "S", new List<string> { "a.wmk", "b.wmk" }, "memo");
            Assert.Equal("", model.JobRecListNameProp);
            Assert.Equal("", model.JobRecListCommentProp);
        }
    }
}
