/*
 * Carries one employee record between this client and a service as a data contract, and reports
 * edits to listeners such as data bindings. Each public property wraps one private backing field:
 * reading returns the field, and writing compares the new value with the stored one and, only if
 * they differ, stores it and calls RaisePropertyChanged, which raises PropertyChanged to any
 * subscribers. Value-typed properties compare with Equals while string properties compare by
 * reference, so the two kinds decide what counts as a change differently. Elements received that
 * this contract does not declare are kept in ExtensionData, so they survive a read-modify-write
 * round trip. No member validates, formats or derives a value, and setting one property never
 * changes another.
 */
namespace DorvaVan.Biz.ConfigurationService {
    
    
    /// <summary>
    /// The attributes give the type three serialization roles. The data contract name and namespace
    /// decide how the XML element is matched on the wire. The serializable marker lets binary
    /// formatters copy the private fields directly. The step-through marker makes the debugger skip
    /// the trivial accessors below. Because Name is given explicitly, renaming the class or moving
    /// it to another CLR namespace leaves the wire identity unchanged. Editing Name or Namespace,
    /// however, makes the type stop matching what the service sends and expects.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EmployeeDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public class EmployeeDto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Excluded from formatter serialization because it is the data contract serializer's
        /// holding area for undeclared elements, not employee state. After a binary round trip it
        /// comes back null, so any extension data is lost on that path.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Every field below carries this marker so that a binary stream written before the field
        /// existed can still be read. The missing field is left at its default instead of causing
        /// an error. It has no effect on the data contract path, where optionality comes from the
        /// member attributes on the properties.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ACAStartDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ACAStatusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ACAStatusIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Address2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlertNoteField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ApplicationDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> BackgroundCheckField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> CaregiverAccesAlertField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CertExpirationDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClassNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ClassificationIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> CountyidField;
        
        /// <summary>
        /// A plain bool rather than a nullable one. If the element is missing from an incoming
        /// message, the field stays false, so "not sent" and "sent as false" cannot be told apart.
        /// The same holds for the other plain bool fields, such as ExcemptFTEField,
        /// PayOvertimeField and SmokerField.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CreateQBTSheetsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateofBirthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DoNotRehireField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmployeeNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> EnabledField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExcemptFTEField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GeocodeLastUpdatedField;
        
        /// <summary>
        /// A nullable byte, so only 0 through 255 fit. A caller narrowing a wider integer must
        /// check the range itself: a checked cast overflows, and an unchecked cast wraps, for
        /// example 256 becoming 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> GeocodeUpdateStatusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GeocodeUpdatedByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InactiveDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IndependentContractorField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<byte> Int_StatusIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InvalidEmailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool InvalidZipField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAddNewField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsInsuredField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastUpdatedField;
        
        /// <summary>
        /// Decimal keeps the exact digits received, with no binary rounding. Its scale is not
        /// always preserved by the setter, as the Latitude setter shows.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LatitudeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LongitudeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MessageIDField;
        
        /// <summary>
        /// A single nullable char holds one UTF-16 code unit. A longer string must be reduced to
        /// one character before assignment, and null means no value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<char> MiddleInitField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NPIField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OldPayCheckIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OldSSNField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OnlineApplicationNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OtherReferredByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PayChexIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PayOvertimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Phone2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuickBooksIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReferredByIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ScheduleAccessAlertField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SmokerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SocialSecurityNumField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateLicenseNoField;
        
        /// <summary>
        /// Unlike the other char fields, this one is not nullable. An instance whose Status was
        /// never set holds the zero character '\0' rather than null, so any check against a
        /// specific character fails until a value is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private char StatusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StatusDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<char> Str_GenderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Str_ReasonField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Str_emailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TelephonyIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TextMessageField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserPasswordField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserReferenceIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ValidDriversLicenseField;
        
        /// <summary>
        /// A nullable short, so only -32768 through 32767 fit. It is independent of
        /// WeightRestrictionField, and nothing here requires one when the other is set.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> WeightLimitField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WeightRestrictionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZipField;
        
