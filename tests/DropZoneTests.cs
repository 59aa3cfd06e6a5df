/*
 * Drives the DropOCR program's drop zone, watched folder, job manager and about box in-process,
 * against the shared test server. The constructor runs before each test, starting the program and
 * switching it to new folders, so every test works with its own output and monitored folders. Form
 * handlers are called directly with built event arguments rather than through real drags or timer
 * ticks. Conversions are awaited by polling the output folder and the job count.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DropOCR.Tests
{
    [Collection("server")]
    public class DropZoneTests
    {
        public DropZoneTests(ServerFixture server)
        {
            server.StartProgram();
            ServerFixture.UseNewFolders();
        }

        /// <summary>
        /// Writes a small PDF under each name, whatever its extension, and returns the full paths
        /// in the given order.
        /// </summary>
        static string[] MakeFiles(string folder, params string[] names)
        {
            foreach (string name in names) File.WriteAllBytes(Path.Combine(folder, name), OcrServer.Engine.MakePdf(name));
            return names.Select(n => Path.Combine(folder, n)).ToArray();
        }

        static string[] Outputs()
        {
            // Output file names, sorted so the comparisons don't depend on the order the directory
            // lists them in.
            return Directory.GetFiles(Program.Config.OutputFolder).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void DroppedFilesOfTheProfileBecomePdfsAndStayInPlace()
        {
            // c.txt is outside the profile's types, so only two outputs are awaited, with a.pdf
            // and b.tif both becoming PDFs.
            string[] files = MakeFiles(ServerFixture.NewFolder(), "a.pdf", "b.tif", "c.txt");
            using (DropZoneForm zone = new DropZoneForm())
            {
                zone.DropZoneForm_DragDrop(zone, new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            }
            ServerFixture.WaitFor(() => Outputs().Length == 2 && Program.JobsManager.GetJobsCount() == 0);
            Assert.Equal(new[] { "a.pdf", "b.pdf" }, Outputs());
            // Dropped files are converted from where they are, not moved.
            Assert.All(files, f => Assert.True(File.Exists(f)));
        }

        [Fact]
        public void FilesPutInTheWatchedFolderAreMovedAndConverted()
        {
            string[] files = MakeFiles(Program.Config.MonitoredFolder, "d.pdf", "e.tif");
            using (DropZoneForm zone = new DropZoneForm())
            {
                // One tick must move the monitored files away before it returns, since their
                // absence is checked at once, before any waiting.
                zone.timer_Tick(zone, System.EventArgs.Empty);
            }
            Assert.All(files, f => Assert.False(File.Exists(f)));
            ServerFixture.WaitFor(() => Outputs().Length == 2);
            Assert.Equal(new[] { "d.pdf", "e.pdf" }, Outputs());
        }

        [Fact]
        public void CancelJobsLeavesNonePendingAndNoOutput()
        {
            string[] files = MakeFiles(ServerFixture.NewFolder(), "f.pdf", "g.pdf", "h.pdf");
            Program.AddFilesToJobsManager(files, true);
            // Cancelling right after queuing must drop all three jobs before any output is
            // written.
            Program.JobsManager.CancelJobs();
            ServerFixture.WaitFor(() => Program.JobsManager.GetJobsCount() == 0);
            Assert.Empty(Outputs());
        }
    
        [Fact]
        public void ClosingTheZoneKeepsItsPlace()
        {
            using (DropZoneForm zone = new DropZoneForm())
            {
                zone.Show();
                zone.Location = new System.Drawing.Point(40, 50);
                // Closing the shown form is expected to store its last location in Config.ZonePos.
                zone.Close();
            }
            Assert.Equal(new System.Drawing.Point(40, 50), Program.Config.ZonePos);
        }

        [Fact]
        public void AboutShowsTheNameWithTheVersionWhileOpen()
        {
            using (AboutFrm about = new AboutFrm())
            {
                about.Show();
                // infoDisplayed is true while the about box is open and turns false once it
                // closes.
                Assert.True(Program.infoDisplayed);
                Control body = about.Controls.OfType<NETCommon.UI.Controls.CommonAboutControl>().Single();
                Assert.Contains(body.Controls.OfType<Label>(), l => l.Text == "DropOCR " + typeof(Program).Assembly.GetName().Version);
                about.Close();
            }
            Assert.False(Program.infoDisplayed);
        }
    }
}
