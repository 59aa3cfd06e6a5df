/*
 * Defines two integer-backed enums for job stages and job error codes, and a WCF client that
 * passes job calls through to a remote OCR service. The client holds no state of its own: each
 * method hands its arguments unchanged to the channel that ClientBase builds from the chosen
 * constructor's endpoint settings, and returns whatever comes back. Nearly every operation has a
 * blocking form and a Task-returning form with the same parameters. Uploads come in four versions
 * that add settings, a page limit, output extensions and a label. Results, job lists and queue
 * figures are read back by job ID or as counts.
 */
namespace DropOCR {
    /// <summary>
    /// The values are written out as 0 to 5 with no gaps, so casting one of those integers gives
    /// the named member. Any other integer still casts without error but matches no name.
    /// </summary>
    public enum blockStatus : int {
        
        queued = 0,
        
        processing = 1,
        
        processed = 2,
        
        emailing = 3,
        
        emailed = 4,
        
        /// <summary>
        /// Numbered last, after the five other stages, rather than kept apart from them by a
        /// negative or far-off value.
        /// </summary>
        error = 5,
    }
    
    /// <summary>
    /// Zero is the only non-negative code, so a caller can treat any negative value as failure. The
    /// hundreds digit groups the codes: for example, a cast of -104 gives ERR_TIMEOUT, which falls
    /// in the -1xx group.
    /// </summary>
    public enum JobError : int {
        
        ERR_SUCCESSFULLY = 0,
        
        /// <summary>
        /// The -1xx group, from -100 to -105, holds connect, upload, download and timeout codes.
        /// </summary>
        ERR_CONNECT = -100,
        
        ERR_UPLOAD = -101,
        
        ERR_TIMEOUT_UPLOAD = -102,
        
        ERR_TIMEOUT_DOWNLOAD = -103,
        
        ERR_TIMEOUT = -104,
        
        ERR_DOWNLOAD = -105,
        
        /// <summary>
        /// The -2xx group holds only the three SERVER-prefixed codes, numbered -201 to -203.
        /// </summary>
        ERR_SERVER_ERROR = -201,
        
        ERR_SERVER_EXPIRED = -202,
        
        ERR_SERVER_CANCELED = -203,
        
        /// <summary>
        /// Stands alone at -300, outside both groups above.
        /// </summary>
        ERR_UNKNOWN = -300,
    }
}

