namespace DorvaVan.Biz.ConfigurationService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClientUB04Dto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.SerializableAttribute()]
    public class ClientUB04Dto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdmissionHourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<char> AdmissionSrcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<char> AdmissionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdmitDXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal Amount39AField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal Amount39BField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal Amount39CField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal Amount39DField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<char> AssignmentBenefitsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BillTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Code39AField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Code39BField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Code39CField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Code39DField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ConditionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DiagnosisCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DischargeStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredGroupIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredGroupNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredUniqueIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OccurenceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OccurenceDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OccurenceSpanCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OccurenceSpanFromField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OccurenceSpanThroughField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherInsuredGroupIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherInsuredGroupNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherInsuredNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherInsuredRelationShipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherInsuredUniqueIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherProviderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> OverrideDiagnosisCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> OverridePatientField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientControlIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RelationShipToInsuredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<char> ReleaseOfInformationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Remarks1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int hcfaIDField;
        
        /// <remarks/>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdmissionHour {
            get {
                return this.AdmissionHourField;
            }
            set {
                if ((object.ReferenceEquals(this.AdmissionHourField, value) != true)) {
                    this.AdmissionHourField = value;
                    this.RaisePropertyChanged("AdmissionHour");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<char> AdmissionSrc {
            get {
                return this.AdmissionSrcField;
            }
            set {
                if ((this.AdmissionSrcField.Equals(value) != true)) {
                    this.AdmissionSrcField = value;
                    this.RaisePropertyChanged("AdmissionSrc");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<char> AdmissionType {
            get {
                return this.AdmissionTypeField;
            }
            set {
                if ((this.AdmissionTypeField.Equals(value) != true)) {
                    this.AdmissionTypeField = value;
                    this.RaisePropertyChanged("AdmissionType");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdmitDX {
            get {
                return this.AdmitDXField;
            }
            set {
                if ((object.ReferenceEquals(this.AdmitDXField, value) != true)) {
                    this.AdmitDXField = value;
                    this.RaisePropertyChanged("AdmitDX");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount39A {
            get {
                return this.Amount39AField;
            }
            set {
                if ((this.Amount39AField.Equals(value) != true)) {
                    this.Amount39AField = value;
                    this.RaisePropertyChanged("Amount39A");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount39B {
            get {
                return this.Amount39BField;
            }
            set {
                if ((this.Amount39BField.Equals(value) != true)) {
                    this.Amount39BField = value;
                    this.RaisePropertyChanged("Amount39B");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount39C {
            get {
                return this.Amount39CField;
            }
            set {
                if ((this.Amount39CField.Equals(value) != true)) {
                    this.Amount39CField = value;
                    this.RaisePropertyChanged("Amount39C");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount39D {
            get {
                return this.Amount39DField;
            }
            set {
                if ((this.Amount39DField.Equals(value) != true)) {
                    this.Amount39DField = value;
                    this.RaisePropertyChanged("Amount39D");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<char> AssignmentBenefits {
            get {
                return this.AssignmentBenefitsField;
            }
            set {
                if ((this.AssignmentBenefitsField.Equals(value) != true)) {
                    this.AssignmentBenefitsField = value;
                    this.RaisePropertyChanged("AssignmentBenefits");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillType {
            get {
                return this.BillTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.BillTypeField, value) != true)) {
                    this.BillTypeField = value;
                    this.RaisePropertyChanged("BillType");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClientID {
            get {
                return this.ClientIDField;
            }
            set {
                if ((this.ClientIDField.Equals(value) != true)) {
                    this.ClientIDField = value;
                    this.RaisePropertyChanged("ClientID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code39A {
            get {
                return this.Code39AField;
            }
            set {
                if ((object.ReferenceEquals(this.Code39AField, value) != true)) {
                    this.Code39AField = value;
                    this.RaisePropertyChanged("Code39A");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code39B {
            get {
                return this.Code39BField;
            }
            set {
                if ((object.ReferenceEquals(this.Code39BField, value) != true)) {
                    this.Code39BField = value;
                    this.RaisePropertyChanged("Code39B");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code39C {
            get {
                return this.Code39CField;
            }
            set {
                if ((object.ReferenceEquals(this.Code39CField, value) != true)) {
                    this.Code39CField = value;
                    this.RaisePropertyChanged("Code39C");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code39D {
            get {
                return this.Code39DField;
            }
            set {
                if ((object.ReferenceEquals(this.Code39DField, value) != true)) {
                    this.Code39DField = value;
                    this.RaisePropertyChanged("Code39D");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConditionCode {
            get {
                return this.ConditionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ConditionCodeField, value) != true)) {
                    this.ConditionCodeField = value;
                    this.RaisePropertyChanged("ConditionCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DiagnosisCode {
            get {
                return this.DiagnosisCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DiagnosisCodeField, value) != true)) {
                    this.DiagnosisCodeField = value;
                    this.RaisePropertyChanged("DiagnosisCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DischargeStatus {
            get {
                return this.DischargeStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.DischargeStatusField, value) != true)) {
                    this.DischargeStatusField = value;
                    this.RaisePropertyChanged("DischargeStatus");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredGroupID {
            get {
                return this.InsuredGroupIDField;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredGroupIDField, value) != true)) {
                    this.InsuredGroupIDField = value;
                    this.RaisePropertyChanged("InsuredGroupID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredGroupName {
            get {
                return this.InsuredGroupNameField;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredGroupNameField, value) != true)) {
                    this.InsuredGroupNameField = value;
                    this.RaisePropertyChanged("InsuredGroupName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredName {
            get {
                return this.InsuredNameField;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredNameField, value) != true)) {
                    this.InsuredNameField = value;
                    this.RaisePropertyChanged("InsuredName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredUniqueID {
            get {
                return this.InsuredUniqueIDField;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredUniqueIDField, value) != true)) {
                    this.InsuredUniqueIDField = value;
                    this.RaisePropertyChanged("InsuredUniqueID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OccurenceCode {
            get {
                return this.OccurenceCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OccurenceCodeField, value) != true)) {
                    this.OccurenceCodeField = value;
                    this.RaisePropertyChanged("OccurenceCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OccurenceDate {
            get {
                return this.OccurenceDateField;
            }
            set {
                if ((this.OccurenceDateField.Equals(value) != true)) {
                    this.OccurenceDateField = value;
                    this.RaisePropertyChanged("OccurenceDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OccurenceSpanCode {
            get {
                return this.OccurenceSpanCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OccurenceSpanCodeField, value) != true)) {
                    this.OccurenceSpanCodeField = value;
                    this.RaisePropertyChanged("OccurenceSpanCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OccurenceSpanFrom {
            get {
                return this.OccurenceSpanFromField;
            }
            set {
                if ((this.OccurenceSpanFromField.Equals(value) != true)) {
                    this.OccurenceSpanFromField = value;
                    this.RaisePropertyChanged("OccurenceSpanFrom");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OccurenceSpanThrough {
            get {
                return this.OccurenceSpanThroughField;
            }
            set {
                if ((this.OccurenceSpanThroughField.Equals(value) != true)) {
                    this.OccurenceSpanThroughField = value;
                    this.RaisePropertyChanged("OccurenceSpanThrough");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherInsuredGroupID {
            get {
                return this.OtherInsuredGroupIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherInsuredGroupIDField, value) != true)) {
                    this.OtherInsuredGroupIDField = value;
                    this.RaisePropertyChanged("OtherInsuredGroupID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherInsuredGroupName {
            get {
                return this.OtherInsuredGroupNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherInsuredGroupNameField, value) != true)) {
                    this.OtherInsuredGroupNameField = value;
                    this.RaisePropertyChanged("OtherInsuredGroupName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherInsuredName {
            get {
                return this.OtherInsuredNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherInsuredNameField, value) != true)) {
                    this.OtherInsuredNameField = value;
                    this.RaisePropertyChanged("OtherInsuredName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherInsuredRelationShip {
            get {
                return this.OtherInsuredRelationShipField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherInsuredRelationShipField, value) != true)) {
                    this.OtherInsuredRelationShipField = value;
                    this.RaisePropertyChanged("OtherInsuredRelationShip");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherInsuredUniqueID {
            get {
                return this.OtherInsuredUniqueIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherInsuredUniqueIDField, value) != true)) {
                    this.OtherInsuredUniqueIDField = value;
                    this.RaisePropertyChanged("OtherInsuredUniqueID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherProvider {
            get {
                return this.OtherProviderField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherProviderField, value) != true)) {
                    this.OtherProviderField = value;
                    this.RaisePropertyChanged("OtherProvider");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> OverrideDiagnosisCode {
            get {
                return this.OverrideDiagnosisCodeField;
            }
            set {
                if ((this.OverrideDiagnosisCodeField.Equals(value) != true)) {
                    this.OverrideDiagnosisCodeField = value;
                    this.RaisePropertyChanged("OverrideDiagnosisCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> OverridePatient {
            get {
                return this.OverridePatientField;
            }
            set {
                if ((this.OverridePatientField.Equals(value) != true)) {
                    this.OverridePatientField = value;
                    this.RaisePropertyChanged("OverridePatient");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientControlID {
            get {
                return this.PatientControlIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientControlIDField, value) != true)) {
                    this.PatientControlIDField = value;
                    this.RaisePropertyChanged("PatientControlID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientID {
            get {
                return this.PatientIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientIDField, value) != true)) {
                    this.PatientIDField = value;
                    this.RaisePropertyChanged("PatientID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RelationShipToInsured {
            get {
                return this.RelationShipToInsuredField;
            }
            set {
                if ((object.ReferenceEquals(this.RelationShipToInsuredField, value) != true)) {
                    this.RelationShipToInsuredField = value;
                    this.RaisePropertyChanged("RelationShipToInsured");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<char> ReleaseOfInformation {
            get {
                return this.ReleaseOfInformationField;
            }
            set {
                if ((this.ReleaseOfInformationField.Equals(value) != true)) {
                    this.ReleaseOfInformationField = value;
                    this.RaisePropertyChanged("ReleaseOfInformation");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarks1 {
            get {
                return this.Remarks1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Remarks1Field, value) != true)) {
                    this.Remarks1Field = value;
                    this.RaisePropertyChanged("Remarks1");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int hcfaID {
            get {
                return this.hcfaIDField;
            }
            set {
                if ((this.hcfaIDField.Equals(value) != true)) {
                    this.hcfaIDField = value;
                    this.RaisePropertyChanged("hcfaID");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhysiciansDetailsDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.SerializableAttribute()]
    public class PhysiciansDetailsDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string _Address1Field;
        
        private string _Address2Field;
        
        private string _AltPhoneField;
        
        private string _AuditMsgField;
        
        private string _CityField;
        
        private string _EMailField;
        
        private string _FaxField;
        
        private string _NPIField;
        
        private string _NotesField;
        
        private string _PhoneField;
        
        private string _PhysicianFirstNameField;
        
        private string _PhysicianLastNameField;
        
        private string _PhysicianNameField;
        
        private string _ProviderAssignedIDField;
        
        private string _QualifierField;
        
        private string _QualifierIDField;
        
        private string _SpecialtyField;
        
        private string _StateField;
        
        private string _TaxonomyCodeField;
        
        private string _TaxonomyNumberField;
        
        private string _ZipField;
        
        private System.Nullable<System.DateTime> _createdField;
        
        private string _createdByField;
        
        private System.Nullable<int> _int_relatedcountField;
        
        private System.Nullable<System.DateTime> _lastUpdatedField;
        
        private string _updatedByField;
        
        /// <remarks/>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _Address1 {
            get {
                return this._Address1Field;
            }
            set {
                if ((object.ReferenceEquals(this._Address1Field, value) != true)) {
                    this._Address1Field = value;
                    this.RaisePropertyChanged("_Address1");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _Address2 {
            get {
                return this._Address2Field;
            }
            set {
                if ((object.ReferenceEquals(this._Address2Field, value) != true)) {
                    this._Address2Field = value;
                    this.RaisePropertyChanged("_Address2");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _AltPhone {
            get {
                return this._AltPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this._AltPhoneField, value) != true)) {
                    this._AltPhoneField = value;
                    this.RaisePropertyChanged("_AltPhone");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _AuditMsg {
            get {
                return this._AuditMsgField;
            }
            set {
                if ((object.ReferenceEquals(this._AuditMsgField, value) != true)) {
                    this._AuditMsgField = value;
                    this.RaisePropertyChanged("_AuditMsg");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _City {
            get {
                return this._CityField;
            }
            set {
                if ((object.ReferenceEquals(this._CityField, value) != true)) {
                    this._CityField = value;
                    this.RaisePropertyChanged("_City");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _EMail {
            get {
                return this._EMailField;
            }
            set {
                if ((object.ReferenceEquals(this._EMailField, value) != true)) {
                    this._EMailField = value;
                    this.RaisePropertyChanged("_EMail");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _Fax {
            get {
                return this._FaxField;
            }
            set {
                if ((object.ReferenceEquals(this._FaxField, value) != true)) {
                    this._FaxField = value;
                    this.RaisePropertyChanged("_Fax");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _NPI {
            get {
                return this._NPIField;
            }
            set {
                if ((object.ReferenceEquals(this._NPIField, value) != true)) {
                    this._NPIField = value;
                    this.RaisePropertyChanged("_NPI");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _Notes {
            get {
                return this._NotesField;
            }
            set {
                if ((object.ReferenceEquals(this._NotesField, value) != true)) {
                    this._NotesField = value;
                    this.RaisePropertyChanged("_Notes");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _Phone {
            get {
                return this._PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this._PhoneField, value) != true)) {
                    this._PhoneField = value;
                    this.RaisePropertyChanged("_Phone");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _PhysicianFirstName {
            get {
                return this._PhysicianFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this._PhysicianFirstNameField, value) != true)) {
                    this._PhysicianFirstNameField = value;
                    this.RaisePropertyChanged("_PhysicianFirstName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _PhysicianLastName {
            get {
                return this._PhysicianLastNameField;
            }
            set {
                if ((object.ReferenceEquals(this._PhysicianLastNameField, value) != true)) {
                    this._PhysicianLastNameField = value;
                    this.RaisePropertyChanged("_PhysicianLastName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _PhysicianName {
            get {
                return this._PhysicianNameField;
            }
            set {
                if ((object.ReferenceEquals(this._PhysicianNameField, value) != true)) {
                    this._PhysicianNameField = value;
                    this.RaisePropertyChanged("_PhysicianName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _ProviderAssignedID {
            get {
                return this._ProviderAssignedIDField;
            }
            set {
                if ((object.ReferenceEquals(this._ProviderAssignedIDField, value) != true)) {
                    this._ProviderAssignedIDField = value;
                    this.RaisePropertyChanged("_ProviderAssignedID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _Qualifier {
            get {
                return this._QualifierField;
            }
            set {
                if ((object.ReferenceEquals(this._QualifierField, value) != true)) {
                    this._QualifierField = value;
                    this.RaisePropertyChanged("_Qualifier");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _QualifierID {
            get {
                return this._QualifierIDField;
            }
            set {
                if ((object.ReferenceEquals(this._QualifierIDField, value) != true)) {
                    this._QualifierIDField = value;
                    this.RaisePropertyChanged("_QualifierID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _Specialty {
            get {
                return this._SpecialtyField;
            }
            set {
                if ((object.ReferenceEquals(this._SpecialtyField, value) != true)) {
                    this._SpecialtyField = value;
                    this.RaisePropertyChanged("_Specialty");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _State {
            get {
                return this._StateField;
            }
            set {
                if ((object.ReferenceEquals(this._StateField, value) != true)) {
                    this._StateField = value;
                    this.RaisePropertyChanged("_State");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _TaxonomyCode {
            get {
                return this._TaxonomyCodeField;
            }
            set {
                if ((object.ReferenceEquals(this._TaxonomyCodeField, value) != true)) {
                    this._TaxonomyCodeField = value;
                    this.RaisePropertyChanged("_TaxonomyCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _TaxonomyNumber {
            get {
                return this._TaxonomyNumberField;
            }
            set {
                if ((object.ReferenceEquals(this._TaxonomyNumberField, value) != true)) {
                    this._TaxonomyNumberField = value;
                    this.RaisePropertyChanged("_TaxonomyNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _Zip {
            get {
                return this._ZipField;
            }
            set {
                if ((object.ReferenceEquals(this._ZipField, value) != true)) {
                    this._ZipField = value;
                    this.RaisePropertyChanged("_Zip");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> _created {
            get {
                return this._createdField;
            }
            set {
                if ((this._createdField.Equals(value) != true)) {
                    this._createdField = value;
                    this.RaisePropertyChanged("_created");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _createdBy {
            get {
                return this._createdByField;
            }
            set {
                if ((object.ReferenceEquals(this._createdByField, value) != true)) {
                    this._createdByField = value;
                    this.RaisePropertyChanged("_createdBy");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<int> _int_relatedcount {
            get {
                return this._int_relatedcountField;
            }
            set {
                if ((this._int_relatedcountField.Equals(value) != true)) {
                    this._int_relatedcountField = value;
                    this.RaisePropertyChanged("_int_relatedcount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<System.DateTime> _lastUpdated {
            get {
                return this._lastUpdatedField;
            }
            set {
                if ((this._lastUpdatedField.Equals(value) != true)) {
                    this._lastUpdatedField = value;
                    this.RaisePropertyChanged("_lastUpdated");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string _updatedBy {
            get {
                return this._updatedByField;
            }
            set {
                if ((object.ReferenceEquals(this._updatedByField, value) != true)) {
                    this._updatedByField = value;
                    this.RaisePropertyChanged("_updatedBy");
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
