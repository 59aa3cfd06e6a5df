namespace AutoOCRClient.ServiceReference2 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference2.IFileConverterProService2")]
    public interface IFileConverterProService2 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/UploadJob", ReplyAction="http://tempuri.org/IFileConverterProService2/UploadJobResponse")]
        AutoOCRClient.ServiceReference2.JobResult UploadJob(string ext, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/Auth", ReplyAction="http://tempuri.org/IFileConverterProService2/AuthResponse")]
        string Auth(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/UploadJobEx", ReplyAction="http://tempuri.org/IFileConverterProService2/UploadJobExResponse")]
        AutoOCRClient.ServiceReference2.JobResult UploadJobEx(string ext, string settingsName, int maxPage, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/UploadJobEx2", ReplyAction="http://tempuri.org/IFileConverterProService2/UploadJobEx2Response")]
        AutoOCRClient.ServiceReference2.JobResult UploadJobEx2(string ext, string settingsName, int maxPage, string outExts, byte[] data);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/UploadJobEx3", ReplyAction="http://tempuri.org/IFileConverterProService2/UploadJobEx3Response")]
        AutoOCRClient.ServiceReference2.JobResult UploadJobEx3(string ext, string settingsName, int maxPage, string outExts, string label, byte[] data);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/UploadJobEx4", ReplyAction="http://tempuri.org/IFileConverterProService2/UploadJobEx4Response")]
        AutoOCRClient.ServiceReference2.JobResult UploadJobEx4(string ext, string settingsName, int maxPage, string outExts, string label, byte[] data);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/UploadJobEx5", ReplyAction="http://tempuri.org/IFileConverterProService2/UploadJobEx5Response")]
        AutoOCRClient.ServiceReference2.JobResult UploadJobEx5(string ext, string settingsName, int maxPage, string outExts, string label, int priority, byte[] data);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/UploadJobEx7", ReplyAction="http://tempuri.org/IFileConverterProService2/UploadJobEx7Response")]
        AutoOCRClient.ServiceReference2.JobResult UploadJobEx7(string ext, string settingsName, int maxPage, string outExts, string label, bool returnPDF, byte[] data);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetNrOfPages", ReplyAction="http://tempuri.org/IFileConverterProService2/GetNrOfPagesResponse")]
        int GetNrOfPages(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetStatus", ReplyAction="http://tempuri.org/IFileConverterProService2/GetStatusResponse")]
        int GetStatus(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetJob", ReplyAction="http://tempuri.org/IFileConverterProService2/GetJobResponse")]
        AutoOCRClient.ServiceReference2.JobResult GetJob(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetOwnJobs", ReplyAction="http://tempuri.org/IFileConverterProService2/GetOwnJobsResponse")]
        AutoOCRClient.ServiceReference2.JobResult[] GetOwnJobs(int status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetAllJobs", ReplyAction="http://tempuri.org/IFileConverterProService2/GetAllJobsResponse")]
        AutoOCRClient.ServiceReference2.JobResult[] GetAllJobs(int status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetAllJobs2", ReplyAction="http://tempuri.org/IFileConverterProService2/GetAllJobs2Response")]
        AutoOCRClient.ServiceReference2.JobResult[] GetAllJobs2(int[] status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetResultCount", ReplyAction="http://tempuri.org/IFileConverterProService2/GetResultCountResponse")]
        int GetResultCount(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetResultExt", ReplyAction="http://tempuri.org/IFileConverterProService2/GetResultExtResponse")]
        string GetResultExt(string jobID, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetResultMimeType", ReplyAction="http://tempuri.org/IFileConverterProService2/GetResultMimeTypeResponse")]
        string GetResultMimeType(string jobID, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/DownloadResult", ReplyAction="http://tempuri.org/IFileConverterProService2/DownloadResultResponse")]
        byte[] DownloadResult(string jobID, int index, bool removeFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/DownloadResultByLabel", ReplyAction="http://tempuri.org/IFileConverterProService2/DownloadResultByLabelResponse")]
        byte[] DownloadResultByLabel(string jobID, string label, bool removeFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/RemoveJob", ReplyAction="http://tempuri.org/IFileConverterProService2/RemoveJobResponse")]
        void RemoveJob(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetSettingsCollection", ReplyAction="http://tempuri.org/IFileConverterProService2/GetSettingsCollectionResponse")]
        AutoOCRClient.ServiceReference2.EngineSettings[] GetSettingsCollection();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetSettingsCollection2", ReplyAction="http://tempuri.org/IFileConverterProService2/GetSettingsCollection2Response")]
        AutoOCRClient.ServiceReference2.EngineSettings2[] GetSettingsCollection2();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetAvailablePages", ReplyAction="http://tempuri.org/IFileConverterProService2/GetAvailablePagesResponse")]
        int GetAvailablePages();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetNrOfPagesInQueue", ReplyAction="http://tempuri.org/IFileConverterProService2/GetNrOfPagesInQueueResponse")]
        int GetNrOfPagesInQueue();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetNrOfDocumentsInQueue", ReplyAction="http://tempuri.org/IFileConverterProService2/GetNrOfDocumentsInQueueResponse")]
        int GetNrOfDocumentsInQueue();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetAvgSecPerPage", ReplyAction="http://tempuri.org/IFileConverterProService2/GetAvgSecPerPageResponse")]
        int GetAvgSecPerPage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/CancelJob", ReplyAction="http://tempuri.org/IFileConverterProService2/CancelJobResponse")]
        string CancelJob(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetServerVersion", ReplyAction="http://tempuri.org/IFileConverterProService2/GetServerVersionResponse")]
        string GetServerVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/GetServerHash", ReplyAction="http://tempuri.org/IFileConverterProService2/GetServerHashResponse")]
        int GetServerHash();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/DeleteAllJobs", ReplyAction="http://tempuri.org/IFileConverterProService2/DeleteAllJobsResponse")]
        int DeleteAllJobs();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/EnumJobs", ReplyAction="http://tempuri.org/IFileConverterProService2/EnumJobsResponse")]
        AutoOCRClient.ServiceReference2.JobEnum EnumJobs(AutoOCRClient.ServiceReference2.JobEnumFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/EnumJobsGetPage", ReplyAction="http://tempuri.org/IFileConverterProService2/EnumJobsGetPageResponse")]
        AutoOCRClient.ServiceReference2.JobResult[] EnumJobsGetPage(int enumID, int pageIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/DeleteJobs", ReplyAction="http://tempuri.org/IFileConverterProService2/DeleteJobsResponse")]
        int DeleteJobs(int days);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/EnumProfiles", ReplyAction="http://tempuri.org/IFileConverterProService2/EnumProfilesResponse")]
        string[] EnumProfiles();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/DownloadProfile", ReplyAction="http://tempuri.org/IFileConverterProService2/DownloadProfileResponse")]
        byte[] DownloadProfile(string profileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/UploadProfile", ReplyAction="http://tempuri.org/IFileConverterProService2/UploadProfileResponse")]
        void UploadProfile(string profileName, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/DeleteProfile", ReplyAction="http://tempuri.org/IFileConverterProService2/DeleteProfileResponse")]
        bool DeleteProfile(string profileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/EnumPdfExportSettings", ReplyAction="http://tempuri.org/IFileConverterProService2/EnumPdfExportSettingsResponse")]
        string[] EnumPdfExportSettings();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/DownloadPdfExportSettings", ReplyAction="http://tempuri.org/IFileConverterProService2/DownloadPdfExportSettingsResponse")]
        byte[] DownloadPdfExportSettings(string profileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/UploadPdfExportSettings", ReplyAction="http://tempuri.org/IFileConverterProService2/UploadPdfExportSettingsResponse")]
        void UploadPdfExportSettings(string profileName, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/DeletePdfExportSettings", ReplyAction="http://tempuri.org/IFileConverterProService2/DeletePdfExportSettingsResponse")]
        bool DeletePdfExportSettings(string profileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/UploadJobEx8", ReplyAction="http://tempuri.org/IFileConverterProService2/UploadJobEx8Response")]
        AutoOCRClient.ServiceReference2.JobResult UploadJobEx8(string ext, string settingsName, string gfiName, int maxPage, string outExts, string label, int priority, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/UploadJobEx9", ReplyAction="http://tempuri.org/IFileConverterProService2/UploadJobEx9Response")]
        AutoOCRClient.ServiceReference2.JobResult UploadJobEx9(string ext, string settingsName, string gfiName, string signProfileName, byte[] pfxData, string pfxPassword, int maxPage, string outExts, string label, int priority, int pageFrom, int pageTo, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/EnumSignatureProfiles", ReplyAction="http://tempuri.org/IFileConverterProService2/EnumSignatureProfilesResponse")]
        string[] EnumSignatureProfiles();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IFileConverterProService2/ReprocessCancelledJobs", ReplyAction="http://tempuri.org/IFileConverterProService2/ReprocessCancelledJobsResponse")]
        void ReprocessCancelledJobs();
    }
}
