namespace AutoOCRClient.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EngineSettings", Namespace="http://schemas.datacontract.org/2004/07/PDFOCR.WCF")]
    public partial class EngineSettings : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] AdditionalOutputField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EngineNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InputFormatsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] InputFormatsMTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] OutputFormatsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] OutputFormatsMTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SettingsNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AdditionalOutput {
            get {
                return this.AdditionalOutputField;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalOutputField, value) != true)) {
                    this.AdditionalOutputField = value;
                    this.RaisePropertyChanged("AdditionalOutput");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EngineName {
            get {
                return this.EngineNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EngineNameField, value) != true)) {
                    this.EngineNameField = value;
                    this.RaisePropertyChanged("EngineName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] InputFormats {
            get {
                return this.InputFormatsField;
            }
            set {
                if ((object.ReferenceEquals(this.InputFormatsField, value) != true)) {
                    this.InputFormatsField = value;
                    this.RaisePropertyChanged("InputFormats");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] InputFormatsMT {
            get {
                return this.InputFormatsMTField;
            }
            set {
                if ((object.ReferenceEquals(this.InputFormatsMTField, value) != true)) {
                    this.InputFormatsMTField = value;
                    this.RaisePropertyChanged("InputFormatsMT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] OutputFormats {
            get {
                return this.OutputFormatsField;
            }
            set {
                if ((object.ReferenceEquals(this.OutputFormatsField, value) != true)) {
                    this.OutputFormatsField = value;
                    this.RaisePropertyChanged("OutputFormats");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] OutputFormatsMT {
            get {
                return this.OutputFormatsMTField;
            }
            set {
                if ((object.ReferenceEquals(this.OutputFormatsMTField, value) != true)) {
                    this.OutputFormatsMTField = value;
                    this.RaisePropertyChanged("OutputFormatsMT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SettingsName {
            get {
                return this.SettingsNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SettingsNameField, value) != true)) {
                    this.SettingsNameField = value;
                    this.RaisePropertyChanged("SettingsName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JobEnumFilter", Namespace="http://schemas.datacontract.org/2004/07/PDFOCR.WCF")]
    public partial class JobEnumFilter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime[] DateConvertedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime[] DateCreatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EnumIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] SortColumnsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime[] DateConverted {
            get {
                return this.DateConvertedField;
            }
            set {
                if ((object.ReferenceEquals(this.DateConvertedField, value) != true)) {
                    this.DateConvertedField = value;
                    this.RaisePropertyChanged("DateConverted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime[] DateCreated {
            get {
                return this.DateCreatedField;
            }
            set {
                if ((object.ReferenceEquals(this.DateCreatedField, value) != true)) {
                    this.DateCreatedField = value;
                    this.RaisePropertyChanged("DateCreated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EnumID {
            get {
                return this.EnumIDField;
            }
            set {
                if ((this.EnumIDField.Equals(value) != true)) {
                    this.EnumIDField = value;
                    this.RaisePropertyChanged("EnumID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Label {
            get {
                return this.LabelField;
            }
            set {
                if ((object.ReferenceEquals(this.LabelField, value) != true)) {
                    this.LabelField = value;
                    this.RaisePropertyChanged("Label");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                if ((this.PageSizeField.Equals(value) != true)) {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] SortColumns {
            get {
                return this.SortColumnsField;
            }
            set {
                if ((object.ReferenceEquals(this.SortColumnsField, value) != true)) {
                    this.SortColumnsField = value;
                    this.RaisePropertyChanged("SortColumns");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JobEnum", Namespace="http://schemas.datacontract.org/2004/07/PDFOCR.WCF")]
    public partial class JobEnum : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobEnumIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PagesCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalJobsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int JobEnumID {
            get {
                return this.JobEnumIDField;
            }
            set {
                if ((this.JobEnumIDField.Equals(value) != true)) {
                    this.JobEnumIDField = value;
                    this.RaisePropertyChanged("JobEnumID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                if ((this.PageSizeField.Equals(value) != true)) {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PagesCount {
            get {
                return this.PagesCountField;
            }
            set {
                if ((this.PagesCountField.Equals(value) != true)) {
                    this.PagesCountField = value;
                    this.RaisePropertyChanged("PagesCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalJobs {
            get {
                return this.TotalJobsField;
            }
            set {
                if ((this.TotalJobsField.Equals(value) != true)) {
                    this.TotalJobsField = value;
                    this.RaisePropertyChanged("TotalJobs");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace AutoOCRClient.ServiceReference1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.IAutoOCRService2")]
    public interface IAutoOCRService2 {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/UploadJob", ReplyAction="http://tempuri.org/IAutoOCRService2/UploadJobResponse")]
        AutoOCRClient.ServiceReference1.JobResult UploadJob(string ext, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/Auth", ReplyAction="http://tempuri.org/IAutoOCRService2/AuthResponse")]
        string Auth(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/UploadJobEx", ReplyAction="http://tempuri.org/IAutoOCRService2/UploadJobExResponse")]
        AutoOCRClient.ServiceReference1.JobResult UploadJobEx(string ext, string settingsName, int maxPage, byte[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/UploadJobEx2", ReplyAction="http://tempuri.org/IAutoOCRService2/UploadJobEx2Response")]
        AutoOCRClient.ServiceReference1.JobResult UploadJobEx2(string ext, string settingsName, int maxPage, string outExts, byte[] data);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IAutoOCRService2/UploadJobEx3", ReplyAction = "http://tempuri.org/IAutoOCRService2/UploadJobEx3Response")]
        AutoOCRClient.ServiceReference1.JobResult UploadJobEx3(string ext, string settingsName, int maxPage, string outExts, string label, byte[] data);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetNrOfPages", ReplyAction="http://tempuri.org/IAutoOCRService2/GetNrOfPagesResponse")]
        int GetNrOfPages(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetStatus", ReplyAction="http://tempuri.org/IAutoOCRService2/GetStatusResponse")]
        int GetStatus(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetJob", ReplyAction="http://tempuri.org/IAutoOCRService2/GetJobResponse")]
        AutoOCRClient.ServiceReference1.JobResult GetJob(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetOwnJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/GetOwnJobsResponse")]
        AutoOCRClient.ServiceReference1.JobResult[] GetOwnJobs(int status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetAllJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/GetAllJobsResponse")]
        AutoOCRClient.ServiceReference1.JobResult[] GetAllJobs(int status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetResultCount", ReplyAction="http://tempuri.org/IAutoOCRService2/GetResultCountResponse")]
        int GetResultCount(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetResultExt", ReplyAction="http://tempuri.org/IAutoOCRService2/GetResultExtResponse")]
        string GetResultExt(string jobID, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetResultMimeType", ReplyAction="http://tempuri.org/IAutoOCRService2/GetResultMimeTypeResponse")]
        string GetResultMimeType(string jobID, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/DownloadResult", ReplyAction="http://tempuri.org/IAutoOCRService2/DownloadResultResponse")]
        byte[] DownloadResult(string jobID, int index, bool removeFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/RemoveJob", ReplyAction="http://tempuri.org/IAutoOCRService2/RemoveJobResponse")]
        void RemoveJob(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetSettingsCollection", ReplyAction="http://tempuri.org/IAutoOCRService2/GetSettingsCollectionResponse")]
        AutoOCRClient.ServiceReference1.EngineSettings[] GetSettingsCollection();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetAvailablePages", ReplyAction="http://tempuri.org/IAutoOCRService2/GetAvailablePagesResponse")]
        int GetAvailablePages();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetNrOfPagesInQueue", ReplyAction="http://tempuri.org/IAutoOCRService2/GetNrOfPagesInQueueResponse")]
        int GetNrOfPagesInQueue();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetNrOfDocumentsInQueue", ReplyAction="http://tempuri.org/IAutoOCRService2/GetNrOfDocumentsInQueueResponse")]
        int GetNrOfDocumentsInQueue();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetAvgSecPerPage", ReplyAction="http://tempuri.org/IAutoOCRService2/GetAvgSecPerPageResponse")]
        int GetAvgSecPerPage();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/CancelJob", ReplyAction="http://tempuri.org/IAutoOCRService2/CancelJobResponse")]
        string CancelJob(string jobID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetServerVersion", ReplyAction="http://tempuri.org/IAutoOCRService2/GetServerVersionResponse")]
        string GetServerVersion();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/GetServerHash", ReplyAction="http://tempuri.org/IAutoOCRService2/GetServerHashResponse")]
        int GetServerHash();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/DeleteAllJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/DeleteAllJobsResponse")]
        int DeleteAllJobs();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/EnumJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/EnumJobsResponse")]
        AutoOCRClient.ServiceReference1.JobEnum EnumJobs(AutoOCRClient.ServiceReference1.JobEnumFilter filter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/EnumJobsGetPage", ReplyAction="http://tempuri.org/IAutoOCRService2/EnumJobsGetPageResponse")]
        AutoOCRClient.ServiceReference1.JobResult[] EnumJobsGetPage(int enumID, int pageIndex);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAutoOCRService2/DeleteJobs", ReplyAction="http://tempuri.org/IAutoOCRService2/DeleteJobsResponse")]
        int DeleteJobs(int days);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AutoOCRService2Client : System.ServiceModel.ClientBase<AutoOCRClient.ServiceReference1.IAutoOCRService2>, AutoOCRClient.ServiceReference1.IAutoOCRService2 {
        
        public AutoOCRService2Client() {
        }
        
        public AutoOCRService2Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AutoOCRService2Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AutoOCRService2Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AutoOCRService2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public AutoOCRClient.ServiceReference1.JobResult UploadJob(string ext, byte[] data) {
            return base.Channel.UploadJob(ext, data);
        }
        
        public string Auth(string userName, string password) {
            return base.Channel.Auth(userName, password);
        }
        
        public AutoOCRClient.ServiceReference1.JobResult UploadJobEx(string ext, string settingsName, int maxPage, byte[] data) {
            return base.Channel.UploadJobEx(ext, settingsName, maxPage, data);
        }
        
        public AutoOCRClient.ServiceReference1.JobResult UploadJobEx2(string ext, string settingsName, int maxPage, string outExts, byte[] data) {
            return base.Channel.UploadJobEx2(ext, settingsName, maxPage, outExts, data);
        }

        public AutoOCRClient.ServiceReference1.JobResult UploadJobEx3(string ext, string settingsName, int maxPage, string outExts, string label, byte[] data) {
            return base.Channel.UploadJobEx3(ext, settingsName, maxPage, outExts, label, data);
        }

        public int GetNrOfPages(string jobID) {
            return base.Channel.GetNrOfPages(jobID);
        }
        
        public int GetStatus(string jobID) {
            return base.Channel.GetStatus(jobID);
        }
        
        public AutoOCRClient.ServiceReference1.JobResult GetJob(string jobID) {
            return base.Channel.GetJob(jobID);
        }
        
        public AutoOCRClient.ServiceReference1.JobResult[] GetOwnJobs(int status) {
            return base.Channel.GetOwnJobs(status);
        }
        
        public AutoOCRClient.ServiceReference1.JobResult[] GetAllJobs(int status) {
            return base.Channel.GetAllJobs(status);
        }
        
        public int GetResultCount(string jobID) {
            return base.Channel.GetResultCount(jobID);
        }
        
        public string GetResultExt(string jobID, int index) {
            return base.Channel.GetResultExt(jobID, index);
        }
        
        public string GetResultMimeType(string jobID, int index) {
            return base.Channel.GetResultMimeType(jobID, index);
        }
        
        public byte[] DownloadResult(string jobID, int index, bool removeFile) {
            return base.Channel.DownloadResult(jobID, index, removeFile);
        }
        
        public void RemoveJob(string jobID) {
            base.Channel.RemoveJob(jobID);
        }
        
        public AutoOCRClient.ServiceReference1.EngineSettings[] GetSettingsCollection() {
            return base.Channel.GetSettingsCollection();
        }
        
        public int GetAvailablePages() {
            return base.Channel.GetAvailablePages();
        }
        
        public int GetNrOfPagesInQueue() {
            return base.Channel.GetNrOfPagesInQueue();
        }
        
        public int GetNrOfDocumentsInQueue() {
            return base.Channel.GetNrOfDocumentsInQueue();
        }
        
        public int GetAvgSecPerPage() {
            return base.Channel.GetAvgSecPerPage();
        }
        
        public string CancelJob(string jobID) {
            return base.Channel.CancelJob(jobID);
        }
        
        public string GetServerVersion() {
            return base.Channel.GetServerVersion();
        }
        
        public int GetServerHash() {
            return base.Channel.GetServerHash();
        }
        
        public int DeleteAllJobs() {
            return base.Channel.DeleteAllJobs();
        }
        
        public AutoOCRClient.ServiceReference1.JobEnum EnumJobs(AutoOCRClient.ServiceReference1.JobEnumFilter filter) {
            return base.Channel.EnumJobs(filter);
        }
        
        public AutoOCRClient.ServiceReference1.JobResult[] EnumJobsGetPage(int enumID, int pageIndex) {
            return base.Channel.EnumJobsGetPage(enumID, pageIndex);
        }
        
        public int DeleteJobs(int days) {
            return base.Channel.DeleteJobs(days);
        }
    }
}
