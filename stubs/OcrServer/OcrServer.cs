// Stand-in for the two OCR servers that AutoOCRClient calls: the OCR service (IAutoOCRService2)
// and the file-converter service (IFileConverterProService2), which can't be had here. One console
// program hosts both over basicHttpBinding:
//   mono OcrServer.exe http://127.0.0.1:8001/ [page budget] [profiles file]
// serves .../AutoOCRService2/ and .../FileConverterProService2/. The OCR engine is not rebuilt:
// a PDF comes back as it was uploaded, any other file as a small PDF of this program's own making
// that names the label and the byte count.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using AutoOCRClient;
using R1 = AutoOCRClient.ServiceReference1;
using R2 = AutoOCRClient.ServiceReference2;

namespace OcrServer
{
    [ServiceContract]
    public interface IAutoOCRService2
    {
        [OperationContract] string GetServerVersion();
        [OperationContract] R1.EngineSettings[] GetSettingsCollection();
        [OperationContract] R1.JobResult UploadJobEx3(string ext, string settingsName, int maxPage, string outExts, string label, byte[] data);
        [OperationContract] int GetStatus(string jobID);
        [OperationContract] byte[] DownloadResult(string jobID, int index, bool removeFile);
        [OperationContract] void RemoveJob(string jobID);
        [OperationContract] int GetAvailablePages();
        [OperationContract] int GetAvgSecPerPage();
    }

    [ServiceContract]
    public interface IFileConverterProService2
    {
        [OperationContract] string GetServerVersion();
        [OperationContract] R2.EngineSettings[] GetSettingsCollection();
        [OperationContract] R2.JobResult UploadJobEx3(string ext, string settingsName, int maxPage, string outExts, string label, byte[] data);
        [OperationContract] int GetStatus(string jobID);
        [OperationContract] byte[] DownloadResult(string jobID, int index, bool removeFile);
        [OperationContract] void RemoveJob(string jobID);
        [OperationContract] int GetAvailablePages();
        [OperationContract] int GetAvgSecPerPage();
    }

    /// <summary>
    /// The jobs and profiles that both services share.
    /// </summary>
    public class Engine
    {
        public const string Version = "OcrServer stand-in 1.0";

        class Job
        {
            public JobStatus Status = JobStatus.queued;
            public byte[] Result;
        }

        readonly Dictionary<string, string[]> profiles = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Job> jobs = new Dictionary<string, Job>();
        readonly int pageBudget;
        int pagesProcessed = 0;
        double secondsProcessing = 0;

        public Engine(string profilesFile, int pageBudget)
        {
            this.pageBudget = pageBudget;
            foreach (string line in File.ReadAllLines(profilesFile))
            {
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq <= 0) continue;
                profiles[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Split(',').Select(e => e.Trim().ToLower()).ToArray();
            }
        }

        public IEnumerable<KeyValuePair<string, string[]>> Profiles
        {
            get { return profiles; }
        }

        /// <summary>
        /// Stores the upload and makes its result on another thread. Returns the new id and the page
        /// count; a job that can't be done goes straight into the error status.
        /// </summary>
        public string Upload(string ext, string settingsName, int maxPage, string label, byte[] data, out int pages)
        {
            bool pdf = ext.ToLower() == "pdf";
            pages = pdf ? Math.Max(1, Regex.Matches(Encoding.ASCII.GetString(data), @"/Type\s*/Page(?!s)").Count) : 1;
            string[] exts;
            Job job = new Job();
            string id = Guid.NewGuid().ToString();
            lock (jobs) jobs[id] = job;
            if (!profiles.TryGetValue(settingsName ?? "", out exts) || !exts.Contains(ext.ToLower()) || pages > maxPage)
            {
                job.Status = JobStatus.error;
                return id;
            }
            int count = pages;
            ThreadPool.QueueUserWorkItem(delegate
            {
                Stopwatch watch = Stopwatch.StartNew();
                byte[] result = pdf ? data : MakePdf(label + " (" + data.Length + " bytes)");
                lock (jobs)
                {
                    pagesProcessed += count;
                    secondsProcessing += watch.Elapsed.TotalSeconds;
                    if (job.Status == JobStatus.canceled) return;
                    job.Result = result;
                    job.Status = JobStatus.downloading;
                }
            });
            return id;
        }

        Job Find(string id)
        {
            Job job;
            lock (jobs) return jobs.TryGetValue(id ?? "", out job) ? job : null;
        }

