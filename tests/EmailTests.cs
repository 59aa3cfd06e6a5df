using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace DropOCR.Tests
{
    [Collection("server")]
    public class EmailTests
    {
        readonly ServerFixture server;

        public EmailTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void WithSendEmailOnTheProcessedFilesGoOutInOneMail()
        {
            // The program itself, with a home, config folder and temp folder of its own.
            string home = ServerFixture.NewFolder();
            string configFolder = Path.Combine(home, ".config", "DropOCR");
            Directory.CreateDirectory(configFolder);
            File.WriteAllText(Path.Combine(configFolder, "DropOCR.xml"),
                "<DropOCR><General><SendEMail>1</SendEMail></General><WebService><Url>" + server.BaseUrl +
                "AutoOCRService2/</Url><Profile>PDF Searchable</Profile></WebService></DropOCR>");
            // Both files are in the Drop folder before the start, so one pass takes them as one block.
            string drop = Path.Combine(home, "DropOCR", "Drop");
            Directory.CreateDirectory(drop);
            File.WriteAllBytes(Path.Combine(drop, "a.pdf"), OcrServer.Engine.MakePdf("a"));
            File.WriteAllBytes(Path.Combine(drop, "b.tif"), new byte[] { 73, 73, 42, 0 });
            ProcessStartInfo start = new ProcessStartInfo("mono", "DropOCR.exe");
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            start.EnvironmentVariables["HOME"] = home;
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(home, ".config");
            start.EnvironmentVariables["TMPDIR"] = ServerFixture.NewFolder();
            using (Process program = Process.Start(start))
            {
                try
                {
                    string mailFolder = Path.Combine(configFolder, "Mail");
                    // A mail is read once it is whole: its last MIME part is closed.
                    ServerFixture.WaitFor(() => Directory.Exists(mailFolder) && Directory.GetFiles(mailFolder, "*.eml").Any(m => File.ReadAllText(m).TrimEnd().EndsWith("--")), 60);
                    string[] mails = Directory.GetFiles(mailFolder, "*.eml");
                    Assert.Single(mails);
                    string mail = File.ReadAllText(mails[0]);
                    Assert.Contains("filename=a.pdf", mail);
                    Assert.Contains("filename=b.pdf", mail);
                }
                finally
                {
                    program.Kill();
                }
            }
        }

        [Fact]
        public void EmailArgumentsForTheSettingsAndForNoFiles()
        {
            // GetEMailArguments names the entry assembly, which a test runner's domain lacks: the
            // helper, run without arguments (it only exits), becomes the entry of a domain of its own.
            AppDomain domain = AppDomain.CreateDomain("email", null, AppDomain.CurrentDomain.SetupInformation);
            domain.ExecuteAssembly(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EMail", "DropOCREMail.exe"), new string[0]);
            domain.DoCallBack(BuildArguments);
            string config = (string)domain.GetData("config"), none = (string)domain.GetData("none");

            Assert.Contains(" /config", config);
            Assert.DoesNotContain("/FILES", config);
            Assert.Equal("", none);
        }

        static void BuildArguments()
        {
            typeof(Program).GetProperty("Config").SetValue(null, new DropOCRConfig());
            AppDomain.CurrentDomain.SetData("config", Program.GetEMailArguments(true, IntPtr.Zero, new List<string> { "/x/a.pdf" }, "/x"));
            AppDomain.CurrentDomain.SetData("none", Program.GetEMailArguments(false, IntPtr.Zero, new List<string>(), "/x"));
        }
    }
}
