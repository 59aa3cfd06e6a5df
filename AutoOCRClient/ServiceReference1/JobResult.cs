namespace AutoOCRClient.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JobResult", Namespace="http://schemas.datacontract.org/2004/07/PDFOCR.WCF")]
    public class JobResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ConversionStartedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConversionStartedDateISOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreationDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreationDateISOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime FinishedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FinishedDateISOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobLabelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageCountField;
        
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
        public System.DateTime ConversionStartedDate {
            get {
                return this.ConversionStartedDateField;
            }
            set {
                if ((this.ConversionStartedDateField.Equals(value) != true)) {
                    this.ConversionStartedDateField = value;
                    this.RaisePropertyChanged("ConversionStartedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConversionStartedDateISO {
            get {
                return this.ConversionStartedDateISOField;
            }
            set {
                if ((object.ReferenceEquals(this.ConversionStartedDateISOField, value) != true)) {
                    this.ConversionStartedDateISOField = value;
                    this.RaisePropertyChanged("ConversionStartedDateISO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreationDate {
            get {
                return this.CreationDateField;
            }
            set {
                if ((this.CreationDateField.Equals(value) != true)) {
                    this.CreationDateField = value;
                    this.RaisePropertyChanged("CreationDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreationDateISO {
            get {
                return this.CreationDateISOField;
            }
            set {
                if ((object.ReferenceEquals(this.CreationDateISOField, value) != true)) {
                    this.CreationDateISOField = value;
                    this.RaisePropertyChanged("CreationDateISO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Errors {
            get {
                return this.ErrorsField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorsField, value) != true)) {
                    this.ErrorsField = value;
                    this.RaisePropertyChanged("Errors");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FinishedDate {
            get {
                return this.FinishedDateField;
            }
            set {
                if ((this.FinishedDateField.Equals(value) != true)) {
                    this.FinishedDateField = value;
                    this.RaisePropertyChanged("FinishedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FinishedDateISO {
            get {
                return this.FinishedDateISOField;
            }
            set {
                if ((object.ReferenceEquals(this.FinishedDateISOField, value) != true)) {
                    this.FinishedDateISOField = value;
                    this.RaisePropertyChanged("FinishedDateISO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobGuid {
            get {
                return this.JobGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.JobGuidField, value) != true)) {
                    this.JobGuidField = value;
                    this.RaisePropertyChanged("JobGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID {
            get {
                return this.JobIDField;
            }
            set {
                if ((this.JobIDField.Equals(value) != true)) {
                    this.JobIDField = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobLabel {
            get {
                return this.JobLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.JobLabelField, value) != true)) {
                    this.JobLabelField = value;
                    this.RaisePropertyChanged("JobLabel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageCount {
            get {
                return this.PageCountField;
            }
            set {
                if ((this.PageCountField.Equals(value) != true)) {
                    this.PageCountField = value;
                    this.RaisePropertyChanged("PageCount");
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
}
