#pragma warning disable 1591

namespace DropOCR.ServiceReference1 {
    
    
    /// <summary>
    /// ConfigurationName: ServiceReference1.IAutoOCRService2
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.IAutoOCRService2")]
    public interface IAutoOCRService2 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/UploadJob", ReplyAction="http://tempuri.org/IAutoOCRService2/UploadJobResponse")]
        AutoOCRClient.ServiceReference1.JobResult UploadJob(string ext, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/UploadJob", ReplyAction="http://tempuri.org/IAutoOCRService2/UploadJobResponse")]
        System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult> UploadJobAsync(string ext, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/Auth", ReplyAction="http://tempuri.org/IAutoOCRService2/AuthResponse")]
        string Auth(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/Auth", ReplyAction="http://tempuri.org/IAutoOCRService2/AuthResponse")]
        System.Threading.Tasks.Task<string> AuthAsync(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/UploadJobEx", ReplyAction="http://tempuri.org/IAutoOCRService2/UploadJobExResponse")]
        AutoOCRClient.ServiceReference1.JobResult UploadJobEx(string ext, string settingsName, int maxPage, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/UploadJobEx", ReplyAction="http://tempuri.org/IAutoOCRService2/UploadJobExResponse")]
        System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult> UploadJobExAsync(string ext, string settingsName, int maxPage, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/UploadJobEx2", ReplyAction="http://tempuri.org/IAutoOCRService2/UploadJobEx2Response")]
        AutoOCRClient.ServiceReference1.JobResult UploadJobEx2(string ext, string settingsName, int maxPage, string outExts, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/UploadJobEx2", ReplyAction="http://tempuri.org/IAutoOCRService2/UploadJobEx2Response")]
        System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult> UploadJobEx2Async(string ext, string settingsName, int maxPage, string outExts, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/UploadJobEx3", ReplyAction="http://tempuri.org/IAutoOCRService2/UploadJobEx3Response")]
        AutoOCRClient.ServiceReference1.JobResult UploadJobEx3(string ext, string settingsName, int maxPage, string outExts, string label, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/UploadJobEx3", ReplyAction="http://tempuri.org/IAutoOCRService2/UploadJobEx3Response")]
        System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult> UploadJobEx3Async(string ext, string settingsName, int maxPage, string outExts, string label, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetNrOfPages", ReplyAction="http://tempuri.org/IAutoOCRService2/GetNrOfPagesResponse")]
        int GetNrOfPages(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetNrOfPages", ReplyAction="http://tempuri.org/IAutoOCRService2/GetNrOfPagesResponse")]
        System.Threading.Tasks.Task<int> GetNrOfPagesAsync(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetStatus", ReplyAction="http://tempuri.org/IAutoOCRService2/GetStatusResponse")]
        int GetStatus(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetStatus", ReplyAction="http://tempuri.org/IAutoOCRService2/GetStatusResponse")]
        System.Threading.Tasks.Task<int> GetStatusAsync(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetJob", ReplyAction="http://tempuri.org/IAutoOCRService2/GetJobResponse")]
        AutoOCRClient.ServiceReference1.JobResult GetJob(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetJob", ReplyAction="http://tempuri.org/IAutoOCRService2/GetJobResponse")]
        System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult> GetJobAsync(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetOwnJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/GetOwnJobsResponse")]
        AutoOCRClient.ServiceReference1.JobResult[] GetOwnJobs(int status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetOwnJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/GetOwnJobsResponse")]
        System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult[]> GetOwnJobsAsync(int status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetAllJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/GetAllJobsResponse")]
        AutoOCRClient.ServiceReference1.JobResult[] GetAllJobs(int status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetAllJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/GetAllJobsResponse")]
        System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult[]> GetAllJobsAsync(int status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetResultCount", ReplyAction="http://tempuri.org/IAutoOCRService2/GetResultCountResponse")]
        int GetResultCount(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetResultCount", ReplyAction="http://tempuri.org/IAutoOCRService2/GetResultCountResponse")]
        System.Threading.Tasks.Task<int> GetResultCountAsync(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetResultExt", ReplyAction="http://tempuri.org/IAutoOCRService2/GetResultExtResponse")]
        string GetResultExt(string jobID, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetResultExt", ReplyAction="http://tempuri.org/IAutoOCRService2/GetResultExtResponse")]
        System.Threading.Tasks.Task<string> GetResultExtAsync(string jobID, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetResultMimeType", ReplyAction="http://tempuri.org/IAutoOCRService2/GetResultMimeTypeResponse")]
        string GetResultMimeType(string jobID, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetResultMimeType", ReplyAction="http://tempuri.org/IAutoOCRService2/GetResultMimeTypeResponse")]
        System.Threading.Tasks.Task<string> GetResultMimeTypeAsync(string jobID, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/DownloadResult", ReplyAction="http://tempuri.org/IAutoOCRService2/DownloadResultResponse")]
        byte[] DownloadResult(string jobID, int index, bool removeFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/DownloadResult", ReplyAction="http://tempuri.org/IAutoOCRService2/DownloadResultResponse")]
        System.Threading.Tasks.Task<byte[]> DownloadResultAsync(string jobID, int index, bool removeFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/RemoveJob", ReplyAction="http://tempuri.org/IAutoOCRService2/RemoveJobResponse")]
        void RemoveJob(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/RemoveJob", ReplyAction="http://tempuri.org/IAutoOCRService2/RemoveJobResponse")]
        System.Threading.Tasks.Task RemoveJobAsync(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetSettingsCollection", ReplyAction="http://tempuri.org/IAutoOCRService2/GetSettingsCollectionResponse")]
        AutoOCRClient.ServiceReference1.EngineSettings[] GetSettingsCollection();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetSettingsCollection", ReplyAction="http://tempuri.org/IAutoOCRService2/GetSettingsCollectionResponse")]
        System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.EngineSettings[]> GetSettingsCollectionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetAvailablePages", ReplyAction="http://tempuri.org/IAutoOCRService2/GetAvailablePagesResponse")]
        int GetAvailablePages();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetAvailablePages", ReplyAction="http://tempuri.org/IAutoOCRService2/GetAvailablePagesResponse")]
        System.Threading.Tasks.Task<int> GetAvailablePagesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetNrOfPagesInQueue", ReplyAction="http://tempuri.org/IAutoOCRService2/GetNrOfPagesInQueueResponse")]
        int GetNrOfPagesInQueue();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetNrOfPagesInQueue", ReplyAction="http://tempuri.org/IAutoOCRService2/GetNrOfPagesInQueueResponse")]
        System.Threading.Tasks.Task<int> GetNrOfPagesInQueueAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetNrOfDocumentsInQueue", ReplyAction="http://tempuri.org/IAutoOCRService2/GetNrOfDocumentsInQueueResponse")]
        int GetNrOfDocumentsInQueue();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetNrOfDocumentsInQueue", ReplyAction="http://tempuri.org/IAutoOCRService2/GetNrOfDocumentsInQueueResponse")]
        System.Threading.Tasks.Task<int> GetNrOfDocumentsInQueueAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetAvgSecPerPage", ReplyAction="http://tempuri.org/IAutoOCRService2/GetAvgSecPerPageResponse")]
        int GetAvgSecPerPage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetAvgSecPerPage", ReplyAction="http://tempuri.org/IAutoOCRService2/GetAvgSecPerPageResponse")]
        System.Threading.Tasks.Task<int> GetAvgSecPerPageAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/CancelJob", ReplyAction="http://tempuri.org/IAutoOCRService2/CancelJobResponse")]
        string CancelJob(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/CancelJob", ReplyAction="http://tempuri.org/IAutoOCRService2/CancelJobResponse")]
        System.Threading.Tasks.Task<string> CancelJobAsync(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetServerVersion", ReplyAction="http://tempuri.org/IAutoOCRService2/GetServerVersionResponse")]
        string GetServerVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetServerVersion", ReplyAction="http://tempuri.org/IAutoOCRService2/GetServerVersionResponse")]
        System.Threading.Tasks.Task<string> GetServerVersionAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetServerHash", ReplyAction="http://tempuri.org/IAutoOCRService2/GetServerHashResponse")]
        int GetServerHash();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetServerHash", ReplyAction="http://tempuri.org/IAutoOCRService2/GetServerHashResponse")]
        System.Threading.Tasks.Task<int> GetServerHashAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/DeleteAllJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/DeleteAllJobsResponse")]
        int DeleteAllJobs();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/DeleteAllJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/DeleteAllJobsResponse")]
        System.Threading.Tasks.Task<int> DeleteAllJobsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/EnumJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/EnumJobsResponse")]
        AutoOCRClient.ServiceReference1.JobEnum EnumJobs(AutoOCRClient.ServiceReference1.JobEnumFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/EnumJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/EnumJobsResponse")]
        System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobEnum> EnumJobsAsync(AutoOCRClient.ServiceReference1.JobEnumFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/EnumJobsGetPage", ReplyAction="http://tempuri.org/IAutoOCRService2/EnumJobsGetPageResponse")]
        AutoOCRClient.ServiceReference1.JobResult[] EnumJobsGetPage(int enumID, int pageIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/EnumJobsGetPage", ReplyAction="http://tempuri.org/IAutoOCRService2/EnumJobsGetPageResponse")]
        System.Threading.Tasks.Task<AutoOCRClient.ServiceReference1.JobResult[]> EnumJobsGetPageAsync(int enumID, int pageIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/DeleteJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/DeleteJobsResponse")]
        int DeleteJobs(int days);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/DeleteJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/DeleteJobsResponse")]
        System.Threading.Tasks.Task<int> DeleteJobsAsync(int days);
    }
}

#pragma warning restore 1591