        public int GetStatus(string id)
        {
            Job job = Find(id);
            return (int)(job == null ? JobStatus.error : job.Status);
        }

        public byte[] Download(string id)
        {
            Job job = Find(id);
            return job == null ? null : job.Result;
        }

        public void Remove(string id)
        {
            Job job = Find(id);
            if (job == null) return;
            lock (jobs)
            {
                job.Status = JobStatus.canceled;
                job.Result = null;
            }
        }

        public int AvailablePages
        {
            get { lock (jobs) return pageBudget - pagesProcessed; }
        }

        public int AvgSecPerPage
        {
            get { lock (jobs) return pagesProcessed == 0 ? 0 : (int)Math.Round(secondsProcessing / pagesProcessed); }
        }

        /// <summary>
        /// A one-page PDF that shows the text, with a correct cross-reference table.
        /// </summary>
        public static byte[] MakePdf(string text)
        {
            string escaped = text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
            string content = "BT /F1 12 Tf 72 720 Td (" + escaped + ") Tj ET";
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets) pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }

    /// <summary>
    /// Both services: the operations the two contracts share serve both, and each contract gets its
    /// own data contracts for the profiles and the upload's answer.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class Services : IAutoOCRService2, IFileConverterProService2
    {
        readonly Engine engine;
        public Services(Engine engine) { this.engine = engine; }
        public string GetServerVersion() { return Engine.Version; }
        public int GetStatus(string jobID) { return engine.GetStatus(jobID); }
        public byte[] DownloadResult(string jobID, int index, bool removeFile) { return engine.Download(jobID); }
        public void RemoveJob(string jobID) { engine.Remove(jobID); }
        public int GetAvailablePages() { return engine.AvailablePages; }
        public int GetAvgSecPerPage() { return engine.AvgSecPerPage; }

        R1.EngineSettings[] IAutoOCRService2.GetSettingsCollection()
        {
            return engine.Profiles.Select(p => new R1.EngineSettings { SettingsName = p.Key, InputFormats = p.Value }).ToArray();
        }

        R2.EngineSettings[] IFileConverterProService2.GetSettingsCollection()
        {
            return engine.Profiles.Select(p => new R2.EngineSettings { SettingsName = p.Key, InputFormats = p.Value }).ToArray();
        }

        R1.JobResult IAutoOCRService2.UploadJobEx3(string ext, string settingsName, int maxPage, string outExts, string label, byte[] data)
        {
            int pages;
            string id = engine.Upload(ext, settingsName, maxPage, label, data, out pages);
            return new R1.JobResult { JobGuid = id, PageCount = pages, JobLabel = label, Status = engine.GetStatus(id) };
        }

        R2.JobResult IFileConverterProService2.UploadJobEx3(string ext, string settingsName, int maxPage, string outExts, string label, byte[] data)
        {
            int pages;
            string id = engine.Upload(ext, settingsName, maxPage, label, data, out pages);
            return new R2.JobResult { JobGuid = id, PageCount = pages, JobLabel = label, Status = engine.GetStatus(id) };
        }
    }

    public static class Program
    {
        /// <summary>
        /// Opens both services under baseUrl and returns their hosts.
        /// </summary>
        public static ServiceHost[] Start(string baseUrl, int pageBudget, string profilesFile)
        {
            Services services = new Services(new Engine(profilesFile, pageBudget));
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            baseUrl = baseUrl.TrimEnd('/') + "/";
            ServiceHost ocr = new ServiceHost(services, new Uri(baseUrl + "AutoOCRService2/"));
            ocr.AddServiceEndpoint(typeof(IAutoOCRService2), binding, "");
            ServiceHost converter = new ServiceHost(services, new Uri(baseUrl + "FileConverterProService2/"));
            converter.AddServiceEndpoint(typeof(IFileConverterProService2), binding, "");
            foreach (ServiceHost host in new[] { ocr, converter })
            {
                // Every client the library opens and keeps counts against the default throttle.
                host.Description.Behaviors.Add(new ServiceThrottlingBehavior { MaxConcurrentCalls = 1000, MaxConcurrentSessions = 1000, MaxConcurrentInstances = 1000 });
                host.Open();
            }
            return new[] { ocr, converter };
        }

        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: OcrServer.exe http://127.0.0.1:PORT/ [page budget] [profiles file]");
                return 2;
            }
            int budget = args.Length > 1 ? int.Parse(args[1]) : 100000;
            string profiles = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "profiles.txt");
            Start(args[0], budget, profiles);
            Console.WriteLine(Engine.Version + " listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
