/*
 * Queues input files as jobs and drives each one through upload, server-side processing, download
 * and cleanup against one of two WCF service clients, chosen once by the serviceType given to the
 * constructor. Five background threads run a polling loop. On each pass a thread gets the
 * worker-side client, draws a free job through NextJob under the jobs lock, and moves that job's
 * FileJob status forward. Finished and failed jobs leave the list through DeleteJob, and failed
 * ones are also recorded in errorJobs. Connect stores the url and credentials that the workers use
 * to build their own client, while status and cancel calls go through separate client fields
 * guarded by clientLock. Log lines are buffered in memory and appended to LogFilePath by FlushLog,
 * and CancelJobs and Stop raise flags that the workers read, then poll until each job is gone.
 */
using System;
using AutoOCRClient.ServiceReference1;
using AutoOCRClient.ServiceReference2;
using System.ServiceModel;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Net;

namespace AutoOCRClient
{
    /// <summary>
    /// Clase principal del cliente
    /// </summary>
    public class Client
    {
        /// <summary>
        /// Runs once, before the first use of the type, and installs RemoteCertValidation on
        /// ServicePointManager. That callback is process-wide, so it applies to every HTTPS
        /// connection the process makes, not only to this client's.
        /// </summary>
        static Client()
        {
            //valida el certificado del servidor segun las reglas de la plataforma
            ServicePointManager.ServerCertificateValidationCallback = RemoteCertValidation;
        }