        /// <summary>
        /// Hidden from property grids and designers because it is serializer plumbing, not employee
        /// data. The serializer fills it during deserialization with any elements this contract
        /// does not declare, and writes them back out on serialization. Sending the same instance
        /// back therefore preserves members the service knows about but this type does not.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            // Assigning here replaces the preserved data wholesale and, unlike every other setter,
            // raises no PropertyChanged. Copying values into a new instance without copying this
            // property drops those undeclared elements from the next message.
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// No Name, Order or IsRequired is given, so the element name is the property name and the
        /// element is optional on input. The serializer also places members in ordinal alphabetical
        /// order, not declaration order. Renaming any property therefore changes the wire contract,
        /// and a new member lands wherever its name sorts; for example, Str_Reason sorts before
        /// Str_email because uppercase letters sort first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ACAStartDate {
            get {
                return this.ACAStartDateField;
            }
            set {
                // Nullable Equals treats two nulls as equal and null versus a value as unequal;
                // otherwise it compares the underlying values. With the field null, assigning null
                // is skipped. Assigning a date stores it and notifies. Assigning the same date
                // again is skipped.
                if ((this.ACAStartDateField.Equals(value) != true)) {
                    this.ACAStartDateField = value;
                    // Raised after the field is assigned, so a handler that reads ACAStartDate
                    // sees the new value. Handlers run synchronously on the setter's thread, and
                    // an exception from one escapes the setter with the field already changed.
                    this.RaisePropertyChanged("ACAStartDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ACAStatus {
            get {
                return this.ACAStatusField;
            }
            set {
                // Strings are compared by reference, not content. If the field holds one instance
                // of "abc" and a separate instance with the same text is assigned, the test fails,
                // the new reference is stored and PropertyChanged fires although nothing visible
                // changed. Only assigning the very same instance, or null over null, is skipped.
                if ((object.ReferenceEquals(this.ACAStatusField, value) != true)) {
                    this.ACAStatusField = value;
                    this.RaisePropertyChanged("ACAStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ACAStatusId {
            get {
                return this.ACAStatusIdField;
            }
            set {
                // For an int? field holding 5, assigning 5 is skipped, while assigning 6 or null
                // stores the value and notifies. Boxing inside Equals does not change this
                // outcome.
                if ((this.ACAStatusIdField.Equals(value) != true)) {
                    this.ACAStatusIdField = value;
                    this.RaisePropertyChanged("ACAStatusId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address1 {
            get {
                return this.Address1Field;
            }
            set {
                // The empty string and null are different references, so switching between them
                // always notifies. A listener that treats both as blank will receive an event with
                // no visible change.
                if ((object.ReferenceEquals(this.Address1Field, value) != true)) {
                    this.Address1Field = value;
                    this.RaisePropertyChanged("Address1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2 {
            get {
                return this.Address2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Address2Field, value) != true)) {
                    this.Address2Field = value;
                    this.RaisePropertyChanged("Address2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AlertNote {
            get {
                return this.AlertNoteField;
            }
            set {
                if ((object.ReferenceEquals(this.AlertNoteField, value) != true)) {
                    this.AlertNoteField = value;
                    this.RaisePropertyChanged("AlertNote");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ApplicationDate {
            get {
                return this.ApplicationDateField;
            }
            set {
                if ((this.ApplicationDateField.Equals(value) != true)) {
                    this.ApplicationDateField = value;
                    this.RaisePropertyChanged("ApplicationDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> BackgroundCheck {
            get {
                return this.BackgroundCheckField;
            }
            set {
                // A nullable bool has three states: null, false and true. Every transition among
                // them stores and notifies, including null to false. Only re-assigning the current
                // state is skipped.
                if ((this.BackgroundCheckField.Equals(value) != true)) {
                    this.BackgroundCheckField = value;
                    this.RaisePropertyChanged("BackgroundCheck");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CaregiverAccesAlert {
            get {
                return this.CaregiverAccesAlertField;
            }
            set {
                if ((this.CaregiverAccesAlertField.Equals(value) != true)) {
                    this.CaregiverAccesAlertField = value;
                    this.RaisePropertyChanged("CaregiverAccesAlert");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CertExpirationDate {
            get {
                return this.CertExpirationDateField;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind. Replacing a Local value
                // with a Utc value of the same ticks is therefore treated as no change: the old
                // Kind stays stored and no event is raised.
                if ((this.CertExpirationDateField.Equals(value) != true)) {
                    this.CertExpirationDateField = value;
                    this.RaisePropertyChanged("CertExpirationDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Certification {
            get {
                return this.CertificationField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificationField, value) != true)) {
                    this.CertificationField = value;
                    this.RaisePropertyChanged("Certification");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                if ((object.ReferenceEquals(this.CityField, value) != true)) {
                    this.CityField = value;
                    this.RaisePropertyChanged("City");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassName {
            get {
                return this.ClassNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ClassNameField, value) != true)) {
                    this.ClassNameField = value;
                    this.RaisePropertyChanged("ClassName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ClassificationID {
            get {
                return this.ClassificationIDField;
            }
            set {
                // ClassificationID and ClassName are separate members. Neither setter updates or
                // notifies for the other, so a view showing one is not refreshed when the other
                // changes.
                if ((this.ClassificationIDField.Equals(value) != true)) {
                    this.ClassificationIDField = value;
                    this.RaisePropertyChanged("ClassificationID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string County {
            get {
                return this.CountyField;
            }
            set {
                if ((object.ReferenceEquals(this.CountyField, value) != true)) {
                    this.CountyField = value;
                    this.RaisePropertyChanged("County");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> Countyid {
            get {
                return this.CountyidField;
            }
            set {
                // Guid equality compares the whole value, so assigning a Guid parsed from the same
                // text counts as unchanged. The string-typed County beside it compares by
                // reference instead and would notify.
                if ((this.CountyidField.Equals(value) != true)) {
                    this.CountyidField = value;
                    this.RaisePropertyChanged("Countyid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CreateQBTSheets {
            get {
                return this.CreateQBTSheetsField;
            }
            set {
                // bool.Equals compares values, so writing false over the initial false is silently
                // skipped. A listener waiting for a first event gets none if the first assignment
                // equals the default.
                if ((this.CreateQBTSheetsField.Equals(value) != true)) {
                    this.CreateQBTSheetsField = value;
                    this.RaisePropertyChanged("CreateQBTSheets");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Created {
            get {
                return this.CreatedField;
            }
            set {
                if ((this.CreatedField.Equals(value) != true)) {
                    this.CreatedField = value;
                    this.RaisePropertyChanged("Created");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedBy {
            get {
                return this.CreatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.CreatedByField, value) != true)) {
                    this.CreatedByField = value;
                    this.RaisePropertyChanged("CreatedBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateofBirth {
            get {
                return this.DateofBirthField;
            }
            set {
                // The whole DateTime is compared, time of day included. Setting the same calendar
                // date at midnight over one stored at noon counts as a change and notifies.
                if ((this.DateofBirthField.Equals(value) != true)) {
                    this.DateofBirthField = value;
                    this.RaisePropertyChanged("DateofBirth");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DoNotRehire {
            get {
                return this.DoNotRehireField;
            }
            set {
                if ((this.DoNotRehireField.Equals(value) != true)) {
                    this.DoNotRehireField = value;
                    this.RaisePropertyChanged("DoNotRehire");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeName {
            get {
                return this.EmployeeNameField;
            }
            set {
                // Stored independently of FirstName and LastName. None of the three setters
                // updates or notifies for the others, so a view bound to EmployeeName is not
                // refreshed by editing the name parts.
                if ((object.ReferenceEquals(this.EmployeeNameField, value) != true)) {
                    this.EmployeeNameField = value;
                    this.RaisePropertyChanged("EmployeeName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Enabled {
            get {
                return this.EnabledField;
            }
            set {
                // A consumer must decide how null counts. With lifted comparison, Enabled == true
                // is false for null, while Enabled != false is true for null. The two tests
                // disagree only when the value is null.
                if ((this.EnabledField.Equals(value) != true)) {
                    this.EnabledField = value;
                    this.RaisePropertyChanged("Enabled");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExcemptFTE {
            get {
                return this.ExcemptFTEField;
            }
            set {
                if ((this.ExcemptFTEField.Equals(value) != true)) {
                    this.ExcemptFTEField = value;
                    this.RaisePropertyChanged("ExcemptFTE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstNameField, value) != true)) {
                    this.FirstNameField = value;
                    this.RaisePropertyChanged("FirstName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GeocodeLastUpdated {
            get {
                return this.GeocodeLastUpdatedField;
            }
            set {
                if ((this.GeocodeLastUpdatedField.Equals(value) != true)) {
                    this.GeocodeLastUpdatedField = value;
                    this.RaisePropertyChanged("GeocodeLastUpdated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> GeocodeUpdateStatus {
            get {
                return this.GeocodeUpdateStatusField;
            }
            set {
                if ((this.GeocodeUpdateStatusField.Equals(value) != true)) {
                    this.GeocodeUpdateStatusField = value;
                    this.RaisePropertyChanged("GeocodeUpdateStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GeocodeUpdatedBy {
            get {
                return this.GeocodeUpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.GeocodeUpdatedByField, value) != true)) {
                    this.GeocodeUpdatedByField = value;
                    this.RaisePropertyChanged("GeocodeUpdatedBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InactiveDate {
            get {
                return this.InactiveDateField;
            }
            set {
                if ((this.InactiveDateField.Equals(value) != true)) {
                    this.InactiveDateField = value;
                    this.RaisePropertyChanged("InactiveDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IndependentContractor {
            get {
                return this.IndependentContractorField;
            }
            set {
                if ((this.IndependentContractorField.Equals(value) != true)) {
                    this.IndependentContractorField = value;
                    this.RaisePropertyChanged("IndependentContractor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<byte> Int_StatusID {
            get {
                return this.Int_StatusIDField;
            }
            set {
                // Int_StatusID, the char Status and StatusDate are three separate members. No
                // setter here links them, so changing one leaves the others and their listeners
                // untouched.
                if ((this.Int_StatusIDField.Equals(value) != true)) {
                    this.Int_StatusIDField = value;
                    this.RaisePropertyChanged("Int_StatusID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool InvalidEmail {
            get {
                return this.InvalidEmailField;
            }
            set {
                if ((this.InvalidEmailField.Equals(value) != true)) {
                    this.InvalidEmailField = value;
                    this.RaisePropertyChanged("InvalidEmail");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool InvalidZip {
            get {
                return this.InvalidZipField;
            }
            set {
                if ((this.InvalidZipField.Equals(value) != true)) {
                    this.InvalidZipField = value;
                    this.RaisePropertyChanged("InvalidZip");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAddNew {
            get {
                return this.IsAddNewField;
            }
            set {
                // Serialized like every other member. Whatever the client sets travels to the
                // service, and whatever the service returns fills a new object on deserialization.
                if ((this.IsAddNewField.Equals(value) != true)) {
                    this.IsAddNewField = value;
                    this.RaisePropertyChanged("IsAddNew");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsInsured {
            get {
                return this.IsInsuredField;
            }
            set {
                // GetValueOrDefault maps null to false, which merges "not known" with "no". Code
                // that must keep the two apart has to check HasValue first.
                if ((this.IsInsuredField.Equals(value) != true)) {
                    this.IsInsuredField = value;
                    this.RaisePropertyChanged("IsInsured");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastNameField, value) != true)) {
                    this.LastNameField = value;
                    this.RaisePropertyChanged("LastName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastUpdated {
            get {
                return this.LastUpdatedField;
            }
            set {
                // Created, LastUpdated, CreatedBy, UpdatedBy and GeocodeLastUpdated are ordinary
                // data. No setter in this type stamps any of them when another property changes;
                // they move only when assigned directly.
                if ((this.LastUpdatedField.Equals(value) != true)) {
                    this.LastUpdatedField = value;
                    this.RaisePropertyChanged("LastUpdated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Latitude {
            get {
                return this.LatitudeField;
            }
            set {
                // decimal.Equals ignores scale. With 41.5 stored, assigning 41.50 compares equal,
                // so the field keeps 41.5 and no event fires. The trailing zero the caller
                // supplied is not kept.
                if ((this.LatitudeField.Equals(value) != true)) {
                    this.LatitudeField = value;
                    this.RaisePropertyChanged("Latitude");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Longitude {
            get {
                return this.LongitudeField;
            }
            set {
                // Latitude and Longitude are set and notified separately. A listener that needs
                // both receives two events when both change, and during the first event it sees
                // the new latitude with the old longitude.
                if ((this.LongitudeField.Equals(value) != true)) {
                    this.LongitudeField = value;
                    this.RaisePropertyChanged("Longitude");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MessageID {
            get {
                return this.MessageIDField;
            }
            set {
                if ((this.MessageIDField.Equals(value) != true)) {
                    this.MessageIDField = value;
                    this.RaisePropertyChanged("MessageID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<char> MiddleInit {
            get {
                return this.MiddleInitField;
            }
            set {
                // Character comparison is ordinal and case-sensitive. Changing 'a' to 'A' counts
                // as a change and notifies.
                if ((this.MiddleInitField.Equals(value) != true)) {
                    this.MiddleInitField = value;
                    this.RaisePropertyChanged("MiddleInit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NPI {
            get {
                return this.NPIField;
            }
            set {
                if ((object.ReferenceEquals(this.NPIField, value) != true)) {
                    this.NPIField = value;
                    this.RaisePropertyChanged("NPI");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OldPayCheckID {
            get {
                return this.OldPayCheckIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OldPayCheckIDField, value) != true)) {
                    this.OldPayCheckIDField = value;
                    this.RaisePropertyChanged("OldPayCheckID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OldSSN {
            get {
                return this.OldSSNField;
            }
            set {
                if ((object.ReferenceEquals(this.OldSSNField, value) != true)) {
                    this.OldSSNField = value;
                    this.RaisePropertyChanged("OldSSN");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OnlineApplicationNo {
            get {
                return this.OnlineApplicationNoField;
            }
            set {
                if ((object.ReferenceEquals(this.OnlineApplicationNoField, value) != true)) {
                    this.OnlineApplicationNoField = value;
                    this.RaisePropertyChanged("OnlineApplicationNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OtherReferredBy {
            get {
                return this.OtherReferredByField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherReferredByField, value) != true)) {
                    this.OtherReferredByField = value;
                    this.RaisePropertyChanged("OtherReferredBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayChexID {
            get {
                return this.PayChexIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PayChexIDField, value) != true)) {
                    this.PayChexIDField = value;
                    this.RaisePropertyChanged("PayChexID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PayOvertime {
            get {
                return this.PayOvertimeField;
            }
            set {
                if ((this.PayOvertimeField.Equals(value) != true)) {
                    this.PayOvertimeField = value;
                    this.RaisePropertyChanged("PayOvertime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone1 {
            get {
                return this.Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone1Field, value) != true)) {
                    this.Phone1Field = value;
                    this.RaisePropertyChanged("Phone1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone2 {
            get {
                return this.Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone2Field, value) != true)) {
                    this.Phone2Field = value;
                    this.RaisePropertyChanged("Phone2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ReferredByID {
            get {
                return this.ReferredByIDField;
            }
            set {
                // ReferredByID and OtherReferredBy are kept separately, and neither clears or
                // fills the other. Both can be set at once, and each notifies on its own.
                if ((this.ReferredByIDField.Equals(value) != true)) {
                    this.ReferredByIDField = value;
                    this.RaisePropertyChanged("ReferredByID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ScheduleAccessAlert {
            get {
                return this.ScheduleAccessAlertField;
            }
            set {
                if ((this.ScheduleAccessAlertField.Equals(value) != true)) {
                    this.ScheduleAccessAlertField = value;
                    this.RaisePropertyChanged("ScheduleAccessAlert");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Smoker {
            get {
                return this.SmokerField;
            }
            set {
                if ((this.SmokerField.Equals(value) != true)) {
                    this.SmokerField = value;
                    this.RaisePropertyChanged("Smoker");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SocialSecurityNum {
            get {
                return this.SocialSecurityNumField;
            }
            set {
                if ((object.ReferenceEquals(this.SocialSecurityNumField, value) != true)) {
                    this.SocialSecurityNumField = value;
                    this.RaisePropertyChanged("SocialSecurityNum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                if ((object.ReferenceEquals(this.StateField, value) != true)) {
                    this.StateField = value;
                    this.RaisePropertyChanged("State");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StateLicenseNo {
            get {
                return this.StateLicenseNoField;
            }
            set {
                if ((object.ReferenceEquals(this.StateLicenseNoField, value) != true)) {
                    this.StateLicenseNoField = value;
                    this.RaisePropertyChanged("StateLicenseNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public char Status {
            get {
                return this.StatusField;
            }
            set {
                // On a fresh instance, assigning '\0' is skipped because it equals the default.
                // After that, any different character, including the same letter in another case,
                // is stored and notifies.
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StatusDate {
            get {
                return this.StatusDateField;
            }
            set {
                if ((this.StatusDateField.Equals(value) != true)) {
                    this.StatusDateField = value;
                    this.RaisePropertyChanged("StatusDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<char> Str_Gender {
            get {
                return this.Str_GenderField;
            }
            set {
                if ((this.Str_GenderField.Equals(value) != true)) {
                    this.Str_GenderField = value;
                    this.RaisePropertyChanged("Str_Gender");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Str_Reason {
            get {
                return this.Str_ReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.Str_ReasonField, value) != true)) {
                    this.Str_ReasonField = value;
                    this.RaisePropertyChanged("Str_Reason");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Str_email {
            get {
                return this.Str_emailField;
            }
            set {
                // Str_email and Email have separate backing fields and notifications. Setting one
                // does not change or notify for the other, and both are sent on the wire.
                if ((object.ReferenceEquals(this.Str_emailField, value) != true)) {
                    this.Str_emailField = value;
                    this.RaisePropertyChanged("Str_email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TelephonyID {
            get {
                return this.TelephonyIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TelephonyIDField, value) != true)) {
                    this.TelephonyIDField = value;
                    this.RaisePropertyChanged("TelephonyID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TextMessage {
            get {
                return this.TextMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.TextMessageField, value) != true)) {
                    this.TextMessageField = value;
                    this.RaisePropertyChanged("TextMessage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UpdatedBy {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("UpdatedBy");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ValidDriversLicense {
            get {
                return this.ValidDriversLicenseField;
            }
            set {
                if ((this.ValidDriversLicenseField.Equals(value) != true)) {
                    this.ValidDriversLicenseField = value;
                    this.RaisePropertyChanged("ValidDriversLicense");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> WeightLimit {
            get {
                return this.WeightLimitField;
            }
            set {
                // For a short? holding 150, assigning 150 is skipped, and assigning null stores
                // null and notifies. An int outside the short range cannot reach this setter
                // without an explicit conversion.
                if ((this.WeightLimitField.Equals(value) != true)) {
                    this.WeightLimitField = value;
                    this.RaisePropertyChanged("WeightLimit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool WeightRestriction {
            get {
                return this.WeightRestrictionField;
            }
            set {
                // Independent of WeightLimit. Clearing this flag leaves any stored limit in place,
                // and the limit is still serialized.
                if ((this.WeightRestrictionField.Equals(value) != true)) {
                    this.WeightRestrictionField = value;
                    this.RaisePropertyChanged("WeightRestriction");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                // Setting Zip does not touch InvalidZip. That flag changes only when assigned
                // directly, so it can disagree with the current Zip.
                if ((object.ReferenceEquals(this.ZipField, value) != true)) {
                    this.ZipField = value;
                    this.RaisePropertyChanged("Zip");
                }
            }
        }
        
        /// <summary>
        /// A field-like event: += and -= add and remove delegates on its backing field. This type
        /// attaches no handler itself, so notifications reach only outside subscribers such as data
        /// bindings.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter reaches this method with its own property name as a literal string. That
        /// string must match the property name exactly, because listeners look the property up by
        /// it. A renamed property with a stale string would stop refreshing without any error. The
        /// method is protected, so a derived class can raise notifications for its own properties.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means the null check and the call see the same
            // delegate. A handler list that becomes empty on another thread between the two steps
            // therefore cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the call does nothing. That is the case during deserialization,
            // because the serializer fills the properties before anyone can subscribe to the new
            // instance.
            if ((propertyChanged != null)) {
                // A new event-args object is allocated for each notification, and all handlers run
                // in subscription order before the setter returns. The sender is this instance, so
                // one handler can serve many employees and tell them apart by sender.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
