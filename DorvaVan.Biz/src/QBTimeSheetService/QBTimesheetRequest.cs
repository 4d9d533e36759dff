using System;
using System.Runtime.Serialization;
using DorvaVan.Common.QBErrorLogService;

namespace DorvaVan.Biz.QBTimeSheetService
{
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "QBTimesheetRequest", Namespace = "homecare.com")]
    public class QBTimesheetRequest : RequestBase
    {
        [OptionalField]
        private bool AllTimecardsField;

        [OptionalField]
        private string CGClassField;

        [OptionalField]
        private ServicesDto[] ChangedServicesField;

        [OptionalField]
        private string ClassIDField;

        [OptionalField]
        private string ClassListIdField;

        [OptionalField]
        private string ClassNameField;

        [OptionalField]
        private int[] ClientIDsField;

        [OptionalField]
        private int ClientTypeField;

        [OptionalField]
        private decimal CostField;

        [OptionalField]
        private long DateSpanField;

        [OptionalField]
        private string EmployeeSSNField;

        [OptionalField]
        private System.DateTime EndDateField;

        [OptionalField]
        private string ExpenseIDsField;

        [OptionalField]
        private bool IndependentContractorField;

        [OptionalField]
        private bool IndividualTimecardsField;

        [OptionalField]
        private bool IsICField;

        [OptionalField]
        private bool IsSecondPhaseAuditForEmployeesField;

        [OptionalField]
        private string LocationIDField;

        [OptionalField]
        private bool MarkTimesheetAsTransferredField;

        [OptionalField]
        private bool PayAllCaregiversField;

        [OptionalField]
        private int[] PayperiodIDsField;

        [OptionalField]
        private string PayrollItemField;

        [OptionalField]
        private QBTsheetXferErrorDto[] QBTsheetErrorListField;

        [OptionalField]
        private bool ReceivedTSField;

        [OptionalField]
        private string[] SSnsField;

        [OptionalField]
        private int[] SelectedIDsField;

        [OptionalField]
        private QBSelectedTsDetailDto[] SelectedTimesheetsField;

        [OptionalField]
        private string SocialSecurityNumberField;

        [OptionalField]
        private System.DateTime StartDateField;

        [OptionalField]
        private string TimeSheedIdsField;

        [OptionalField]
        private int[] TimesheetIDsField;

        [OptionalField]
        private TmpQBTsAuditClassDto[] TmpAuditClassesField;

        [OptionalField]
        private TmpQbTsAuditClientDto[] TmpAuditClientsField;

        [OptionalField]
        private TmpQbTsAuditEEDto[] TmpAuditCragiversField;

        [OptionalField]
        private TmpQbTsAuditServiceItemDto[] TmpAuditServiceItemHolidaysField;

        [OptionalField]
        private TmpQbTsAuditServiceItemDto[] TmpAuditServiceItemsField;

        [OptionalField]
        private bool UnpaidTimecardsField;

        [OptionalField]
        private bool UseClassesField;

        [OptionalField]
        private bool isQBOEField;

        [OptionalField]
        private int payorIDField;

        [DataMember]
        public bool AllTimecards
        {
            get
            {
                return this.AllTimecardsField;
            }
            set
            {
                this.AllTimecardsField = value;
            }
        }

        [DataMember]
        public string CGClass
        {
            get
            {
                return this.CGClassField;
            }
            set
            {
                this.CGClassField = value;
            }
        }

        [DataMember]
        public ServicesDto[] ChangedServices
        {
            get
            {
                return this.ChangedServicesField;
            }
            set
            {
                this.ChangedServicesField = value;
            }
        }
       
        [DataMember]
        public string ClassID
        {
            get
            {
                return this.ClassIDField;
            }
            set
            {
                this.ClassIDField = value;
            }
        }

        [DataMember]
        public string ClassListId
        {
            get
            {
                return this.ClassListIdField;
            }
            set
            {
                this.ClassListIdField = value;
            }
        }

        [DataMember]
        public string ClassName
        {
            get
            {
                return this.ClassNameField;
            }
            set
            {
                this.ClassNameField = value;
            }
        }

        [DataMember]
        public int[] ClientIDs
        {
            get
            {
                return this.ClientIDsField;
            }
            set
            {
                this.ClientIDsField = value;
            }
        }

        [DataMember]
        public int ClientType
        {
            get
            {
                return this.ClientTypeField;
            }
            set
            {
                this.ClientTypeField = value;
            }
        }

        [DataMember]
        public decimal Cost
        {
            get
            {
                return this.CostField;
            }
            set
            {
                this.CostField = value;
            }
        }

        [DataMember]
        public long DateSpan
        {
            get
            {
                return this.DateSpanField;
            }
            set
            {
                this.DateSpanField = value;
            }
        }

        [DataMember]
        public string EmployeeSSN
        {
            get
            {
                return this.EmployeeSSNField;
            }
            set
            {
                this.EmployeeSSNField = value;
            }
        }

        [DataMember]
        public System.DateTime EndDate
        {
            get
            {
                return this.EndDateField;
            }
            set
            {
                this.EndDateField = value;
            }
        }

        [DataMember]
        public string ExpenseIDs
        {
            get
            {
                return this.ExpenseIDsField;
            }
            set
            {
                this.ExpenseIDsField = value;
            }
        }

        [DataMember]
        public bool IndependentContractor
        {
            get
            {
                return this.IndependentContractorField;
            }
            set
            {
                this.IndependentContractorField = value;
            }
        }

        [DataMember]
        public bool IndividualTimecards
        {
            get
            {
                return this.IndividualTimecardsField;
            }
            set
            {
                this.IndividualTimecardsField = value;
            }
        }

        [DataMember]
        public bool IsIC
        {
            get
            {
                return this.IsICField;
            }
            set
            {
                this.IsICField = value;
            }
        }

        [DataMember]
        public bool IsSecondPhaseAuditForEmployees
        {
            get
            {
                return this.IsSecondPhaseAuditForEmployeesField;
            }
            set
            {
                this.IsSecondPhaseAuditForEmployeesField = value;
            }
        }

        [DataMember]
        public string LocationID
        {
            get
            {
                return this.LocationIDField;
            }
            set
            {
                this.LocationIDField = value;
            }
        }

        [DataMember]
        public bool MarkTimesheetAsTransferred
        {
            get
            {
                return this.MarkTimesheetAsTransferredField;
            }
            set
            {
                this.MarkTimesheetAsTransferredField = value;
            }
        }

        [DataMember]
        public bool PayAllCaregivers
        {
            get
            {
                return this.PayAllCaregiversField;
            }
            set
            {
                this.PayAllCaregiversField = value;
            }
        }

        [DataMember]
        public int[] PayperiodIDs
        {
            get
            {
                return this.PayperiodIDsField;
            }
            set
            {
                this.PayperiodIDsField = value;
            }
        }

        [DataMember]
        public string PayrollItem
        {
            get
            {
                return this.PayrollItemField;
            }
            set
            {
                this.PayrollItemField = value;
            }
        }

        [DataMember]
        public QBTsheetXferErrorDto[] QBTsheetErrorList
        {
            get
            {
                return this.QBTsheetErrorListField;
            }
            set
            {
                this.QBTsheetErrorListField = value;
            }
        }

        [DataMember]
        public bool ReceivedTS
        {
            get
            {
                return this.ReceivedTSField;
            }
            set
            {
                this.ReceivedTSField = value;
            }
        }

        [DataMember]
        public string[] SSns
        {
            get
            {
                return this.SSnsField;
            }
            set
            {
                this.SSnsField = value;
            }
        }

        [DataMember]
        public int[] SelectedIDs
        {
            get
            {
                return this.SelectedIDsField;
            }
            set
            {
                this.SelectedIDsField = value;
            }
        }

        [DataMember]
        public QBSelectedTsDetailDto[] SelectedTimesheets
        {
            get
            {
                return this.SelectedTimesheetsField;
            }
            set
            {
                this.SelectedTimesheetsField = value;
            }
        }
        
        [DataMember]
        public string SocialSecurityNumber
        {
            get
            {
                return this.SocialSecurityNumberField;
            }
            set
            {
                this.SocialSecurityNumberField = value;
            }
        }

        [DataMember]
        public System.DateTime StartDate
        {
            get
            {
                return this.StartDateField;
            }
            set
            {
                this.StartDateField = value;
            }
        }

        [DataMember]
        public string TimeSheedIds
        {
            get
            {
                return this.TimeSheedIdsField;
            }
            set
            {
                this.TimeSheedIdsField = value;
            }
        }

        [DataMember]
        public int[] TimesheetIDs
        {
            get
            {
                return this.TimesheetIDsField;
            }
            set
            {
                this.TimesheetIDsField = value;
            }
        }

        [DataMember]
        public TmpQBTsAuditClassDto[] TmpAuditClasses
        {
            get
            {
                return this.TmpAuditClassesField;
            }
            set
            {
                this.TmpAuditClassesField = value;
            }
        }

        [DataMember]
        public TmpQbTsAuditClientDto[] TmpAuditClients
        {
            get
            {
                return this.TmpAuditClientsField;
            }
            set
            {
                this.TmpAuditClientsField = value;
            }
        }

        [DataMember]
        public TmpQbTsAuditEEDto[] TmpAuditCragivers
        {
            get
            {
                return this.TmpAuditCragiversField;
            }
            set
            {
                this.TmpAuditCragiversField = value;
            }
        }

        [DataMember]
        public TmpQbTsAuditServiceItemDto[] TmpAuditServiceItemHolidays
        {
            get
            {
                return this.TmpAuditServiceItemHolidaysField;
            }
            set
            {
                this.TmpAuditServiceItemHolidaysField = value;
            }
        }

        [DataMember]
        public TmpQbTsAuditServiceItemDto[] TmpAuditServiceItems
        {
            get
            {
                return this.TmpAuditServiceItemsField;
            }
            set
            {
                this.TmpAuditServiceItemsField = value;
            }
        }

        [DataMember]
        public bool UnpaidTimecards
        {
            get
            {
                return this.UnpaidTimecardsField;
            }
            set
            {
                this.UnpaidTimecardsField = value;
            }
        }

        [DataMember]
        public bool UseClasses
        {
            get
            {
                return this.UseClassesField;
            }
            set
            {
                this.UseClassesField = value;
            }
        }

        [DataMember]
        public bool isQBOE
        {
            get
            {
                return this.isQBOEField;
            }
            set
            {
                this.isQBOEField = value;
            }
        }

        [DataMember]
        public int payorID
        {
            get
            {
                return this.payorIDField;
            }
            set
            {
                this.payorIDField = value;
            }
        }
    }
}
