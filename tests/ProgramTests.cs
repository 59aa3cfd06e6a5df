/*
 * Exercises DropOCR's config storage, command-line parsing, file naming and single-instance check,
 * and drives its settings dialog and command-line conversion against the OCR server that
 * ServerFixture starts. The last two tests call StartProgram first. That call fills Program's
 * static config and clients, which every test in the collection then shares. Private dialog
 * controls, the refresh handler and the conversion method are reached by reflection, because the
 * tests call them directly rather than through the UI or Main.
 */
using System;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using NETCommon.App;
using NETCommon.Shell;
using Xunit;

namespace DropOCR.Tests
{
    /// <summary>
    /// xUnit gives every test in the "server" collection one shared ServerFixture instance and runs
    /// those tests one after another, not in parallel.
    /// </summary>
    [Collection("server")]
    public class ProgramTests
    {
        /// <summary>
        /// The shared fixture. StartProgram returns early once Program.JobsManager is set, so any
        /// test may call it.
        /// </summary>
        readonly ServerFixture server;

        public ProgramTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void ConfigKeepsEveryValueAndStoresThePasswordEncrypted()
        {
            string file = Path.Combine(ServerFixture.NewFolder(), "DropOCR.xml");
            DropOCRConfig config = new DropOCRConfig();
            // The file does not exist yet, so Load falls back to defaults. The asserts below check
            // the default Url, ZonePos of (-1, -1), and folders that now exist.
            config.Load(file);
            Assert.Equal("https://ocrservice.example:8001/AutoOCRService2/", config.Url);
            Assert.Equal(new System.Drawing.Point(-1, -1), config.ZonePos);
            Assert.True(Directory.Exists(config.OutputFolder) && Directory.Exists(config.MonitoredFolder) && Directory.Exists(config.ErrorFolder));

            config.Url = "http://localhost:1/AutoOCRService2/";
            config.Password = "s3cret-word";
            config.Profile = "PDF Image Only";
            config.ZonePos = new System.Drawing.Point(12, 34);
            config.EnableDropZone = false;
            config.SendEMail = 1;
            config.GFIsFolder = "gfi";
            config.Save(file);

            DropOCRConfig loaded = new DropOCRConfig();
            loaded.Load(file);
            Assert.Equal("http://localhost:1/AutoOCRService2/", loaded.Url);
            Assert.Equal("s3cret-word", loaded.Password);
            Assert.Equal("PDF Image Only", loaded.Profile);
            Assert.Equal(new System.Drawing.Point(12, 34), loaded.ZonePos);
            Assert.False(loaded.EnableDropZone);
            Assert.Equal(1, loaded.SendEMail);
            Assert.Equal("gfi", loaded.GFIsFolder);
            Assert.Equal(config.OutputFolder, loaded.OutputFolder);
            // The reload returned the plain password while the saved text does not contain it, so
            // Save encodes the password and Load decodes it.
            Assert.DoesNotContain("s3cret-word", File.ReadAllText(file));
        }

        [Fact]
        public void CommandLineFindsValuedAndBareOptions()
        {
            // "/config" carries no value and "loose" has no slash. The "profile" lookup matching
            // "/PROFILE" shows that option names ignore case.
            CommandLine line = new CommandLine(new[] { "/src=in dir/scan.tif", "/PROFILE=PDF Searchable", "/config", "loose" });
            Assert.Equal("in dir/scan.tif", line.GetOption("src", ""));
            Assert.Equal("PDF Searchable", line.GetOption("profile", ""));
            Assert.True(line.IsOptionExists("config"));
            Assert.False(line.IsOptionExists("dst"));
            Assert.Equal("none", line.GetOption("dst", "none"));
        }

