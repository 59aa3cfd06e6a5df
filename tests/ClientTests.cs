/*
 * Exercises the AutoOCR client against the test server shared by the "server" collection. Each
 * test connects a Client to one of the two service paths and starts it where it queues work. It
 * then adds files with their output and error paths and, for conversions, polls with
 * ServerFixture.WaitFor until the queue is empty before checking files, counts and the log. The
 * tests cover conversion through both services, failed jobs and their error paths, cancelling and
 * stopping with jobs queued, and the profile and server data the client reads.
 */
using System.IO;
using AutoOCRClient;
using Xunit;

namespace DropOCR.Tests
{
    [Collection("server")]
    public class ClientTests
    {
        readonly ServerFixture server;

        public ClientTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Builds a client of the given type and connects it to the fixture's base URL plus that
        /// type's service path; the connection must succeed, or the test fails here before any file
        /// is queued.
        /// </summary>
        Client Connect(Client.serviceTypes type)
        {
            Client client = new Client(type);
            string service = type == Client.serviceTypes.autoOCR ? "AutoOCRService2/" : "FileConverterProService2/";
            Assert.True(client.Connect(server.BaseUrl + service, "user", "secret"));
            return client;
        }

        // Starts the client and queues 0.pdf, 1.pdf and 2.pdf of a new folder, with outputs in its "out".
        static string StartWithThreeJobs(Client client)
        {
            client.Start();
            string folder = ServerFixture.NewFolder();
            for (int i = 0; i < 3; i++)
            {
                string file = Path.Combine(folder, i + ".pdf");
                File.WriteAllBytes(file, OcrServer.Engine.MakePdf("x"));
                client.AddFile(file, i + ".pdf", Path.Combine(folder, "out", i + ".pdf"), "", "PDF Searchable", "", "");
            }
            return folder;
        }

        [Theory]
        [InlineData(Client.serviceTypes.autoOCR)]
        [InlineData(Client.serviceTypes.fileConverter)]
        public void ConvertsFilesThroughEachService(Client.serviceTypes type)
        {
            Client client = Connect(type);
            client.Start();
            string folder = ServerFixture.NewFolder();
            string pdf = Path.Combine(folder, "a.pdf"), tif = Path.Combine(folder, "b.tif");
            byte[] pdfBytes = OcrServer.Engine.MakePdf("input");
            File.WriteAllBytes(pdf, pdfBytes);
            // A four-byte input, so the converted b.pdf is expected to name it as "b (4 bytes)".
            File.WriteAllBytes(tif, new byte[] { 73, 73, 42, 0 });
            client.AddFile(pdf, "a.pdf", Path.Combine(folder, "out", "a.pdf"), Path.Combine(folder, "err", "a.pdf"), "PDF Searchable", "", "");
            client.AddFile(tif, "b.tif", Path.Combine(folder, "out", "b.pdf"), Path.Combine(folder, "err", "b.tif"), "PDF Searchable", "", "");

            // Waits until the client both reports no queued jobs and lists none.
            ServerFixture.WaitFor(() => client.GetJobsCount() == 0 && client.GetJobs().Length == 0);
            Assert.Equal(pdfBytes, File.ReadAllBytes(Path.Combine(folder, "out", "a.pdf")));
            // The parentheses are matched in their backslash-escaped form, as a PDF literal string
            // writes them.
            Assert.Contains("b \\(4 bytes\\)", File.ReadAllText(Path.Combine(folder, "out", "b.pdf")));
            // A successful job removes its input, so neither source file may be left.
            Assert.False(File.Exists(pdf) || File.Exists(tif));
            Assert.Equal(0, client.GetErrorsCount());
        }

        [Fact]
        public void AFailedJobIsMovedToItsErrorPathAndCountedUntilCleared()
        {
            Client client = Connect(Client.serviceTypes.autoOCR);
            string folder = ServerFixture.NewFolder();
            client.LogFilePath = Path.Combine(folder, "log.txt");
            client.Start();
            string txt = Path.Combine(folder, "notes.txt"), other = Path.Combine(folder, "other.txt");
            File.WriteAllText(txt, "text");
            File.WriteAllText(other, "other");
            string errPath = Path.Combine(folder, "err", "notes.txt"), takenPath = Path.Combine(folder, "taken.txt");
            File.WriteAllText(takenPath, "taken");
            // Text inputs fail here: notes.txt has a free error path, while other.txt's error path
            // already holds a file.
            client.AddFile(txt, "notes.txt", Path.Combine(folder, "out", "notes.pdf"), errPath, "PDF Searchable", "", "");
            client.AddFile(other, "other.txt", Path.Combine(folder, "out", "other.pdf"), takenPath, "PDF Searchable", "", "");

            // Both failures must be counted, and no job still listed, before the file checks run.
            ServerFixture.WaitFor(() => client.GetErrorsCount() == 2 && client.GetJobs().Length == 0);
            Assert.True(File.Exists(errPath));
            Assert.False(File.Exists(txt));
            // A failed input that can't be moved to a taken error path stays where it was.
            Assert.Equal("other", File.ReadAllText(other));
            // The failure of notes.txt is written to the log file set above.
            Assert.Contains("notes.txt", File.ReadAllText(client.LogFilePath));
            client.ClearErrors();
            Assert.Equal(0, client.GetErrorsCount());
        }

        [Theory]
        [InlineData(Client.serviceTypes.autoOCR)]
        [InlineData(Client.serviceTypes.fileConverter)]
        public void CancelJobsReturnsOnceEveryJobIsDroppedAndLosesNoDocument(Client.serviceTypes type)
        {
            Client client = Connect(type);
            string folder = StartWithThreeJobs(client);
            // CancelJobs is expected to return only once every job is dropped, so the job list is
            // checked at once, without waiting.
            client.CancelJobs();
            Assert.Empty(client.GetJobs());
            // A job may already have finished before the cancel, so each document must be either
            // at its input path or at its output, never missing from both.
            for (int i = 0; i < 3; i++)
            {
                Assert.True(File.Exists(Path.Combine(folder, i + ".pdf")) || File.Exists(Path.Combine(folder, "out", i + ".pdf")));
            }
        }

        [Fact]
        public void ProfilesAndServerInformationComeFromTheServer()
        {
            Client client = Connect(Client.serviceTypes.autoOCR);
            Assert.Contains("PDF Image Only", client.GetProfiles());
            // The lookup is given the profile name in lower case and still finds its extensions,
            // in this order; an unknown profile gives an empty list, not null.
            Assert.Equal(new[] { "pdf", "tif", "tiff" }, client.GetExtensions("pdf image only"));
            Assert.Empty(client.GetExtensions("unknown"));
            string version;
            int pages, avg;
            client.GetServerInformation(out version, out pages, out avg);
            Assert.Equal(OcrServer.Engine.Version, version);
        }

        [Fact]
        public void StopReturnsWithJobsStillQueued()
        {
            Client client = Connect(Client.serviceTypes.autoOCR);
            StartWithThreeJobs(client);
            // Stop must return even though three jobs were just queued, and the job list is then
            // empty.
            client.Stop();
            Assert.Empty(client.GetJobs());
        }
    }
}
