namespace DorvaVan.Biz.ConfigurationService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Homecare.Biz.DataTransferObjects.GeocodeStatusResultDto에 대한 .NET 클래스를 나타냅니다.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeocodeStatusResultDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.SerializableAttribute()]
    public class GeocodeStatusResultDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeocodeStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SaveDtmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatusIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UniqueIDField;
        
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
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GeocodeStatus {
            get {
                return this.GeocodeStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.GeocodeStatusField, value) != true)) {
                    this.GeocodeStatusField = value;
                    this.RaisePropertyChanged("GeocodeStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SaveDtm {
            get {
                return this.SaveDtmField;
            }
            set {
                if ((this.SaveDtmField.Equals(value) != true)) {
                    this.SaveDtmField = value;
                    this.RaisePropertyChanged("SaveDtm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StatusID {
            get {
                return this.StatusIDField;
            }
            set {
                if ((this.StatusIDField.Equals(value) != true)) {
                    this.StatusIDField = value;
                    this.RaisePropertyChanged("StatusID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TableName {
            get {
                return this.TableNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TableNameField, value) != true)) {
                    this.TableNameField = value;
                    this.RaisePropertyChanged("TableName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniqueID {
            get {
                return this.UniqueIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UniqueIDField, value) != true)) {
                    this.UniqueIDField = value;
                    this.RaisePropertyChanged("UniqueID");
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
    
    /// <summary>
    /// Homecare.Biz.DataTransferObjects.LastBackUpDto에 대한 .NET 클래스를 나타냅니다.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LastBackUpDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.SerializableAttribute()]
    public class LastBackUpDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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
    
    /// <summary>
    /// Homecare.Biz.DataTransferObjects.NotificationAndAlertMasterDto에 대한 .NET 클래스를 나타냅니다.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotificationAndAlertMasterDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.SerializableAttribute()]
    public class NotificationAndAlertMasterDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ActiveUserTotalCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AlertsTotalCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsSecureMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DorvaVan.Biz.ConfigurationService.NotificationCenterDetailsDto NotificationCenterDetailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NotificationCenterTotalCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ShiftRequestTotalCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalMessagesField;
        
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
        public int ActiveUserTotalCount {
            get {
                return this.ActiveUserTotalCountField;
            }
            set {
                if ((this.ActiveUserTotalCountField.Equals(value) != true)) {
                    this.ActiveUserTotalCountField = value;
                    this.RaisePropertyChanged("ActiveUserTotalCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AlertsTotalCount {
            get {
                return this.AlertsTotalCountField;
            }
            set {
                if ((this.AlertsTotalCountField.Equals(value) != true)) {
                    this.AlertsTotalCountField = value;
                    this.RaisePropertyChanged("AlertsTotalCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSecureMessage {
            get {
                return this.IsSecureMessageField;
            }
            set {
                if ((this.IsSecureMessageField.Equals(value) != true)) {
                    this.IsSecureMessageField = value;
                    this.RaisePropertyChanged("IsSecureMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DorvaVan.Biz.ConfigurationService.NotificationCenterDetailsDto NotificationCenterDetail {
            get {
                return this.NotificationCenterDetailField;
            }
            set {
                if ((object.ReferenceEquals(this.NotificationCenterDetailField, value) != true)) {
                    this.NotificationCenterDetailField = value;
                    this.RaisePropertyChanged("NotificationCenterDetail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NotificationCenterTotalCount {
            get {
                return this.NotificationCenterTotalCountField;
            }
            set {
                if ((this.NotificationCenterTotalCountField.Equals(value) != true)) {
                    this.NotificationCenterTotalCountField = value;
                    this.RaisePropertyChanged("NotificationCenterTotalCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ShiftRequestTotalCount {
            get {
                return this.ShiftRequestTotalCountField;
            }
            set {
                if ((this.ShiftRequestTotalCountField.Equals(value) != true)) {
                    this.ShiftRequestTotalCountField = value;
                    this.RaisePropertyChanged("ShiftRequestTotalCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalMessages {
            get {
                return this.TotalMessagesField;
            }
            set {
                if ((this.TotalMessagesField.Equals(value) != true)) {
                    this.TotalMessagesField = value;
                    this.RaisePropertyChanged("TotalMessages");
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
    
    /// <summary>
    /// Homecare.Biz.DataTransferObjects.NotificationCenterDetailsDto에 대한 .NET 클래스를 나타냅니다.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotificationCenterDetailsDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.SerializableAttribute()]
    public class NotificationCenterDetailsDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AllowedPrivilagesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ApplicantRemindersDuein30DaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CallCenterActivitiesDueNowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CallCenterActivitiesDuein30DaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CallCenterRemindersDueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CallCenterRemindersDue30DaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CaregiverRemindersDueNowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CaregiverRemindersDuein30DaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientDuein30DaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientQAResponsesPast24hoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientQAResponsesPast7daysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientRemindersDueNowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastRefreshTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MissedVisitAlertsLast24HoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MissedVisitAlertsLastHourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TaskAlertsLast24HoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TaskAlertsLastHourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VisitNotesEnteredPast24HoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VisitNotesEnteredPast7DaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WellnessAlertsLast24HoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WellnessAlertsLastHourField;
        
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
        public string AllowedPrivilages {
            get {
                return this.AllowedPrivilagesField;
            }
            set {
                if ((object.ReferenceEquals(this.AllowedPrivilagesField, value) != true)) {
                    this.AllowedPrivilagesField = value;
                    this.RaisePropertyChanged("AllowedPrivilages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApplicantRemindersDuein30Days {
            get {
                return this.ApplicantRemindersDuein30DaysField;
            }
            set {
                if ((this.ApplicantRemindersDuein30DaysField.Equals(value) != true)) {
                    this.ApplicantRemindersDuein30DaysField = value;
                    this.RaisePropertyChanged("ApplicantRemindersDuein30Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CallCenterActivitiesDueNow {
            get {
                return this.CallCenterActivitiesDueNowField;
            }
            set {
                if ((this.CallCenterActivitiesDueNowField.Equals(value) != true)) {
                    this.CallCenterActivitiesDueNowField = value;
                    this.RaisePropertyChanged("CallCenterActivitiesDueNow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CallCenterActivitiesDuein30Days {
            get {
                return this.CallCenterActivitiesDuein30DaysField;
            }
            set {
                if ((this.CallCenterActivitiesDuein30DaysField.Equals(value) != true)) {
                    this.CallCenterActivitiesDuein30DaysField = value;
                    this.RaisePropertyChanged("CallCenterActivitiesDuein30Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CallCenterRemindersDue {
            get {
                return this.CallCenterRemindersDueField;
            }
            set {
                if ((this.CallCenterRemindersDueField.Equals(value) != true)) {
                    this.CallCenterRemindersDueField = value;
                    this.RaisePropertyChanged("CallCenterRemindersDue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CallCenterRemindersDue30Days {
            get {
                return this.CallCenterRemindersDue30DaysField;
            }
            set {
                if ((this.CallCenterRemindersDue30DaysField.Equals(value) != true)) {
                    this.CallCenterRemindersDue30DaysField = value;
                    this.RaisePropertyChanged("CallCenterRemindersDue30Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CaregiverRemindersDueNow {
            get {
                return this.CaregiverRemindersDueNowField;
            }
            set {
                if ((this.CaregiverRemindersDueNowField.Equals(value) != true)) {
                    this.CaregiverRemindersDueNowField = value;
                    this.RaisePropertyChanged("CaregiverRemindersDueNow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CaregiverRemindersDuein30Days {
            get {
                return this.CaregiverRemindersDuein30DaysField;
            }
            set {
                if ((this.CaregiverRemindersDuein30DaysField.Equals(value) != true)) {
                    this.CaregiverRemindersDuein30DaysField = value;
                    this.RaisePropertyChanged("CaregiverRemindersDuein30Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientDuein30Days {
            get {
                return this.ClientDuein30DaysField;
            }
            set {
                if ((this.ClientDuein30DaysField.Equals(value) != true)) {
                    this.ClientDuein30DaysField = value;
                    this.RaisePropertyChanged("ClientDuein30Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientQAResponsesPast24hours {
            get {
                return this.ClientQAResponsesPast24hoursField;
            }
            set {
                if ((this.ClientQAResponsesPast24hoursField.Equals(value) != true)) {
                    this.ClientQAResponsesPast24hoursField = value;
                    this.RaisePropertyChanged("ClientQAResponsesPast24hours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientQAResponsesPast7days {
            get {
                return this.ClientQAResponsesPast7daysField;
            }
            set {
                if ((this.ClientQAResponsesPast7daysField.Equals(value) != true)) {
                    this.ClientQAResponsesPast7daysField = value;
                    this.RaisePropertyChanged("ClientQAResponsesPast7days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientRemindersDueNow {
            get {
                return this.ClientRemindersDueNowField;
            }
            set {
                if ((this.ClientRemindersDueNowField.Equals(value) != true)) {
                    this.ClientRemindersDueNowField = value;
                    this.RaisePropertyChanged("ClientRemindersDueNow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastRefreshTime {
            get {
                return this.LastRefreshTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.LastRefreshTimeField, value) != true)) {
                    this.LastRefreshTimeField = value;
                    this.RaisePropertyChanged("LastRefreshTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MissedVisitAlertsLast24Hours {
            get {
                return this.MissedVisitAlertsLast24HoursField;
            }
            set {
                if ((this.MissedVisitAlertsLast24HoursField.Equals(value) != true)) {
                    this.MissedVisitAlertsLast24HoursField = value;
                    this.RaisePropertyChanged("MissedVisitAlertsLast24Hours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MissedVisitAlertsLastHour {
            get {
                return this.MissedVisitAlertsLastHourField;
            }
            set {
                if ((this.MissedVisitAlertsLastHourField.Equals(value) != true)) {
                    this.MissedVisitAlertsLastHourField = value;
                    this.RaisePropertyChanged("MissedVisitAlertsLastHour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskAlertsLast24Hours {
            get {
                return this.TaskAlertsLast24HoursField;
            }
            set {
                if ((this.TaskAlertsLast24HoursField.Equals(value) != true)) {
                    this.TaskAlertsLast24HoursField = value;
                    this.RaisePropertyChanged("TaskAlertsLast24Hours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskAlertsLastHour {
            get {
                return this.TaskAlertsLastHourField;
            }
            set {
                if ((this.TaskAlertsLastHourField.Equals(value) != true)) {
                    this.TaskAlertsLastHourField = value;
                    this.RaisePropertyChanged("TaskAlertsLastHour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VisitNotesEnteredPast24Hours {
            get {
                return this.VisitNotesEnteredPast24HoursField;
            }
            set {
                if ((this.VisitNotesEnteredPast24HoursField.Equals(value) != true)) {
                    this.VisitNotesEnteredPast24HoursField = value;
                    this.RaisePropertyChanged("VisitNotesEnteredPast24Hours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VisitNotesEnteredPast7Days {
            get {
                return this.VisitNotesEnteredPast7DaysField;
            }
            set {
                if ((this.VisitNotesEnteredPast7DaysField.Equals(value) != true)) {
                    this.VisitNotesEnteredPast7DaysField = value;
                    this.RaisePropertyChanged("VisitNotesEnteredPast7Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WellnessAlertsLast24Hours {
            get {
                return this.WellnessAlertsLast24HoursField;
            }
            set {
                if ((this.WellnessAlertsLast24HoursField.Equals(value) != true)) {
                    this.WellnessAlertsLast24HoursField = value;
                    this.RaisePropertyChanged("WellnessAlertsLast24Hours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WellnessAlertsLastHour {
            get {
                return this.WellnessAlertsLastHourField;
            }
            set {
                if ((this.WellnessAlertsLastHourField.Equals(value) != true)) {
                    this.WellnessAlertsLastHourField = value;
                    this.RaisePropertyChanged("WellnessAlertsLastHour");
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
    
    /// <summary>
    /// Homecare.Biz.DataTransferObjects.ReportWriterSourceDto에 대한 .NET 클래스를 나타냅니다.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportWriterSourceDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.SerializableAttribute()]
    public class ReportWriterSourceDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int Source_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string source_nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string source_name_aliasField;
        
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
        public int Source_ID {
            get {
                return this.Source_IDField;
            }
            set {
                if ((this.Source_IDField.Equals(value) != true)) {
                    this.Source_IDField = value;
                    this.RaisePropertyChanged("Source_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string source_name {
            get {
                return this.source_nameField;
            }
            set {
                if ((object.ReferenceEquals(this.source_nameField, value) != true)) {
                    this.source_nameField = value;
                    this.RaisePropertyChanged("source_name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string source_name_alias {
            get {
                return this.source_name_aliasField;
            }
            set {
                if ((object.ReferenceEquals(this.source_name_aliasField, value) != true)) {
                    this.source_name_aliasField = value;
                    this.RaisePropertyChanged("source_name_alias");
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
    
    /// <summary>
    /// Homecare.Biz.DataTransferObjects.ServicesDto에 대한 .NET 클래스를 나타냅니다.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServicesDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.SerializableAttribute()]
    public class ServicesDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlternateServiceID1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FlatRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAddNewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ItemTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ModifierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Modifier2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QbStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuickBooksIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Region8IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ServiceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShortDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool StateEVVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<char> StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TosField;
        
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
        public string AlternateServiceID1 {
            get {
                return this.AlternateServiceID1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AlternateServiceID1Field, value) != true)) {
                    this.AlternateServiceID1Field = value;
                    this.RaisePropertyChanged("AlternateServiceID1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost {
            get {
                return this.CostField;
            }
            set {
                if ((this.CostField.Equals(value) != true)) {
                    this.CostField = value;
                    this.RaisePropertyChanged("Cost");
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
        public bool FlatRate {
            get {
                return this.FlatRateField;
            }
            set {
                if ((this.FlatRateField.Equals(value) != true)) {
                    this.FlatRateField = value;
                    this.RaisePropertyChanged("FlatRate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAddNew {
            get {
                return this.IsAddNewField;
            }
            set {
                if ((this.IsAddNewField.Equals(value) != true)) {
                    this.IsAddNewField = value;
                    this.RaisePropertyChanged("IsAddNew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ItemTypeID {
            get {
                return this.ItemTypeIDField;
            }
            set {
                if ((this.ItemTypeIDField.Equals(value) != true)) {
                    this.ItemTypeIDField = value;
                    this.RaisePropertyChanged("ItemTypeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Modifier {
            get {
                return this.ModifierField;
            }
            set {
                if ((object.ReferenceEquals(this.ModifierField, value) != true)) {
                    this.ModifierField = value;
                    this.RaisePropertyChanged("Modifier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Modifier2 {
            get {
                return this.Modifier2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Modifier2Field, value) != true)) {
                    this.Modifier2Field = value;
                    this.RaisePropertyChanged("Modifier2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QbStatus {
            get {
                return this.QbStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.QbStatusField, value) != true)) {
                    this.QbStatusField = value;
                    this.RaisePropertyChanged("QbStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuickBooksID {
            get {
                return this.QuickBooksIDField;
            }
            set {
                if ((object.ReferenceEquals(this.QuickBooksIDField, value) != true)) {
                    this.QuickBooksIDField = value;
                    this.RaisePropertyChanged("QuickBooksID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Region8ID {
            get {
                return this.Region8IDField;
            }
            set {
                if ((this.Region8IDField.Equals(value) != true)) {
                    this.Region8IDField = value;
                    this.RaisePropertyChanged("Region8ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ServiceCode {
            get {
                return this.ServiceCodeField;
            }
            set {
                if ((this.ServiceCodeField.Equals(value) != true)) {
                    this.ServiceCodeField = value;
                    this.RaisePropertyChanged("ServiceCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortDescription {
            get {
                return this.ShortDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ShortDescriptionField, value) != true)) {
                    this.ShortDescriptionField = value;
                    this.RaisePropertyChanged("ShortDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool StateEVV {
            get {
                return this.StateEVVField;
            }
            set {
                if ((this.StateEVVField.Equals(value) != true)) {
                    this.StateEVVField = value;
                    this.RaisePropertyChanged("StateEVV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<char> Status {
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
        public string Tos {
            get {
                return this.TosField;
            }
            set {
                if ((object.ReferenceEquals(this.TosField, value) != true)) {
                    this.TosField = value;
                    this.RaisePropertyChanged("Tos");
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
