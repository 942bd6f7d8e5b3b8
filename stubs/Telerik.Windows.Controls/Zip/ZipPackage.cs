// Stand-in for Telerik UI for WPF's zip library: reads and writes real zip files through
// System.IO.Compression.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Telerik.Windows.Zip
{
    public class ZipPackage : IDisposable
    {
        private readonly ZipArchive _archive;

        private ZipPackage(ZipArchive archive)
        {
            _archive = archive;
            ZipPackageEntries = archive.Entries.Select(x => new ZipPackageEntry(x)).ToList();
        }

        public IList<ZipPackageEntry> ZipPackageEntries { get; private set; }

        public static ZipPackage OpenFile(string fileName, FileAccess access)
        {
            ZipArchiveMode mode = access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update;
            return new ZipPackage(ZipFile.Open(fileName, mode));
        }

        public void Dispose()
        {
            _archive.Dispose();
        }
    }

    public class ZipPackageEntry
    {
        private readonly ZipArchiveEntry _entry;

        internal ZipPackageEntry(ZipArchiveEntry entry)
        {
            _entry = entry;
        }

        public string FileNameInZip
        {
            get { return _entry.FullName; }
        }

        public long UncompressedSize
        {
            get { return _entry.Length; }
        }

        /// <summary>
        /// The unpacked contents, in memory, so the stream can still be read after the package is closed.
        /// </summary>
        public Stream OpenInputStream()
        {
            var memory = new MemoryStream();
            using (Stream stream = _entry.Open())
            {
                stream.CopyTo(memory);
            }
            memory.Position = 0;
            return memory;
        }
    }
}
