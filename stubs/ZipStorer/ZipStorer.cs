// Stand-in for ZipStorer, the outside zip class that GFIUtils uses and that no package registry
// serves. Only the members GFIUtils calls are here, and each hands on to the framework's
// System.IO.Compression.ZipArchive.
using System.Collections.Generic;

namespace System.IO.Compression
{
    public class ZipStorer : IDisposable
    {
        public enum Compression : ushort { Store = 0, Deflate = 8 }

        public class ZipFileEntry
        {
            public string FilenameInZip;
            internal ZipArchiveEntry Entry;
        }

        private ZipArchive archive = null;

        public ZipStorer()
        {
        }

        /// <summary>
        /// The comment argument is ignored here, while ZipStorer writes it as the archive's
        /// comment.
        /// </summary>
        public static ZipStorer Create(string filename, string comment)
        {
            ZipStorer zip = new ZipStorer();
            zip.archive = new ZipArchive(new FileStream(filename, FileMode.Create, FileAccess.ReadWrite), ZipArchiveMode.Create);
            return zip;
        }

        public static ZipStorer Open(string filename, FileAccess access)
        {
            ZipStorer zip = new ZipStorer();
            bool read = access == FileAccess.Read;
            zip.archive = new ZipArchive(new FileStream(filename, FileMode.Open, access), read ? ZipArchiveMode.Read : ZipArchiveMode.Update);
            return zip;
        }

        /// <summary>
        /// The comment is dropped here as well, where ZipStorer stores it with the entry.
        /// </summary>
        public void AddFile(Compression method, string pathname, string filenameInZip, string comment)
        {
            CompressionLevel level = method == Compression.Store ? CompressionLevel.NoCompression : CompressionLevel.Optimal;
            ZipArchiveEntry entry = archive.CreateEntry(filenameInZip.Replace('\\', '/'), level);
            using (Stream source = File.OpenRead(pathname))
            using (Stream target = entry.Open())
            {
                source.CopyTo(target);
            }
        }

        public List<ZipFileEntry> ReadCentralDir()
        {
            List<ZipFileEntry> list = new List<ZipFileEntry>();
            foreach (ZipArchiveEntry entry in archive.Entries)
            {
                list.Add(new ZipFileEntry { FilenameInZip = entry.FullName, Entry = entry });
            }
            return list;
        }

        public bool ExtractFile(ZipFileEntry zfe, string filename)
        {
            using (Stream source = zfe.Entry.Open())
            using (Stream target = new FileStream(filename, FileMode.Create, FileAccess.Write))
            {
                source.CopyTo(target);
            }
            return true;
        }

        public void Close()
        {
            if (archive != null)
            {
                archive.Dispose();
                archive = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
