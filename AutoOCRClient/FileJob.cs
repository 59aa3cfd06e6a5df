/*
 * Sends one input file to a remote OCR or file-conversion service and writes the returned result
 * to an output path. The constructor stores the paths and options and builds a temporary zip,
 * which is uploaded instead of the original file whenever a GFI file path was given. Upload and
 * Download each start a background thread that chooses the AutoOCR or FileConverter client from
 * parent.ServiceType. A successful upload stores the job guid in id and sets status to uploaded.
 * Download then needs that id, fetches the result and sets status to downloaded. workingThread is
 * non-null while a worker runs, and IsBusy and Abort both read it.
 */
using System;
using System.IO;
using System.Threading;

namespace AutoOCRClient
{
    class FileJob
    {
        /// <summary>
        /// Supplies everything the workers read from outside: url, credentials, MaxPages, Timeout,
        /// ServiceType, the service client factories and SetLanguage for new threads.
        /// </summary>
        internal Client parent=null;
        internal ClientJob clientJob = null;

        private string inputFilePath = "";
        /// <summary>
        /// Temporary zip path that GetZip computes; GetInputPath returns it instead of
        /// inputFilePath when gfiFilePath is not empty.
        /// </summary>
        private string inputFilePathGfi = "";
        private string inputFileName = "";
        private string outputFilePath = "";
        /// <summary>
        /// Job guid returned by a successful upload; the download workers pass it to
        /// DownloadResult, so Download depends on an earlier successful Upload.
        /// </summary>
        private string id = "";
        /// <summary>
        /// Deadline for service calls: the send and receive timeouts are set to the time left until
        /// it, and the download workers reset it to now plus parent.Timeout minutes.
        /// </summary>
        private DateTime endTime = new DateTime();
        private JobStatus status = JobStatus.queued;
        private string error = "";
        private string errorFilePath = "";
        internal bool Working = false;

        private string clientProfile = "";
        private string gfiFilePath = "";
        private string tocTemplateFolder = "";

        private bool cancelling = false;
        private bool cancelled = false;
        /// <summary>
        /// Non-null from Upload or Download until the worker method clears it at its end; IsBusy
        /// and Abort rely on this.
        /// </summary>
        private Thread workingThread = null;

        private AutoOCRClient.ServiceReference1.JobResult resultOCR = null;
        private AutoOCRClient.ServiceReference2.JobResult resultFileConverter = null;
        /// <summary>
        /// Bytes of the last downloaded result, kept after they are written to outputFilePath.
        /// </summary>
        private byte[] downdata = null;

        /// <summary>
        /// One counter shared by upload and download attempts; each non-timeout failure adds one,
        /// and only the fifth turns the job into an error.
        /// </summary>
        private int retries = 0;

        public string InputFilePath
        {
            get { return inputFilePath; }
        }
        public string InputFileName
        {
            get { return inputFileName; }
        }
        public string OutputFilePath
        {
            get { return outputFilePath; }
        }
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }
        public JobStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
        public string Error
        {
            get
            {
                return error;
            }
            set
            {
                error = value;
            }
        }
        public string ErrorFilePath
        {
            get
            {
                return errorFilePath;
            }
            set
            {
                errorFilePath = value;
            }
        }


        /// <summary>
        /// The zip goes in the temp folder and is named after the input without its extension, e.g.
        /// "D:\in\scan.pdf" gives tempPath + "scan.zip". A leftover file of that name is deleted
        /// first, and a failed delete is ignored.
        /// </summary>
        private void GetZip()
        {
            inputFilePathGfi = Path.GetTempPath() + Path.GetFileNameWithoutExtension(inputFilePath) + ".zip";

            if (File.Exists(inputFilePathGfi))
            {
                try
                {
                    File.Delete(inputFilePathGfi);
                }
                catch
                {
                }
            }

            // Default folder name keeps the extension, e.g. "scan.pdf".
            string folderName = Path.GetFileName(inputFilePath);
            string ext = Path.GetExtension(inputFilePath);
            // Strips the dot so the check below compares "zip"; lowering also matches ".ZIP".
            ext = ext.Trim(new char[] { '.' });
            // An input that is itself a zip gets a different folder name inside the temporary
            // archive than plain files do: "a.zip" becomes "a_SourceForZip".
            if(ext.ToLower() == "zip")
            {
                folderName = Path.GetFileNameWithoutExtension(inputFilePath) + "_SourceForZip";
            }
            GFIUtils.CreateZip(inputFilePathGfi, gfiFilePath, inputFilePath, folderName, outputFilePath, tocTemplateFolder);
        }

