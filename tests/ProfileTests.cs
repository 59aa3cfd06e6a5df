/*
 * Checks the profile-settings helpers: GFIList, which lists and looks up .gfi files in a folder,
 * and GFIUtils. GFIUtils packs a .gfi with the files it points at into a .gfix archive, unpacks it
 * under a new name, builds a job zip and picks free file names. Settings files are written as raw
 * XML, in which an element's file attribute holds either a path or the id of an entry in the files
 * list. Results are read back with XmlDocument, and file contents are compared byte for byte. One
 * test answers a question dialog by clicking its button from a timer.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using AutoOCRClient;
using Xunit;

namespace DropOCR.Tests
{
    [Collection("server")]
    public class ProfileTests
    {
        // A settings file whose overlay and cover page point at files through the ids of its files list.
        static string WriteGfi(string folder, string name, string overlay, string cover)
        {
            string path = Path.Combine(folder, name + ".gfi");
            // The overlay names id 2 and the cover page id 7, and the files list maps those ids to
            // the given paths; an empty cover gives id 7 an empty path.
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
            // Only the Description attribute is set, and the list names each profile by its file
            // name without the extension.
            File.WriteAllText(Path.Combine(folder, "Legal.gfi"), "<GFI Description=\"legal\" />");
            File.WriteAllText(Path.Combine(folder, "Scan.gfi"), "<GFI Description=\"scan\" />");
            GFIList list = new GFIList();
            list.Load(folder);

            // "None" comes first, ahead of the profiles, whose own order is not relied on, hence
            // the sort.
            Assert.Equal("None", list.GetGFINames()[0]);
            Assert.Equal(new[] { "Legal", "Scan" }, list.GetGFINames().Skip(1).OrderBy(n => n));
            // Lookup by name ignores case, so "LEGAL" finds Legal, while an unknown name gives
            // null.
            GfiInfoItem item = list.GetFromName("LEGAL");
            Assert.Equal("legal", item.Description);
            Assert.Null(list.GetFromName("other"));
            Assert.True(list.AddItem(new GfiInfoItem { Name = "New", FilePath = Path.Combine(folder, "New.gfi") }));
            // An item whose path is already listed is refused even under another name, so this
            // second add returns false.
            Assert.False(list.AddItem(new GfiInfoItem { Name = "Other", FilePath = Path.Combine(folder, "New.gfi") }));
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

            // The archive is built from the settings file and then opened into a new profiles
            // folder under the name Copy; the last argument is where TOC templates go, and this
            // profile has none.
            GFIUtils.CreateGfixProfile(gfix, gfi);
            string profiles = ServerFixture.NewFolder();
            string restored = GFIUtils.OpenGfixProfile(profiles, gfix, "Copy", ServerFixture.NewFolder());

            // The restored settings file takes the new name and lies in the profiles folder.
            Assert.Equal(Path.Combine(profiles, "Copy.gfi"), restored);
            XmlDocument doc = new XmlDocument();
            doc.Load(restored);
            // Once unpacked, the id references become paths: the overlay lies at a path starting
            // with profiles/Copy and keeps its name, logo.pdf.
            string newOverlay = doc.DocumentElement["overlay"].GetAttribute("file");
            string newCover = doc.DocumentElement["CoverPage"].GetAttribute("CoverPageFile");
            Assert.StartsWith(Path.Combine(profiles, "Copy"), newOverlay);
            Assert.Equal("logo.pdf", Path.GetFileName(newOverlay));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(newOverlay));
            Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(newCover));
        }

        [Fact]
        public void SaveGfiForGfixGivesTheItemsFilesIdsThatTheArchiveCarries()
        {
            string source = ServerFixture.NewFolder();
            string overlay = Path.Combine(source, "logo.pdf");
            File.WriteAllBytes(overlay, new byte[] { 1, 2, 3 });
            string gfi = Path.Combine(source, "Legal.gfi");
            // Here the overlay holds a direct path and the files list is empty, so the round trip
            // relies on SaveGfiForGfix giving it an entry that CreateGfixProfile then packs.
            File.WriteAllText(gfi, "<GFI><underlay file=\"\" /><overlay file=\"" + overlay + "\" /><files /></GFI>");
            GfiInfoItem item = new GfiInfoItem();
            item.SetGfiFromPath(gfi);
            string forGfix = Path.Combine(source, "ForGfix.gfi"), gfix = Path.Combine(source, "Legal.gfix");

            // The order matters: write the gfix-ready settings, pack them, then unpack into a new
            // folder, where the overlay must point at a copy with the original bytes.
            GFIUtils.SaveGfiForGfix(forGfix, item, source);
            GFIUtils.CreateGfixProfile(gfix, forGfix);
            string restored = GFIUtils.OpenGfixProfile(ServerFixture.NewFolder(), gfix, "Copy", ServerFixture.NewFolder());

            XmlDocument doc = new XmlDocument();
            doc.Load(restored);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(doc.DocumentElement["overlay"].GetAttribute("file")));
        }

        [Fact]
        public void OpenGfixWithUniqueNamesLeavesAnExistingTocTemplateAlone()
        {
            string source = ServerFixture.NewFolder(), templates = ServerFixture.NewFolder();
            // Two files share the name Report.toc, the overlay in the source folder and the TOC
            // template in its t subfolder, while the templates folder already holds a Report.toc
            // of its own.
            Directory.CreateDirectory(Path.Combine(source, "t"));
            File.WriteAllText(Path.Combine(source, "Report.toc"), "overlay");
            File.WriteAllText(Path.Combine(source, "t", "Report.toc"), "template");
            File.WriteAllText(Path.Combine(templates, "Report.toc"), "existing");
            string gfi = WriteGfi(source, "Legal", Path.Combine(source, "Report.toc"), "");
            // Adds file id 8 for the template and points TocTemplate at it, next to the ids
            // WriteGfi already sets.
            File.WriteAllText(gfi, File.ReadAllText(gfi).Replace("TocTemplate=\"\"", "TocTemplate=\"8\"").Replace("</files>", "<file id=\"8\" path=\"" + Path.Combine(source, "t", "Report.toc") + "\" /></files>"));
            string gfix = Path.Combine(source, "Legal.gfix");
            GFIUtils.CreateGfixProfile(gfix, gfi);

            // The two files share a name, so the question comes up: take new unique names.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Every 100 ms the tick looks for an open CustomAsk and clicks its private
                // btnAnswer2 through reflection; a Windows Forms timer fires from this thread's
                // message loop, so this relies on the question running one while it is open.
                CustomAsk ask = Application.OpenForms.OfType<CustomAsk>().FirstOrDefault();
                if (ask != null) ((Button)typeof(CustomAsk).GetField("btnAnswer2", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ask)).PerformClick();
            };
            timer.Start();
            string restored = GFIUtils.OpenGfixProfile(ServerFixture.NewFolder(), gfix, "Copy", templates);
            // The timer is disposed only after OpenGfixProfile returns, so it stays active for the
            // whole unpack.
            timer.Dispose();

            XmlDocument doc = new XmlDocument();
            doc.Load(restored);
            // The template takes the first free numbered name, Report (1), and TocTemplate stores
            // it bare, without folder or extension, unlike the overlay's full path.
            Assert.Equal("Report (1)", doc.DocumentElement["TOC"].GetAttribute("TocTemplate"));
            Assert.Equal("template", File.ReadAllText(Path.Combine(templates, "Report (1).toc")));
            // The template that was already there is left untouched.
            Assert.Equal("existing", File.ReadAllText(Path.Combine(templates, "Report.toc")));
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
                // Files the settings point at go under $gfi_components$/, while the settings and
                // the input sit at the root; the ordinal sort puts '$' (0x24) before 'L' (0x4C)
                // and 's' (0x73), whatever the culture.
                Assert.Equal(new[] { "$gfi_components$/logo.pdf", "Legal.gfi", "scan.tif" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n, System.StringComparer.Ordinal));
                XmlDocument doc = new XmlDocument();
                using (Stream s = zip.GetEntry("Legal.gfi").Open()) doc.Load(s);
                // Inside the zip, the overlay is named by its file name alone.
                Assert.Equal("logo.pdf", doc.DocumentElement["overlay"].GetAttribute("file"));
            }
            // The settings file on disk still holds the full overlay path, so the bare name is
            // written only into the zip.
            Assert.Contains(overlay, File.ReadAllText(gfi));
        }

        [Fact]
        public void GetUniqueFilenamePicksTheLowestFreeNumberWhateverTheExtension()
        {
            string folder = ServerFixture.NewFolder();
            string wanted = Path.Combine(folder, "cover.pdf");
            // When no file of that name exists, the wanted path comes back unchanged.
            Assert.Equal(wanted, GFIUtils.GetUniqueFilename(wanted, folder));
            File.WriteAllText(Path.Combine(folder, "cover.tif"), "");
            File.WriteAllText(Path.Combine(folder, "cover (1).pdf"), "");
            // cover.tif takes the base name although its extension differs, and cover (1).pdf
            // takes 1, so the first free number is 2, giving cover (2).pdf.
            Assert.Equal(Path.Combine(folder, "cover (2).pdf"), GFIUtils.GetUniqueFilename(wanted, folder));
        }
    }
}
