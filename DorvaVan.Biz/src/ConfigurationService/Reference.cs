namespace DorvaVan.Biz.ConfigurationService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HCFA1500Dto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.SerializableAttribute()]
    public partial class HCFA1500Dto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AcceptAssignment27Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMG_24cField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GrpNo_33Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HCFAIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L11_Policy_FECA_noField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> L12_SignatureOnFileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L17_ReferralSourceFieldField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L19_ReservedForLocalUseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> L1_InsuranceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L1a_InsuredIDField1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L21_GlobalDiagnosisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> L21_UseGlobalDiagnosisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L23_ReferralNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L24K_ReservedLocalUseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L24b_PlaceOfServiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> L24g_daysOrUnitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L33pinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> L6_RelationshipToInsuredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string L9a_OtherInsuredPolicyNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> L9a_UseMedRecNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> LeftMarginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NPI33A_RptUIOverrideField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> OverrideLine33Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OverrideLine33ValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OverridePhone33Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TopMarginField;
        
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
        public System.Nullable<bool> AcceptAssignment27 {
            get {
                return this.AcceptAssignment27Field;
            }
            set {
                if ((this.AcceptAssignment27Field.Equals(value) != true)) {
                    this.AcceptAssignment27Field = value;
                    this.RaisePropertyChanged("AcceptAssignment27");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMG_24c {
            get {
                return this.EMG_24cField;
            }
            set {
                if ((object.ReferenceEquals(this.EMG_24cField, value) != true)) {
                    this.EMG_24cField = value;
                    this.RaisePropertyChanged("EMG_24c");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GrpNo_33 {
            get {
                return this.GrpNo_33Field;
            }
            set {
                if ((object.ReferenceEquals(this.GrpNo_33Field, value) != true)) {
                    this.GrpNo_33Field = value;
                    this.RaisePropertyChanged("GrpNo_33");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HCFAID {
            get {
                return this.HCFAIDField;
            }
            set {
                if ((this.HCFAIDField.Equals(value) != true)) {
                    this.HCFAIDField = value;
                    this.RaisePropertyChanged("HCFAID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string L11_Policy_FECA_no {
            get {
                return this.L11_Policy_FECA_noField;
            }
            set {
                if ((object.ReferenceEquals(this.L11_Policy_FECA_noField, value) != true)) {
                    this.L11_Policy_FECA_noField = value;
                    this.RaisePropertyChanged("L11_Policy_FECA_no");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> L12_SignatureOnFile {
            get {
                return this.L12_SignatureOnFileField;
            }
            set {
                if ((this.L12_SignatureOnFileField.Equals(value) != true)) {
                    this.L12_SignatureOnFileField = value;
                    this.RaisePropertyChanged("L12_SignatureOnFile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string L17_ReferralSourceField {
            get {
                return this.L17_ReferralSourceFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.L17_ReferralSourceFieldField, value) != true)) {
                    this.L17_ReferralSourceFieldField = value;
                    this.RaisePropertyChanged("L17_ReferralSourceField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string L19_ReservedForLocalUse {
            get {
                return this.L19_ReservedForLocalUseField;
            }
            set {
                if ((object.ReferenceEquals(this.L19_ReservedForLocalUseField, value) != true)) {
                    this.L19_ReservedForLocalUseField = value;
                    this.RaisePropertyChanged("L19_ReservedForLocalUse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> L1_InsuranceType {
            get {
                return this.L1_InsuranceTypeField;
            }
            set {
                if ((this.L1_InsuranceTypeField.Equals(value) != true)) {
                    this.L1_InsuranceTypeField = value;
                    this.RaisePropertyChanged("L1_InsuranceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string L1a_InsuredIDField1 {
            get {
                return this.L1a_InsuredIDField1Field;
            }
            set {
                if ((object.ReferenceEquals(this.L1a_InsuredIDField1Field, value) != true)) {
                    this.L1a_InsuredIDField1Field = value;
                    this.RaisePropertyChanged("L1a_InsuredIDField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string L21_GlobalDiagnosis {
            get {
                return this.L21_GlobalDiagnosisField;
            }
            set {
                if ((object.ReferenceEquals(this.L21_GlobalDiagnosisField, value) != true)) {
                    this.L21_GlobalDiagnosisField = value;
                    this.RaisePropertyChanged("L21_GlobalDiagnosis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> L21_UseGlobalDiagnosis {
            get {
                return this.L21_UseGlobalDiagnosisField;
            }
            set {
                if ((this.L21_UseGlobalDiagnosisField.Equals(value) != true)) {
                    this.L21_UseGlobalDiagnosisField = value;
                    this.RaisePropertyChanged("L21_UseGlobalDiagnosis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string L23_ReferralNumber {
            get {
                return this.L23_ReferralNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.L23_ReferralNumberField, value) != true)) {
                    this.L23_ReferralNumberField = value;
                    this.RaisePropertyChanged("L23_ReferralNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string L24K_ReservedLocalUse {
            get {
                return this.L24K_ReservedLocalUseField;
            }
            set {
                if ((object.ReferenceEquals(this.L24K_ReservedLocalUseField, value) != true)) {
                    this.L24K_ReservedLocalUseField = value;
                    this.RaisePropertyChanged("L24K_ReservedLocalUse");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string L24b_PlaceOfService {
            get {
                return this.L24b_PlaceOfServiceField;
            }
            set {
                if ((object.ReferenceEquals(this.L24b_PlaceOfServiceField, value) != true)) {
                    this.L24b_PlaceOfServiceField = value;
                    this.RaisePropertyChanged("L24b_PlaceOfService");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> L24g_daysOrUnits {
            get {
                return this.L24g_daysOrUnitsField;
            }
            set {
                if ((this.L24g_daysOrUnitsField.Equals(value) != true)) {
                    this.L24g_daysOrUnitsField = value;
                    this.RaisePropertyChanged("L24g_daysOrUnits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string L33pin {
            get {
                return this.L33pinField;
            }
            set {
                if ((object.ReferenceEquals(this.L33pinField, value) != true)) {
                    this.L33pinField = value;
                    this.RaisePropertyChanged("L33pin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> L6_RelationshipToInsured {
            get {
                return this.L6_RelationshipToInsuredField;
            }
            set {
                if ((this.L6_RelationshipToInsuredField.Equals(value) != true)) {
                    this.L6_RelationshipToInsuredField = value;
                    this.RaisePropertyChanged("L6_RelationshipToInsured");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string L9a_OtherInsuredPolicyNo {
            get {
                return this.L9a_OtherInsuredPolicyNoField;
            }
            set {
                if ((object.ReferenceEquals(this.L9a_OtherInsuredPolicyNoField, value) != true)) {
                    this.L9a_OtherInsuredPolicyNoField = value;
                    this.RaisePropertyChanged("L9a_OtherInsuredPolicyNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> L9a_UseMedRecNo {
            get {
                return this.L9a_UseMedRecNoField;
            }
            set {
                if ((this.L9a_UseMedRecNoField.Equals(value) != true)) {
                    this.L9a_UseMedRecNoField = value;
                    this.RaisePropertyChanged("L9a_UseMedRecNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> LeftMargin {
            get {
                return this.LeftMarginField;
            }
            set {
                if ((this.LeftMarginField.Equals(value) != true)) {
                    this.LeftMarginField = value;
                    this.RaisePropertyChanged("LeftMargin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NPI33A_RptUIOverride {
            get {
                return this.NPI33A_RptUIOverrideField;
            }
            set {
                if ((object.ReferenceEquals(this.NPI33A_RptUIOverrideField, value) != true)) {
                    this.NPI33A_RptUIOverrideField = value;
                    this.RaisePropertyChanged("NPI33A_RptUIOverride");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> OverrideLine33 {
            get {
                return this.OverrideLine33Field;
            }
            set {
                if ((this.OverrideLine33Field.Equals(value) != true)) {
                    this.OverrideLine33Field = value;
                    this.RaisePropertyChanged("OverrideLine33");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OverrideLine33Value {
            get {
                return this.OverrideLine33ValueField;
            }
            set {
                if ((object.ReferenceEquals(this.OverrideLine33ValueField, value) != true)) {
                    this.OverrideLine33ValueField = value;
                    this.RaisePropertyChanged("OverrideLine33Value");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OverridePhone33 {
            get {
                return this.OverridePhone33Field;
            }
            set {
                if ((object.ReferenceEquals(this.OverridePhone33Field, value) != true)) {
                    this.OverridePhone33Field = value;
                    this.RaisePropertyChanged("OverridePhone33");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> TopMargin {
            get {
                return this.TopMarginField;
            }
            set {
                if ((this.TopMarginField.Equals(value) != true)) {
                    this.TopMarginField = value;
                    this.RaisePropertyChanged("TopMargin");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PayPeriodsCriteria", Namespace="http://www.homecare.com/")]
    [System.SerializableAttribute()]
    public partial class PayPeriodsCriteria : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CalendarSelectedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DailyHoursField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCalendarPayPeriodsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsWeeklyPayPeriodsField;
        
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
        public System.DateTime CalendarSelectedDate {
            get {
                return this.CalendarSelectedDateField;
            }
            set {
                if ((this.CalendarSelectedDateField.Equals(value) != true)) {
                    this.CalendarSelectedDateField = value;
                    this.RaisePropertyChanged("CalendarSelectedDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DailyHours {
            get {
                return this.DailyHoursField;
            }
            set {
                if ((this.DailyHoursField.Equals(value) != true)) {
                    this.DailyHoursField = value;
                    this.RaisePropertyChanged("DailyHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCalendarPayPeriods {
            get {
                return this.IsCalendarPayPeriodsField;
            }
            set {
                if ((this.IsCalendarPayPeriodsField.Equals(value) != true)) {
                    this.IsCalendarPayPeriodsField = value;
                    this.RaisePropertyChanged("IsCalendarPayPeriods");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsWeeklyPayPeriods {
            get {
                return this.IsWeeklyPayPeriodsField;
            }
            set {
                if ((this.IsWeeklyPayPeriodsField.Equals(value) != true)) {
                    this.IsWeeklyPayPeriodsField = value;
                    this.RaisePropertyChanged("IsWeeklyPayPeriods");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SecurityUserDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.SerializableAttribute()]
    public partial class SecurityUserDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AppRegIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> Bit_allClassField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> Bit_allLocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnabledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HHAXNotificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool NotifyShiftRequestField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SantraxNotificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SecurityUserTouchIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Str_emailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserLanguageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserPasswordStrongField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserReferenceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool bit_MissedVisitNotificationField;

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
        public string AppRegId {
            get {
                return this.AppRegIdField;
            }
            set {
                if ((object.ReferenceEquals(this.AppRegIdField, value) != true)) {
                    this.AppRegIdField = value;
                    this.RaisePropertyChanged("AppRegId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Bit_allClass {
            get {
                return this.Bit_allClassField;
            }
            set {
                if ((this.Bit_allClassField.Equals(value) != true)) {
                    this.Bit_allClassField = value;
                    this.RaisePropertyChanged("Bit_allClass");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Bit_allLocation {
            get {
                return this.Bit_allLocationField;
            }
            set {
                if ((this.Bit_allLocationField.Equals(value) != true)) {
                    this.Bit_allLocationField = value;
                    this.RaisePropertyChanged("Bit_allLocation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Enabled {
            get {
                return this.EnabledField;
            }
            set {
                if ((this.EnabledField.Equals(value) != true)) {
                    this.EnabledField = value;
                    this.RaisePropertyChanged("Enabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HHAXNotification {
            get {
                return this.HHAXNotificationField;
            }
            set {
                if ((this.HHAXNotificationField.Equals(value) != true)) {
                    this.HHAXNotificationField = value;
                    this.RaisePropertyChanged("HHAXNotification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NotifyShiftRequest {
            get {
                return this.NotifyShiftRequestField;
            }
            set {
                if ((this.NotifyShiftRequestField.Equals(value) != true)) {
                    this.NotifyShiftRequestField = value;
                    this.RaisePropertyChanged("NotifyShiftRequest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SantraxNotification {
            get {
                return this.SantraxNotificationField;
            }
            set {
                if ((this.SantraxNotificationField.Equals(value) != true)) {
                    this.SantraxNotificationField = value;
                    this.RaisePropertyChanged("SantraxNotification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityUserTouchID {
            get {
                return this.SecurityUserTouchIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SecurityUserTouchIDField, value) != true)) {
                    this.SecurityUserTouchIDField = value;
                    this.RaisePropertyChanged("SecurityUserTouchID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Str_email {
            get {
                return this.Str_emailField;
            }
            set {
                if ((object.ReferenceEquals(this.Str_emailField, value) != true)) {
                    this.Str_emailField = value;
                    this.RaisePropertyChanged("Str_email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserLanguage {
            get {
                return this.UserLanguageField;
            }
            set {
                if ((object.ReferenceEquals(this.UserLanguageField, value) != true)) {
                    this.UserLanguageField = value;
                    this.RaisePropertyChanged("UserLanguage");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserPassword {
            get {
                return this.UserPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.UserPasswordField, value) != true)) {
                    this.UserPasswordField = value;
                    this.RaisePropertyChanged("UserPassword");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserPasswordStrong {
            get {
                return this.UserPasswordStrongField;
            }
            set {
                if ((object.ReferenceEquals(this.UserPasswordStrongField, value) != true)) {
                    this.UserPasswordStrongField = value;
                    this.RaisePropertyChanged("UserPasswordStrong");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserReferenceID {
            get {
                return this.UserReferenceIDField;
            }
            set {
                if ((object.ReferenceEquals(this.UserReferenceIDField, value) != true)) {
                    this.UserReferenceIDField = value;
                    this.RaisePropertyChanged("UserReferenceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserType {
            get {
                return this.UserTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.UserTypeField, value) != true)) {
                    this.UserTypeField = value;
                    this.RaisePropertyChanged("UserType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool bit_MissedVisitNotification
        {
            get
            {
                return this.bit_MissedVisitNotificationField;
            }
            set
            {
                if ((this.bit_MissedVisitNotificationField.Equals(value) != true))
                {
                    this.bit_MissedVisitNotificationField = value;
                    this.RaisePropertyChanged("bit_MissedVisitNotification");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserLogCriteria", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.Criteria")]
    [System.SerializableAttribute()]
    public partial class UserLogCriteria : Criteria {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserId {
            get {
                return this.UserIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UserIdField, value) != true)) {
                    this.UserIdField = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportWriterWebDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.SerializableAttribute()]
    public partial class ReportWriterWebDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<char> AlphaFilterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PayorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PayrollAssignedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Binary ReportattachmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduleEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ScheduleStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StrFileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int intidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string strReportSourceField;
        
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
        public System.Nullable<char> AlphaFilter {
            get {
                return this.AlphaFilterField;
            }
            set {
                if ((this.AlphaFilterField.Equals(value) != true)) {
                    this.AlphaFilterField = value;
                    this.RaisePropertyChanged("AlphaFilter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PayorID {
            get {
                return this.PayorIDField;
            }
            set {
                if ((this.PayorIDField.Equals(value) != true)) {
                    this.PayorIDField = value;
                    this.RaisePropertyChanged("PayorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PayrollAssigned {
            get {
                return this.PayrollAssignedField;
            }
            set {
                if ((this.PayrollAssignedField.Equals(value) != true)) {
                    this.PayrollAssignedField = value;
                    this.RaisePropertyChanged("PayrollAssigned");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Binary Reportattachment {
            get {
                return this.ReportattachmentField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportattachmentField, value) != true)) {
                    this.ReportattachmentField = value;
                    this.RaisePropertyChanged("Reportattachment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduleEnd {
            get {
                return this.ScheduleEndField;
            }
            set {
                if ((this.ScheduleEndField.Equals(value) != true)) {
                    this.ScheduleEndField = value;
                    this.RaisePropertyChanged("ScheduleEnd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ScheduleStart {
            get {
                return this.ScheduleStartField;
            }
            set {
                if ((this.ScheduleStartField.Equals(value) != true)) {
                    this.ScheduleStartField = value;
                    this.RaisePropertyChanged("ScheduleStart");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StrFileName {
            get {
                return this.StrFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.StrFileNameField, value) != true)) {
                    this.StrFileNameField = value;
                    this.RaisePropertyChanged("StrFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int intid {
            get {
                return this.intidField;
            }
            set {
                if ((this.intidField.Equals(value) != true)) {
                    this.intidField = value;
                    this.RaisePropertyChanged("intid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string strReportSource {
            get {
                return this.strReportSourceField;
            }
            set {
                if ((object.ReferenceEquals(this.strReportSourceField, value) != true)) {
                    this.strReportSourceField = value;
                    this.RaisePropertyChanged("strReportSource");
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
