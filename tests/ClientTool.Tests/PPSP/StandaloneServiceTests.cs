using System;
using System.Windows.Threading;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using Xunit;

namespace ClientTool.Tests.PPSP
{
    // In standalone mode ServiceLocator hands out the mocks, which answer the start-up calls with data.
    public class StandaloneServiceTests
    {
        public StandaloneServiceTests()
        {
            ServiceLocator.Standalone = true;
        }

        // The platform info arrives from a dispatcher timer, as the program's start waits for it.
        [Fact]
        public void PlatformInfoArrivesOnDispatcher()
        {
            ServiceResult result = ServiceResult.Error;
            PropDict props = null;
            var frame = new DispatcherFrame();
            ServiceLocator.General.GetPlatformInfo(ClientType.MouseRemote, (r, p) => { result = r; props = p; frame.Continue = false; });
            Dispatcher.PushFrame(frame);
            Assert.Equal(ServiceResult.OK, result);
            Assert.Equal("PPSP", props.Get<string>("Platform"));
        }

        [Fact]
        public void DeviceAndFontListsHaveEntries()
        {
            PropArray devices = null;
            ServiceLocator.Printer.GetDeviceInfo((r, a) => devices = a);
            PropDict dev = (PropDict)devices.item[0];
            Assert.Equal(1u, dev.Get<uint>("Id"));
            Assert.Equal((uint)UPRTStructuresEnum.UPD_FEED.CUT, dev.Get<uint>("FeedType"));

            PropArray std = null;
            ServiceLocator.SystemSetting.GetFontList("ja-JP", (r, s, o) => std = s);
            Assert.Equal(2, std.Length);
            Assert.Equal("Courier", ((PropDict)std.item[0]).Get<string>("FontName"));
        }

        [Fact]
        public void ResourceSetsAndTemplateOptionsHaveData()
        {
            PropArray sets = null;
            bool ok = false;
            ServiceLocator.Job.GetJobResourceSetList(0, (a, b) => { sets = a; ok = b; });
            Assert.True(ok);
            Assert.True(sets.Length > 0);

            PropDict options = null;
            ServiceLocator.Queue.GetTemplateOptions(false, "", "Factory Defaults", (r, d) => options = d);
            Assert.Equal(5L, options.Get<long>("NumOfPages"));
            Assert.Equal(112, options.Get<int>("NumOfCopies"));
        }

        // Holds what is posted to it until Run, as the program's UI thread runs posted work after the current work.
        private class HeldContext : System.Threading.SynchronizationContext
        {
            private readonly System.Collections.Generic.List<Action> _posted = new System.Collections.Generic.List<Action>();
            public override void Post(System.Threading.SendOrPostCallback d, object state) { _posted.Add(() => d(state)); }
            public void Run() { _posted.ForEach(a => a()); }
        }

        // The resource-set list that the dialogs load finds its list and system default in the mock's answer.
        // The list posts a load of its own to the current context when created; it runs after this one, as in the program.
        [Fact]
        public void ResourceSetListLoads()
        {
            bool ok = false;
            var previous = System.Threading.SynchronizationContext.Current;
            var held = new HeldContext();
            System.Threading.SynchronizationContext.SetSynchronizationContext(held);
            var list = new TalviTec.PPSP.Framework.ResourceSet.Models.ResourceSetListModel();
            System.Threading.SynchronizationContext.SetSynchronizationContext(previous);
            list.LoadAsync(r => ok = r);
            held.Run();
            Assert.True(ok);
            Assert.Equal("SYSTEM_DEFAULT", list.SelectedResourceSet);
            Assert.Contains(list, m => m.ResourceSetName == "SYSTEM_DEFAULT");
        }

        // A wrong password is refused with an error and no user level.
        [Fact]
        public void LogonWithWrongPasswordFails()
        {
            ServiceResult result = ServiceResult.OK;
            uint level = 99;
            ServiceLocator.General.Logon("Operator", "wrong", (r, l) => { result = r; level = l; });
            Assert.NotEqual(ServiceResult.OK, result);
            Assert.Equal(0u, level);
        }

        // A cancelled upload reports Error once and uploads nothing.
        [Fact]
        public void CancelledUploadEndsWithOneError()
        {
            string file = System.IO.Path.GetTempFileName();
            var results = new System.Collections.Generic.List<ServiceResult>();
            ServiceLocator.File.UploadFiles("/Hot/", new[] { file }, (p, c, t) => { }, r => results.Add(r), () => true);
            System.IO.File.Delete(file);
            Assert.Equal(new[] { ServiceResult.Error }, results.ToArray());
        }

        // Every service interface names an implementation and a mock that implement it.
        [Fact]
        public void EveryServiceHasImplAndMock()
        {
            foreach (var p in typeof(ServiceLocator).GetProperties())
            {
                if (!p.PropertyType.IsInterface) continue;
                var impl = (TalviTec.PPSP.Services.Attrs.ServiceImplAttribute)Attribute.GetCustomAttribute(p.PropertyType, typeof(TalviTec.PPSP.Services.Attrs.ServiceImplAttribute));
                var mock = (TalviTec.PPSP.Services.Attrs.ServiceMockAttribute)Attribute.GetCustomAttribute(p.PropertyType, typeof(TalviTec.PPSP.Services.Attrs.ServiceMockAttribute));
                Assert.True(p.PropertyType.IsAssignableFrom(impl.ImplType), p.Name);
                Assert.True(p.PropertyType.IsAssignableFrom(mock.MockType), p.Name);
            }
        }
    }
}
