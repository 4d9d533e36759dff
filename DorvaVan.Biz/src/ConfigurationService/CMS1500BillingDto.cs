namespace DorvaVan.Biz.ConfigurationService {
    [System.Runtime.Serialization.DataContractAttribute(Name="CMS1500BillingDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class CMS1500BillingDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AcceptAssignmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdditionalClaim19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountPaid_29Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CarrierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ClientIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrentIllness14_QualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CurrentIllnessDate_14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Diagnosis1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Diagnosis10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Diagnosis11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Diagnosis12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Diagnosis2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Diagnosis3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Diagnosis4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Diagnosis5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Diagnosis6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Diagnosis7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Diagnosis8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Diagnosis9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DiagnosisAField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DiagnosisBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DiagnosisCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DiagnosisDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMG_24cField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EPSDT_24hField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GrpNo_33_qualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GrrpNo_33Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HcfaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HospitalizedFrom_18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HospitalizedThru_18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> InsuranceType_1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredAddress_7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredCity_7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InsuredDOB_11aField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredEmployerName_11bField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredFirstName_4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredGroupNo_11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredIdNo_1aField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredLastName_4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredMiddleName_4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredName_4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> InsuredOtherHealthPlan_11dField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredPhoneNo_7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredPlanName_11cField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> InsuredSex_11aField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> InsuredSigOnFile_13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredState_7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsuredZip_7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MedicaidResubmissionCode_22Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NpiNo_32aField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NpiNumber_24jField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OriginalReferenceNum_22Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherClaim11b_DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherClaim11b_QualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OtherDOB_9bField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherDate15_QualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherEmployerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherID32bField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherIdQualifier32bField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherInsuredFirstName_9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherInsuredLastName_9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherInsuredMiddleName_9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherInsuredName_9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherPlanName_9dField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherPolicyNo_9aField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> OtherSex_9bField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OutsideLabCharges_20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> OutsideLab_20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PIN33Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string POS_24bField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> PatientEmploymentStatus_8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> PatientMarriedStatus_8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> PatientRel_6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PatientSigOnFile_12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PatientsAcctNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone33Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhysicianSign_31Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhysicianSupplierName_33Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PinNo_33Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PriorAuthNumber_23Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProviderNo24j_TypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferringPhysician17_QualField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferringPhysicianID_17aField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferringPhysicianID_17aQualifierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferringPhysicianNPI_17bField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferringPhysician_17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> RelatedToAuto_10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> RelatedToEmployment_10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> RelatedToOther_10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RelatedToState_10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RenderingProviderIdQualifier24iField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReservedForLocalUse_19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReservedLocalUse_10dField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReservedLocalUse_24Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServicesRenderedAddresssField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SimilarIllnessDate_15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UnableToWorkFrom_16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UnableToWorkThru_16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisIcd10AField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisIcd10BField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisIcd10CField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisIcd10DField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisIcd10EField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisIcd10FField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisIcd10GField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisIcd10HField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisIcd10IField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisIcd10JField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisIcd10KField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string diagnosisIcd10LField;
        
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
        public System.Nullable<bool> AcceptAssignment {
            get {
                return this.AcceptAssignmentField;
            }
            set {
                if ((this.AcceptAssignmentField.Equals(value) != true)) {
                    this.AcceptAssignmentField = value;
                    this.RaisePropertyChanged("AcceptAssignment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalClaim19 {
            get {
                return this.AdditionalClaim19Field;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalClaim19Field, value) != true)) {
                    this.AdditionalClaim19Field = value;
                    this.RaisePropertyChanged("AdditionalClaim19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmountPaid_29 {
            get {
                return this.AmountPaid_29Field;
            }
            set {
                if ((this.AmountPaid_29Field.Equals(value) != true)) {
                    this.AmountPaid_29Field = value;
                    this.RaisePropertyChanged("AmountPaid_29");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Carrier {
            get {
                return this.CarrierField;
            }
            set {
                if ((object.ReferenceEquals(this.CarrierField, value) != true)) {
                    this.CarrierField = value;
                    this.RaisePropertyChanged("Carrier");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrentIllness14_Qual {
            get {
                return this.CurrentIllness14_QualField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrentIllness14_QualField, value) != true)) {
                    this.CurrentIllness14_QualField = value;
                    this.RaisePropertyChanged("CurrentIllness14_Qual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CurrentIllnessDate_14 {
            get {
                return this.CurrentIllnessDate_14Field;
            }
            set {
                if ((this.CurrentIllnessDate_14Field.Equals(value) != true)) {
                    this.CurrentIllnessDate_14Field = value;
                    this.RaisePropertyChanged("CurrentIllnessDate_14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Diagnosis1 {
            get {
                return this.Diagnosis1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Diagnosis1Field, value) != true)) {
                    this.Diagnosis1Field = value;
                    this.RaisePropertyChanged("Diagnosis1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Diagnosis10 {
            get {
                return this.Diagnosis10Field;
            }
            set {
                if ((object.ReferenceEquals(this.Diagnosis10Field, value) != true)) {
                    this.Diagnosis10Field = value;
                    this.RaisePropertyChanged("Diagnosis10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Diagnosis11 {
            get {
                return this.Diagnosis11Field;
            }
            set {
                if ((object.ReferenceEquals(this.Diagnosis11Field, value) != true)) {
                    this.Diagnosis11Field = value;
                    this.RaisePropertyChanged("Diagnosis11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Diagnosis12 {
            get {
                return this.Diagnosis12Field;
            }
            set {
                if ((object.ReferenceEquals(this.Diagnosis12Field, value) != true)) {
                    this.Diagnosis12Field = value;
                    this.RaisePropertyChanged("Diagnosis12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Diagnosis2 {
            get {
                return this.Diagnosis2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Diagnosis2Field, value) != true)) {
                    this.Diagnosis2Field = value;
                    this.RaisePropertyChanged("Diagnosis2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Diagnosis3 {
            get {
                return this.Diagnosis3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Diagnosis3Field, value) != true)) {
                    this.Diagnosis3Field = value;
                    this.RaisePropertyChanged("Diagnosis3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Diagnosis4 {
            get {
                return this.Diagnosis4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Diagnosis4Field, value) != true)) {
                    this.Diagnosis4Field = value;
                    this.RaisePropertyChanged("Diagnosis4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Diagnosis5 {
            get {
                return this.Diagnosis5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Diagnosis5Field, value) != true)) {
                    this.Diagnosis5Field = value;
                    this.RaisePropertyChanged("Diagnosis5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Diagnosis6 {
            get {
                return this.Diagnosis6Field;
            }
            set {
                if ((object.ReferenceEquals(this.Diagnosis6Field, value) != true)) {
                    this.Diagnosis6Field = value;
                    this.RaisePropertyChanged("Diagnosis6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Diagnosis7 {
            get {
                return this.Diagnosis7Field;
            }
            set {
                if ((object.ReferenceEquals(this.Diagnosis7Field, value) != true)) {
                    this.Diagnosis7Field = value;
                    this.RaisePropertyChanged("Diagnosis7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Diagnosis8 {
            get {
                return this.Diagnosis8Field;
            }
            set {
                if ((object.ReferenceEquals(this.Diagnosis8Field, value) != true)) {
                    this.Diagnosis8Field = value;
                    this.RaisePropertyChanged("Diagnosis8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Diagnosis9 {
            get {
                return this.Diagnosis9Field;
            }
            set {
                if ((object.ReferenceEquals(this.Diagnosis9Field, value) != true)) {
                    this.Diagnosis9Field = value;
                    this.RaisePropertyChanged("Diagnosis9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DiagnosisA {
            get {
                return this.DiagnosisAField;
            }
            set {
                if ((object.ReferenceEquals(this.DiagnosisAField, value) != true)) {
                    this.DiagnosisAField = value;
                    this.RaisePropertyChanged("DiagnosisA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DiagnosisB {
            get {
                return this.DiagnosisBField;
            }
            set {
                if ((object.ReferenceEquals(this.DiagnosisBField, value) != true)) {
                    this.DiagnosisBField = value;
                    this.RaisePropertyChanged("DiagnosisB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DiagnosisC {
            get {
                return this.DiagnosisCField;
            }
            set {
                if ((object.ReferenceEquals(this.DiagnosisCField, value) != true)) {
                    this.DiagnosisCField = value;
                    this.RaisePropertyChanged("DiagnosisC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DiagnosisD {
            get {
                return this.DiagnosisDField;
            }
            set {
                if ((object.ReferenceEquals(this.DiagnosisDField, value) != true)) {
                    this.DiagnosisDField = value;
                    this.RaisePropertyChanged("DiagnosisD");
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
        public System.Nullable<bool> EPSDT_24h {
            get {
                return this.EPSDT_24hField;
            }
            set {
                if ((this.EPSDT_24hField.Equals(value) != true)) {
                    this.EPSDT_24hField = value;
                    this.RaisePropertyChanged("EPSDT_24h");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GrpNo_33_qual {
            get {
                return this.GrpNo_33_qualField;
            }
            set {
                if ((object.ReferenceEquals(this.GrpNo_33_qualField, value) != true)) {
                    this.GrpNo_33_qualField = value;
                    this.RaisePropertyChanged("GrpNo_33_qual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GrrpNo_33 {
            get {
                return this.GrrpNo_33Field;
            }
            set {
                if ((object.ReferenceEquals(this.GrrpNo_33Field, value) != true)) {
                    this.GrrpNo_33Field = value;
                    this.RaisePropertyChanged("GrrpNo_33");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HcfaID {
            get {
                return this.HcfaIDField;
            }
            set {
                if ((this.HcfaIDField.Equals(value) != true)) {
                    this.HcfaIDField = value;
                    this.RaisePropertyChanged("HcfaID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HospitalizedFrom_18 {
            get {
                return this.HospitalizedFrom_18Field;
            }
            set {
                if ((this.HospitalizedFrom_18Field.Equals(value) != true)) {
                    this.HospitalizedFrom_18Field = value;
                    this.RaisePropertyChanged("HospitalizedFrom_18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HospitalizedThru_18 {
            get {
                return this.HospitalizedThru_18Field;
            }
            set {
                if ((this.HospitalizedThru_18Field.Equals(value) != true)) {
                    this.HospitalizedThru_18Field = value;
                    this.RaisePropertyChanged("HospitalizedThru_18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> InsuranceType_1 {
            get {
                return this.InsuranceType_1Field;
            }
            set {
                if ((this.InsuranceType_1Field.Equals(value) != true)) {
                    this.InsuranceType_1Field = value;
                    this.RaisePropertyChanged("InsuranceType_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredAddress_7 {
            get {
                return this.InsuredAddress_7Field;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredAddress_7Field, value) != true)) {
                    this.InsuredAddress_7Field = value;
                    this.RaisePropertyChanged("InsuredAddress_7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredCity_7 {
            get {
                return this.InsuredCity_7Field;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredCity_7Field, value) != true)) {
                    this.InsuredCity_7Field = value;
                    this.RaisePropertyChanged("InsuredCity_7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InsuredDOB_11a {
            get {
                return this.InsuredDOB_11aField;
            }
            set {
                if ((this.InsuredDOB_11aField.Equals(value) != true)) {
                    this.InsuredDOB_11aField = value;
                    this.RaisePropertyChanged("InsuredDOB_11a");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredEmployerName_11b {
            get {
                return this.InsuredEmployerName_11bField;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredEmployerName_11bField, value) != true)) {
                    this.InsuredEmployerName_11bField = value;
                    this.RaisePropertyChanged("InsuredEmployerName_11b");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredFirstName_4 {
            get {
                return this.InsuredFirstName_4Field;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredFirstName_4Field, value) != true)) {
                    this.InsuredFirstName_4Field = value;
                    this.RaisePropertyChanged("InsuredFirstName_4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredGroupNo_11 {
            get {
                return this.InsuredGroupNo_11Field;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredGroupNo_11Field, value) != true)) {
                    this.InsuredGroupNo_11Field = value;
                    this.RaisePropertyChanged("InsuredGroupNo_11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredIdNo_1a {
            get {
                return this.InsuredIdNo_1aField;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredIdNo_1aField, value) != true)) {
                    this.InsuredIdNo_1aField = value;
                    this.RaisePropertyChanged("InsuredIdNo_1a");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredLastName_4 {
            get {
                return this.InsuredLastName_4Field;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredLastName_4Field, value) != true)) {
                    this.InsuredLastName_4Field = value;
                    this.RaisePropertyChanged("InsuredLastName_4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredMiddleName_4 {
            get {
                return this.InsuredMiddleName_4Field;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredMiddleName_4Field, value) != true)) {
                    this.InsuredMiddleName_4Field = value;
                    this.RaisePropertyChanged("InsuredMiddleName_4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredName_4 {
            get {
                return this.InsuredName_4Field;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredName_4Field, value) != true)) {
                    this.InsuredName_4Field = value;
                    this.RaisePropertyChanged("InsuredName_4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> InsuredOtherHealthPlan_11d {
            get {
                return this.InsuredOtherHealthPlan_11dField;
            }
            set {
                if ((this.InsuredOtherHealthPlan_11dField.Equals(value) != true)) {
                    this.InsuredOtherHealthPlan_11dField = value;
                    this.RaisePropertyChanged("InsuredOtherHealthPlan_11d");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredPhoneNo_7 {
            get {
                return this.InsuredPhoneNo_7Field;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredPhoneNo_7Field, value) != true)) {
                    this.InsuredPhoneNo_7Field = value;
                    this.RaisePropertyChanged("InsuredPhoneNo_7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredPlanName_11c {
            get {
                return this.InsuredPlanName_11cField;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredPlanName_11cField, value) != true)) {
                    this.InsuredPlanName_11cField = value;
                    this.RaisePropertyChanged("InsuredPlanName_11c");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> InsuredSex_11a {
            get {
                return this.InsuredSex_11aField;
            }
            set {
                if ((this.InsuredSex_11aField.Equals(value) != true)) {
                    this.InsuredSex_11aField = value;
                    this.RaisePropertyChanged("InsuredSex_11a");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> InsuredSigOnFile_13 {
            get {
                return this.InsuredSigOnFile_13Field;
            }
            set {
                if ((this.InsuredSigOnFile_13Field.Equals(value) != true)) {
                    this.InsuredSigOnFile_13Field = value;
                    this.RaisePropertyChanged("InsuredSigOnFile_13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredState_7 {
            get {
                return this.InsuredState_7Field;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredState_7Field, value) != true)) {
                    this.InsuredState_7Field = value;
                    this.RaisePropertyChanged("InsuredState_7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsuredZip_7 {
            get {
                return this.InsuredZip_7Field;
            }
            set {
                if ((object.ReferenceEquals(this.InsuredZip_7Field, value) != true)) {
                    this.InsuredZip_7Field = value;
                    this.RaisePropertyChanged("InsuredZip_7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MedicaidResubmissionCode_22 {
            get {
                return this.MedicaidResubmissionCode_22Field;
            }
            set {
                if ((object.ReferenceEquals(this.MedicaidResubmissionCode_22Field, value) != true)) {
                    this.MedicaidResubmissionCode_22Field = value;
                    this.RaisePropertyChanged("MedicaidResubmissionCode_22");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NpiNo_32a {
            get {
                return this.NpiNo_32aField;
            }
            set {
                if ((object.ReferenceEquals(this.NpiNo_32aField, value) != true)) {
                    this.NpiNo_32aField = value;
                    this.RaisePropertyChanged("NpiNo_32a");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NpiNumber_24j {
            get {
                return this.NpiNumber_24jField;
            }
            set {
                if ((object.ReferenceEquals(this.NpiNumber_24jField, value) != true)) {
                    this.NpiNumber_24jField = value;
                    this.RaisePropertyChanged("NpiNumber_24j");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalReferenceNum_22 {
            get {
                return this.OriginalReferenceNum_22Field;
            }
            set {
                if ((object.ReferenceEquals(this.OriginalReferenceNum_22Field, value) != true)) {
                    this.OriginalReferenceNum_22Field = value;
                    this.RaisePropertyChanged("OriginalReferenceNum_22");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherClaim11b_Description {
            get {
                return this.OtherClaim11b_DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherClaim11b_DescriptionField, value) != true)) {
                    this.OtherClaim11b_DescriptionField = value;
                    this.RaisePropertyChanged("OtherClaim11b_Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherClaim11b_Qual {
            get {
                return this.OtherClaim11b_QualField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherClaim11b_QualField, value) != true)) {
                    this.OtherClaim11b_QualField = value;
                    this.RaisePropertyChanged("OtherClaim11b_Qual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OtherDOB_9b {
            get {
                return this.OtherDOB_9bField;
            }
            set {
                if ((this.OtherDOB_9bField.Equals(value) != true)) {
                    this.OtherDOB_9bField = value;
                    this.RaisePropertyChanged("OtherDOB_9b");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherDate15_Qual {
            get {
                return this.OtherDate15_QualField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherDate15_QualField, value) != true)) {
                    this.OtherDate15_QualField = value;
                    this.RaisePropertyChanged("OtherDate15_Qual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherEmployerName {
            get {
                return this.OtherEmployerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherEmployerNameField, value) != true)) {
                    this.OtherEmployerNameField = value;
                    this.RaisePropertyChanged("OtherEmployerName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherID32b {
            get {
                return this.OtherID32bField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherID32bField, value) != true)) {
                    this.OtherID32bField = value;
                    this.RaisePropertyChanged("OtherID32b");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherIdQualifier32b {
            get {
                return this.OtherIdQualifier32bField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherIdQualifier32bField, value) != true)) {
                    this.OtherIdQualifier32bField = value;
                    this.RaisePropertyChanged("OtherIdQualifier32b");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherInsuredFirstName_9 {
            get {
                return this.OtherInsuredFirstName_9Field;
            }
            set {
                if ((object.ReferenceEquals(this.OtherInsuredFirstName_9Field, value) != true)) {
                    this.OtherInsuredFirstName_9Field = value;
                    this.RaisePropertyChanged("OtherInsuredFirstName_9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherInsuredLastName_9 {
            get {
                return this.OtherInsuredLastName_9Field;
            }
            set {
                if ((object.ReferenceEquals(this.OtherInsuredLastName_9Field, value) != true)) {
                    this.OtherInsuredLastName_9Field = value;
                    this.RaisePropertyChanged("OtherInsuredLastName_9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherInsuredMiddleName_9 {
            get {
                return this.OtherInsuredMiddleName_9Field;
            }
            set {
                if ((object.ReferenceEquals(this.OtherInsuredMiddleName_9Field, value) != true)) {
                    this.OtherInsuredMiddleName_9Field = value;
                    this.RaisePropertyChanged("OtherInsuredMiddleName_9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherInsuredName_9 {
            get {
                return this.OtherInsuredName_9Field;
            }
            set {
                if ((object.ReferenceEquals(this.OtherInsuredName_9Field, value) != true)) {
                    this.OtherInsuredName_9Field = value;
                    this.RaisePropertyChanged("OtherInsuredName_9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherPlanName_9d {
            get {
                return this.OtherPlanName_9dField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherPlanName_9dField, value) != true)) {
                    this.OtherPlanName_9dField = value;
                    this.RaisePropertyChanged("OtherPlanName_9d");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherPolicyNo_9a {
            get {
                return this.OtherPolicyNo_9aField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherPolicyNo_9aField, value) != true)) {
                    this.OtherPolicyNo_9aField = value;
                    this.RaisePropertyChanged("OtherPolicyNo_9a");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> OtherSex_9b {
            get {
                return this.OtherSex_9bField;
            }
            set {
                if ((this.OtherSex_9bField.Equals(value) != true)) {
                    this.OtherSex_9bField = value;
                    this.RaisePropertyChanged("OtherSex_9b");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OutsideLabCharges_20 {
            get {
                return this.OutsideLabCharges_20Field;
            }
            set {
                if ((this.OutsideLabCharges_20Field.Equals(value) != true)) {
                    this.OutsideLabCharges_20Field = value;
                    this.RaisePropertyChanged("OutsideLabCharges_20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> OutsideLab_20 {
            get {
                return this.OutsideLab_20Field;
            }
            set {
                if ((this.OutsideLab_20Field.Equals(value) != true)) {
                    this.OutsideLab_20Field = value;
                    this.RaisePropertyChanged("OutsideLab_20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PIN33 {
            get {
                return this.PIN33Field;
            }
            set {
                if ((object.ReferenceEquals(this.PIN33Field, value) != true)) {
                    this.PIN33Field = value;
                    this.RaisePropertyChanged("PIN33");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string POS_24b {
            get {
                return this.POS_24bField;
            }
            set {
                if ((object.ReferenceEquals(this.POS_24bField, value) != true)) {
                    this.POS_24bField = value;
                    this.RaisePropertyChanged("POS_24b");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> PatientEmploymentStatus_8 {
            get {
                return this.PatientEmploymentStatus_8Field;
            }
            set {
                if ((this.PatientEmploymentStatus_8Field.Equals(value) != true)) {
                    this.PatientEmploymentStatus_8Field = value;
                    this.RaisePropertyChanged("PatientEmploymentStatus_8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> PatientMarriedStatus_8 {
            get {
                return this.PatientMarriedStatus_8Field;
            }
            set {
                if ((this.PatientMarriedStatus_8Field.Equals(value) != true)) {
                    this.PatientMarriedStatus_8Field = value;
                    this.RaisePropertyChanged("PatientMarriedStatus_8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> PatientRel_6 {
            get {
                return this.PatientRel_6Field;
            }
            set {
                if ((this.PatientRel_6Field.Equals(value) != true)) {
                    this.PatientRel_6Field = value;
                    this.RaisePropertyChanged("PatientRel_6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PatientSigOnFile_12 {
            get {
                return this.PatientSigOnFile_12Field;
            }
            set {
                if ((this.PatientSigOnFile_12Field.Equals(value) != true)) {
                    this.PatientSigOnFile_12Field = value;
                    this.RaisePropertyChanged("PatientSigOnFile_12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientsAcctNo {
            get {
                return this.PatientsAcctNoField;
            }
            set {
                if ((object.ReferenceEquals(this.PatientsAcctNoField, value) != true)) {
                    this.PatientsAcctNoField = value;
                    this.RaisePropertyChanged("PatientsAcctNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone33 {
            get {
                return this.Phone33Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone33Field, value) != true)) {
                    this.Phone33Field = value;
                    this.RaisePropertyChanged("Phone33");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhysicianSign_31 {
            get {
                return this.PhysicianSign_31Field;
            }
            set {
                if ((object.ReferenceEquals(this.PhysicianSign_31Field, value) != true)) {
                    this.PhysicianSign_31Field = value;
                    this.RaisePropertyChanged("PhysicianSign_31");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhysicianSupplierName_33 {
            get {
                return this.PhysicianSupplierName_33Field;
            }
            set {
                if ((object.ReferenceEquals(this.PhysicianSupplierName_33Field, value) != true)) {
                    this.PhysicianSupplierName_33Field = value;
                    this.RaisePropertyChanged("PhysicianSupplierName_33");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PinNo_33 {
            get {
                return this.PinNo_33Field;
            }
            set {
                if ((object.ReferenceEquals(this.PinNo_33Field, value) != true)) {
                    this.PinNo_33Field = value;
                    this.RaisePropertyChanged("PinNo_33");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PriorAuthNumber_23 {
            get {
                return this.PriorAuthNumber_23Field;
            }
            set {
                if ((object.ReferenceEquals(this.PriorAuthNumber_23Field, value) != true)) {
                    this.PriorAuthNumber_23Field = value;
                    this.RaisePropertyChanged("PriorAuthNumber_23");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProviderNo24j_Type {
            get {
                return this.ProviderNo24j_TypeField;
            }
            set {
                if ((this.ProviderNo24j_TypeField.Equals(value) != true)) {
                    this.ProviderNo24j_TypeField = value;
                    this.RaisePropertyChanged("ProviderNo24j_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferringPhysician17_Qual {
            get {
                return this.ReferringPhysician17_QualField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferringPhysician17_QualField, value) != true)) {
                    this.ReferringPhysician17_QualField = value;
                    this.RaisePropertyChanged("ReferringPhysician17_Qual");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferringPhysicianID_17a {
            get {
                return this.ReferringPhysicianID_17aField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferringPhysicianID_17aField, value) != true)) {
                    this.ReferringPhysicianID_17aField = value;
                    this.RaisePropertyChanged("ReferringPhysicianID_17a");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferringPhysicianID_17aQualifier {
            get {
                return this.ReferringPhysicianID_17aQualifierField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferringPhysicianID_17aQualifierField, value) != true)) {
                    this.ReferringPhysicianID_17aQualifierField = value;
                    this.RaisePropertyChanged("ReferringPhysicianID_17aQualifier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferringPhysicianNPI_17b {
            get {
                return this.ReferringPhysicianNPI_17bField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferringPhysicianNPI_17bField, value) != true)) {
                    this.ReferringPhysicianNPI_17bField = value;
                    this.RaisePropertyChanged("ReferringPhysicianNPI_17b");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferringPhysician_17 {
            get {
                return this.ReferringPhysician_17Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReferringPhysician_17Field, value) != true)) {
                    this.ReferringPhysician_17Field = value;
                    this.RaisePropertyChanged("ReferringPhysician_17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> RelatedToAuto_10 {
            get {
                return this.RelatedToAuto_10Field;
            }
            set {
                if ((this.RelatedToAuto_10Field.Equals(value) != true)) {
                    this.RelatedToAuto_10Field = value;
                    this.RaisePropertyChanged("RelatedToAuto_10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> RelatedToEmployment_10 {
            get {
                return this.RelatedToEmployment_10Field;
            }
            set {
                if ((this.RelatedToEmployment_10Field.Equals(value) != true)) {
                    this.RelatedToEmployment_10Field = value;
                    this.RaisePropertyChanged("RelatedToEmployment_10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> RelatedToOther_10 {
            get {
                return this.RelatedToOther_10Field;
            }
            set {
                if ((this.RelatedToOther_10Field.Equals(value) != true)) {
                    this.RelatedToOther_10Field = value;
                    this.RaisePropertyChanged("RelatedToOther_10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RelatedToState_10 {
            get {
                return this.RelatedToState_10Field;
            }
            set {
                if ((object.ReferenceEquals(this.RelatedToState_10Field, value) != true)) {
                    this.RelatedToState_10Field = value;
                    this.RaisePropertyChanged("RelatedToState_10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RenderingProviderIdQualifier24i {
            get {
                return this.RenderingProviderIdQualifier24iField;
            }
            set {
                if ((object.ReferenceEquals(this.RenderingProviderIdQualifier24iField, value) != true)) {
                    this.RenderingProviderIdQualifier24iField = value;
                    this.RaisePropertyChanged("RenderingProviderIdQualifier24i");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservedForLocalUse_19 {
            get {
                return this.ReservedForLocalUse_19Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReservedForLocalUse_19Field, value) != true)) {
                    this.ReservedForLocalUse_19Field = value;
                    this.RaisePropertyChanged("ReservedForLocalUse_19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservedLocalUse_10d {
            get {
                return this.ReservedLocalUse_10dField;
            }
            set {
                if ((object.ReferenceEquals(this.ReservedLocalUse_10dField, value) != true)) {
                    this.ReservedLocalUse_10dField = value;
                    this.RaisePropertyChanged("ReservedLocalUse_10d");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservedLocalUse_24 {
            get {
                return this.ReservedLocalUse_24Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReservedLocalUse_24Field, value) != true)) {
                    this.ReservedLocalUse_24Field = value;
                    this.RaisePropertyChanged("ReservedLocalUse_24");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServicesRenderedAddresss {
            get {
                return this.ServicesRenderedAddresssField;
            }
            set {
                if ((object.ReferenceEquals(this.ServicesRenderedAddresssField, value) != true)) {
                    this.ServicesRenderedAddresssField = value;
                    this.RaisePropertyChanged("ServicesRenderedAddresss");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SimilarIllnessDate_15 {
            get {
                return this.SimilarIllnessDate_15Field;
            }
            set {
                if ((this.SimilarIllnessDate_15Field.Equals(value) != true)) {
                    this.SimilarIllnessDate_15Field = value;
                    this.RaisePropertyChanged("SimilarIllnessDate_15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UnableToWorkFrom_16 {
            get {
                return this.UnableToWorkFrom_16Field;
            }
            set {
                if ((this.UnableToWorkFrom_16Field.Equals(value) != true)) {
                    this.UnableToWorkFrom_16Field = value;
                    this.RaisePropertyChanged("UnableToWorkFrom_16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UnableToWorkThru_16 {
            get {
                return this.UnableToWorkThru_16Field;
            }
            set {
                if ((this.UnableToWorkThru_16Field.Equals(value) != true)) {
                    this.UnableToWorkThru_16Field = value;
                    this.RaisePropertyChanged("UnableToWorkThru_16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosisIcd10A {
            get {
                return this.diagnosisIcd10AField;
            }
            set {
                if ((object.ReferenceEquals(this.diagnosisIcd10AField, value) != true)) {
                    this.diagnosisIcd10AField = value;
                    this.RaisePropertyChanged("diagnosisIcd10A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosisIcd10B {
            get {
                return this.diagnosisIcd10BField;
            }
            set {
                if ((object.ReferenceEquals(this.diagnosisIcd10BField, value) != true)) {
                    this.diagnosisIcd10BField = value;
                    this.RaisePropertyChanged("diagnosisIcd10B");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosisIcd10C {
            get {
                return this.diagnosisIcd10CField;
            }
            set {
                if ((object.ReferenceEquals(this.diagnosisIcd10CField, value) != true)) {
                    this.diagnosisIcd10CField = value;
                    this.RaisePropertyChanged("diagnosisIcd10C");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosisIcd10D {
            get {
                return this.diagnosisIcd10DField;
            }
            set {
                if ((object.ReferenceEquals(this.diagnosisIcd10DField, value) != true)) {
                    this.diagnosisIcd10DField = value;
                    this.RaisePropertyChanged("diagnosisIcd10D");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosisIcd10E {
            get {
                return this.diagnosisIcd10EField;
            }
            set {
                if ((object.ReferenceEquals(this.diagnosisIcd10EField, value) != true)) {
                    this.diagnosisIcd10EField = value;
                    this.RaisePropertyChanged("diagnosisIcd10E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosisIcd10F {
            get {
                return this.diagnosisIcd10FField;
            }
            set {
                if ((object.ReferenceEquals(this.diagnosisIcd10FField, value) != true)) {
                    this.diagnosisIcd10FField = value;
                    this.RaisePropertyChanged("diagnosisIcd10F");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosisIcd10G {
            get {
                return this.diagnosisIcd10GField;
            }
            set {
                if ((object.ReferenceEquals(this.diagnosisIcd10GField, value) != true)) {
                    this.diagnosisIcd10GField = value;
                    this.RaisePropertyChanged("diagnosisIcd10G");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosisIcd10H {
            get {
                return this.diagnosisIcd10HField;
            }
            set {
                if ((object.ReferenceEquals(this.diagnosisIcd10HField, value) != true)) {
                    this.diagnosisIcd10HField = value;
                    this.RaisePropertyChanged("diagnosisIcd10H");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosisIcd10I {
            get {
                return this.diagnosisIcd10IField;
            }
            set {
                if ((object.ReferenceEquals(this.diagnosisIcd10IField, value) != true)) {
                    this.diagnosisIcd10IField = value;
                    this.RaisePropertyChanged("diagnosisIcd10I");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosisIcd10J {
            get {
                return this.diagnosisIcd10JField;
            }
            set {
                if ((object.ReferenceEquals(this.diagnosisIcd10JField, value) != true)) {
                    this.diagnosisIcd10JField = value;
                    this.RaisePropertyChanged("diagnosisIcd10J");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosisIcd10K {
            get {
                return this.diagnosisIcd10KField;
            }
            set {
                if ((object.ReferenceEquals(this.diagnosisIcd10KField, value) != true)) {
                    this.diagnosisIcd10KField = value;
                    this.RaisePropertyChanged("diagnosisIcd10K");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string diagnosisIcd10L {
            get {
                return this.diagnosisIcd10LField;
            }
            set {
                if ((object.ReferenceEquals(this.diagnosisIcd10LField, value) != true)) {
                    this.diagnosisIcd10LField = value;
                    this.RaisePropertyChanged("diagnosisIcd10L");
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