namespace DropOCR.ServiceReference1 {
    
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AutoOCRService2Client : System.ServiceModel.ClientBase<IAutoOCRService2>, IAutoOCRService2 {
        
        /// <summary>
        /// With no arguments, ClientBase reads its endpoint from the application configuration, so
        /// that configuration must contain a usable endpoint for the IAutoOCRService2 contract.
        /// </summary>
        public AutoOCRService2Client() {
        }
        
        /// <summary>
        /// Picks a named endpoint element from configuration when more than one is defined for the
        /// contract.
        /// </summary>
        public AutoOCRService2Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Keeps the binding from the named configuration entry but swaps in this address, given as
        /// a string.
        /// </summary>
        public AutoOCRService2Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AutoOCRService2Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the client from the given binding and address alone, with no endpoint read from
        /// configuration.
        /// </summary>
        public AutoOCRService2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Blocks until the service replies. The bytes and the extension string are sent exactly as
        /// given, with no check here on either value.
        /// </summary>
        public AutoOCRClient.ServiceReference1.JobResult UploadJob(string ext, byte[] data) {
            return base.Channel.UploadJob(ext, data);
        }
        
        /// <summary>
        /// Returns the channel's Task without awaiting it, so a failed call shows up when the
        /// caller awaits the Task, not inside this wrapper.
        /// </summary>
        public System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult> UploadJobAsync(string ext, byte[] data) {
            return base.Channel.UploadJobAsync(ext, data);
        }
        
        public string Auth(string userName, string password) {
            return base.Channel.Auth(userName, password);
        }
        
        public System.Threading.Tasks.Task<string> AuthAsync(string userName, string password) {
            return base.Channel.AuthAsync(userName, password);
        }
        
        /// <summary>
        /// Like UploadJob, but also passes a settings name and a page limit. The data bytes stay as
        /// the last parameter in every upload variant.
        /// </summary>
        public AutoOCRClient.ServiceReference1.JobResult UploadJobEx(string ext, string settingsName, int maxPage, byte[] data) {
            return base.Channel.UploadJobEx(ext, settingsName, maxPage, data);
        }
        
        public System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult> UploadJobExAsync(string ext, string settingsName, int maxPage, byte[] data) {
            return base.Channel.UploadJobExAsync(ext, settingsName, maxPage, data);
        }
        
        /// <summary>
        /// Adds outExts, a single string, to the UploadJobEx parameters just ahead of the data.
        /// </summary>
        public AutoOCRClient.ServiceReference1.JobResult UploadJobEx2(string ext, string settingsName, int maxPage, string outExts, byte[] data) {
            return base.Channel.UploadJobEx2(ext, settingsName, maxPage, outExts, data);
        }
        
        public System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult> UploadJobEx2Async(string ext, string settingsName, int maxPage, string outExts, byte[] data) {
            return base.Channel.UploadJobEx2Async(ext, settingsName, maxPage, outExts, data);
        }
        
        /// <summary>
        /// The widest upload form: it adds a label string to the UploadJobEx2 parameters, still
        /// with the data last.
        /// </summary>
        public AutoOCRClient.ServiceReference1.JobResult UploadJobEx3(string ext, string settingsName, int maxPage, string outExts, string label, byte[] data) {
            return base.Channel.UploadJobEx3(ext, settingsName, maxPage, outExts, label, data);
        }
        
        public System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult> UploadJobEx3Async(string ext, string settingsName, int maxPage, string outExts, string label, byte[] data) {
            return base.Channel.UploadJobEx3Async(ext, settingsName, maxPage, outExts, label, data);
        }
        
        /// <summary>
        /// Takes the job ID string as it is; this client checks nothing about whether the job
        /// exists.
        /// </summary>
        public int GetNrOfPages(string jobID) {
            return base.Channel.GetNrOfPages(jobID);
        }
        
        public System.Threading.Tasks.Task<int> GetNrOfPagesAsync(string jobID) {
            return base.Channel.GetNrOfPagesAsync(jobID);
        }
        
        /// <summary>
        /// Returns the status as a plain int, not as blockStatus. Any mapping between the two is up
        /// to the caller.
        /// </summary>
        public int GetStatus(string jobID) {
            return base.Channel.GetStatus(jobID);
        }
        
        public System.Threading.Tasks.Task<int> GetStatusAsync(string jobID) {
            return base.Channel.GetStatusAsync(jobID);
        }
        
        public AutoOCRClient.ServiceReference1.JobResult GetJob(string jobID) {
            return base.Channel.GetJob(jobID);
        }
        
        public System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult> GetJobAsync(string jobID) {
            return base.Channel.GetJobAsync(jobID);
        }
        
        /// <summary>
        /// The status filter is a plain int, passed through unchanged, just as in GetAllJobs below.
        /// </summary>
        public AutoOCRClient.ServiceReference1.JobResult[] GetOwnJobs(int status) {
            return base.Channel.GetOwnJobs(status);
        }
        
        public System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult[]> GetOwnJobsAsync(int status) {
            return base.Channel.GetOwnJobsAsync(status);
        }
        
        public AutoOCRClient.ServiceReference1.JobResult[] GetAllJobs(int status) {
            return base.Channel.GetAllJobs(status);
        }
        
        public System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult[]> GetAllJobsAsync(int status) {
            return base.Channel.GetAllJobsAsync(status);
        }
        
        /// <summary>
        /// Along with GetResultExt, GetResultMimeType and DownloadResult, this method names a job's
        /// results by job ID, and the last three also take an integer index.
        /// </summary>
        public int GetResultCount(string jobID) {
            return base.Channel.GetResultCount(jobID);
        }
        
        public System.Threading.Tasks.Task<int> GetResultCountAsync(string jobID) {
            return base.Channel.GetResultCountAsync(jobID);
        }
        
        public string GetResultExt(string jobID, int index) {
            return base.Channel.GetResultExt(jobID, index);
        }
        
        public System.Threading.Tasks.Task<string> GetResultExtAsync(string jobID, int index) {
            return base.Channel.GetResultExtAsync(jobID, index);
        }
        
        public string GetResultMimeType(string jobID, int index) {
            return base.Channel.GetResultMimeType(jobID, index);
        }
        
        public System.Threading.Tasks.Task<string> GetResultMimeTypeAsync(string jobID, int index) {
            return base.Channel.GetResultMimeTypeAsync(jobID, index);
        }
        
        /// <summary>
        /// The removeFile flag is passed to the service as it is; the result bytes come back as the
        /// return value.
        /// </summary>
        public byte[] DownloadResult(string jobID, int index, bool removeFile) {
            return base.Channel.DownloadResult(jobID, index, removeFile);
        }
        
        public System.Threading.Tasks.Task<byte[]> DownloadResultAsync(string jobID, int index, bool removeFile) {
            return base.Channel.DownloadResultAsync(jobID, index, removeFile);
        }
        
        /// <summary>
        /// The only blocking method here with no return value, so the caller gets no result back
        /// from the removal.
        /// </summary>
        public void RemoveJob(string jobID) {
            base.Channel.RemoveJob(jobID);
        }
        
        public System.Threading.Tasks.Task RemoveJobAsync(string jobID) {
            return base.Channel.RemoveJobAsync(jobID);
        }
        
        public AutoOCRClient.ServiceReference1.EngineSettings[] GetSettingsCollection() {
            return base.Channel.GetSettingsCollection();
        }
        
        public System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.EngineSettings[]> GetSettingsCollectionAsync() {
            return base.Channel.GetSettingsCollectionAsync();
        }
        
        public int GetAvailablePages() {
            return base.Channel.GetAvailablePages();
        }
        
        public System.Threading.Tasks.Task<int> GetAvailablePagesAsync() {
            return base.Channel.GetAvailablePagesAsync();
        }
        
        public int GetNrOfPagesInQueue() {
            return base.Channel.GetNrOfPagesInQueue();
        }
        
        public System.Threading.Tasks.Task<int> GetNrOfPagesInQueueAsync() {
            return base.Channel.GetNrOfPagesInQueueAsync();
        }
        
        public int GetNrOfDocumentsInQueue() {
            return base.Channel.GetNrOfDocumentsInQueue();
        }
        
        public System.Threading.Tasks.Task<int> GetNrOfDocumentsInQueueAsync() {
            return base.Channel.GetNrOfDocumentsInQueueAsync();
        }
        
        public int GetAvgSecPerPage() {
            return base.Channel.GetAvgSecPerPage();
        }
        
        public System.Threading.Tasks.Task<int> GetAvgSecPerPageAsync() {
            return base.Channel.GetAvgSecPerPageAsync();
        }
        
        /// <summary>
        /// Unlike RemoveJob, this returns a string from the service, which the caller gets
        /// unparsed.
        /// </summary>
        public string CancelJob(string jobID) {
            return base.Channel.CancelJob(jobID);
        }
        
        public System.Threading.Tasks.Task<string> CancelJobAsync(string jobID) {
            return base.Channel.CancelJobAsync(jobID);
        }
        
        public string GetServerVersion() {
            return base.Channel.GetServerVersion();
        }
        
        public System.Threading.Tasks.Task<string> GetServerVersionAsync() {
            return base.Channel.GetServerVersionAsync();
        }
        
        public int GetServerHash() {
            return base.Channel.GetServerHash();
        }
        
        public System.Threading.Tasks.Task<int> GetServerHashAsync() {
            return base.Channel.GetServerHashAsync();
        }
        
        /// <summary>
        /// Takes no arguments and returns the service's int reply as it is.
        /// </summary>
        public int DeleteAllJobs() {
            return base.Channel.DeleteAllJobs();
        }
        
        public System.Threading.Tasks.Task<int> DeleteAllJobsAsync() {
            return base.Channel.DeleteAllJobsAsync();
        }
        
        /// <summary>
        /// The only method here that returns a JobEnum; it takes a JobEnumFilter object, not the
        /// plain int status that GetOwnJobs and GetAllJobs use.
        /// </summary>
        public AutoOCRClient.ServiceReference1.JobEnum EnumJobs(AutoOCRClient.ServiceReference1.JobEnumFilter filter) {
            return base.Channel.EnumJobs(filter);
        }
        
        public System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobEnum> EnumJobsAsync(AutoOCRClient.ServiceReference1.JobEnumFilter filter) {
            return base.Channel.EnumJobsAsync(filter);
        }
        
        /// <summary>
        /// Reads one page of JobResult entries, picked by an enumeration ID and a page index. Both
        /// ints go to the service unchecked.
        /// </summary>
        public AutoOCRClient.ServiceReference1.JobResult[] EnumJobsGetPage(int enumID, int pageIndex) {
            return base.Channel.EnumJobsGetPage(enumID, pageIndex);
        }
        
        public System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult[]> EnumJobsGetPageAsync(int enumID, int pageIndex) {
            return base.Channel.EnumJobsGetPageAsync(enumID, pageIndex);
        }
        
        /// <summary>
        /// Passes the day count unchanged and returns the service's int reply; no sign or range
        /// check on days is made here.
        /// </summary>
        public int DeleteJobs(int days) {
            return base.Channel.DeleteJobs(days);
        }
        
        public System.Threading.Tasks.Task<int> DeleteJobsAsync(int days) {
            return base.Channel.DeleteJobsAsync(days);
        }
    }
}
