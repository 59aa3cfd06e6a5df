using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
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
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            hosts = OcrServer.Program.Start(BaseUrl, 1000, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "profiles.txt"));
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
