/*
 * Carries one conversion job's outcome from a WCF service to this client as a data contract. The
 * serializer fills the private fields through the public properties, and callers read the job's
 * identity, timing, page count, errors, status and resulting PDF bytes from those properties. Each
 * setter stores a new value only when it differs from the current one, then calls
 * RaisePropertyChanged, so data-bound views get one notification per real change. Members the
 * service sends that this class does not declare are kept in ExtensionData, so they survive being
 * sent back. No property depends on another, so they can be set in any order.
 */
namespace AutoOCRClient.ServiceReference2 {
    /// <summary>
    /// The Name and Namespace here must match the contract the service serializes; if either
    /// differs, DataContractSerializer will not map the incoming XML onto this type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="JobResult", Namespace="http://schemas.datacontract.org/2004/07/FileConverter.Core.Pro.WCF")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class JobResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Excluded from binary serialization, so unknown data-contract members are lost if an
        /// instance is copied that way rather than through DataContractSerializer.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Each DateTime has a string twin ending in ISO. Nothing in this class derives one from
        /// the other, so they hold whatever the service sent and can disagree if only one is set
        /// locally.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ConversionStartedDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConversionStartedDateISOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreationDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreationDateISOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime FinishedDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FinishedDateISOField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobGuidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int JobIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JobLabelField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PageCountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] PdfDataField;
        
        /// <summary>
        /// Status is a bare integer; its meanings come from the service, not from this class.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        /// <summary>
        /// Hidden from property grids. The serializer writes here any members that have no
        /// DataMember in this class, and writes them back out on the next send.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ConversionStartedDate {
            get {
                return this.ConversionStartedDateField;
            }
            set {
                // DateTime.Equals compares ticks only. Assigning the same instant with a different
                // Kind, such as Utc versus Local with equal ticks, raises no event and leaves the
                // stored Kind unchanged.
                if ((this.ConversionStartedDateField.Equals(value) != true)) {
                    this.ConversionStartedDateField = value;
                    this.RaisePropertyChanged("ConversionStartedDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ConversionStartedDateISO {
            get {
                return this.ConversionStartedDateISOField;
            }
            set {
                // Strings are compared by reference, not content. Assigning an equal string built
                // separately still raises PropertyChanged, while assigning null when the field is
                // already null does not.
                if ((object.ReferenceEquals(this.ConversionStartedDateISOField, value) != true)) {
                    this.ConversionStartedDateISOField = value;
                    this.RaisePropertyChanged("ConversionStartedDateISO");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID {
            get {
                return this.JobIDField;
            }
            set {
                // For int properties the check is by value, so setting JobID to 42 twice raises
                // one notification, and setting it to 0 from the default 0 raises none.
                if ((this.JobIDField.Equals(value) != true)) {
                    this.JobIDField = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] PdfData {
            get {
                return this.PdfDataField;
            }
            set {
                // Only a new array reference counts as a change. Writing into the existing PdfData
                // array in place changes the bytes without any notification.
                if ((object.ReferenceEquals(this.PdfDataField, value) != true)) {
                    this.PdfDataField = value;
                    this.RaisePropertyChanged("PdfData");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Subscribers receive the property name as a string matching the public property, for
        /// example "PdfData".
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate first means a handler removed on another thread between the
            // null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the call does nothing, as on a freshly created instance that
            // nothing has subscribed to yet.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
