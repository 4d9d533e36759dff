#pragma warning disable 1591

namespace DorvaVan.Biz.QBImportService {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QBImportRequest", Namespace="homecare.com")]
    public class QBImportRequest : DorvaVan.Common.QBErrorLogService.RequestBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EEPayrollItemDto caregiverPayrollItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserClassDto classField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientTypeDto clientTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ClientDto[] clientsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBImportCriteria criteriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmployeeDto employeeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PayrollItemDto payRollItemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PayorListDto payorListDtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SelectPayrollItemsDto payrollItemsDtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QBImportItemDto[] qBItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ServicesDto serviceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UpdatePayrollItemsResultDto updateDtoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isQBOEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EEPayrollItemDto CaregiverPayrollItem {
            get {
                return this.caregiverPayrollItemField;
            }
            set {
                this.caregiverPayrollItemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserClassDto Class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientTypeDto ClientType {
            get {
                return this.clientTypeField;
            }
            set {
                this.clientTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClientDto[] Clients {
            get {
                return this.clientsField;
            }
            set {
                this.clientsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBImportCriteria Criteria {
            get {
                return this.criteriaField;
            }
            set {
                this.criteriaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmployeeDto Employee {
            get {
                return this.employeeField;
            }
            set {
                this.employeeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PayrollItemDto PayRollItem {
            get {
                return this.payRollItemField;
            }
            set {
                this.payRollItemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PayorListDto PayorListDto {
            get {
                return this.payorListDtoField;
            }
            set {
                this.payorListDtoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SelectPayrollItemsDto PayrollItemsDto {
            get {
                return this.payrollItemsDtoField;
            }
            set {
                this.payrollItemsDtoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QBImportItemDto[] QBItems {
            get {
                return this.qBItemsField;
            }
            set {
                this.qBItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServicesDto Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UpdatePayrollItemsResultDto UpdateDto {
            get {
                return this.updateDtoField;
            }
            set {
                this.updateDtoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isQBOE {
            get {
                return this.isQBOEField;
            }
            set {
                this.isQBOEField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EEPayrollItemDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjec" +
        "ts")]
    public class EEPayrollItemDto : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> createdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string createdByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool defaultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool inactiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isAddNewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string itemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> lastUpdatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oldItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> rateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string socialSecNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string updatedByField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Created {
            get {
                return this.createdField;
            }
            set {
                if ((this.createdField.Equals(value) != true)) {
                    this.createdField = value;
                    this.RaisePropertyChanged("Created");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                if ((object.ReferenceEquals(this.createdByField, value) != true)) {
                    this.createdByField = value;
                    this.RaisePropertyChanged("CreatedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Default {
            get {
                return this.defaultField;
            }
            set {
                if ((this.defaultField.Equals(value) != true)) {
                    this.defaultField = value;
                    this.RaisePropertyChanged("Default");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Inactive {
            get {
                return this.inactiveField;
            }
            set {
                if ((this.inactiveField.Equals(value) != true)) {
                    this.inactiveField = value;
                    this.RaisePropertyChanged("Inactive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAddNew {
            get {
                return this.isAddNewField;
            }
            set {
                if ((this.isAddNewField.Equals(value) != true)) {
                    this.isAddNewField = value;
                    this.RaisePropertyChanged("IsAddNew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.itemNameField, value) != true)) {
                    this.itemNameField = value;
                    this.RaisePropertyChanged("ItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdated {
            get {
                return this.lastUpdatedField;
            }
            set {
                if ((this.lastUpdatedField.Equals(value) != true)) {
                    this.lastUpdatedField = value;
                    this.RaisePropertyChanged("LastUpdated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OldItemName {
            get {
                return this.oldItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.oldItemNameField, value) != true)) {
                    this.oldItemNameField = value;
                    this.RaisePropertyChanged("OldItemName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rate {
            get {
                return this.rateField;
            }
            set {
                if ((this.rateField.Equals(value) != true)) {
                    this.rateField = value;
                    this.RaisePropertyChanged("Rate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SocialSecNum {
            get {
                return this.socialSecNumField;
            }
            set {
                if ((object.ReferenceEquals(this.socialSecNumField, value) != true)) {
                    this.socialSecNumField = value;
                    this.RaisePropertyChanged("SocialSecNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UpdatedBy {
            get {
                return this.updatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.updatedByField, value) != true)) {
                    this.updatedByField = value;
                    this.RaisePropertyChanged("UpdatedBy");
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

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserClassDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjec" +
        "ts")]
    public class UserClassDto : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isAddNewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string oldClassNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string classListIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string classNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> createdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string createdByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> lastUpdatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string updatedByField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAddNew {
            get {
                return this.isAddNewField;
            }
            set {
                if ((this.isAddNewField.Equals(value) != true)) {
                    this.isAddNewField = value;
                    this.RaisePropertyChanged("IsAddNew");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OldClassName {
            get {
                return this.oldClassNameField;
            }
            set {
                if ((object.ReferenceEquals(this.oldClassNameField, value) != true)) {
                    this.oldClassNameField = value;
                    this.RaisePropertyChanged("OldClassName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string classListId {
            get {
                return this.classListIdField;
            }
            set {
                if ((object.ReferenceEquals(this.classListIdField, value) != true)) {
                    this.classListIdField = value;
                    this.RaisePropertyChanged("classListId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string className {
            get {
                return this.classNameField;
            }
            set {
                if ((object.ReferenceEquals(this.classNameField, value) != true)) {
                    this.classNameField = value;
                    this.RaisePropertyChanged("className");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> created {
            get {
                return this.createdField;
            }
            set {
                if ((this.createdField.Equals(value) != true)) {
                    this.createdField = value;
                    this.RaisePropertyChanged("created");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string createdBy {
            get {
                return this.createdByField;
            }
            set {
                if ((object.ReferenceEquals(this.createdByField, value) != true)) {
                    this.createdByField = value;
                    this.RaisePropertyChanged("createdBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> lastUpdated {
            get {
                return this.lastUpdatedField;
            }
            set {
                if ((this.lastUpdatedField.Equals(value) != true)) {
                    this.lastUpdatedField = value;
                    this.RaisePropertyChanged("lastUpdated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string updatedBy {
            get {
                return this.updatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.updatedByField, value) != true)) {
                    this.updatedByField = value;
                    this.RaisePropertyChanged("updatedBy");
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

#pragma warning restore 1591