        /// <summary>
        /// The body is empty, so every debugProg call, and any message built for it, has no effect.
        /// </summary>
        static void debugProg(string fn)
        {
        }

        /// <summary>
        /// Builds a timestamped path in the user's Personal folder, e.g. 14:05:09 gives
        /// "~DumpObject14_05_09.xml"; the colons are replaced because Windows file names cannot
        /// contain them.
        /// </summary>
        void DumpObject(string comm, object o, int levels)
        {
            string filePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal).TrimEnd(new char[] { '\\' });

            string t = DateTime.Now.ToString("HH:mm:ss");
            t = t.Replace(':', '_');
            filePath = filePath + "\\" + "~DumpObject" + t +".xml";
        }

        /// <summary>
        /// Adds one child element per public property of o, named after the property and holding
        /// its ToString text, then recurses into the value while level is above zero. With level 0
        /// only o's own properties are written. A throwing getter records "--&gt; " plus its
        /// message, and failures inside deeper recursion are swallowed so the other properties are
        /// still dumped.
        /// </summary>
        void DumpObject(System.Xml.XmlElement xe, object o, int level)
        {
            if (o == null)
                return;

            Type t = o.GetType();

            foreach (System.Reflection.PropertyInfo m in t.GetProperties())
            {
                System.Xml.XmlElement xee = xe.OwnerDocument.CreateElement(m.Name);
                xe.AppendChild(xee);
                try
                {
                    object oo = m.GetValue(o, null);
                    if (oo != null)
                    {
                        xee.InnerText = oo.ToString();

                        if (level > 0)
                        {
                            try
                            {
                                DumpObject(xee, oo, level - 1);
                            }
                            catch
                            {
                            }

                        }
                    }
                }
                catch (Exception e)
                {
                    xee.InnerText = "--> " + e.Message;
                }

            }
        }
   


        /// <summary>
        /// Both upload workers call this for the bytes and the extension, so with a GFI file the
        /// extension sent is "zip", while the file name sent still comes from the original
        /// inputFilePath.
        /// </summary>
        string GetInputPath()
        {
            if(string.IsNullOrEmpty(gfiFilePath))
            {
                debugProg("GetInputPath=" + inputFilePath);
                return inputFilePath;
            }
            else
            {
                debugProg("GetInputPath=" + inputFilePathGfi);
                return inputFilePathGfi;
            }
        }

        /// <summary>
        /// GetZip runs at the end because it reads inputFilePath, gfiFilePath, outputFilePath and
        /// tocTemplateFolder. It runs on every construction, even when gfiFilePath is empty.
        /// </summary>
        public FileJob(string inputFilePath, string inputFileName, string outputFilePath, string errorFilePath, string clientProfile, string gfiFilePath, string tocTemplateFolder, Client parent)
        {
            this.inputFilePath = inputFilePath;
            this.inputFileName = inputFileName;
            this.outputFilePath = outputFilePath;
            this.clientProfile = clientProfile;
            this.errorFilePath = errorFilePath;
            this.parent = parent;
            this.gfiFilePath = gfiFilePath;
            this.tocTemplateFolder = tocTemplateFolder;
            GetZip();
        }

        /// <summary>
        /// Stored only; no code in this class reads Cancelling or Cancelled.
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
        public bool Cancelled
        {
            get
            {
                return cancelled;
            }
            set
            {
                cancelled = value;
            }
        }


        /// <summary>
        /// The lock covers only creating and starting the thread. The upload itself runs after the
        /// lock is released, and the caller sees completion through IsBusy and Status.
        /// </summary>
        public void Upload()
        {
            lock (this)
            {
                workingThread = new Thread(new ThreadStart(UploadWork));
                // A background thread does not keep the process alive at exit.
                workingThread.IsBackground = true;
                // The thread is handed to the parent before Start, while its settings can still be
                // changed.
                parent.SetLanguage(workingThread);
                workingThread.Name = "Upload";
                workingThread.Start();
            }
        }
        /// <summary>
        /// Like Upload, but runs DownloadWork, so the result is fetched using the id from the
        /// earlier upload.
        /// </summary>
        public void Download()
        {
            lock (this)
            {
                workingThread = new Thread(new ThreadStart(DownloadWork));
                workingThread.IsBackground = true;
                workingThread.Name = "Download";
                parent.SetLanguage(workingThread);
                workingThread.Start();
            }
        }

        /// <summary>
        /// Reads the file, opens a client, uploads the extension, profile, parent.MaxPages, an
        /// empty string, the base name and the bytes, then checks the reply. A null reply, an empty
        /// guid or a page count of zero or less all count as failures. Only a reply that passes all
        /// three checks sets id and status.
        /// </summary>
        void UploadWorkAutoOCR()
        {
            AutoOCRClient.ServiceReference1.AutoOCRService2Client client = null;
            string ep = "";

            // E.g. "D:\in\scan.PDF" gives "pdf".
            string ext = System.IO.Path.GetExtension(GetInputPath()).TrimStart(new char[] { '.' }).ToLower();
            string fn = System.IO.Path.GetFileNameWithoutExtension(inputFilePath);
            try
            {
                byte[] rawData = File.ReadAllBytes(GetInputPath());
                client = parent.GetServiceAutoOCR(parent.url, parent.userName, parent.password, out ep);
                if (client == null)
                {
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_CONNECTION + " - " + inputFileName);
                }
                // If EndTime is ten minutes away, both timeouts are about ten minutes, so the
                // upload shares one deadline with the rest of the job.
                client.Endpoint.Binding.ReceiveTimeout = endTime - DateTime.Now;
                client.Endpoint.Binding.SendTimeout = endTime - DateTime.Now;

                resultOCR = client.UploadJobEx3(ext, clientProfile, parent.MaxPages, "", fn, rawData);

                if (resultOCR == null)
                {
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_UPLOAD);
                }
                if (string.IsNullOrEmpty(resultOCR.JobGuid))
                {
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_UPLOAD);
                }
                int pg = resultOCR.PageCount;
                if (pg <= 0)
                {
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_UPLOAD_PG0);
                }
                id = resultOCR.JobGuid;
                this.status = JobStatus.uploaded;
            }
            catch (System.Threading.ThreadAbortException)
            {
                // ResetAbort cancels the abort so the thread goes on to close the client and clear
                // workingThread; status is left unchanged.
                Thread.ResetAbort();
            }
            catch (System.TimeoutException ex)
            {
                // A timeout fails the job at once, without using the retry counter.
                this.Error = ex.Message;
                this.status = JobStatus.error;
            }
            catch (Exception ex)
            {
                // Other failures leave status unchanged for the first four; e.g. retries going
                // from 4 to 5 records the error message and sets the error status.
                retries++;
                if (retries >= 5)
                {
                    this.Error = ex.Message;
                    this.status = JobStatus.error;
                }
            }
            // Runs on success and failure alike; an error while closing is ignored so it cannot
            // replace the job's result.
            if (client != null)
            {
                try
                {
                    client.Close();
                }
                catch
                {
                }
            }
            // Every exception is caught above, so this line runs on all paths and IsBusy turns
            // false once the worker ends.
            this.workingThread = null;
        }

        /// <summary>
        /// Same steps and checks as UploadWorkAutoOCR, using the FileConverter client and storing
        /// the reply in resultFileConverter.
        /// </summary>
        void UploadWorkFileConverter()
        {
            AutoOCRClient.ServiceReference2.FileConverterProService2Client client = null;
            string ep = "";

            string ext = System.IO.Path.GetExtension(GetInputPath()).TrimStart(new char[] { '.' }).ToLower();
            string fn = System.IO.Path.GetFileNameWithoutExtension(inputFilePath);
            try
            {
                byte[] rawData = File.ReadAllBytes(GetInputPath());
                client = parent.GetServiceFileConverter(parent.url, parent.userName, parent.password, out ep);
                if (client == null)
                {
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_CONNECTION + " - " + inputFileName);
                }
                client.Endpoint.Binding.ReceiveTimeout = endTime - DateTime.Now;
                client.Endpoint.Binding.SendTimeout = endTime - DateTime.Now;

                resultFileConverter = client.UploadJobEx3(ext, clientProfile, parent.MaxPages, "", fn, rawData);

                if (resultFileConverter == null)
                {
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_UPLOAD);
                }
                if (string.IsNullOrEmpty(resultFileConverter.JobGuid))
                {
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_UPLOAD);
                }
                int pg = resultFileConverter.PageCount;
                if (pg <= 0)
                {
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_UPLOAD_PG0);
                }
                id = resultFileConverter.JobGuid;
                this.status = JobStatus.uploaded;
                    debugProg("Uploaded: " + inputFileName + " >> " + GetInputPath());
            }
            catch (System.Threading.ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (System.TimeoutException ex)
            {
                this.Error = ex.Message;
                this.status = JobStatus.error;
            }
            catch (Exception ex)
            {
                retries++;
                if (retries >= 5)
                {
                    this.Error = ex.Message;
                    this.status = JobStatus.error;
                }
            }
            if (client != null)
            {
                try
                {
                    client.Close();
                }
                catch
                {

                }
            }
            this.workingThread = null;
        }

        /// <summary>
        /// Runs on the upload thread. For any service type other than the two checked, neither
        /// worker runs.
        /// </summary>
        void UploadWork() 
        {
            if (parent.ServiceType == Client.serviceTypes.autoOCR)
            {
                debugProg("UploadWorkAutoOCR");
                UploadWorkAutoOCR();
            }
            else if (parent.ServiceType == Client.serviceTypes.fileConverter)
            {
                debugProg("UploadWorkFileConverter");
                UploadWorkFileConverter();
            }
        }

        /// <summary>
        /// Opens a client, sets a fresh deadline, fetches the result for id and writes it to
        /// outputFilePath, creating its folder first. A null result and a failed write both become
        /// exceptions. These reach the same retry and timeout handling as the upload workers.
        /// </summary>
        void DownloadWorkOCR()
        {
            AutoOCRClient.ServiceReference1.AutoOCRService2Client client = null;
            string ep = "";

            try
            {
                client = parent.GetServiceAutoOCR(parent.url, parent.userName, parent.password, out ep);
                if (client == null)
                {
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_CONNECTION + " - " + inputFileName);
                }
                // E.g. parent.Timeout of 5 gives a deadline five minutes from now, replacing any
                // EndTime set for the upload.
                this.endTime = DateTime.Now + new TimeSpan(0, parent.Timeout, 0);
                client.Endpoint.Binding.ReceiveTimeout = endTime - DateTime.Now;
                client.Endpoint.Binding.SendTimeout = endTime - DateTime.Now;
                downdata = client.DownloadResult(id, 0, false);
                if (downdata == null)
                {
                    string a1 = AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_DOWNLOAD;

                    debugProg(a1);
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_DOWNLOAD);
                }

                // E.g. "D:\out\scan.pdf" gives "D:\out".
                string dirName = System.IO.Path.GetDirectoryName(outputFilePath);
                try
                {
                    // Creating a folder that already exists is not an error; any other failure is
                    // ignored here and shows up when the write below fails.
                    System.IO.Directory.CreateDirectory(dirName);
                }
                catch
                {
                }

                try
                {
                    File.WriteAllBytes(outputFilePath, downdata);
                }
                catch (Exception ex)
                {
                    string a1 = AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_DOWNLOAD + " >> " + ex.Message;
                    debugProg(a1);
                    // The rethrown exception keeps the original message appended and is counted by
                    // the general catch below as one retry.
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_DOWNLOAD + " >> " + ex.Message);
                }
                // Set only after the bytes are on disk.
                this.status = JobStatus.downloaded;
            }
            catch (System.Threading.ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (System.TimeoutException ex)
            {
                this.Error = ex.Message;
                this.status = JobStatus.error;
            }
            catch (Exception ex)
            {
                retries++;
                if (retries >= 5)
                {
                    this.Error = ex.Message;
                    this.status = JobStatus.error;
                }
            }
            if (client != null)
            {
                try
                {
                    client.Close();
                }
                catch
                {
                }
            }
            this.workingThread = null;
        }

        /// <summary>
        /// Same steps as DownloadWorkOCR, using the FileConverter client.
        /// </summary>
        void DownloadWorkFileConverter()
        {
            AutoOCRClient.ServiceReference2.FileConverterProService2Client client = null;
            string ep = "";

            try
            {
                client = parent.GetServiceFileConverter(parent.url, parent.userName, parent.password, out ep);
                if (client == null)
                {
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_CONNECTION + " - " + inputFileName);
                }
                this.endTime = DateTime.Now + new TimeSpan(0, parent.Timeout, 0);
                client.Endpoint.Binding.ReceiveTimeout = endTime - DateTime.Now;
                client.Endpoint.Binding.SendTimeout = endTime - DateTime.Now;
                downdata = client.DownloadResult(id, 0, false);
                if (downdata == null)
                {
                    string a1 = AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_DOWNLOAD;

                    debugProg(a1);
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_DOWNLOAD);
                }

                string dirName = System.IO.Path.GetDirectoryName(outputFilePath);
                try
                {
                    System.IO.Directory.CreateDirectory(dirName);
                }
                catch
                {
                }

                try
                {
                    File.WriteAllBytes(outputFilePath, downdata);
                }
                catch (Exception ex)
                {
                    string a1 = AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_DOWNLOAD + " >> " + ex.Message;
                    debugProg(a1);
                    throw new Exception(AutoOCRClient.Properties.Resources.ERR_PRC_FILE + ": " + inputFileName + " >> " + AutoOCRClient.Properties.Resources.ERR_DOWNLOAD + " >> " + ex.Message);
                }
                this.status = JobStatus.downloaded;
            }
            catch (System.Threading.ThreadAbortException)
            {
                Thread.ResetAbort();
            }
            catch (System.TimeoutException ex)
            {
                this.Error = ex.Message;
                this.status = JobStatus.error;
            }
            catch (Exception ex)
            {
                retries++;
                if (retries >= 5)
                {
                    this.Error = ex.Message;
                    this.status = JobStatus.error;
                }
            }
            if (client != null)
            {
                try
                {
                    client.Close();
                }
                catch
                {
                }
            }
            this.workingThread = null;
        }

        /// <summary>
        /// Runs on the download thread and picks the worker by the same service type check as
        /// UploadWork.
        /// </summary>
        void DownloadWork()
        {
            if (parent.ServiceType == Client.serviceTypes.autoOCR)
            {
                DownloadWorkOCR();
            }
            else if (parent.ServiceType == Client.serviceTypes.fileConverter)
            {
                DownloadWorkFileConverter();
            }
        }

        /// <summary>
        /// Aborting raises ThreadAbortException in the worker, which catches and resets it. The
        /// worker then closes its client and clears workingThread, and Status keeps its previous
        /// value. Any exception from Abort itself is ignored.
        /// </summary>
        public void Abort()
        {
            if (this.workingThread != null)
            {
                try
                {
                    this.workingThread.Abort();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// True from the start of Upload or Download until the worker method clears workingThread.
        /// </summary>
        public bool IsBusy()
        {
            return this.workingThread != null;
        }
    }
}
