using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using AutoOCRClient;
using Xunit;

namespace DropOCR.Tests
{
    public class ProfileTests
    {
        // A settings file whose overlay and cover page point at files through the ids of its files list.
        static string WriteGfi(string folder, string name, string overlay, string cover)
        {
            string path = Path.Combine(folder, name + ".gfi");
            File.WriteAllText(path,
                "<GFI Description=\"d\"><underlay file=\"\" /><overlay file=\"2\" />" +
                "<TOC TocTemplate=\"\" TocOverlayFile=\"\" TocUnderlayFile=\"\" />" +
                "<CoverPage CoverPageOverlayFile=\"\" CoverPageUnderlayFile=\"\" CoverPageFile=\"7\" />" +
                "<files><file id=\"2\" path=\"" + overlay + "\" /><file id=\"7\" path=\"" + cover + "\" /></files></GFI>");
            return path;
        }

        [Fact]
        public void LoadListsNoneFirstThenTheProfilesFoundByNameInAnyCase()
        {
            string folder = ServerFixture.NewFolder();
            File.WriteAllText(Path.Combine(folder, "Legal.gfi"), "<GFI Description=\"legal\" />");
            File.WriteAllText(Path.Combine(folder, "Scan.gfi"), "<GFI Description=\"scan\" />");
            GFIList list = new GFIList();
            list.Load(folder);

            Assert.Equal("None", list.GetGFINames()[0]);
            Assert.Equal(new[] { "Legal", "Scan" }, list.GetGFINames().Skip(1).OrderBy(n => n));
            GfiInfoItem item = list.GetFromName("LEGAL");
            Assert.Equal("legal", item.Description);
            Assert.Null(list.GetFromName("other"));
        }

        [Fact]
        public void GfixRoundTripRestoresTheFilesAndPointsTheSettingsAtThem()
        {
            string source = ServerFixture.NewFolder();
            string overlay = Path.Combine(source, "logo.pdf");
            string cover = Path.Combine(source, "cover.pdf");
            File.WriteAllBytes(overlay, new byte[] { 1, 2, 3 });
            File.WriteAllBytes(cover, new byte[] { 4, 5 });
            string gfi = WriteGfi(source, "Legal", overlay, cover);
            string gfix = Path.Combine(source, "Legal.gfix");

            GFIUtils.CreateGfixProfile(gfix, gfi);
            string profiles = ServerFixture.NewFolder();
            string restored = GFIUtils.OpenGfixProfile(profiles, gfix, "Copy", ServerFixture.NewFolder());

            Assert.Equal(Path.Combine(profiles, "Copy.gfi"), restored);
            XmlDocument doc = new XmlDocument();
            doc.Load(restored);
            string newOverlay = doc.DocumentElement["overlay"].GetAttribute("file");
            string newCover = doc.DocumentElement["CoverPage"].GetAttribute("CoverPageFile");
            Assert.StartsWith(Path.Combine(profiles, "Copy"), newOverlay);
            Assert.Equal("logo.pdf", Path.GetFileName(newOverlay));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(newOverlay));
            Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(newCover));
        }

        [Fact]
        public void CreateZipHoldsTheSettingsWithBareNamesAndTheInput()
        {
            string folder = ServerFixture.NewFolder();
            string overlay = Path.Combine(folder, "logo.pdf");
            File.WriteAllBytes(overlay, new byte[] { 9 });
            string gfi = Path.Combine(folder, "Legal.gfi");
            File.WriteAllText(gfi, "<GFI><overlay file=\"" + overlay + "\" /></GFI>");
            string input = Path.Combine(folder, "scan.tif");
            File.WriteAllBytes(input, new byte[] { 7, 7 });
            string zipPath = Path.Combine(folder, "job.zip");

            GFIUtils.CreateZip(zipPath, gfi, input, "scan.tif", "", folder);

            using (ZipArchive zip = ZipFile.OpenRead(zipPath))
            {
                Assert.Equal(new[] { "$gfi_components$/logo.pdf", "Legal.gfi", "scan.tif" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n, System.StringComparer.Ordinal));
                XmlDocument doc = new XmlDocument();
                using (Stream s = zip.GetEntry("Legal.gfi").Open()) doc.Load(s);
                Assert.Equal("logo.pdf", doc.DocumentElement["overlay"].GetAttribute("file"));
            }
            Assert.Contains(overlay, File.ReadAllText(gfi));
        }

        [Fact]
        public void GetUniqueFilenamePicksTheLowestFreeNumberWhateverTheExtension()
        {
            string folder = ServerFixture.NewFolder();
            string wanted = Path.Combine(folder, "cover.pdf");
            Assert.Equal(wanted, GFIUtils.GetUniqueFilename(wanted, folder));
            File.WriteAllText(Path.Combine(folder, "cover.tif"), "");
            File.WriteAllText(Path.Combine(folder, "cover (1).pdf"), "");
            Assert.Equal(Path.Combine(folder, "cover (2).pdf"), GFIUtils.GetUniqueFilename(wanted, folder));
        }
    }
}
