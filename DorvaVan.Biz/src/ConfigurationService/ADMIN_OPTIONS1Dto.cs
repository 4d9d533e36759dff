namespace DorvaVan.Biz.ConfigurationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADMIN_OPTIONS1Dto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public class ADMIN_OPTIONS1Dto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationCustomMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ApplicationUrlToRedirectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificationTextField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EO_DisclaimerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailAccount_ScheduleReminderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OnlineApplicationEmailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OnlineServiceEmailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceCustomMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceURLToRedirectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserEMailForScheduleReminderSummaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bitConvictedCrimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bitEmergencyContactInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bitRemoveEODisclaimerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bitRequireSSNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_EnableDailyScheduleReminderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_IncludeCGAppNotificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_IncludeCGTextNotificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_OnlineApplicationEnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_OnlineServiceEnabledField;
        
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
        public string ApplicationCustomMessage {
            get {
                return this.ApplicationCustomMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationCustomMessageField, value) != true)) {
                    this.ApplicationCustomMessageField = value;
                    this.RaisePropertyChanged("ApplicationCustomMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationUrlToRedirect {
            get {
                return this.ApplicationUrlToRedirectField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationUrlToRedirectField, value) != true)) {
                    this.ApplicationUrlToRedirectField = value;
                    this.RaisePropertyChanged("ApplicationUrlToRedirect");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CertificationText {
            get {
                return this.CertificationTextField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificationTextField, value) != true)) {
                    this.CertificationTextField = value;
                    this.RaisePropertyChanged("CertificationText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyNameField, value) != true)) {
                    this.CompanyNameField = value;
                    this.RaisePropertyChanged("CompanyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EO_Disclaimer {
            get {
                return this.EO_DisclaimerField;
            }
            set {
                if ((object.ReferenceEquals(this.EO_DisclaimerField, value) != true)) {
                    this.EO_DisclaimerField = value;
                    this.RaisePropertyChanged("EO_Disclaimer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAccount_ScheduleReminder {
            get {
                return this.EmailAccount_ScheduleReminderField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailAccount_ScheduleReminderField, value) != true)) {
                    this.EmailAccount_ScheduleReminderField = value;
                    this.RaisePropertyChanged("EmailAccount_ScheduleReminder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OnlineApplicationEmails {
            get {
                return this.OnlineApplicationEmailsField;
            }
            set {
                if ((object.ReferenceEquals(this.OnlineApplicationEmailsField, value) != true)) {
                    this.OnlineApplicationEmailsField = value;
                    this.RaisePropertyChanged("OnlineApplicationEmails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OnlineServiceEmails {
            get {
                return this.OnlineServiceEmailsField;
            }
            set {
                if ((object.ReferenceEquals(this.OnlineServiceEmailsField, value) != true)) {
                    this.OnlineServiceEmailsField = value;
                    this.RaisePropertyChanged("OnlineServiceEmails");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceCustomMessage {
            get {
                return this.ServiceCustomMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceCustomMessageField, value) != true)) {
                    this.ServiceCustomMessageField = value;
                    this.RaisePropertyChanged("ServiceCustomMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceURLToRedirect {
            get {
                return this.ServiceURLToRedirectField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceURLToRedirectField, value) != true)) {
                    this.ServiceURLToRedirectField = value;
                    this.RaisePropertyChanged("ServiceURLToRedirect");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserEMailForScheduleReminderSummary {
            get {
                return this.UserEMailForScheduleReminderSummaryField;
            }
            set {
                if ((object.ReferenceEquals(this.UserEMailForScheduleReminderSummaryField, value) != true)) {
                    this.UserEMailForScheduleReminderSummaryField = value;
                    this.RaisePropertyChanged("UserEMailForScheduleReminderSummary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bitConvictedCrime {
            get {
                return this.bitConvictedCrimeField;
            }
            set {
                if ((this.bitConvictedCrimeField.Equals(value) != true)) {
                    this.bitConvictedCrimeField = value;
                    this.RaisePropertyChanged("bitConvictedCrime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bitEmergencyContactInfo {
            get {
                return this.bitEmergencyContactInfoField;
            }
            set {
                if ((this.bitEmergencyContactInfoField.Equals(value) != true)) {
                    this.bitEmergencyContactInfoField = value;
                    this.RaisePropertyChanged("bitEmergencyContactInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bitRemoveEODisclaimer {
            get {
                return this.bitRemoveEODisclaimerField;
            }
            set {
                if ((this.bitRemoveEODisclaimerField.Equals(value) != true)) {
                    this.bitRemoveEODisclaimerField = value;
                    this.RaisePropertyChanged("bitRemoveEODisclaimer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bitRequireSSN {
            get {
                return this.bitRequireSSNField;
            }
            set {
                if ((this.bitRequireSSNField.Equals(value) != true)) {
                    this.bitRequireSSNField = value;
                    this.RaisePropertyChanged("bitRequireSSN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_EnableDailyScheduleReminder {
            get {
                return this.bit_EnableDailyScheduleReminderField;
            }
            set {
                if ((this.bit_EnableDailyScheduleReminderField.Equals(value) != true)) {
                    this.bit_EnableDailyScheduleReminderField = value;
                    this.RaisePropertyChanged("bit_EnableDailyScheduleReminder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_IncludeCGAppNotification {
            get {
                return this.bit_IncludeCGAppNotificationField;
            }
            set {
                if ((this.bit_IncludeCGAppNotificationField.Equals(value) != true)) {
                    this.bit_IncludeCGAppNotificationField = value;
                    this.RaisePropertyChanged("bit_IncludeCGAppNotification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_IncludeCGTextNotification {
            get {
                return this.bit_IncludeCGTextNotificationField;
            }
            set {
                if ((this.bit_IncludeCGTextNotificationField.Equals(value) != true)) {
                    this.bit_IncludeCGTextNotificationField = value;
                    this.RaisePropertyChanged("bit_IncludeCGTextNotification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_OnlineApplicationEnabled {
            get {
                return this.bit_OnlineApplicationEnabledField;
            }
            set {
                if ((this.bit_OnlineApplicationEnabledField.Equals(value) != true)) {
                    this.bit_OnlineApplicationEnabledField = value;
                    this.RaisePropertyChanged("bit_OnlineApplicationEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_OnlineServiceEnabled {
            get {
                return this.bit_OnlineServiceEnabledField;
            }
            set {
                if ((this.bit_OnlineServiceEnabledField.Equals(value) != true)) {
                    this.bit_OnlineServiceEnabledField = value;
                    this.RaisePropertyChanged("bit_OnlineServiceEnabled");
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
