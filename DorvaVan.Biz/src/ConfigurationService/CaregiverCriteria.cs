namespace DorvaVan.Biz.ConfigurationService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CaregiverCriteria", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.Criteria")]
    [System.SerializableAttribute()]
    public class CaregiverCriteria : Criteria {
        
        private SelectCaregiverNotesResultDto CaregiverNotesResultDtoField;
        
        private string DescField;
        
        private int VisitCountField;

        private string ACAStatusk__BackingFieldField;
        
        private CaregiverAttachment CaregiverAttachmentk__BackingFieldField;
        
        private string[] CaregiverIDsk__BackingFieldField;
        
        private bool CheckApplicantk__BackingFieldField;
        
        private string ClassNamek__BackingFieldField;
        
        private string Classk__BackingFieldField;
        
        private string Classificationk__BackingFieldField;
        
        private int ClientIDk__BackingFieldField;
        
        private ColumnFilter[] ColumnFiltersk__BackingFieldField;
        
        private string ConfirmedStatusk__BackingFieldField;
        
        private string CurentSSNsk__BackingFieldField;
        
        private byte DayOfWeekk__BackingFieldField;
        
        private string Descriptionk__BackingFieldField;
        
        private EeSkillDto EeSkillDtok__BackingFieldField;
        
        private string Emailk__BackingFieldField;
        
        private EmployeeDto EmployeeDtok__BackingFieldField;
        
        private string EmployeeNamek__BackingFieldField;
        
        private bool EnableNumberOfVisitk__BackingFieldField;
        
        private System.DateTime EndDatek__BackingFieldField;
        
        private int EndingMonthk__BackingFieldField;
        
        private bool ExcludeCGWithoutHoursk__BackingFieldField;
        
        private string FTERunOptionk__BackingFieldField;
        
        private System.DateTime FromDatek__BackingFieldField;
        
        private bool GroupByk__BackingFieldField;
        
        private bool HasAccessToAllClassesk__BackingFieldField;
        
        private Binary Imagek__BackingFieldField;
        
        private System.DateTime InactiavtedDatek__BackingFieldField;
        
        private bool IncludeInactiveCGk__BackingFieldField;
        
        private InserviceDto InserviceDtok__BackingFieldField;
        
        private bool IsCaregiverk__BackingFieldField;
        
        private bool IsSchedulek__BackingFieldField;
        
        private string MeasurementMonthk__BackingFieldField;
        
        private string MeasurementMonthsk__BackingFieldField;
        
        private string MeasurementStartMonthk__BackingFieldField;
        
        private System.DateTime NoteDatek__BackingFieldField;
        
        private System.DateTime NoteTimek__BackingFieldField;
        
        private string Notesk__BackingFieldField;
        
        private int NumberOfVisitsk__BackingFieldField;
        
        private bool PageBreakk__BackingFieldField;
        
        private bool Paginationk__BackingFieldField;
        
        private string PayChexk__BackingFieldField;
        
        private System.DateTime PayPeriodEndDatek__BackingFieldField;
        
        private System.DateTime PayPeriodStartDatek__BackingFieldField;
        
        private string[] PermittedClassesk__BackingFieldField;
        
        private string[] PermittedClassificationsk__BackingFieldField;
        
        private int ReferralIDk__BackingFieldField;
        
        private CaregiverReferralSourceDto ReferralSourcek__BackingFieldField;
        
        private int ReportStartRowk__BackingFieldField;
        
        private string[] SSNsk__BackingFieldField;
        
        private System.DateTime ScheduleDatek__BackingFieldField;
        
        private string SearchTextk__BackingFieldField;
        
        private string[] SelectedSSNsk__BackingFieldField;
        
        private int SelectedYeark__BackingFieldField;
        
        private bool ShowAbbrevationsk__BackingFieldField;
        
        private bool ShowDircOrMisck__BackingFieldField;
        
        private bool ShowPhonek__BackingFieldField;
        
        private bool ShowTasksk__BackingFieldField;
        
        private string SocialSecNumk__BackingFieldField;
        
        private System.DateTime StartDatek__BackingFieldField;
        
        private int StartingMonthk__BackingFieldField;
        
        private string StatusIdk__BackingFieldField;
        
        private string Statusk__BackingFieldField;
        
        private int SupervisedVisitIdk__BackingFieldField;
        
        private System.Nullable<System.DateTime> ToDatek__BackingFieldField;
        
        private string Typek__BackingFieldField;
        
        private string Usernamek__BackingFieldField;
        
        private int Yeark__BackingFieldField;
        
        private string Zipk__BackingFieldField;
        
        private char activek__BackingFieldField;
        
        private string applicantSSNk__BackingFieldField;
        
        private int attachmentIDk__BackingFieldField;
        
        private bool bAllDescriptionk__BackingFieldField;
        
        private System.Nullable<bool> bDateSortk__BackingFieldField;
        
        private bool bitAllk__BackingFieldField;
        
        private bool bitApplicantk__BackingFieldField;
        
        private bool bitCGk__BackingFieldField;
        
        private System.Nullable<bool> bitCityk__BackingFieldField;
        
        private System.Nullable<bool> bitClassk__BackingFieldField;
        
        private System.Nullable<bool> bitClassificationk__BackingFieldField;
        
        private System.Nullable<bool> bitStatusk__BackingFieldField;
        
        private int bit_Allk__BackingFieldField;
        
        private System.Nullable<bool> bit_allk__BackingField1Field;
        
        private System.Nullable<bool> bit_allcgk__BackingFieldField;
        
        private System.Nullable<bool> bit_alldescriptionk__BackingFieldField;
        
        private string caregiverSSNk__BackingFieldField;
        
        private string cityk__BackingFieldField;
        
        private System.Nullable<int> classificationId1k__BackingFieldField;
        
        private int classificationIdk__BackingFieldField;
        
        private bool clientIdBitk__BackingFieldField;
        
        private int clientIdk__BackingField1Field;
        
        private string countyk__BackingFieldField;
        
        private char directoryStatusk__BackingFieldField;
        
        private System.Nullable<System.DateTime> dtm_datek__BackingFieldField;
        
        private System.Nullable<System.DateTime> dtm_todatek__BackingFieldField;
        
        private System.Nullable<System.DateTime> inServDtOldk__BackingFieldField;
        
        private string inServNameOldk__BackingFieldField;
        
        private bool incIndpendentContractork__BackingFieldField;
        
        private bool isCallCenterk__BackingFieldField;
        
        private bool isPageBreakk__BackingFieldField;
        
        private int monthk__BackingFieldField;
        
        private int noteTypeIdk__BackingFieldField;
        
        private int oldClientIdk__BackingFieldField;
        
        private string oldCustomFieldNamek__BackingFieldField;
        
        private string oldItemNamek__BackingFieldField;
        
        private System.DateTime oldNoteDatek__BackingFieldField;
        
        private System.DateTime oldNoteTimek__BackingFieldField;
        
        private ScheduledAbsencesDto scheduledAbsencesDtok__BackingFieldField;
        
        private bool socialSecurityBitk__BackingFieldField;
        
        private System.DateTime startTimek__BackingFieldField;
        
        private string status1k__BackingFieldField;
        
        private System.Nullable<char> statusk__BackingField1Field;
        
        private string str_classk__BackingFieldField;
        
        private string str_descriptionk__BackingFieldField;
        
        private string str_ssnk__BackingFieldField;
        
        private string str_usernamek__BackingFieldField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SelectCaregiverNotesResultDto CaregiverNotesResultDto {
            get {
                return this.CaregiverNotesResultDtoField;
            }
            set {
                if ((object.ReferenceEquals(this.CaregiverNotesResultDtoField, value) != true)) {
                    this.CaregiverNotesResultDtoField = value;
                    this.RaisePropertyChanged("CaregiverNotesResultDto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Desc {
            get {
                return this.DescField;
            }
            set {
                if ((object.ReferenceEquals(this.DescField, value) != true)) {
                    this.DescField = value;
                    this.RaisePropertyChanged("Desc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VisitCount {
            get {
                return this.VisitCountField;
            }
            set {
                if ((this.VisitCountField.Equals(value) != true)) {
                    this.VisitCountField = value;
                    this.RaisePropertyChanged("VisitCount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="<ACAStatus>k__BackingField", IsRequired=true)]
        public string ACAStatusk__BackingField {
            get {
                return this.ACAStatusk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ACAStatusk__BackingFieldField, value) != true)) {
                    this.ACAStatusk__BackingFieldField = value;
                    this.RaisePropertyChanged("ACAStatusk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<CaregiverAttachment>k__BackingField", IsRequired=true)]
        public CaregiverAttachment CaregiverAttachmentk__BackingField {
            get {
                return this.CaregiverAttachmentk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.CaregiverAttachmentk__BackingFieldField, value) != true)) {
                    this.CaregiverAttachmentk__BackingFieldField = value;
                    this.RaisePropertyChanged("CaregiverAttachmentk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<CaregiverIDs>k__BackingField", IsRequired=true)]
        public string[] CaregiverIDsk__BackingField {
            get {
                return this.CaregiverIDsk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.CaregiverIDsk__BackingFieldField, value) != true)) {
                    this.CaregiverIDsk__BackingFieldField = value;
                    this.RaisePropertyChanged("CaregiverIDsk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<CheckApplicant>k__BackingField", IsRequired=true)]
        public bool CheckApplicantk__BackingField {
            get {
                return this.CheckApplicantk__BackingFieldField;
            }
            set {
                if ((this.CheckApplicantk__BackingFieldField.Equals(value) != true)) {
                    this.CheckApplicantk__BackingFieldField = value;
                    this.RaisePropertyChanged("CheckApplicantk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ClassName>k__BackingField", IsRequired=true)]
        public string ClassNamek__BackingField {
            get {
                return this.ClassNamek__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ClassNamek__BackingFieldField, value) != true)) {
                    this.ClassNamek__BackingFieldField = value;
                    this.RaisePropertyChanged("ClassNamek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<Class>k__BackingField", IsRequired=true)]
        public string Classk__BackingField {
            get {
                return this.Classk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.Classk__BackingFieldField, value) != true)) {
                    this.Classk__BackingFieldField = value;
                    this.RaisePropertyChanged("Classk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<Classification>k__BackingField", IsRequired=true)]
        public string Classificationk__BackingField {
            get {
                return this.Classificationk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.Classificationk__BackingFieldField, value) != true)) {
                    this.Classificationk__BackingFieldField = value;
                    this.RaisePropertyChanged("Classificationk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ClientID>k__BackingField", IsRequired=true)]
        public int ClientIDk__BackingField {
            get {
                return this.ClientIDk__BackingFieldField;
            }
            set {
                if ((this.ClientIDk__BackingFieldField.Equals(value) != true)) {
                    this.ClientIDk__BackingFieldField = value;
                    this.RaisePropertyChanged("ClientIDk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ColumnFilters>k__BackingField", IsRequired=true)]
        public ColumnFilter[] ColumnFiltersk__BackingField {
            get {
                return this.ColumnFiltersk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnFiltersk__BackingFieldField, value) != true)) {
                    this.ColumnFiltersk__BackingFieldField = value;
                    this.RaisePropertyChanged("ColumnFiltersk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ConfirmedStatus>k__BackingField", IsRequired=true)]
        public string ConfirmedStatusk__BackingField {
            get {
                return this.ConfirmedStatusk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ConfirmedStatusk__BackingFieldField, value) != true)) {
                    this.ConfirmedStatusk__BackingFieldField = value;
                    this.RaisePropertyChanged("ConfirmedStatusk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<CurentSSNs>k__BackingField", IsRequired=true)]
        public string CurentSSNsk__BackingField {
            get {
                return this.CurentSSNsk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.CurentSSNsk__BackingFieldField, value) != true)) {
                    this.CurentSSNsk__BackingFieldField = value;
                    this.RaisePropertyChanged("CurentSSNsk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<DayOfWeek>k__BackingField", IsRequired=true)]
        public byte DayOfWeekk__BackingField {
            get {
                return this.DayOfWeekk__BackingFieldField;
            }
            set {
                if ((this.DayOfWeekk__BackingFieldField.Equals(value) != true)) {
                    this.DayOfWeekk__BackingFieldField = value;
                    this.RaisePropertyChanged("DayOfWeekk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<Description>k__BackingField", IsRequired=true)]
        public string Descriptionk__BackingField {
            get {
                return this.Descriptionk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.Descriptionk__BackingFieldField, value) != true)) {
                    this.Descriptionk__BackingFieldField = value;
                    this.RaisePropertyChanged("Descriptionk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<EeSkillDto>k__BackingField", IsRequired=true)]
        public EeSkillDto EeSkillDtok__BackingField {
            get {
                return this.EeSkillDtok__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.EeSkillDtok__BackingFieldField, value) != true)) {
                    this.EeSkillDtok__BackingFieldField = value;
                    this.RaisePropertyChanged("EeSkillDtok__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<Email>k__BackingField", IsRequired=true)]
        public string Emailk__BackingField {
            get {
                return this.Emailk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.Emailk__BackingFieldField, value) != true)) {
                    this.Emailk__BackingFieldField = value;
                    this.RaisePropertyChanged("Emailk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<EmployeeDto>k__BackingField", IsRequired=true)]
        public EmployeeDto EmployeeDtok__BackingField {
            get {
                return this.EmployeeDtok__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeDtok__BackingFieldField, value) != true)) {
                    this.EmployeeDtok__BackingFieldField = value;
                    this.RaisePropertyChanged("EmployeeDtok__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<EmployeeName>k__BackingField", IsRequired=true)]
        public string EmployeeNamek__BackingField {
            get {
                return this.EmployeeNamek__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeNamek__BackingFieldField, value) != true)) {
                    this.EmployeeNamek__BackingFieldField = value;
                    this.RaisePropertyChanged("EmployeeNamek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<EnableNumberOfVisit>k__BackingField", IsRequired=true)]
        public bool EnableNumberOfVisitk__BackingField {
            get {
                return this.EnableNumberOfVisitk__BackingFieldField;
            }
            set {
                if ((this.EnableNumberOfVisitk__BackingFieldField.Equals(value) != true)) {
                    this.EnableNumberOfVisitk__BackingFieldField = value;
                    this.RaisePropertyChanged("EnableNumberOfVisitk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<EndDate>k__BackingField", IsRequired=true)]
        public System.DateTime EndDatek__BackingField {
            get {
                return this.EndDatek__BackingFieldField;
            }
            set {
                if ((this.EndDatek__BackingFieldField.Equals(value) != true)) {
                    this.EndDatek__BackingFieldField = value;
                    this.RaisePropertyChanged("EndDatek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<EndingMonth>k__BackingField", IsRequired=true)]
        public int EndingMonthk__BackingField {
            get {
                return this.EndingMonthk__BackingFieldField;
            }
            set {
                if ((this.EndingMonthk__BackingFieldField.Equals(value) != true)) {
                    this.EndingMonthk__BackingFieldField = value;
                    this.RaisePropertyChanged("EndingMonthk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ExcludeCGWithoutHours>k__BackingField", IsRequired=true)]
        public bool ExcludeCGWithoutHoursk__BackingField {
            get {
                return this.ExcludeCGWithoutHoursk__BackingFieldField;
            }
            set {
                if ((this.ExcludeCGWithoutHoursk__BackingFieldField.Equals(value) != true)) {
                    this.ExcludeCGWithoutHoursk__BackingFieldField = value;
                    this.RaisePropertyChanged("ExcludeCGWithoutHoursk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<FTERunOption>k__BackingField", IsRequired=true)]
        public string FTERunOptionk__BackingField {
            get {
                return this.FTERunOptionk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.FTERunOptionk__BackingFieldField, value) != true)) {
                    this.FTERunOptionk__BackingFieldField = value;
                    this.RaisePropertyChanged("FTERunOptionk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<FromDate>k__BackingField", IsRequired=true)]
        public System.DateTime FromDatek__BackingField {
            get {
                return this.FromDatek__BackingFieldField;
            }
            set {
                if ((this.FromDatek__BackingFieldField.Equals(value) != true)) {
                    this.FromDatek__BackingFieldField = value;
                    this.RaisePropertyChanged("FromDatek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<GroupBy>k__BackingField", IsRequired=true)]
        public bool GroupByk__BackingField {
            get {
                return this.GroupByk__BackingFieldField;
            }
            set {
                if ((this.GroupByk__BackingFieldField.Equals(value) != true)) {
                    this.GroupByk__BackingFieldField = value;
                    this.RaisePropertyChanged("GroupByk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<HasAccessToAllClasses>k__BackingField", IsRequired=true)]
        public bool HasAccessToAllClassesk__BackingField {
            get {
                return this.HasAccessToAllClassesk__BackingFieldField;
            }
            set {
                if ((this.HasAccessToAllClassesk__BackingFieldField.Equals(value) != true)) {
                    this.HasAccessToAllClassesk__BackingFieldField = value;
                    this.RaisePropertyChanged("HasAccessToAllClassesk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<Image>k__BackingField", IsRequired=true)]
        public Binary Imagek__BackingField {
            get {
                return this.Imagek__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.Imagek__BackingFieldField, value) != true)) {
                    this.Imagek__BackingFieldField = value;
                    this.RaisePropertyChanged("Imagek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<InactiavtedDate>k__BackingField", IsRequired=true)]
        public System.DateTime InactiavtedDatek__BackingField {
            get {
                return this.InactiavtedDatek__BackingFieldField;
            }
            set {
                if ((this.InactiavtedDatek__BackingFieldField.Equals(value) != true)) {
                    this.InactiavtedDatek__BackingFieldField = value;
                    this.RaisePropertyChanged("InactiavtedDatek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<IncludeInactiveCG>k__BackingField", IsRequired=true)]
        public bool IncludeInactiveCGk__BackingField {
            get {
                return this.IncludeInactiveCGk__BackingFieldField;
            }
            set {
                if ((this.IncludeInactiveCGk__BackingFieldField.Equals(value) != true)) {
                    this.IncludeInactiveCGk__BackingFieldField = value;
                    this.RaisePropertyChanged("IncludeInactiveCGk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<InserviceDto>k__BackingField", IsRequired=true)]
        public InserviceDto InserviceDtok__BackingField {
            get {
                return this.InserviceDtok__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.InserviceDtok__BackingFieldField, value) != true)) {
                    this.InserviceDtok__BackingFieldField = value;
                    this.RaisePropertyChanged("InserviceDtok__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<IsCaregiver>k__BackingField", IsRequired=true)]
        public bool IsCaregiverk__BackingField {
            get {
                return this.IsCaregiverk__BackingFieldField;
            }
            set {
                if ((this.IsCaregiverk__BackingFieldField.Equals(value) != true)) {
                    this.IsCaregiverk__BackingFieldField = value;
                    this.RaisePropertyChanged("IsCaregiverk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<IsSchedule>k__BackingField", IsRequired=true)]
        public bool IsSchedulek__BackingField {
            get {
                return this.IsSchedulek__BackingFieldField;
            }
            set {
                if ((this.IsSchedulek__BackingFieldField.Equals(value) != true)) {
                    this.IsSchedulek__BackingFieldField = value;
                    this.RaisePropertyChanged("IsSchedulek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<MeasurementMonth>k__BackingField", IsRequired=true)]
        public string MeasurementMonthk__BackingField {
            get {
                return this.MeasurementMonthk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.MeasurementMonthk__BackingFieldField, value) != true)) {
                    this.MeasurementMonthk__BackingFieldField = value;
                    this.RaisePropertyChanged("MeasurementMonthk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<MeasurementMonths>k__BackingField", IsRequired=true)]
        public string MeasurementMonthsk__BackingField {
            get {
                return this.MeasurementMonthsk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.MeasurementMonthsk__BackingFieldField, value) != true)) {
                    this.MeasurementMonthsk__BackingFieldField = value;
                    this.RaisePropertyChanged("MeasurementMonthsk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<MeasurementStartMonth>k__BackingField", IsRequired=true)]
        public string MeasurementStartMonthk__BackingField {
            get {
                return this.MeasurementStartMonthk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.MeasurementStartMonthk__BackingFieldField, value) != true)) {
                    this.MeasurementStartMonthk__BackingFieldField = value;
                    this.RaisePropertyChanged("MeasurementStartMonthk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<NoteDate>k__BackingField", IsRequired=true)]
        public System.DateTime NoteDatek__BackingField {
            get {
                return this.NoteDatek__BackingFieldField;
            }
            set {
                if ((this.NoteDatek__BackingFieldField.Equals(value) != true)) {
                    this.NoteDatek__BackingFieldField = value;
                    this.RaisePropertyChanged("NoteDatek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<NoteTime>k__BackingField", IsRequired=true)]
        public System.DateTime NoteTimek__BackingField {
            get {
                return this.NoteTimek__BackingFieldField;
            }
            set {
                if ((this.NoteTimek__BackingFieldField.Equals(value) != true)) {
                    this.NoteTimek__BackingFieldField = value;
                    this.RaisePropertyChanged("NoteTimek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<Notes>k__BackingField", IsRequired=true)]
        public string Notesk__BackingField {
            get {
                return this.Notesk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.Notesk__BackingFieldField, value) != true)) {
                    this.Notesk__BackingFieldField = value;
                    this.RaisePropertyChanged("Notesk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<NumberOfVisits>k__BackingField", IsRequired=true)]
        public int NumberOfVisitsk__BackingField {
            get {
                return this.NumberOfVisitsk__BackingFieldField;
            }
            set {
                if ((this.NumberOfVisitsk__BackingFieldField.Equals(value) != true)) {
                    this.NumberOfVisitsk__BackingFieldField = value;
                    this.RaisePropertyChanged("NumberOfVisitsk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<PageBreak>k__BackingField", IsRequired=true)]
        public bool PageBreakk__BackingField {
            get {
                return this.PageBreakk__BackingFieldField;
            }
            set {
                if ((this.PageBreakk__BackingFieldField.Equals(value) != true)) {
                    this.PageBreakk__BackingFieldField = value;
                    this.RaisePropertyChanged("PageBreakk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<Pagination>k__BackingField", IsRequired=true)]
        public bool Paginationk__BackingField {
            get {
                return this.Paginationk__BackingFieldField;
            }
            set {
                if ((this.Paginationk__BackingFieldField.Equals(value) != true)) {
                    this.Paginationk__BackingFieldField = value;
                    this.RaisePropertyChanged("Paginationk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<PayChex>k__BackingField", IsRequired=true)]
        public string PayChexk__BackingField {
            get {
                return this.PayChexk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.PayChexk__BackingFieldField, value) != true)) {
                    this.PayChexk__BackingFieldField = value;
                    this.RaisePropertyChanged("PayChexk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<PayPeriodEndDate>k__BackingField", IsRequired=true)]
        public System.DateTime PayPeriodEndDatek__BackingField {
            get {
                return this.PayPeriodEndDatek__BackingFieldField;
            }
            set {
                if ((this.PayPeriodEndDatek__BackingFieldField.Equals(value) != true)) {
                    this.PayPeriodEndDatek__BackingFieldField = value;
                    this.RaisePropertyChanged("PayPeriodEndDatek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<PayPeriodStartDate>k__BackingField", IsRequired=true)]
        public System.DateTime PayPeriodStartDatek__BackingField {
            get {
                return this.PayPeriodStartDatek__BackingFieldField;
            }
            set {
                if ((this.PayPeriodStartDatek__BackingFieldField.Equals(value) != true)) {
                    this.PayPeriodStartDatek__BackingFieldField = value;
                    this.RaisePropertyChanged("PayPeriodStartDatek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<PermittedClasses>k__BackingField", IsRequired=true)]
        public string[] PermittedClassesk__BackingField {
            get {
                return this.PermittedClassesk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.PermittedClassesk__BackingFieldField, value) != true)) {
                    this.PermittedClassesk__BackingFieldField = value;
                    this.RaisePropertyChanged("PermittedClassesk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<PermittedClassifications>k__BackingField", IsRequired=true)]
        public string[] PermittedClassificationsk__BackingField {
            get {
                return this.PermittedClassificationsk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.PermittedClassificationsk__BackingFieldField, value) != true)) {
                    this.PermittedClassificationsk__BackingFieldField = value;
                    this.RaisePropertyChanged("PermittedClassificationsk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ReferralID>k__BackingField", IsRequired=true)]
        public int ReferralIDk__BackingField {
            get {
                return this.ReferralIDk__BackingFieldField;
            }
            set {
                if ((this.ReferralIDk__BackingFieldField.Equals(value) != true)) {
                    this.ReferralIDk__BackingFieldField = value;
                    this.RaisePropertyChanged("ReferralIDk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ReferralSource>k__BackingField", IsRequired=true)]
        public CaregiverReferralSourceDto ReferralSourcek__BackingField {
            get {
                return this.ReferralSourcek__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferralSourcek__BackingFieldField, value) != true)) {
                    this.ReferralSourcek__BackingFieldField = value;
                    this.RaisePropertyChanged("ReferralSourcek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ReportStartRow>k__BackingField", IsRequired=true)]
        public int ReportStartRowk__BackingField {
            get {
                return this.ReportStartRowk__BackingFieldField;
            }
            set {
                if ((this.ReportStartRowk__BackingFieldField.Equals(value) != true)) {
                    this.ReportStartRowk__BackingFieldField = value;
                    this.RaisePropertyChanged("ReportStartRowk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<SSNs>k__BackingField", IsRequired=true)]
        public string[] SSNsk__BackingField {
            get {
                return this.SSNsk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.SSNsk__BackingFieldField, value) != true)) {
                    this.SSNsk__BackingFieldField = value;
                    this.RaisePropertyChanged("SSNsk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ScheduleDate>k__BackingField", IsRequired=true)]
        public System.DateTime ScheduleDatek__BackingField {
            get {
                return this.ScheduleDatek__BackingFieldField;
            }
            set {
                if ((this.ScheduleDatek__BackingFieldField.Equals(value) != true)) {
                    this.ScheduleDatek__BackingFieldField = value;
                    this.RaisePropertyChanged("ScheduleDatek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<SearchText>k__BackingField", IsRequired=true)]
        public string SearchTextk__BackingField {
            get {
                return this.SearchTextk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchTextk__BackingFieldField, value) != true)) {
                    this.SearchTextk__BackingFieldField = value;
                    this.RaisePropertyChanged("SearchTextk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<SelectedSSNs>k__BackingField", IsRequired=true)]
        public string[] SelectedSSNsk__BackingField {
            get {
                return this.SelectedSSNsk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedSSNsk__BackingFieldField, value) != true)) {
                    this.SelectedSSNsk__BackingFieldField = value;
                    this.RaisePropertyChanged("SelectedSSNsk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<SelectedYear>k__BackingField", IsRequired=true)]
        public int SelectedYeark__BackingField {
            get {
                return this.SelectedYeark__BackingFieldField;
            }
            set {
                if ((this.SelectedYeark__BackingFieldField.Equals(value) != true)) {
                    this.SelectedYeark__BackingFieldField = value;
                    this.RaisePropertyChanged("SelectedYeark__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ShowAbbrevations>k__BackingField", IsRequired=true)]
        public bool ShowAbbrevationsk__BackingField {
            get {
                return this.ShowAbbrevationsk__BackingFieldField;
            }
            set {
                if ((this.ShowAbbrevationsk__BackingFieldField.Equals(value) != true)) {
                    this.ShowAbbrevationsk__BackingFieldField = value;
                    this.RaisePropertyChanged("ShowAbbrevationsk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ShowDircOrMisc>k__BackingField", IsRequired=true)]
        public bool ShowDircOrMisck__BackingField {
            get {
                return this.ShowDircOrMisck__BackingFieldField;
            }
            set {
                if ((this.ShowDircOrMisck__BackingFieldField.Equals(value) != true)) {
                    this.ShowDircOrMisck__BackingFieldField = value;
                    this.RaisePropertyChanged("ShowDircOrMisck__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ShowPhone>k__BackingField", IsRequired=true)]
        public bool ShowPhonek__BackingField {
            get {
                return this.ShowPhonek__BackingFieldField;
            }
            set {
                if ((this.ShowPhonek__BackingFieldField.Equals(value) != true)) {
                    this.ShowPhonek__BackingFieldField = value;
                    this.RaisePropertyChanged("ShowPhonek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ShowTasks>k__BackingField", IsRequired=true)]
        public bool ShowTasksk__BackingField {
            get {
                return this.ShowTasksk__BackingFieldField;
            }
            set {
                if ((this.ShowTasksk__BackingFieldField.Equals(value) != true)) {
                    this.ShowTasksk__BackingFieldField = value;
                    this.RaisePropertyChanged("ShowTasksk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<SocialSecNum>k__BackingField", IsRequired=true)]
        public string SocialSecNumk__BackingField {
            get {
                return this.SocialSecNumk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.SocialSecNumk__BackingFieldField, value) != true)) {
                    this.SocialSecNumk__BackingFieldField = value;
                    this.RaisePropertyChanged("SocialSecNumk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<StartDate>k__BackingField", IsRequired=true)]
        public System.DateTime StartDatek__BackingField {
            get {
                return this.StartDatek__BackingFieldField;
            }
            set {
                if ((this.StartDatek__BackingFieldField.Equals(value) != true)) {
                    this.StartDatek__BackingFieldField = value;
                    this.RaisePropertyChanged("StartDatek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<StartingMonth>k__BackingField", IsRequired=true)]
        public int StartingMonthk__BackingField {
            get {
                return this.StartingMonthk__BackingFieldField;
            }
            set {
                if ((this.StartingMonthk__BackingFieldField.Equals(value) != true)) {
                    this.StartingMonthk__BackingFieldField = value;
                    this.RaisePropertyChanged("StartingMonthk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<StatusId>k__BackingField", IsRequired=true)]
        public string StatusIdk__BackingField {
            get {
                return this.StatusIdk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusIdk__BackingFieldField, value) != true)) {
                    this.StatusIdk__BackingFieldField = value;
                    this.RaisePropertyChanged("StatusIdk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<Status>k__BackingField", IsRequired=true)]
        public string Statusk__BackingField {
            get {
                return this.Statusk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.Statusk__BackingFieldField, value) != true)) {
                    this.Statusk__BackingFieldField = value;
                    this.RaisePropertyChanged("Statusk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<SupervisedVisitId>k__BackingField", IsRequired=true)]
        public int SupervisedVisitIdk__BackingField {
            get {
                return this.SupervisedVisitIdk__BackingFieldField;
            }
            set {
                if ((this.SupervisedVisitIdk__BackingFieldField.Equals(value) != true)) {
                    this.SupervisedVisitIdk__BackingFieldField = value;
                    this.RaisePropertyChanged("SupervisedVisitIdk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<ToDate>k__BackingField", IsRequired=true)]
        public System.Nullable<System.DateTime> ToDatek__BackingField {
            get {
                return this.ToDatek__BackingFieldField;
            }
            set {
                if ((this.ToDatek__BackingFieldField.Equals(value) != true)) {
                    this.ToDatek__BackingFieldField = value;
                    this.RaisePropertyChanged("ToDatek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<Type>k__BackingField", IsRequired=true)]
        public string Typek__BackingField {
            get {
                return this.Typek__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.Typek__BackingFieldField, value) != true)) {
                    this.Typek__BackingFieldField = value;
                    this.RaisePropertyChanged("Typek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<Username>k__BackingField", IsRequired=true)]
        public string Usernamek__BackingField {
            get {
                return this.Usernamek__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.Usernamek__BackingFieldField, value) != true)) {
                    this.Usernamek__BackingFieldField = value;
                    this.RaisePropertyChanged("Usernamek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<Year>k__BackingField", IsRequired=true)]
        public int Yeark__BackingField {
            get {
                return this.Yeark__BackingFieldField;
            }
            set {
                if ((this.Yeark__BackingFieldField.Equals(value) != true)) {
                    this.Yeark__BackingFieldField = value;
                    this.RaisePropertyChanged("Yeark__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<Zip>k__BackingField", IsRequired=true)]
        public string Zipk__BackingField {
            get {
                return this.Zipk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.Zipk__BackingFieldField, value) != true)) {
                    this.Zipk__BackingFieldField = value;
                    this.RaisePropertyChanged("Zipk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<active>k__BackingField", IsRequired=true)]
        public char activek__BackingField {
            get {
                return this.activek__BackingFieldField;
            }
            set {
                if ((this.activek__BackingFieldField.Equals(value) != true)) {
                    this.activek__BackingFieldField = value;
                    this.RaisePropertyChanged("activek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<applicantSSN>k__BackingField", IsRequired=true)]
        public string applicantSSNk__BackingField {
            get {
                return this.applicantSSNk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.applicantSSNk__BackingFieldField, value) != true)) {
                    this.applicantSSNk__BackingFieldField = value;
                    this.RaisePropertyChanged("applicantSSNk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<attachmentID>k__BackingField", IsRequired=true)]
        public int attachmentIDk__BackingField {
            get {
                return this.attachmentIDk__BackingFieldField;
            }
            set {
                if ((this.attachmentIDk__BackingFieldField.Equals(value) != true)) {
                    this.attachmentIDk__BackingFieldField = value;
                    this.RaisePropertyChanged("attachmentIDk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<bAllDescription>k__BackingField", IsRequired=true)]
        public bool bAllDescriptionk__BackingField {
            get {
                return this.bAllDescriptionk__BackingFieldField;
            }
            set {
                if ((this.bAllDescriptionk__BackingFieldField.Equals(value) != true)) {
                    this.bAllDescriptionk__BackingFieldField = value;
                    this.RaisePropertyChanged("bAllDescriptionk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<bDateSort>k__BackingField", IsRequired=true)]
        public System.Nullable<bool> bDateSortk__BackingField {
            get {
                return this.bDateSortk__BackingFieldField;
            }
            set {
                if ((this.bDateSortk__BackingFieldField.Equals(value) != true)) {
                    this.bDateSortk__BackingFieldField = value;
                    this.RaisePropertyChanged("bDateSortk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<bitAll>k__BackingField", IsRequired=true)]
        public bool bitAllk__BackingField {
            get {
                return this.bitAllk__BackingFieldField;
            }
            set {
                if ((this.bitAllk__BackingFieldField.Equals(value) != true)) {
                    this.bitAllk__BackingFieldField = value;
                    this.RaisePropertyChanged("bitAllk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<bitApplicant>k__BackingField", IsRequired=true)]
        public bool bitApplicantk__BackingField {
            get {
                return this.bitApplicantk__BackingFieldField;
            }
            set {
                if ((this.bitApplicantk__BackingFieldField.Equals(value) != true)) {
                    this.bitApplicantk__BackingFieldField = value;
                    this.RaisePropertyChanged("bitApplicantk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<bitCG>k__BackingField", IsRequired=true)]
        public bool bitCGk__BackingField {
            get {
                return this.bitCGk__BackingFieldField;
            }
            set {
                if ((this.bitCGk__BackingFieldField.Equals(value) != true)) {
                    this.bitCGk__BackingFieldField = value;
                    this.RaisePropertyChanged("bitCGk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<bitCity>k__BackingField", IsRequired=true)]
        public System.Nullable<bool> bitCityk__BackingField {
            get {
                return this.bitCityk__BackingFieldField;
            }
            set {
                if ((this.bitCityk__BackingFieldField.Equals(value) != true)) {
                    this.bitCityk__BackingFieldField = value;
                    this.RaisePropertyChanged("bitCityk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<bitClass>k__BackingField", IsRequired=true)]
        public System.Nullable<bool> bitClassk__BackingField {
            get {
                return this.bitClassk__BackingFieldField;
            }
            set {
                if ((this.bitClassk__BackingFieldField.Equals(value) != true)) {
                    this.bitClassk__BackingFieldField = value;
                    this.RaisePropertyChanged("bitClassk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<bitClassification>k__BackingField", IsRequired=true)]
        public System.Nullable<bool> bitClassificationk__BackingField {
            get {
                return this.bitClassificationk__BackingFieldField;
            }
            set {
                if ((this.bitClassificationk__BackingFieldField.Equals(value) != true)) {
                    this.bitClassificationk__BackingFieldField = value;
                    this.RaisePropertyChanged("bitClassificationk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<bitStatus>k__BackingField", IsRequired=true)]
        public System.Nullable<bool> bitStatusk__BackingField {
            get {
                return this.bitStatusk__BackingFieldField;
            }
            set {
                if ((this.bitStatusk__BackingFieldField.Equals(value) != true)) {
                    this.bitStatusk__BackingFieldField = value;
                    this.RaisePropertyChanged("bitStatusk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<bit_All>k__BackingField", IsRequired=true)]
        public int bit_Allk__BackingField {
            get {
                return this.bit_Allk__BackingFieldField;
            }
            set {
                if ((this.bit_Allk__BackingFieldField.Equals(value) != true)) {
                    this.bit_Allk__BackingFieldField = value;
                    this.RaisePropertyChanged("bit_Allk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<bit_all>k__BackingField", IsRequired=true)]
        public System.Nullable<bool> bit_allk__BackingField1 {
            get {
                return this.bit_allk__BackingField1Field;
            }
            set {
                if ((this.bit_allk__BackingField1Field.Equals(value) != true)) {
                    this.bit_allk__BackingField1Field = value;
                    this.RaisePropertyChanged("bit_allk__BackingField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<bit_allcg>k__BackingField", IsRequired=true)]
        public System.Nullable<bool> bit_allcgk__BackingField {
            get {
                return this.bit_allcgk__BackingFieldField;
            }
            set {
                if ((this.bit_allcgk__BackingFieldField.Equals(value) != true)) {
                    this.bit_allcgk__BackingFieldField = value;
                    this.RaisePropertyChanged("bit_allcgk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<bit_alldescription>k__BackingField", IsRequired=true)]
        public System.Nullable<bool> bit_alldescriptionk__BackingField {
            get {
                return this.bit_alldescriptionk__BackingFieldField;
            }
            set {
                if ((this.bit_alldescriptionk__BackingFieldField.Equals(value) != true)) {
                    this.bit_alldescriptionk__BackingFieldField = value;
                    this.RaisePropertyChanged("bit_alldescriptionk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<caregiverSSN>k__BackingField", IsRequired=true)]
        public string caregiverSSNk__BackingField {
            get {
                return this.caregiverSSNk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.caregiverSSNk__BackingFieldField, value) != true)) {
                    this.caregiverSSNk__BackingFieldField = value;
                    this.RaisePropertyChanged("caregiverSSNk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<city>k__BackingField", IsRequired=true)]
        public string cityk__BackingField {
            get {
                return this.cityk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.cityk__BackingFieldField, value) != true)) {
                    this.cityk__BackingFieldField = value;
                    this.RaisePropertyChanged("cityk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<classificationId1>k__BackingField", IsRequired=true)]
        public System.Nullable<int> classificationId1k__BackingField {
            get {
                return this.classificationId1k__BackingFieldField;
            }
            set {
                if ((this.classificationId1k__BackingFieldField.Equals(value) != true)) {
                    this.classificationId1k__BackingFieldField = value;
                    this.RaisePropertyChanged("classificationId1k__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<classificationId>k__BackingField", IsRequired=true)]
        public int classificationIdk__BackingField {
            get {
                return this.classificationIdk__BackingFieldField;
            }
            set {
                if ((this.classificationIdk__BackingFieldField.Equals(value) != true)) {
                    this.classificationIdk__BackingFieldField = value;
                    this.RaisePropertyChanged("classificationIdk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<clientIdBit>k__BackingField", IsRequired=true)]
        public bool clientIdBitk__BackingField {
            get {
                return this.clientIdBitk__BackingFieldField;
            }
            set {
                if ((this.clientIdBitk__BackingFieldField.Equals(value) != true)) {
                    this.clientIdBitk__BackingFieldField = value;
                    this.RaisePropertyChanged("clientIdBitk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<clientId>k__BackingField", IsRequired=true)]
        public int clientIdk__BackingField1 {
            get {
                return this.clientIdk__BackingField1Field;
            }
            set {
                if ((this.clientIdk__BackingField1Field.Equals(value) != true)) {
                    this.clientIdk__BackingField1Field = value;
                    this.RaisePropertyChanged("clientIdk__BackingField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<county>k__BackingField", IsRequired=true)]
        public string countyk__BackingField {
            get {
                return this.countyk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.countyk__BackingFieldField, value) != true)) {
                    this.countyk__BackingFieldField = value;
                    this.RaisePropertyChanged("countyk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<directoryStatus>k__BackingField", IsRequired=true)]
        public char directoryStatusk__BackingField {
            get {
                return this.directoryStatusk__BackingFieldField;
            }
            set {
                if ((this.directoryStatusk__BackingFieldField.Equals(value) != true)) {
                    this.directoryStatusk__BackingFieldField = value;
                    this.RaisePropertyChanged("directoryStatusk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<dtm_date>k__BackingField", IsRequired=true)]
        public System.Nullable<System.DateTime> dtm_datek__BackingField {
            get {
                return this.dtm_datek__BackingFieldField;
            }
            set {
                if ((this.dtm_datek__BackingFieldField.Equals(value) != true)) {
                    this.dtm_datek__BackingFieldField = value;
                    this.RaisePropertyChanged("dtm_datek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<dtm_todate>k__BackingField", IsRequired=true)]
        public System.Nullable<System.DateTime> dtm_todatek__BackingField {
            get {
                return this.dtm_todatek__BackingFieldField;
            }
            set {
                if ((this.dtm_todatek__BackingFieldField.Equals(value) != true)) {
                    this.dtm_todatek__BackingFieldField = value;
                    this.RaisePropertyChanged("dtm_todatek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<inServDtOld>k__BackingField", IsRequired=true)]
        public System.Nullable<System.DateTime> inServDtOldk__BackingField {
            get {
                return this.inServDtOldk__BackingFieldField;
            }
            set {
                if ((this.inServDtOldk__BackingFieldField.Equals(value) != true)) {
                    this.inServDtOldk__BackingFieldField = value;
                    this.RaisePropertyChanged("inServDtOldk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<inServNameOld>k__BackingField", IsRequired=true)]
        public string inServNameOldk__BackingField {
            get {
                return this.inServNameOldk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.inServNameOldk__BackingFieldField, value) != true)) {
                    this.inServNameOldk__BackingFieldField = value;
                    this.RaisePropertyChanged("inServNameOldk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<incIndpendentContractor>k__BackingField", IsRequired=true)]
        public bool incIndpendentContractork__BackingField {
            get {
                return this.incIndpendentContractork__BackingFieldField;
            }
            set {
                if ((this.incIndpendentContractork__BackingFieldField.Equals(value) != true)) {
                    this.incIndpendentContractork__BackingFieldField = value;
                    this.RaisePropertyChanged("incIndpendentContractork__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<isCallCenter>k__BackingField", IsRequired=true)]
        public bool isCallCenterk__BackingField {
            get {
                return this.isCallCenterk__BackingFieldField;
            }
            set {
                if ((this.isCallCenterk__BackingFieldField.Equals(value) != true)) {
                    this.isCallCenterk__BackingFieldField = value;
                    this.RaisePropertyChanged("isCallCenterk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<isPageBreak>k__BackingField", IsRequired=true)]
        public bool isPageBreakk__BackingField {
            get {
                return this.isPageBreakk__BackingFieldField;
            }
            set {
                if ((this.isPageBreakk__BackingFieldField.Equals(value) != true)) {
                    this.isPageBreakk__BackingFieldField = value;
                    this.RaisePropertyChanged("isPageBreakk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<month>k__BackingField", IsRequired=true)]
        public int monthk__BackingField {
            get {
                return this.monthk__BackingFieldField;
            }
            set {
                if ((this.monthk__BackingFieldField.Equals(value) != true)) {
                    this.monthk__BackingFieldField = value;
                    this.RaisePropertyChanged("monthk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<noteTypeId>k__BackingField", IsRequired=true)]
        public int noteTypeIdk__BackingField {
            get {
                return this.noteTypeIdk__BackingFieldField;
            }
            set {
                if ((this.noteTypeIdk__BackingFieldField.Equals(value) != true)) {
                    this.noteTypeIdk__BackingFieldField = value;
                    this.RaisePropertyChanged("noteTypeIdk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<oldClientId>k__BackingField", IsRequired=true)]
        public int oldClientIdk__BackingField {
            get {
                return this.oldClientIdk__BackingFieldField;
            }
            set {
                if ((this.oldClientIdk__BackingFieldField.Equals(value) != true)) {
                    this.oldClientIdk__BackingFieldField = value;
                    this.RaisePropertyChanged("oldClientIdk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<oldCustomFieldName>k__BackingField", IsRequired=true)]
        public string oldCustomFieldNamek__BackingField {
            get {
                return this.oldCustomFieldNamek__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.oldCustomFieldNamek__BackingFieldField, value) != true)) {
                    this.oldCustomFieldNamek__BackingFieldField = value;
                    this.RaisePropertyChanged("oldCustomFieldNamek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<oldItemName>k__BackingField", IsRequired=true)]
        public string oldItemNamek__BackingField {
            get {
                return this.oldItemNamek__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.oldItemNamek__BackingFieldField, value) != true)) {
                    this.oldItemNamek__BackingFieldField = value;
                    this.RaisePropertyChanged("oldItemNamek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<oldNoteDate>k__BackingField", IsRequired=true)]
        public System.DateTime oldNoteDatek__BackingField {
            get {
                return this.oldNoteDatek__BackingFieldField;
            }
            set {
                if ((this.oldNoteDatek__BackingFieldField.Equals(value) != true)) {
                    this.oldNoteDatek__BackingFieldField = value;
                    this.RaisePropertyChanged("oldNoteDatek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<oldNoteTime>k__BackingField", IsRequired=true)]
        public System.DateTime oldNoteTimek__BackingField {
            get {
                return this.oldNoteTimek__BackingFieldField;
            }
            set {
                if ((this.oldNoteTimek__BackingFieldField.Equals(value) != true)) {
                    this.oldNoteTimek__BackingFieldField = value;
                    this.RaisePropertyChanged("oldNoteTimek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<scheduledAbsencesDto>k__BackingField", IsRequired=true)]
        public ScheduledAbsencesDto scheduledAbsencesDtok__BackingField {
            get {
                return this.scheduledAbsencesDtok__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.scheduledAbsencesDtok__BackingFieldField, value) != true)) {
                    this.scheduledAbsencesDtok__BackingFieldField = value;
                    this.RaisePropertyChanged("scheduledAbsencesDtok__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<socialSecurityBit>k__BackingField", IsRequired=true)]
        public bool socialSecurityBitk__BackingField {
            get {
                return this.socialSecurityBitk__BackingFieldField;
            }
            set {
                if ((this.socialSecurityBitk__BackingFieldField.Equals(value) != true)) {
                    this.socialSecurityBitk__BackingFieldField = value;
                    this.RaisePropertyChanged("socialSecurityBitk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<startTime>k__BackingField", IsRequired=true)]
        public System.DateTime startTimek__BackingField {
            get {
                return this.startTimek__BackingFieldField;
            }
            set {
                if ((this.startTimek__BackingFieldField.Equals(value) != true)) {
                    this.startTimek__BackingFieldField = value;
                    this.RaisePropertyChanged("startTimek__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<status1>k__BackingField", IsRequired=true)]
        public string status1k__BackingField {
            get {
                return this.status1k__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.status1k__BackingFieldField, value) != true)) {
                    this.status1k__BackingFieldField = value;
                    this.RaisePropertyChanged("status1k__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<status>k__BackingField", IsRequired=true)]
        public System.Nullable<char> statusk__BackingField1 {
            get {
                return this.statusk__BackingField1Field;
            }
            set {
                if ((this.statusk__BackingField1Field.Equals(value) != true)) {
                    this.statusk__BackingField1Field = value;
                    this.RaisePropertyChanged("statusk__BackingField1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<str_class>k__BackingField", IsRequired=true)]
        public string str_classk__BackingField {
            get {
                return this.str_classk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.str_classk__BackingFieldField, value) != true)) {
                    this.str_classk__BackingFieldField = value;
                    this.RaisePropertyChanged("str_classk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<str_description>k__BackingField", IsRequired=true)]
        public string str_descriptionk__BackingField {
            get {
                return this.str_descriptionk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.str_descriptionk__BackingFieldField, value) != true)) {
                    this.str_descriptionk__BackingFieldField = value;
                    this.RaisePropertyChanged("str_descriptionk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<str_ssn>k__BackingField", IsRequired=true)]
        public string str_ssnk__BackingField {
            get {
                return this.str_ssnk__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.str_ssnk__BackingFieldField, value) != true)) {
                    this.str_ssnk__BackingFieldField = value;
                    this.RaisePropertyChanged("str_ssnk__BackingField");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="<str_username>k__BackingField", IsRequired=true)]
        public string str_usernamek__BackingField {
            get {
                return this.str_usernamek__BackingFieldField;
            }
            set {
                if ((object.ReferenceEquals(this.str_usernamek__BackingFieldField, value) != true)) {
                    this.str_usernamek__BackingFieldField = value;
                    this.RaisePropertyChanged("str_usernamek__BackingField");
                }
            }
        }
    }
}