        [Fact]
        public void GetUniquePathNumbersTakenNames()
        {
            string folder = ServerFixture.NewFolder();
            string path = Path.Combine(folder, "scan.pdf");
            // A free name comes back unchanged. Once scan.pdf and scan (1).pdf exist, the next
            // free name is scan (2).pdf.
            Assert.Equal(path, FileName.GetUniquePath(path));
            File.WriteAllText(path, "");
            File.WriteAllText(Path.Combine(folder, "scan (1).pdf"), "");
            Assert.Equal(Path.Combine(folder, "scan (2).pdf"), FileName.GetUniquePath(path));
        }

        [Fact]
        public void ASecondInstanceOfTheSameNameIsSeen()
        {
            string name = "DropOCR_Test_" + Guid.NewGuid().ToString("N");
            // The first call finds no other holder of the fresh name. The second call, made in the
            // same process, sees it.
            Assert.False(NETApplication.ActivateAnotherInstance(name));
            Assert.True(NETApplication.ActivateAnotherInstance(name));
        }

        [Fact]
        public void SettingsDialogConnectListsTheServersProfiles()
        {
            server.StartProgram();
            // Cleared so the asserts see only profiles fetched by the dialog's refresh.
            Program.profilesAutoOCR.Clear();
            string none = Path.Combine(ServerFixture.NewFolder(), "none.txt"), emptyUrl = ServerFixture.FreeUrl();
            File.WriteAllText(none, "");
            // A second server on another free port, reading an empty profiles file, so it offers
            // no profiles.
            ServiceHost[] empty = OcrServer.Program.Start(emptyUrl, 1000, none);
            using (ConfigForm form = new ConfigForm())
            {
                Control(form, "txtUserName").Text = "user";
                Control(form, "txtPassword").Text = "secret";
                Action<string> refresh = url =>
                {
                    Control(form, "txtURL").Text = url + "AutoOCRService2/";
                    // The click handler is private, so it is invoked directly with a null sender.
                    typeof(ConfigForm).GetMethod("btnRefreshProfiles_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                };
                refresh(server.BaseUrl);
                // A server with no profiles leaves none of the old ones to choose or save.
                refresh(emptyUrl);
                Assert.Empty(((ComboBox)Control(form, "cmbProfile")).Items);
                Assert.Equal("", Program.Config.Profile);
                // Refreshing against the main server again refills Program.profilesAutoOCR, which
                // the assert after the dialog checks.
                refresh(server.BaseUrl);
            }
            foreach (ServiceHost host in empty) host.Close();
            // Restores the profile StartProgram chose, because Program.Config is shared with later
            // tests.
            Program.Config.Profile = "PDF Searchable";
            Assert.Contains("PDF Searchable", Program.profilesAutoOCR);
            // The password typed into the dialog reached Program.Config, even though no save was
            // called here.
            Assert.Equal("secret", Program.Config.Password);
        }

        [Fact]
        public void CommandLineConvertsOneFileToItsDestinationAndRefusesOthers()
        {
            server.StartProgram();
            string folder = ServerFixture.NewFolder();
            string src = Path.Combine(folder, "scan.pdf"), txt = Path.Combine(folder, "notes.txt");
            File.WriteAllBytes(src, OcrServer.Engine.MakePdf("scan"));
            File.WriteAllText(txt, "text");
            MethodInfo convert = typeof(Program).GetMethod("ProcessOcrCommandLine", BindingFlags.NonPublic | BindingFlags.Static);

            string dst = Path.Combine(folder, "out", "result.pdf");
            // The missing "out" folder is created for the result. The server returns the PDF's own
            // bytes, so the output equals the input.
            Assert.True((bool)convert.Invoke(null, new object[] { src, dst, "" }));
            Assert.Equal(File.ReadAllBytes(src), File.ReadAllBytes(dst));
            // A .txt source makes the call return false and write no destination file.
            Assert.False((bool)convert.Invoke(null, new object[] { txt, Path.Combine(folder, "out", "notes.pdf"), "" }));
            Assert.False(File.Exists(Path.Combine(folder, "out", "notes.pdf")));
        }

        static Control Control(Form form, string name)
        {
            // The dialog's controls are private fields, so they are looked up by field name.
            return (Control)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
