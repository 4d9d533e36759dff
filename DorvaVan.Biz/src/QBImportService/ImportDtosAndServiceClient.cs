namespace DorvaVan.Biz.QBImportService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBImportClientTypeDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBD" +
        "TOs")]
    public class QBImportClientTypeDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GenerationsClientTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ListIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuickBooksClientTypeField;
        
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
        public string GenerationsClientType {
            get {
                return this.GenerationsClientTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.GenerationsClientTypeField, value) != true)) {
                    this.GenerationsClientTypeField = value;
                    this.RaisePropertyChanged("GenerationsClientType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ListID {
            get {
                return this.ListIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ListIDField, value) != true)) {
                    this.ListIDField = value;
                    this.RaisePropertyChanged("ListID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuickBooksClientType {
            get {
                return this.QuickBooksClientTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.QuickBooksClientTypeField, value) != true)) {
                    this.QuickBooksClientTypeField = value;
                    this.RaisePropertyChanged("QuickBooksClientType");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="QBImportClientDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBD" +
        "TOs")]
    public class QBImportClientDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GenerationsClientField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ListIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuickBooksCustomerField;
        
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
        public string GenerationsClient {
            get {
                return this.GenerationsClientField;
            }
            set {
                if ((object.ReferenceEquals(this.GenerationsClientField, value) != true)) {
                    this.GenerationsClientField = value;
                    this.RaisePropertyChanged("GenerationsClient");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ListID {
            get {
                return this.ListIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ListIDField, value) != true)) {
                    this.ListIDField = value;
                    this.RaisePropertyChanged("ListID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuickBooksCustomer {
            get {
                return this.QuickBooksCustomerField;
            }
            set {
                if ((object.ReferenceEquals(this.QuickBooksCustomerField, value) != true)) {
                    this.QuickBooksCustomerField = value;
                    this.RaisePropertyChanged("QuickBooksCustomer");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="QBImportPayRollItemDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBD" +
        "TOs")]
    public class QBImportPayRollItemDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GenerationsPayRollField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ListIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuickBooksPayRollField;
        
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
        public string GenerationsPayRoll {
            get {
                return this.GenerationsPayRollField;
            }
            set {
                if ((object.ReferenceEquals(this.GenerationsPayRollField, value) != true)) {
                    this.GenerationsPayRollField = value;
                    this.RaisePropertyChanged("GenerationsPayRoll");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ListID {
            get {
                return this.ListIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ListIDField, value) != true)) {
                    this.ListIDField = value;
                    this.RaisePropertyChanged("ListID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuickBooksPayRoll {
            get {
                return this.QuickBooksPayRollField;
            }
            set {
                if ((object.ReferenceEquals(this.QuickBooksPayRollField, value) != true)) {
                    this.QuickBooksPayRollField = value;
                    this.RaisePropertyChanged("QuickBooksPayRoll");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="QBImportServiceDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects.QBD" +
        "TOs")]
    public class QBImportServiceDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GenerationsServiceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ListIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuickBooksServiceField;
        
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
        public string GenerationsService {
            get {
                return this.GenerationsServiceField;
            }
            set {
                if ((object.ReferenceEquals(this.GenerationsServiceField, value) != true)) {
                    this.GenerationsServiceField = value;
                    this.RaisePropertyChanged("GenerationsService");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ListID {
            get {
                return this.ListIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ListIDField, value) != true)) {
                    this.ListIDField = value;
                    this.RaisePropertyChanged("ListID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuickBooksService {
            get {
                return this.QuickBooksServiceField;
            }
            set {
                if ((object.ReferenceEquals(this.QuickBooksServiceField, value) != true)) {
                    this.QuickBooksServiceField = value;
                    this.RaisePropertyChanged("QuickBooksService");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class QuickBooksImportServiceClient : System.ServiceModel.ClientBase<DorvaVan.Biz.QBImportService.IQuickBooksImportService>, DorvaVan.Biz.QBImportService.IQuickBooksImportService {
        
        public QuickBooksImportServiceClient() {
        }
        
        public QuickBooksImportServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public QuickBooksImportServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QuickBooksImportServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QuickBooksImportServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public DorvaVan.Biz.QBImportService.QBImportResponse GetQBImportInfo(DorvaVan.Biz.QBImportService.QBImportRequest request) {
            return base.Channel.GetQBImportInfo(request);
        }
        
        public System.Threading.Tasks.Task<DorvaVan.Biz.QBImportService.QBImportResponse> GetQBImportInfoAsync(DorvaVan.Biz.QBImportService.QBImportRequest request) {
            return base.Channel.GetQBImportInfoAsync(request);
        }
        
        public DorvaVan.Biz.QBImportService.QBImportResponse SetQBImportInfo(DorvaVan.Biz.QBImportService.QBImportRequest request) {
            return base.Channel.SetQBImportInfo(request);
        }
        
        public System.Threading.Tasks.Task<DorvaVan.Biz.QBImportService.QBImportResponse> SetQBImportInfoAsync(DorvaVan.Biz.QBImportService.QBImportRequest request) {
            return base.Channel.SetQBImportInfoAsync(request);
        }
    }
}
