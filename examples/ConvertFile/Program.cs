using System;
using System.IO;
using System.Threading;
using AutoOCRClient;

namespace ConvertFile
{
    /// <summary>
    /// Converts one file through AutoOCRClient and prints the log:
    ///   ConvertFile.exe autoOCR|fileConverter URL PROFILE INPUT OUTPUT.pdf ERRORFOLDER
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 6)
            {
                Console.Error.WriteLine("usage: ConvertFile.exe autoOCR|fileConverter URL PROFILE INPUT OUTPUT.pdf ERRORFOLDER");
                return 2;
            }
            Client client = new Client((Client.serviceTypes)Enum.Parse(typeof(Client.serviceTypes), args[0]));
            client.LogFilePath = Path.Combine(Path.GetTempPath(), "ConvertFile-log.txt");
            File.WriteAllText(client.LogFilePath, "");
            client.Connect(args[1], "", "");
            client.Start();
            // The client deletes or moves what it sends, so it gets a copy and the user's file stays.
            string input = Path.Combine(Path.GetTempPath(), Path.GetFileName(args[3]));
            File.Copy(args[3], input, true);
            client.AddFile(input, Path.GetFileName(input), Path.GetFullPath(args[4]), Path.Combine(Path.GetFullPath(args[5]), Path.GetFileName(input)), args[2], "", "");
            while (client.GetJobsCount() > 0 || client.GetJobs().Length > 0)
            {
                Thread.Sleep(200);
            }
            client.FlushLog();
            Console.Write(File.ReadAllText(client.LogFilePath));
            return client.GetErrorsCount() == 0 ? 0 : 1;
        }
    }
}
