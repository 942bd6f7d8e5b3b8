/*
 * Saves a PropDict to the client cache through FileAccessor, loads it back and compares it key by
 * key. The values cover negative ints, uints, bools, strings, 64-bit values and a PropArray of
 * PropDict rows. Each test calls Initialize with a fresh name before Save, Exists, Load or Delete,
 * so those calls act on a directory of its own. The finally block removes that directory whether
 * or not an assertion failed.
 */
using System;
using System.IO;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using Xunit;

namespace ClientTool.Tests.Framework
{
    // Server data cached on the client (LocalAppData/PrtSrv/DriverResource/<name>) is read back as it was saved.
    public class FileAccessorTests
    {
        [Fact]
        public void SavedDictionaryWithNestedArrayLoadsBack()
        {
            // The Guid in "N" form is 32 hex digits without hyphens, which gives a directory name
            // that is new for each run.
            string name = "test-" + Guid.NewGuid().ToString("N");
            FileAccessor.Initialize(name);
            try
            {
                var row = new PropDict();
                row.Add<uint>("Id", 3u);
                var rows = new PropArray();
                rows.Add(row);
                var dict = new PropDict();
                dict.Add<int>("Count", -2);
                dict.Add<string>("Name", "A4");
                dict.Add<bool>("Duplex", true);
                dict.Add<PropArray>("Trays", rows);
                // The test expects 0 from Save; any other result stops it before Load is reached.
                Assert.Equal(0, FileAccessor.Save(ResourceType.Platform, dict));
                Assert.True(FileAccessor.Exists(ResourceType.Platform));

                object obj;
                // Load hands back an object, so the result is cast to PropDict; a different shape
                // would fail the cast with InvalidCastException.
                FileAccessor.Load(ResourceType.Platform, out obj);
                var loaded = (PropDict)obj;
                Assert.Equal(-2, loaded.Get<int>("Count"));
                Assert.Equal("A4", loaded.Get<string>("Name"));
                Assert.True(loaded.Get<bool>("Duplex"));
                // Reaching Id takes three steps: the Trays array, its first item cast to PropDict,
                // then the uint inside that row.
                Assert.Equal(3u, ((PropDict)loaded.Get<PropArray>("Trays").item[0]).Get<uint>("Id"));

                // After Delete, Exists for the same resource type turns from true to false.
                FileAccessor.Delete(ResourceType.Platform);
                Assert.False(FileAccessor.Exists(ResourceType.Platform));
            }
            finally
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PrtSrv", "DriverResource", name);
                // Directory.Delete throws on a missing directory, so the Exists check keeps
                // cleanup quiet when nothing was written; deleting recursively removes the saved
                // files too.
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SavedLongValuesLoadBack()
        {
            string name = "test-" + Guid.NewGuid().ToString("N");
            FileAccessor.Initialize(name);
            try
            {
                var file = new PropDict();
                // 5000000000 is above both int.MaxValue (2147483647) and uint.MaxValue
                // (4294967295), so it only loads back equal if all 64 bits are kept, both at the
                // top level and in a nested row.
                file.Add<long>("Size", 5000000000L);
                file.Add<uint>("Id", 4u);
                var rows = new PropArray();
                rows.Add(file);
                var dict = new PropDict();
                dict.Add<long>("Total", 5000000000L);
                dict.Add<PropArray>("Files", rows);
                Assert.Equal(0, FileAccessor.Save(ResourceType.Platform, dict));

                object obj;
                FileAccessor.Load(ResourceType.Platform, out obj);
                var loaded = (PropDict)obj;
                Assert.Equal(5000000000L, loaded.Get<long>("Total"));
                var files = loaded.Get<PropArray>("Files");
                Assert.Equal(5000000000L, ((PropDict)files.item[0]).Get<long>("Size"));
                Assert.Equal(4u, ((PropDict)files.item[0]).Get<uint>("Id"));
            }
            finally
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PrtSrv", "DriverResource", name);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        // A question mark in a string value, in the dictionary and in a nested array's row, is
        // kept: the value is the rest of the entry after the type and the key.
        [Fact]
        public void SavedStringWithQuestionMarkLoadsBack()
        {
            string name = "test-" + Guid.NewGuid().ToString("N");
            FileAccessor.Initialize(name);
            try
            {
                var row = new PropDict();
                row.Add<string>("Comment", "Duplex?");
                row.Add<uint>("Id", 3u);
                var rows = new PropArray();
                rows.Add(row);
                var dict = new PropDict();
                dict.Add<string>("Title", "Ready?");
                dict.Add<PropArray>("Trays", rows);
                Assert.Equal(0, FileAccessor.Save(ResourceType.Platform, dict));

                object obj;
                FileAccessor.Load(ResourceType.Platform, out obj);
                var loaded = (PropDict)obj;
                Assert.Equal("Ready?", loaded.Get<string>("Title"));
                Assert.Equal("Duplex?", ((PropDict)loaded.Get<PropArray>("Trays").item[0]).Get<string>("Comment"));
            }
            finally
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PrtSrv", "DriverResource", name);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        // The line end that the save writes after the last entry is not part of its value.
        [Fact]
        public void SavedStringLastInDictionaryLoadsBack()
        {
            string name = "test-" + Guid.NewGuid().ToString("N");
            FileAccessor.Initialize(name);
            try
            {
                var dict = new PropDict();
                // Name is added after Count, as the last entry of the dictionary.
                dict.Add<int>("Count", 2);
                dict.Add<string>("Name", "A4");
                Assert.Equal(0, FileAccessor.Save(ResourceType.Platform, dict));

                object obj;
                FileAccessor.Load(ResourceType.Platform, out obj);
                // Equal compares the strings exactly, so any line-end characters left on "A4"
                // would fail it.
                Assert.Equal("A4", ((PropDict)obj).Get<string>("Name"));
            }
            finally
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PrtSrv", "DriverResource", name);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
