using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using AutoOCRClient;
using DropOCR;
using Xunit;

namespace DropOCR.Tests
{
    /// <summary>
    /// Starts the stand-in server on a free loopback port for the tests that need it.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly string BaseUrl;
        readonly ServiceHost[] hosts;

        public ServerFixture()
        {
            BaseUrl = FreeUrl();
            hosts = OcrServer.Program.Start(BaseUrl, 1000, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "profiles.txt"));
        }

        public static string FreeUrl()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        /// <summary>
        /// Sets up DropOCR's Program as Main does, once: no WinForms context, its config with fresh
        /// folders, the job client connected to this server and started, and the block client.
        /// </summary>
        public void StartProgram()
        {
            if (Program.JobsManager != null) return;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            DropOCRConfig config = new DropOCRConfig();
            string folder = NewFolder();
            Program.configFolder = folder;
            Program.configFile = Path.Combine(folder, "DropOCR.xml");
            config.Load(Program.configFile);
            config.Url = BaseUrl + "AutoOCRService2/";
            config.Profile = "PDF Searchable";
            typeof(Program).GetProperty("Config").SetValue(null, config);
            UseNewFolders();
            Client client = new Client(Client.serviceTypes.autoOCR);
            client.LogFilePath = Path.Combine(folder, "log.txt");
            client.Connect(config.Url, config.UserName, config.Password);
            typeof(Program).GetProperty("JobsManager").SetValue(null, client);
            Program.BlockClient = new BlockClient();
            Program.BlockClient.Start();
            client.Start();
        }

        /// <summary>
        /// Gives the program new Drop, Output and Error folders, so each test sees only its own files.
        /// </summary>
        public static void UseNewFolders()
        {
            Program.Config.MonitoredFolder = NewFolder();
            Program.Config.OutputFolder = NewFolder();
            Program.Config.ErrorFolder = NewFolder();
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "dropocr-test-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static void WaitFor(Func<bool> done, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end) Thread.Sleep(100);
            Assert.True(done());
        }

        public void Dispose()
        {
            foreach (ServiceHost host in hosts) host.Close();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