        /// <summary>
        /// Accepts a server certificate only when the platform reported no SSL policy error, so a
        /// name mismatch, an untrusted chain or a missing certificate rejects the connection.
        /// </summary>
        private static bool RemoteCertValidation(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Selects which service client every dispatching method uses. With none, Work returns at
        /// once and its threads end, GetStatus returns 0, CancelJobID does nothing and Connect
        /// returns false.
        /// </summary>
        public enum serviceTypes { none, autoOCR, fileConverter };

        /// <summary>
        /// crtUrl, crtUser and crtPsw record the credentials the worker-side client was last built
        /// with, and GetClientOCR and GetClientFileConverter compare them with url, userName and
        /// password. All six start as "", so before Connect no change is seen, no client is built,
        /// and the getters return null.
        /// </summary>
        private string crtUrl = "";
        private string crtUser = "";
        private string crtPsw = "";
        /// <summary>
        /// Worker-side clients, built and replaced only by GetClientOCR and GetClientFileConverter.
        /// clientFileConverter is also read and replaced by CancelJobIDFileConverter and
        /// GetStatusFileConverter under clientLock.
        /// </summary>
        private AutoOCRService2Client clientOCR = null;
        private FileConverterProService2Client clientFileConverter = null;

        /// <summary>
        /// lista de perfiles
        /// </summary>
        private Dictionary<string, string[]> profiles = new Dictionary<string, string[]>();

        /// <summary>
        /// lineas del log de la ejecucion
        /// </summary>
        private List<string> logLines = new List<string>();

        /// <summary>
        /// Built by Connect and closed by Disconnect. It serves status and cancel calls, profile
        /// loading and the server information queries.
        /// </summary>
        private AutoOCRService2Client autoOCRClient = null;

        /// <summary>
        /// Built by Connect and closed by Disconnect. It serves profile loading and the server
        /// information queries.
        /// </summary>
        private FileConverterProService2Client fileConverterClient = null;

        /// <summary>
        /// Serializes the status and cancel calls of all five workers, so only one of those service
        /// calls runs at a time and only one thread can replace the client it uses.
        /// </summary>
        private readonly object clientLock = new object();

        /// <summary>
        /// trabajos por realizar
        /// </summary>
        private List<ClientJob> jobs = new List<ClientJob>();

        /// <summary>
        /// trabajos con error
        /// </summary>
        private List<ClientJob> errorJobs = new List<ClientJob>();

        /// <summary>
        /// Set only in the constructor, because the property has no setter, so one instance talks
        /// to one kind of service for its whole life.
        /// </summary>
        private serviceTypes serviceType = serviceTypes.none;

        /// <summary>
        /// Read by WorkFileConverter, which drops every job it picks while this is true.
        /// WorkAutoOCR reads the per-job Cancelling flag instead.
        /// </summary>
        private bool cancelling = false;

        /// <summary>
        /// Set by Stop. A worker that finds the job list empty while this is true sets stopped,
        /// which ends Stop's final wait.
        /// </summary>
        private bool stopping = false;

        private bool stopped = false;

        /// <summary>
        /// Holds exactly five worker threads, created in the constructor and started by Start.
        /// </summary>
        private Thread[] threads = new Thread[5];

        public serviceTypes ServiceType
        {
            get { return serviceType; }
        }

        /// <summary>
        /// Each thread runs Work, is marked background so it does not keep the process alive, and
        /// is named "main 0" to "main 4".
        /// </summary>
        public Client(serviceTypes serviceType)
        {
            this.serviceType = serviceType;
            for (int i = 0; i < threads.Length; i++)
            {
                threads[i] = new Thread(Work);
                threads[i].IsBackground = true;
                // Copies the constructing thread's culture and UI culture, so Properties.Resources
                // strings built in the workers are localized like the caller's.
                SetLanguage(threads[i]);
                threads[i].Name = "main " + i.ToString();
            }
        }

        /// <summary>
        /// The public setter writes the same flag that CancelJobs and Stop use, so setting it to
        /// true makes WorkFileConverter drop each job it draws.
        /// </summary>
        public bool Cancelling
        {
            get
            {
                return cancelling;
            }
            set
            {
                cancelling = value;
            }
        }

        /// <summary>
        /// An empty or blank path makes FlushLog return early without clearing the buffer, so lines
        /// keep accumulating until a path is set.
        /// </summary>
        internal string logFilePath = "";

        public string LogFilePath
        {
            get
            {
                return logFilePath;
            }
            set
            {
                logFilePath = value;
            }
        }

        /// <summary>
        /// Runs under the jobs lock, the same lock as NextJob, AddFile and DeleteJob, so the five
        /// workers cannot rebuild the client at the same time. For example, after Connect sets a
        /// new url, the first worker closes any previous client and builds a new one from the
        /// stored values. The workers that follow find the values equal and reuse that client. If
        /// nothing has changed and no client was ever built, the result is null.
        /// </summary>
        private AutoOCRService2Client GetClientOCR()
        {
            lock (this.jobs)
            {
                if (crtUser != userName || crtUrl != url || crtPsw != password)
                {
                    crtUser = this.userName;
                    crtUrl = url;
                    crtPsw = this.password;
                    if (this.clientOCR != null)
                    {
                        // The previous client is closed before it is replaced. An exception from
                        // Close reaches the worker's catch, which logs it.
                        this.clientOCR.Close();    
                    }
                    string err;
                    this.clientOCR = this.GetServiceAutoOCR(crtUrl, crtUser, crtPsw, out err);
                    // If err is non-empty, crtUrl is cleared so that a later call builds the
                    // client again instead of returning the null one.
                    if (err.Length > 0)
                    {
                        crtUrl = null;
                        throw new Exception(err);
                    }
                }
                return this.clientOCR;
            }
        }

        /// <summary>
        /// Works the same way as GetClientOCR and shares the crt fields with it. Work dispatches on
        /// serviceType, so one instance only ever calls one of the two.
        /// </summary>
        private FileConverterProService2Client GetClientFileConverter()
        {
            lock (this.jobs)
            {
                if (crtUser != userName || crtUrl != url || crtPsw != password)
                {
                    crtUser = this.userName;
                    crtUrl = url;
                    crtPsw = this.password;
                    if (this.clientFileConverter != null)
                    {
                        this.clientFileConverter.Close();
                    }
                    string err;
                    this.clientFileConverter = GetServiceFileConverter(crtUrl, crtUser, crtPsw, out err);
                    if (err.Length > 0)
                    {
                        crtUrl = null;
                        throw new Exception(err);
                    }
                }
                return this.clientFileConverter;
            }
        }

        /// <summary>
        /// A job in error is wrapped in a new ClientJob around the same FileJob and appended to
        /// errorJobs, which GetErrorsCount counts and ClearErrors empties. The two locks are taken
        /// one after the other and never nested. Removing a job that is no longer in the list does
        /// nothing.
        /// </summary>
        internal void DeleteJob(ClientJob job)
        {
            if (job.Status == JobStatus.error)
            {
                ClientJob job2 = new ClientJob(job.fileJob);
                lock (this.errorJobs)
                {
                    this.errorJobs.Add(job2);
                }
            }
            lock (this.jobs)
            {
                this.jobs.Remove(job);
            }
        }

        /// <summary>
        /// One lock object, not the client that may be replaced inside it, guards the clients that
        /// GetStatus and CancelJobID use.
        /// </summary>
        private void CancelJobIDAutoOCR(string jobID)
        {
            lock (this.clientLock)
            {
                // Only a FaultException leads to a rebuild from url, userName and password and one
                // retry of RemoveJob. A build error, a second fault or any other exception type
                // goes to the caller, which for a worker is its logging catch.
                try
                {
                    this.autoOCRClient.RemoveJob(jobID);
                }
                catch (System.ServiceModel.FaultException er)
                {
                    string err;
                    this.autoOCRClient = this.GetServiceAutoOCR(this.url, this.userName, this.password, out err);
                    if (err.Length > 0)
                    {
                        throw new Exception(err);
                    }
                    this.autoOCRClient.RemoveJob(jobID);
                }
            }
        }

        /// <summary>
        /// Uses the same retry-once scheme as CancelJobIDAutoOCR, on the clientFileConverter field
        /// that the worker threads also get from GetClientFileConverter.
        /// </summary>
        private void CancelJobIDFileConverter(string jobID)
        {
            lock (this.clientLock)
            {
                try
                {
                    this.clientFileConverter.RemoveJob(jobID);
                }
                catch (System.ServiceModel.FaultException er)
                {
                    string err;
                    this.clientFileConverter = GetServiceFileConverter(this.url, this.userName, this.password, out err);
                    if (err.Length > 0)
                    {
                        throw new Exception(err);
                    }
                    this.clientFileConverter.RemoveJob(jobID);
                }
            }
        }

        /// <summary>
        /// Dispatches on serviceType. With none, the call does nothing.
        /// </summary>
        public void CancelJobID(string jobID)
        {
            if (this.serviceType == serviceTypes.autoOCR)
            {
                this.CancelJobIDAutoOCR(jobID);
            }
            else if (this.serviceType == serviceTypes.fileConverter)
            {
                this.CancelJobIDFileConverter(jobID);
            }
        }

        /// <summary>
        /// A blank or whitespace id returns 0 without a service call. Any exception, not only a
        /// fault, leads to a rebuild and one retry. The old client is closed only after the retry
        /// has answered, and errors from that Close are ignored. The workers compare the int
        /// returned with JobStatus values cast to int.
        /// </summary>
        private int GetStatusAutoOCR(string jobID)
        {
            if (string.IsNullOrEmpty(jobID.Trim()))
            {
                return 0;
            }
            int jobStatus = 0;
            lock (this.clientLock)
            {
                try
                {
                    jobStatus = this.autoOCRClient.GetStatus(jobID);
                }
                catch
                {
                    string err;
                    // The old reference is kept so it can be closed once the new client has
                    // answered.
                    AutoOCRService2Client old = this.autoOCRClient;
                    this.autoOCRClient = GetServiceAutoOCR(this.url, this.userName, this.password, out err);
                    if (err.Length > 0)
                    {
                        throw new Exception(err);
                    }
                    jobStatus = this.autoOCRClient.GetStatus(jobID);
                    try
                    {
                        old.Close();
                    }
                    catch { };
                }
            }
            return jobStatus;
        }

        /// <summary>
        /// Uses the same scheme as GetStatusAutoOCR, on the clientFileConverter field.
        /// </summary>
        private int GetStatusFileConverter(string jobID)
        {
            if (string.IsNullOrEmpty(jobID.Trim()))
            {
                return 0;
            }
            int jobStatus = 0;
            lock (this.clientLock)
            {
                try
                {
                    jobStatus = this.clientFileConverter.GetStatus(jobID);
                }
                catch
                {
                    string err;
                    FileConverterProService2Client old = this.clientFileConverter;
                    this.clientFileConverter = GetServiceFileConverter(this.url, this.userName, this.password, out err);
                    if (err.Length > 0)
                    {
                        throw new Exception(err);
                    }
                    jobStatus = this.clientFileConverter.GetStatus(jobID);
                    try
                    {
                        old.Close();
                    }
                    catch { };
                }
            }
            return jobStatus;
        }

        /// <summary>
        /// Dispatches on serviceType and returns 0 when it is none.
        /// </summary>
        private int GetStatus(string jobID)
        {
            if (this.serviceType == serviceTypes.autoOCR)
            {
                return this.GetStatusAutoOCR(jobID);
            }
            else if (this.serviceType == serviceTypes.fileConverter)
            {
                return this.GetStatusFileConverter(jobID);
            }
            
            return 0;
        }

        /// <summary>
        /// inicia el proceso
        /// </summary>
        public void Start()
        {
            foreach (Thread T in threads)
            {
                T.Start();
            }
        }

        /// <summary>
        /// metodo para trabajar autoOCR
        /// </summary>
        private void WorkAutoOCR(object obj)
        {
            // Each pass handles at most one job through a chain of separate ifs, in order:
            // cancellation, timeout, upload start, server poll, success, then failure. Because
            // they are not else-ifs, a status set by an earlier step is acted on later in the same
            // pass. For example, a timeout sets error, and the same pass then aborts the job,
            // moves its input and removes it.
            while (true)
            {
                ClientJob f = null;
                try
                {
                    // With five threads each pausing 333 ms, the workers make up to about fifteen
                    // passes per second in all.
                    Thread.Sleep(333);
                    try
                    {

                        // Before Connect the getter returns null, and the worker waits an extra
                        // second. This continue happens before any job is taken.
                        AutoOCRService2Client client = GetClientOCR();
                        if (client == null)
                        {
                            Thread.Sleep(1000);
                            continue;
                        }

                        f = NextJob();
                        // jobs.Count is read here without the lock. Finding the list empty while
                        // Stop is in progress sets stopped, which releases Stop's last wait.
                        if (jobs.Count == 0)
                        {
                            if (stopping)
                            {
                                stopped = true;
                            }
                        }

                        if (f != null)
                        {
                            // CancelJobs and Stop set this per-job flag. Setting Cancelled is what
                            // their wait loops check. Working is cleared here because continue
                            // skips the reset at the end of the loop.
                            if (f.fileJob.Cancelling)
                            {
                                this.CancelJobID(f.fileJob.Id);
                                f.fileJob.Abort();
                                f.fileJob.Cancelled = true;
                                f.fileJob.Working = false;
                                AddLogLine(Properties.Resources.INFO_CANCELED + ": " + f.InputFileName);
                                DeleteJob(f);
                                continue;
                            }

                            // The deadline applies only to jobs that have started, because EndTime
                            // is set when the upload begins. With a timeout of 10 and an upload
                            // started at 12:00:00, the first pass after 12:10:00 marks the job as
                            // error with "(10 min.)" in the message and asks the server to remove
                            // it.
                            if (f.fileJob.Status != JobStatus.queued)
                            {
                                if (DateTime.Now > f.fileJob.EndTime)
                                {
                                    f.fileJob.Status = JobStatus.error;
                                    f.fileJob.Error = Properties.Resources.ERR_PRC_FILE + ": " + f.InputFileName + " >> " + Properties.Resources.ERR_TIMEOUT + " (" + timeout.ToString() + " min.) ";
                                    this.CancelJobID(f.fileJob.Id);
                                }
                            }

                            if (f.fileJob.Status == JobStatus.queued)
                            {
                                // TimeSpan(0, timeout, 0) accepts minute counts above 59, so a
                                // timeout of 90 gives a deadline 1 h 30 min ahead.
                                f.fileJob.EndTime = DateTime.Now + new TimeSpan(0, timeout, 0);
                                f.fileJob.Status = JobStatus.uploading;
                                f.fileJob.Upload();
                            }

                            // The server is polled only while the job is uploaded. Its status code
                            // is matched against JobStatus cast to int, so the enum numbering must
                            // agree with the codes the service returns. Any other code leaves the
                            // job as uploaded for a later pass.
                            if (f.fileJob.Status == JobStatus.uploaded)
                            {
                                int jobStatus = this.GetStatus(f.fileJob.Id);
                                debugProg("Status == jobStatus.uploaded --> " + jobStatus.ToString());
                                if (jobStatus == (int)JobStatus.downloading)
                                {
                                    f.fileJob.Status = JobStatus.downloading;
                                    f.fileJob.Download();
                                }
                                if (jobStatus == (int)JobStatus.error)
                                {
                                    f.fileJob.Error = Properties.Resources.ERR_SERVER_ERROR + ": " + f.InputFileName;
                                    f.fileJob.Status = JobStatus.error;
                                }
                                if (jobStatus == (int)JobStatus.expired)
                                {
                                    f.fileJob.Error = Properties.Resources.ERR_SERVER_EXPIRED + ": " + f.InputFileName;
                                    f.fileJob.Status = JobStatus.error;
                                }
                                if (jobStatus == (int)JobStatus.canceled)
                                {
                                    f.fileJob.Error = Properties.Resources.ERR_SERVER_CANCELED + ": " + f.InputFileName;
                                    f.fileJob.Status = JobStatus.error;
                                }
                            }

                            // If File.Delete throws, for example because the input is locked, the
                            // catch logs it and the job stays in the list as downloaded. A later
                            // pass then tries the delete again.
                            if (f.fileJob.Status == JobStatus.downloaded)
                            {
                                AddLogLine(Properties.Resources.SUCCESS_FILE + " " + f.InputFileName + " --> " + f.OutputFilePath);
                                File.Delete(f.InputFilePath);
                                DeleteJob(f);
                            }

                            if (f.fileJob.Status == JobStatus.error)
                            {
                                f.fileJob.Abort();
                                AddLogLine(f.Error);
                                // MoveErrorFile moves the input to the error path, or deletes
                                // it when there is none. An input it could not move stays.
                                this.MoveErrorFile(f);
                                if (string.IsNullOrEmpty(f.fileJob.ErrorFilePath)) File.Delete(f.InputFilePath);
                                DeleteJob(f);
                                // Each failure is flushed at once, while success lines stay
                                // buffered until some later FlushLog.
                                FlushLog();
                            }
                        }




                    }
                    catch (ThreadAbortException er2)
                    {
                        // ResetAbort cancels the automatic rethrow of ThreadAbortException at the
                        // end of this catch, so aborting this worker thread ends only the current
                        // pass, not the loop.
                        Thread.ResetAbort();
                    }
                    catch (Exception er)
                    {
                        // The job that failed stays in the list with its status unchanged, and any
                        // worker can draw it again on a later pass.
                        AddLogLine(er.Message);
                        FlushLog();

                    }

                    



                }
                catch { }

                // Clearing Working lets NextJob hand the job to any worker again. A job already
                // removed from the list is not affected.
                if (f != null)
                {
                    f.fileJob.Working = false;
                }

            }
        }

        

        /// <summary>
        /// metodo para trabajar FileConverter
        /// </summary>
        private void WorkFileConverter(object obj)
        {
            while (true)
            {
                ClientJob f = null;
                try
                {
                    Thread.Sleep(333);
                    try
                    {

                        FileConverterProService2Client client = GetClientFileConverter();
                        if (client == null)
                        {
                            Thread.Sleep(1000);
                            continue;
                        }

                        f = NextJob();
                        if (jobs.Count == 0)
                        {
                            if (stopping)
                            {
                                stopped = true;
                            }
                        }

                        if (f != null)
                        {
                            // Here the client-wide cancelling flag drops any job drawn, with no
                            // RemoveJob call on the server, no log line and no Cancelled flag. The
                            // wait loops in CancelJobs and Stop still end for such a job because
                            // it leaves the list.
                            if (cancelling)
                            {
                                f.fileJob.Abort();
                                f.fileJob.Working = false;
                                DeleteJob(f);
                                continue;
                            }

                            if (f.fileJob.Status != JobStatus.queued)
                            {
                                if (DateTime.Now > f.fileJob.EndTime)
                                {
                                    f.fileJob.Status = JobStatus.error;
                                    f.fileJob.Error = Properties.Resources.ERR_PRC_FILE + ": " + f.InputFileName + " >> " + Properties.Resources.ERR_TIMEOUT + " (" + timeout.ToString() + " min.) ";
                                    this.CancelJobID(f.fileJob.Id);
                                }
                            }

                            if (f.fileJob.Status == JobStatus.queued)
                            {
                                f.fileJob.EndTime = DateTime.Now + new TimeSpan(0, timeout, 0);
                                f.fileJob.Status = JobStatus.uploading;
                                f.fileJob.Upload();
                            }

                            if (f.fileJob.Status == JobStatus.uploaded)
                            {
                                int jobStatus = this.GetStatus(f.fileJob.Id);
                                debugProg("Status == jobStatus.uploaded --> " + jobStatus.ToString());
                                if (jobStatus == (int)JobStatus.downloading)
                                {
                                    f.fileJob.Status = JobStatus.downloading;
                                    f.fileJob.Download();
                                }
                                if (jobStatus == (int)JobStatus.error)
                                {
                                    f.fileJob.Error = Properties.Resources.ERR_SERVER_ERROR + ": " + f.InputFileName;
                                    f.fileJob.Status = JobStatus.error;
                                }
                                if (jobStatus == (int)JobStatus.expired)
                                {
                                    f.fileJob.Error = Properties.Resources.ERR_SERVER_EXPIRED + ": " + f.InputFileName;
                                    f.fileJob.Status = JobStatus.error;
                                }
                                if (jobStatus == (int)JobStatus.canceled)
                                {
                                    f.fileJob.Error = Properties.Resources.ERR_SERVER_CANCELED + ": " + f.InputFileName;
                                    f.fileJob.Status = JobStatus.error;
                                }
                            }

                            if (f.fileJob.Status == JobStatus.downloaded)
                            {
                                debugProg("Status == jobStatus.downloaded");
                                AddLogLine(Properties.Resources.SUCCESS_FILE + " " + f.InputFileName + " --> " + f.OutputFilePath);
                                File.Delete(f.InputFilePath);
                                DeleteJob(f);
                            }

                            if (f.fileJob.Status == JobStatus.error)
                            {
                                f.fileJob.Abort();
                                AddLogLine(f.Error);
                                this.MoveErrorFile(f);
                                if (string.IsNullOrEmpty(f.fileJob.ErrorFilePath)) File.Delete(f.InputFilePath);
                                DeleteJob(f);
                                FlushLog();
                            }
                        }




                    }
                    catch (ThreadAbortException er2)
                    {
                        Thread.ResetAbort();
                    }
                    catch (Exception er)
                    {
                        AddLogLine(er.Message);
                        FlushLog();

                    }





                }
                catch { }

                if (f != null)
                {
                    f.fileJob.Working = false;
                }

            }
        }

        /// <summary>
        /// Entry point of every worker thread. When serviceType is none it returns at once and the
        /// thread ends.
        /// </summary>
        private void Work(object obj)
        {
            if (this.serviceType == serviceTypes.autoOCR)
            {
                this.WorkAutoOCR(obj);
            }
            else if (this.serviceType == serviceTypes.fileConverter)
            {
                this.WorkFileConverter(obj);
            }
        }

        /// <summary>
        /// Minutes. Used for each job's deadline and for the send and receive timeouts of newly
        /// built clients. GetClientOCR and GetClientFileConverter rebuild only when the credentials
        /// change, so a new value does not reach a client that already exists.
        /// </summary>
        private int timeout = 10;

        /// <summary>
        /// timeout del servicio
        /// </summary>
        public int Timeout
        {
            get
            {
                return timeout;
            }
            set
            {
                timeout = value;
            }
        }

        private int maxPages = 1000;

        /// <summary>
        /// paginas maximas a usar por documento
        /// </summary>
        public int MaxPages
        {
            get
            {
                return maxPages;
            }
            set
            {
                // Values of zero or below fall back to the default, so setting -5 stores 1000.
                maxPages = value;
                if (maxPages <= 0) maxPages = 1000;
            }
        }

        /// <summary>
        /// retorna los files
        /// </summary>
        public ClientJob[] GetJobs()
        {
            List<ClientJob> list = new List<ClientJob>();
            lock (jobs)
            {
                foreach (ClientJob job in jobs)
                {
                    list.Add(job);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// añade una linea de log
        /// </summary>
        public void AddLogLine(string line)
        {
            string date = "";            
            date = "\"[" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + "]\";";
            

            lock (logLines)
            {
                logLines.Add(date + "\"" + line + "\"" + "\r\n");
                debugProg(line);
            }
        }

        /// <summary>
        /// limpia el buffer de log
        /// </summary>
        public void FlushLog()
        {
            if (logLines.Count == 0) return;
            if (logFilePath.Trim().Length == 0) return;
            string lines = "";
            lock (logLines)
            {
                foreach (string line in logLines)
                {
                    lines += line;
                }
                logLines.Clear();
            }
            // A failed append is retried every 500 ms with no limit, so the calling thread blocks
            // as long as the file cannot be written.
            while (true)
            {
                try
                {
                    if (lines.Length > 0) File.AppendAllText(logFilePath, lines);
                    break;
                }
                catch
                {
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// string de la url
        /// </summary>
        internal string url = "";

        /// <summary>
        /// nombre del usuario
        /// </summary>
        internal string userName = "";

        /// <summary>
        /// clave del usuario
        /// </summary>
        internal string password = "";

        /// <summary>
        /// conecta al servicio
        /// </summary>
        public bool Connect(string URL, string userName, string password)
        {

            this.url = URL;
            this.userName = userName;
            this.password = password;

            string error = "";

            this.Disconnect();

            if (this.serviceType == serviceTypes.autoOCR)
            {
                autoOCRClient = this.GetServiceAutoOCR(URL, userName, password, out error);
                return autoOCRClient != null;
            }
            else if (this.serviceType == serviceTypes.fileConverter)
            {
                fileConverterClient = GetServiceFileConverter(URL, userName, password, out error);
                return fileConverterClient != null;
            }
            return false;
        }

        /// <summary>
        /// disconecta del servicio
        /// </summary>
        public void Disconnect()
        {

            if (this.autoOCRClient != null)
            {
                try
                {
                    this.autoOCRClient.Close();
                    this.autoOCRClient = null;
                }
                catch { }
            }

            if (this.fileConverterClient != null)
            {
                try
                {
                    this.fileConverterClient.Close();
                    this.fileConverterClient = null;
                }
                catch { }
            }
            this.CleanProfiles();
        }

        /// <summary>
        /// An https URL, matched case-insensitively, gets the SSL endpoint configuration, the
        /// address, the timeouts and the credentials, then a probe through GetServerVersion. That
        /// way an unreachable server or rejected credentials come back as an error. Any other URL
        /// goes to InitClientAutoOCR with trimmed credentials and no probe. On failure the result
        /// is null, outError holds the message, and nothing is thrown from inside the try.
        /// </summary>
        internal AutoOCRService2Client GetServiceAutoOCR(string url, string userName, string password, out string outError)
        {
            outError = "";
            AutoOCRService2Client client = null;
            try
            {
                bool https = false;
                if (url.ToLower().StartsWith("https://"))
                {
                    https = true;
                    if (client == null)
                    {

                        string endPoint = "basicHttpBindingSSL_IAutoOCRService2";
                        if (url.ToLower().IndexOf("https://") < 0)
                        {
                            endPoint = "basicHttpBindingSSL_IAutoOCRService2";
                        }

                        client = new AutoOCRService2Client(endPoint);
                        client.Endpoint.Address = new System.ServiceModel.EndpointAddress(url);
                        // The three TimeSpan arguments are hours, minutes and seconds taken from
                        // the minute count. With the default of 10 this gives 0 h, 10 min and 0 s.
                        // With 125 it gives 2 h, 5 min and 0 s.
                        TimeSpan t = new TimeSpan(this.timeout / 60, this.timeout % 60, 0);
                        client.Endpoint.Binding.SendTimeout = t;
                        client.Endpoint.Binding.ReceiveTimeout = t;

                        client.ClientCredentials.UserName.UserName = userName;
                        client.ClientCredentials.UserName.Password = password;

                        // The result is discarded. The call exists so a failing server throws here
                        // and is caught below.
                        client.GetServerVersion();

                        return client;

                    }
                }
                else
                {
                    client = InitClientAutoOCR(url, userName.Trim(), password.Trim(), https, out outError);
                }


            }
            catch (Exception er)
            {
                client = null;
                // The InnerException is joined as text, and a null inner exception contributes
                // nothing.
                outError = Properties.Resources.ERR_CONNECTION + ": " + er.Message + " >> " + er.InnerException;
            }
            return client;
        }

        /// <summary>
        /// The endpoint names refer to client configuration sections, and a missing section makes
        /// the constructor throw, which is caught and reported through outError. GetServiceAutoOCR
        /// passes https as false, so from there this builds the plain binding without credentials.
        /// </summary>
        private AutoOCRService2Client InitClientAutoOCR(string url, string userName, string password, bool https, out string outError)
        {
            outError = "";

            AutoOCRService2Client client = null;

            try
            {

                string endPoint = "basicHttpBindingSSL_IAutoOCRService2";
                bool userPass = true;
                if (https == false)
                {
                    endPoint = "basicHttpBinding_IAutoOCRService2";
                    userPass = false;

                }

                client = new AutoOCRService2Client(endPoint);
                client.Endpoint.Address = new System.ServiceModel.EndpointAddress(url);
                TimeSpan t = new TimeSpan(this.timeout / 60, this.timeout % 60, 0);
                client.Endpoint.Binding.SendTimeout = t;
                client.Endpoint.Binding.ReceiveTimeout = t;
                if (userPass == true)
                {
                    client.ClientCredentials.UserName.UserName = userName;
                    client.ClientCredentials.UserName.Password = password;
                }

            }
            catch (Exception er)
            {
                client = null;
                outError = Properties.Resources.ERR_CONNECTION + ": " + er.Message + " >> " + er.StackTrace;
            }
            return client;
        }

        /// <summary>
        /// Works like GetServiceAutoOCR for the file converter, but its error message carries only
        /// the exception message.
        /// </summary>
        internal FileConverterProService2Client GetServiceFileConverter(string url, string userName, string password, out string outError)
        {
            outError = "";
            FileConverterProService2Client client = null;
            try
            {
                bool https = false;
                if (url.ToLower().StartsWith("https://"))
                {
                    https = true;
                    if (client == null)
                    {

                        string endPoint = "basicHttpBindingSSL_IFileConverterProService2";
                        if (url.ToLower().IndexOf("https://") < 0)
                        {
                            endPoint = "basicHttpBinding_IFileConverterProService2";
                        }

                        client = new FileConverterProService2Client(endPoint);
                        client.Endpoint.Address = new System.ServiceModel.EndpointAddress(url);
                        TimeSpan t = new TimeSpan(this.timeout / 60, this.timeout % 60, 0);
                        client.Endpoint.Binding.SendTimeout = t;
                        client.Endpoint.Binding.ReceiveTimeout = t;

                        client.ClientCredentials.UserName.UserName = userName;
                        client.ClientCredentials.UserName.Password = password;

                        client.GetServerVersion();

                        return client;

                    }
                }
                else
                {
                    client = InitClientFileConverter(url, userName.Trim(), password.Trim(), https, out outError);
                }


            }
            catch (Exception er)
            {
                client = null;
                outError = Properties.Resources.ERR_CONNECTION + ": " + er.Message;
            }
            return client;
        }

        /// <summary>
        /// Works like InitClientAutoOCR. GetServiceFileConverter passes https as false, so from
        /// there this builds the plain binding without credentials.
        /// </summary>
        private FileConverterProService2Client InitClientFileConverter(string url, string userName, string password, bool https, out string outError)
        {
            outError = "";

            FileConverterProService2Client client = null;

            try
            {

                string endPoint = "basicHttpBindingSSL_IFileConverterProService2";
                bool userPass = true;
                if (https == false)
                {
                    endPoint = "basicHttpBinding_IFileConverterProService2";
                    userPass = false;

                }

                client = new FileConverterProService2Client(endPoint);
                client.Endpoint.Address = new System.ServiceModel.EndpointAddress(url);
                TimeSpan t = new TimeSpan(this.timeout / 60, this.timeout % 60, 0);
                client.Endpoint.Binding.SendTimeout = t;
                client.Endpoint.Binding.ReceiveTimeout = t;
                if (userPass == true)
                {
                    client.ClientCredentials.UserName.UserName = userName;
                    client.ClientCredentials.UserName.Password = password;
                }

            }
            catch (Exception er)
            {
                client = null;
                outError = Properties.Resources.ERR_CONNECTION + ": " + er.Message + " >> " + er.StackTrace;
            }
            return client;
        }

        /// <summary>
        /// The body is empty, so each call only builds its argument string.
        /// </summary>
        private static void debugProg(string fn)
        {
        }

        /// <summary>
        /// añade un fichero
        /// </summary>
        public ClientJob AddFile(string inputFilePath, string inputFileName, string outputFilePath, string errorFilePath, string profile, string gfiFilePath, string tocTemplateFolder)
        {
            debugProg("AddFile\r\n\tinputFilePath=" + inputFilePath + "\r\n\tinputFileName=" + inputFileName + "\r\n\toutputFilePath=" + outputFilePath + "\r\n\terrorFilePath=" + errorFilePath + "\r\n\tprofile=" + profile + "\r\n\tgfiFilePath=" + gfiFilePath + "\r\n\ttocTemplateFolder=" + tocTemplateFolder);            
            lock (jobs)
            {
                foreach (ClientJob j in jobs)
                {
                    if (j.InputFilePath.ToLower() == inputFilePath.ToLower())
                    {
                        return j;
                    }
                }

                ClientJob f = new ClientJob(new FileJob(inputFilePath, inputFileName, outputFilePath, errorFilePath, profile, gfiFilePath, tocTemplateFolder, this));
                jobs.Add(f);
                return f;
            }

        }

        /// <summary>
        /// retorna los perfiles para autoocr
        /// </summary>
        private Dictionary<string, string[]> GetAutoOCRProfiles()
        {
            if (this.autoOCRClient == null) return new Dictionary<string, string[]>();
            if (profiles.Count == 0)
            {
                AutoOCRClient.ServiceReference1.EngineSettings[] col = this.autoOCRClient.GetSettingsCollection();
                foreach (AutoOCRClient.ServiceReference1.EngineSettings set in col)
                {
                    string name = set.SettingsName;
                    string[] exts = set.InputFormats;
                    profiles.Add(name, exts);
                }
            }
            return profiles;
        }

        /// <summary>
        /// retorna los perfiles para filecoverter
        /// </summary>
        private Dictionary<string, string[]> GetAutoFileConverterProfiles()
        {
            if (this.fileConverterClient == null) return new Dictionary<string, string[]>();
            if (profiles.Count == 0)
            {
                AutoOCRClient.ServiceReference2.EngineSettings[] col = this.fileConverterClient.GetSettingsCollection();                
                foreach (AutoOCRClient.ServiceReference2.EngineSettings set in col)
                {
                    string name = set.SettingsName;
                    string[] exts = set.InputFormats;
                    profiles.Add(name, exts);
                }
            }
            return profiles;
        }

        /// <summary>
        /// limpia los profiles
        /// </summary>
        private void CleanProfiles()
        {
            lock (profiles)
            {
                List<string> list = new List<string>();
                foreach (string s in profiles.Keys)
                {
                    list.Add(s);
                }
                foreach (string s in list)
                {
                    profiles.Remove(s);
                }
            }
        }

        /// <summary>
        /// retorna los nombres de los profiles
        /// </summary>
        public string[] GetProfiles()
        {
            Dictionary<string, string[]> addProfiles = new Dictionary<string, string[]>();
            if (this.serviceType == serviceTypes.autoOCR)
            {
                addProfiles = this.GetAutoOCRProfiles();                
            }
            else if (this.serviceType == serviceTypes.fileConverter)
            {
                addProfiles = this.GetAutoFileConverterProfiles();
            }            
            return addProfiles.Keys.ToArray();
        }

        /// <summary>
        /// Used only by NextJob, under the jobs lock, which keeps calls to the non-thread-safe
        /// System.Random from overlapping.
        /// </summary>
        private Random rnd = new Random();

        /// <summary>
        /// retorna el siguiente trabajo ejecutable
        /// </summary>        
        private ClientJob NextJob()
        {
            lock (jobs)
            {
                if (jobs.Count == 0)
                {
                    return null;
                }
                int maxb = 30;
                foreach (ClientJob j in jobs)
                {
                    if (j.fileJob.IsBusy())
                    {
                        maxb--;
                    }
                    if (maxb < 0)
                    {
                        return null;
                    }
                }

                for (int i = 0; i < jobs.Count; i++)
                {
                    int index = rnd.Next(0, jobs.Count);
                    ClientJob file = jobs[index];

                    // A job that its own upload or download thread put in error is handed out once
                    // that thread has ended, so that a worker moves it to its error path.
                    if (file.Status == JobStatus.error && file.fileJob.IsBusy())
                    {
                        continue;
                    }
                    
                    if (file.fileJob.Working == false)
                    {
                        file.fileJob.Working = true;
                        return file;
                    }

                    
                    
                }
            }
            return null;
        }

        /// <summary>
        /// retorna el numero de trabajos pendientes
        /// </summary>
        public int GetJobsCount()
        {
            int c = 0;
            lock (jobs)
            {
                foreach (ClientJob job in jobs)
                {
                    if (job.Status != JobStatus.downloaded && job.Status != JobStatus.error)
                    {
                        c++;
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// retorna el numero de errores
        /// </summary>
        public int GetErrorsCount()
        {
            int c = 0;
            lock (this.errorJobs)
            {
                c = errorJobs.Count;
            }
            return c;
        }

        /// <summary>
        /// retorna el numero de ficheros subiendo o procesados
        /// </summary>
        public int GetUploadCount()
        {
            int c = 0;
            lock (jobs)
            {
                foreach (ClientJob job in jobs)
                {
                    if (job.Status != JobStatus.queued && job.Status != JobStatus.downloaded && job.Status != JobStatus.error)
                    {
                        c++;
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// retorna la version del servidor
        /// </summary>        
        private string GetServerVersion()
        {
            try
            {
                if (this.serviceType == serviceTypes.autoOCR)
                {
                    if (autoOCRClient == null)
                    {
                        return "";
                    }
                    else
                    {
                        return autoOCRClient.GetServerVersion();
                    }
                }
                else if (this.serviceType == serviceTypes.fileConverter)
                {
                    if (this.fileConverterClient == null) return "";
                    else return this.fileConverterClient.GetServerVersion();
                }
            }
            catch { }
            return "";
        }

        /// <summary>
        /// retorna las paginas disponibles en el servidor
        /// </summary>        
        private int GetAvailablePages()
        {
            try
            {
                if (this.serviceType == serviceTypes.autoOCR)
                {
                    if (autoOCRClient == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return autoOCRClient.GetAvailablePages();
                    }
                }
                else if (this.serviceType == serviceTypes.fileConverter)
                {
                    if (this.fileConverterClient == null) return 0;
                    else return this.fileConverterClient.GetAvailablePages();
                }
            }
            catch { }

            return 0;
        }

        /// <summary>
        /// Works like GetAvailablePages: any failure or a missing client yields 0.
        /// </summary>
        private int GetAvgSecPerPage()
        {
            try
            {
                 if (this.serviceType == serviceTypes.autoOCR)
                {
                    if (autoOCRClient == null)
                    {
                        return 0;
                    }
                    else
                    {
                        return autoOCRClient.GetAvgSecPerPage();
                    }
                }
                else if (this.serviceType == serviceTypes.fileConverter)
                {
                    if (this.fileConverterClient == null) return 0;
                    else return this.fileConverterClient.GetAvgSecPerPage();
                }
            }
            catch { }

            return 0;
        }

        /// <summary>
        /// busca info del servidor
        /// </summary>        
        public void GetServerInformation(out string serverVersion, out int availablePages, out int avgSec)
        {
            serverVersion = "";
            availablePages = 0;
            avgSec = 0;
            serverVersion = this.GetServerVersion();
            availablePages = this.GetAvailablePages();
            avgSec = this.GetAvgSecPerPage();
        }

        /// <summary>
        /// limpia la lista de error
        /// </summary>
        public void ClearErrors()
        {
            lock (this.errorJobs)
            {
                while (this.errorJobs.Count > 0)
                {
                    this.errorJobs.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// cancela los trabajos pendientes
        /// </summary>
        public void CancelJobs()
        {
            // cancelling and the per-job flags tell the workers to drop jobs, and each job is
            // waited for until a worker has cancelled it or it has left the list. CancelledChanged
            // lets the UI follow the state.
            this.cancelling = true;
            if (CancelledChanged != null) CancelledChanged(true);
            // The snapshot is taken under the lock so the waiting below does not hold the lock the
            // workers need to finish jobs.
            List<ClientJob> list = new List<ClientJob>();
            lock (jobs)
            {
                foreach (ClientJob file in jobs)
                {
                    list.Add(file);
                }                
            }
            try
            {
                foreach (ClientJob file in list)
                {
                    file.fileJob.Cancelling = true;
                }
                foreach (ClientJob file in list)
                {
                    // jobs.Contains is read without the lock. The wait has no limit, so it lasts
                    // until a worker draws the job again and cancels or removes it.
                    while (file.fileJob.Cancelled == false && jobs.Contains(file))
                    {
                        Thread.Sleep(100);
                    }
                }
                
                // Outputs already downloaded are deleted, so a cancel leaves no partial result
                // set. A job that finished meanwhile has lost its input, so its output stays.
                foreach (ClientJob file in list)
                {
                    if (file.Status == JobStatus.downloaded && File.Exists(file.InputFilePath))
                    {
                        try
                        {
                            File.Delete(file.OutputFilePath);
                        }
                        catch { }
                    }
                }

            }
            catch { }
            // The flag is cleared only after every waited job is done, so jobs added meanwhile are
            // processed normally afterwards.
            this.cancelling = false;
            if (CancelledChanged != null) CancelledChanged(false);
            this.FlushLog();
        }

        /// <summary>
        /// The handler receives true when a cancel begins and false when CancelJobs ends. It runs
        /// on the thread that called CancelJobs or Stop.
        /// </summary>
        public delegate void CancelledChangedDelegate(bool cancelled);

        /// <summary>
        /// event producido cuando cambia l'estat de cancelling
        /// </summary>
        public event CancelledChangedDelegate CancelledChanged = null;

        /// <summary>
        /// para a les tasques i retorna quan no quedi cap fent res
        /// </summary>
        public void Stop()
        {
            // Stop raises CancelledChanged(true) but never CancelledChanged(false). When the list
            // is not empty, cancelling and stopping are still true after it returns, so
            // WorkFileConverter keeps dropping any job added later.
            this.cancelling = true;
            this.stopping = true;
            if (CancelledChanged != null) CancelledChanged(true);
            List<ClientJob> list = new List<ClientJob>();
            lock (jobs)
            {
                foreach (ClientJob file in jobs)
                {
                    list.Add(file);
                }
            }
            // With an empty list, Stop finishes at once and resets its flags. Otherwise it waits
            // for each job to be cancelled or to leave the list, as CancelJobs does, and then for a
            // worker to set stopped.
            if (list.Count == 0)
            {
                this.stopped = true;
                this.cancelling = false;
                this.stopping = false;
            }
            else
            {
                try
                {
                    foreach (ClientJob file in list)
                    {
                        file.fileJob.Cancelling = true;
                    }
                    foreach (ClientJob file in list)
                    {
                        while (file.fileJob.Cancelled == false && jobs.Contains(file))
                        {
                            Thread.Sleep(100);
                        }
                    }

                    foreach (ClientJob file in list)
                    {
                        if (file.Status == JobStatus.downloaded && File.Exists(file.InputFilePath))
                        {
                            try
                            {
                                File.Delete(file.OutputFilePath);
                            }
                            catch { }
                        }
                    }

                    // Waits, with no limit, until a worker sees an empty list while stopping is
                    // set. The worker threads keep running after Stop returns.
                    while (true)
                    {
                        if (stopped)
                        {
                            break;
                        }
                        Thread.Sleep(100);
                    }
                }
                catch { }
            }

        }

        /// <summary>
        /// retorna les extensions acceptades per un perfil
        /// </summary>        
        public string[] GetExtensions(string profileName)
        {
            GetProfiles();
            foreach (string key in profiles.Keys)
            {
                if (profileName.ToLower() == key.ToLower())
                {
                    return profiles[key];
                }
            }
            return new List<string>().ToArray();
        }

        /// <summary>
        /// mueve, borra o ignora los ficheros erroneos
        /// </summary>        
        private void MoveErrorFile(ClientJob file)
        {
            if (string.IsNullOrEmpty(file.fileJob.ErrorFilePath))
            {
                try
                {
                    File.Delete(file.InputFilePath);
                }
                catch { }

                AddLogLine(Properties.Resources.ERR_PRC_FILE + ": " + file.InputFileName + " (" + Properties.Resources.ERR_DELETED + ")");
            }
            else
            {
                if (!File.Exists(file.fileJob.ErrorFilePath))
                {
                    try
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(file.fileJob.ErrorFilePath));
                    }
                    catch { }

                    try
                    {
                        File.Move(file.InputFilePath, file.fileJob.ErrorFilePath);
                        AddLogLine(Properties.Resources.ERR_MOVED + ": " + file.InputFileName + " --> " + file.fileJob.ErrorFilePath);
                    }
                    catch (Exception er)
                    {
                        AddLogLine(Properties.Resources.ERR_MOVED + ": " + file.InputFileName + " --> " + er.Message);
                    }
                }
            }
        }

        /// <summary>
        /// asigna el idioma al thread seleccionado
        /// </summary>
        /// <param name="thread"></param>
        internal void SetLanguage(Thread thread)
        {
            if (thread == null) return;
            thread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            thread.CurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;            
        }
    }
}
