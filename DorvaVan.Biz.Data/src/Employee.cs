/*
 * Maps each row of dbo.Employee to an object for LINQ to SQL. Each column has a property over a
 * private field, and the mapping reads and writes that field directly. Every setter compares the
 * new value with the stored one. Only on a real change does it raise PropertyChanging before the
 * write and PropertyChanged after it, which lets a DataContext keep the original value and mark
 * the row modified. The classification and Message references keep their key fields and the other
 * side's employees collections in step. The ee_skills collection keeps each child's employee
 * reference in step. Once a reference is loaded or assigned, its key can change only through that
 * reference.
 */
namespace DorvaVan.Biz.Data {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    /// <summary>
    /// No column is marked as a version column. Update conflicts are therefore judged only from
    /// columns whose UpdateCheck is left at its default, which here are MessageID and TextMessage.
    /// Implementing both change interfaces lets a DataContext learn of edits through events rather
    /// than by comparing every loaded object.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Employee")]
    public class Employee : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance with an empty property name is passed for every
        /// PropertyChanging event, so raising it allocates nothing. Listeners cannot tell from
        /// these args which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backing field for the primary key. It is also ThisKey of the employee_ee_skill
        /// association, so skill rows are matched to this employee by this value.
        /// </summary>
        private string _SocialSecurityNum;
        
        private string _LastName;
        
        private string _FirstName;
        
        /// <summary>
        /// Holds null when the Char(1) column is NULL. Two nulls compare equal in the setter, so
        /// clearing an already empty value raises no events.
        /// </summary>
        private System.Nullable<char> _MiddleInit;
        
        private string _Address1;
        
        private string _Address2;
        
        private string _City;
        
        private string _County;
        
        private string _State;
        
        private string _Zip;
        
        /// <summary>
        /// The bool fields behind Bit NOT NULL columns start as false on a new Employee. An insert
        /// writes false for each one whose setter never ran.
        /// </summary>
        private bool _ValidDriversLicense;
        
        private bool _Smoker;
        
        private bool _WeightRestriction;
        
        /// <summary>
        /// A nullable short matches SmallInt, so only null or values from -32768 to 32767 can be
        /// held.
        /// </summary>
        private System.Nullable<short> _WeightLimit;
        
        /// <summary>
        /// Foreign key for the classification reference. The classification setter writes it
        /// directly so that it matches the referenced object's ClassificationID.
        /// </summary>
        private System.Nullable<int> _ClassificationID;
        
        private System.Nullable<System.DateTime> _DateofBirth;
        
        /// <summary>
        /// A non-nullable char for a Char(1) NOT NULL column, so a new Employee holds '\0' here
        /// until Status is set.
        /// </summary>
        private char _Status;
        
        private System.Nullable<System.DateTime> _StatusDate;
        
        private System.Nullable<System.DateTime> _InactiveDate;
        
        private string _Email;
        
        private string _QuickBooksID;
        
        private System.Nullable<System.DateTime> _CertExpirationDate;
        
        private string _Certification;
        
        private bool _PayOvertime;
        
        private bool _CreateQBTSheets;
        
        private string _Phone1;
        
        private string _Phone2;
        
        private System.Nullable<bool> _BackgroundCheck;
        
        private string _ClassName;
        
        private string _Notes;
        
        private string _CreatedBy;
        
        private System.Nullable<System.DateTime> _Created;
        
        private string _UpdatedBy;
        
        private System.Nullable<System.DateTime> _LastUpdated;
        
        private System.Nullable<bool> _IndependentContractor;
        
        private string _TelephonyID;
        
        private System.Nullable<bool> _DoNotRehire;
        
        private string _PayChexID;
        
        private string _NPI;
        
        /// <summary>
        /// A nullable byte matches TinyInt, giving null or 0 to 255.
        /// </summary>
        private System.Nullable<byte> _Int_StatusID;
        
        private string _Str_Reason;
        
        private System.Nullable<char> _Str_Gender;
        
        /// <summary>
        /// Foreign key for the Message reference. The Message setter writes it directly, and the
        /// MessageID setter refuses changes once that reference is loaded or assigned.
        /// </summary>
        private System.Nullable<int> _MessageID;
        
        private string _TextMessage;
        
        /// <summary>
        /// Child rows joined on SocialSecurityNum. The set calls attach_ee_skills or
        /// detach_ee_skills whenever an item enters or leaves it.
        /// </summary>
        private EntitySet<Ee_skill> _ee_skills;
        
        /// <summary>
        /// Holds the loaded or assigned Classification. Its HasLoadedOrAssignedValue flag decides
        /// whether ClassificationID may still be set directly.
        /// </summary>
        private EntityRef<Classification> _classification;
        
        private EntityRef<Message> _Message;
        
        public Employee()
        {
            // Wiring the two callbacks here means that adding an Ee_skill to ee_skills points its
            // employee at this object, and removing it sets that to null. The caller never has to
            // touch the child.
            this._ee_skills = new EntitySet<Ee_skill>(new Action<Ee_skill>(this.attach_ee_skills), new Action<Ee_skill>(this.detach_ee_skills));
            // A default EntityRef has no loaded or assigned value. On a new object,
            // ClassificationID can therefore be set freely until the classification reference is
            // loaded or assigned.
            this._classification = default(EntityRef<Classification>);
            this._Message = default(EntityRef<Message>);
        }
        
        /// <summary>
        /// The primary key and the join column for ee_skills. The DbType allows at most 9
        /// characters and no NULL, but the setter itself checks neither length nor null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_SocialSecurityNum", DbType="VarChar(9) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string SocialSecurityNum
        {
            get
            {
                return this._SocialSecurityNum;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no events and
                // leaves the row unmodified. Going from null to "" does count as a change.
                if ((this._SocialSecurityNum != value))
                {
                    // Raised before the field changes, so a tracker listening to PropertyChanging
                    // can still copy the original value. Raising it after the assignment would
                    // make the new value look like the original.
                    this.SendPropertyChanging();
                    this._SocialSecurityNum = value;
                    // The name passed must match the property name exactly, because
                    // PropertyChanged listeners use it to decide which value to refresh.
                    this.SendPropertyChanged("SocialSecurityNum");
                }
            }
        }
        
        /// <summary>
        /// Declared NOT NULL with CanBeNull=false in the mapping. The setter applies the same
        /// equality test as the other strings and performs no null or length check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_LastName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string LastName
        {
            get
            {
                return this._LastName;
            }
            set
            {
                if ((this._LastName != value))
                {
                    this.SendPropertyChanging();
                    this._LastName = value;
                    this.SendPropertyChanged("LastName");
                }
            }
        }
        
        /// <summary>
        /// Unlike LastName, this column accepts NULL, so a null FirstName is a valid stored state.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_FirstName", DbType="VarChar(50)")]
        public string FirstName
        {
            get
            {
                return this._FirstName;
            }
            set
            {
                if ((this._FirstName != value))
                {
                    this.SendPropertyChanging();
                    this._FirstName = value;
                    this.SendPropertyChanged("FirstName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_MiddleInit", DbType="Char(1)")]
        public System.Nullable<char> MiddleInit
        {
            get
            {
                return this._MiddleInit;
            }
            set
            {
                // The lifted != on Nullable<char> treats null versus any letter as a change. For
                // example, going from null to 'J' raises both events, while 'J' to 'J' raises
                // none.
                if ((this._MiddleInit != value))
                {
                    this.SendPropertyChanging();
                    this._MiddleInit = value;
                    this.SendPropertyChanged("MiddleInit");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Address1", DbType="VarChar(40)")]
        public string Address1
        {
            get
            {
                return this._Address1;
            }
            set
            {
                if ((this._Address1 != value))
                {
                    this.SendPropertyChanging();
                    this._Address1 = value;
                    this.SendPropertyChanged("Address1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Address2", DbType="VarChar(40)")]
        public string Address2
        {
            get
            {
                return this._Address2;
            }
            set
            {
                if ((this._Address2 != value))
                {
                    this.SendPropertyChanging();
                    this._Address2 = value;
                    this.SendPropertyChanged("Address2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_City", DbType="VarChar(30)")]
        public string City
        {
            get
            {
                return this._City;
            }
            set
            {
                if ((this._City != value))
                {
                    this.SendPropertyChanging();
                    this._City = value;
                    this.SendPropertyChanged("City");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_County", DbType="VarChar(20)")]
        public string County
        {
            get
            {
                return this._County;
            }
            set
            {
                if ((this._County != value))
                {
                    this.SendPropertyChanging();
                    this._County = value;
                    this.SendPropertyChanged("County");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_State", DbType="Char(2)")]
        public string State
        {
            get
            {
                return this._State;
            }
            set
            {
                if ((this._State != value))
                {
                    this.SendPropertyChanging();
                    this._State = value;
                    this.SendPropertyChanged("State");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Zip", DbType="VarChar(9)")]
        public string Zip
        {
            get
            {
                return this._Zip;
            }
            set
            {
                if ((this._Zip != value))
                {
                    this.SendPropertyChanging();
                    this._Zip = value;
                    this.SendPropertyChanged("Zip");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so there is no unknown state. A false that was never
        /// set cannot be told apart from one that was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ValidDriversLicense", DbType="Bit NOT NULL")]
        public bool ValidDriversLicense
        {
            get
            {
                return this._ValidDriversLicense;
            }
            set
            {
                if ((this._ValidDriversLicense != value))
                {
                    this.SendPropertyChanging();
                    this._ValidDriversLicense = value;
                    this.SendPropertyChanged("ValidDriversLicense");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Smoker", DbType="Bit NOT NULL")]
        public bool Smoker
        {
            get
            {
                return this._Smoker;
            }
            set
            {
                if ((this._Smoker != value))
                {
                    this.SendPropertyChanging();
                    this._Smoker = value;
                    this.SendPropertyChanged("Smoker");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_WeightRestriction", DbType="Bit NOT NULL")]
        public bool WeightRestriction
        {
            get
            {
                return this._WeightRestriction;
            }
            set
            {
                if ((this._WeightRestriction != value))
                {
                    this.SendPropertyChanging();
                    this._WeightRestriction = value;
                    this.SendPropertyChanged("WeightRestriction");
                }
            }
        }
        
        /// <summary>
        /// A nullable SmallInt. The setter does not relate this value to WeightRestriction; either
        /// can be set without the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_WeightLimit", DbType="SmallInt")]
        public System.Nullable<short> WeightLimit
        {
            get
            {
                return this._WeightLimit;
            }
            set
            {
                if ((this._WeightLimit != value))
                {
                    this.SendPropertyChanging();
                    this._WeightLimit = value;
                    this.SendPropertyChanged("WeightLimit");
                }
            }
        }
        
        /// <summary>
        /// Key of the classification association. It is set here only while that reference is still
        /// empty.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ClassificationID", DbType="Int")]
        public System.Nullable<int> ClassificationID
        {
            get
            {
                return this._ClassificationID;
            }
            set
            {
                if ((this._ClassificationID != value))
                {
                    // Once the reference is loaded or assigned, changing the key alone would make
                    // the key and the referenced Classification disagree. The setter therefore
                    // throws ForeignKeyReferenceAlreadyHasValueException; assign the
                    // classification property instead, which updates this key itself.
                    if (this._classification.HasLoadedOrAssignedValue)
                    {
                        // Example: after classification is set to an object whose ID is 5, setting
                        // ClassificationID to 9 throws here. Setting it to 5 does not throw,
                        // because the equality test above skips the whole block.
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ClassificationID = value;
                    this.SendPropertyChanged("ClassificationID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_DateofBirth", DbType="DateTime")]
        public System.Nullable<System.DateTime> DateofBirth
        {
            get
            {
                return this._DateofBirth;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. A value with the same ticks
                // but a different Kind therefore raises no events and is not stored.
                if ((this._DateofBirth != value))
                {
                    this.SendPropertyChanging();
                    this._DateofBirth = value;
                    this.SendPropertyChanged("DateofBirth");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Status", DbType="Char(1) NOT NULL")]
        public char Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // A plain char comparison. Replacing '\0' on a new object with any real status
                // letter is always a change.
                if ((this._Status != value))
                {
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged("Status");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_StatusDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> StatusDate
        {
            get
            {
                return this._StatusDate;
            }
            set
            {
                if ((this._StatusDate != value))
                {
                    this.SendPropertyChanging();
                    this._StatusDate = value;
                    this.SendPropertyChanged("StatusDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_InactiveDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> InactiveDate
        {
            get
            {
                return this._InactiveDate;
            }
            set
            {
                if ((this._InactiveDate != value))
                {
                    this.SendPropertyChanging();
                    this._InactiveDate = value;
                    this.SendPropertyChanged("InactiveDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Email", DbType="VarChar(50)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_QuickBooksID", DbType="VarChar(30)")]
        public string QuickBooksID
        {
            get
            {
                return this._QuickBooksID;
            }
            set
            {
                if ((this._QuickBooksID != value))
                {
                    this.SendPropertyChanging();
                    this._QuickBooksID = value;
                    this.SendPropertyChanged("QuickBooksID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_CertExpirationDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CertExpirationDate
        {
            get
            {
                return this._CertExpirationDate;
            }
            set
            {
                if ((this._CertExpirationDate != value))
                {
                    this.SendPropertyChanging();
                    this._CertExpirationDate = value;
                    this.SendPropertyChanged("CertExpirationDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Certification", DbType="VarChar(50)")]
        public string Certification
        {
            get
            {
                return this._Certification;
            }
            set
            {
                if ((this._Certification != value))
                {
                    this.SendPropertyChanging();
                    this._Certification = value;
                    this.SendPropertyChanged("Certification");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_PayOvertime", DbType="Bit NOT NULL")]
        public bool PayOvertime
        {
            get
            {
                return this._PayOvertime;
            }
            set
            {
                if ((this._PayOvertime != value))
                {
                    this.SendPropertyChanging();
                    this._PayOvertime = value;
                    this.SendPropertyChanged("PayOvertime");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_CreateQBTSheets", DbType="Bit NOT NULL")]
        public bool CreateQBTSheets
        {
            get
            {
                return this._CreateQBTSheets;
            }
            set
            {
                if ((this._CreateQBTSheets != value))
                {
                    this.SendPropertyChanging();
                    this._CreateQBTSheets = value;
                    this.SendPropertyChanged("CreateQBTSheets");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Phone1", DbType="VarChar(21)")]
        public string Phone1
        {
            get
            {
                return this._Phone1;
            }
            set
            {
                if ((this._Phone1 != value))
                {
                    this.SendPropertyChanging();
                    this._Phone1 = value;
                    this.SendPropertyChanged("Phone1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Phone2", DbType="VarChar(21)")]
        public string Phone2
        {
            get
            {
                return this._Phone2;
            }
            set
            {
                if ((this._Phone2 != value))
                {
                    this.SendPropertyChanging();
                    this._Phone2 = value;
                    this.SendPropertyChanged("Phone2");
                }
            }
        }
        
        /// <summary>
        /// Bit without NOT NULL maps to bool?, giving three states: true, false, or null where the
        /// column holds NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_BackgroundCheck", DbType="Bit")]
        public System.Nullable<bool> BackgroundCheck
        {
            get
            {
                return this._BackgroundCheck;
            }
            set
            {
                if ((this._BackgroundCheck != value))
                {
                    this.SendPropertyChanging();
                    this._BackgroundCheck = value;
                    this.SendPropertyChanged("BackgroundCheck");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ClassName", DbType="VarChar(200)")]
        public string ClassName
        {
            get
            {
                return this._ClassName;
            }
            set
            {
                if ((this._ClassName != value))
                {
                    this.SendPropertyChanging();
                    this._ClassName = value;
                    this.SendPropertyChanged("ClassName");
                }
            }
        }
        
        /// <summary>
        /// A Text column with no length in its DbType, unlike the VarChar columns, so the mapping
        /// gives no size limit for Notes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Notes", DbType="Text")]
        public string Notes
        {
            get
            {
                return this._Notes;
            }
            set
            {
                if ((this._Notes != value))
                {
                    this.SendPropertyChanging();
                    this._Notes = value;
                    this.SendPropertyChanged("Notes");
                }
            }
        }
        
        /// <summary>
        /// This class never sets CreatedBy, Created, UpdatedBy or LastUpdated itself. They hold
        /// whatever callers assign and go to the database like any other column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_CreatedBy", DbType="VarChar(15)")]
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                if ((this._CreatedBy != value))
                {
                    this.SendPropertyChanging();
                    this._CreatedBy = value;
                    this.SendPropertyChanged("CreatedBy");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Created", DbType="DateTime")]
        public System.Nullable<System.DateTime> Created
        {
            get
            {
                return this._Created;
            }
            set
            {
                if ((this._Created != value))
                {
                    this.SendPropertyChanging();
                    this._Created = value;
                    this.SendPropertyChanged("Created");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_UpdatedBy", DbType="VarChar(15)")]
        public string UpdatedBy
        {
            get
            {
                return this._UpdatedBy;
            }
            set
            {
                if ((this._UpdatedBy != value))
                {
                    this.SendPropertyChanging();
                    this._UpdatedBy = value;
                    this.SendPropertyChanged("UpdatedBy");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_LastUpdated", DbType="DateTime")]
        public System.Nullable<System.DateTime> LastUpdated
        {
            get
            {
                return this._LastUpdated;
            }
            set
            {
                if ((this._LastUpdated != value))
                {
                    this.SendPropertyChanging();
                    this._LastUpdated = value;
                    this.SendPropertyChanged("LastUpdated");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_IndependentContractor", DbType="Bit")]
        public System.Nullable<bool> IndependentContractor
        {
            get
            {
                return this._IndependentContractor;
            }
            set
            {
                if ((this._IndependentContractor != value))
                {
                    this.SendPropertyChanging();
                    this._IndependentContractor = value;
                    this.SendPropertyChanged("IndependentContractor");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_TelephonyID", DbType="VarChar(9)")]
        public string TelephonyID
        {
            get
            {
                return this._TelephonyID;
            }
            set
            {
                if ((this._TelephonyID != value))
                {
                    this.SendPropertyChanging();
                    this._TelephonyID = value;
                    this.SendPropertyChanged("TelephonyID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_DoNotRehire", DbType="Bit")]
        public System.Nullable<bool> DoNotRehire
        {
            get
            {
                return this._DoNotRehire;
            }
            set
            {
                if ((this._DoNotRehire != value))
                {
                    this.SendPropertyChanging();
                    this._DoNotRehire = value;
                    this.SendPropertyChanged("DoNotRehire");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_PayChexID", DbType="VarChar(6)")]
        public string PayChexID
        {
            get
            {
                return this._PayChexID;
            }
            set
            {
                if ((this._PayChexID != value))
                {
                    this.SendPropertyChanging();
                    this._PayChexID = value;
                    this.SendPropertyChanged("PayChexID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_NPI", DbType="VarChar(10)")]
        public string NPI
        {
            get
            {
                return this._NPI;
            }
            set
            {
                if ((this._NPI != value))
                {
                    this.SendPropertyChanging();
                    this._NPI = value;
                    this.SendPropertyChanged("NPI");
                }
            }
        }
        
        /// <summary>
        /// A nullable byte for TinyInt. It is an independent column and is not tied to Status or
        /// StatusDate by any code here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Int_StatusID", DbType="TinyInt")]
        public System.Nullable<byte> Int_StatusID
        {
            get
            {
                return this._Int_StatusID;
            }
            set
            {
                if ((this._Int_StatusID != value))
                {
                    this.SendPropertyChanging();
                    this._Int_StatusID = value;
                    this.SendPropertyChanged("Int_StatusID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Str_Reason", DbType="VarChar(25)")]
        public string Str_Reason
        {
            get
            {
                return this._Str_Reason;
            }
            set
            {
                if ((this._Str_Reason != value))
                {
                    this.SendPropertyChanging();
                    this._Str_Reason = value;
                    this.SendPropertyChanged("Str_Reason");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Str_Gender", DbType="Char(1)")]
        public System.Nullable<char> Str_Gender
        {
            get
            {
                return this._Str_Gender;
            }
            set
            {
                if ((this._Str_Gender != value))
                {
                    this.SendPropertyChanging();
                    this._Str_Gender = value;
                    this.SendPropertyChanged("Str_Gender");
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck is left at its default here, unlike the columns above. When a modified
        /// Employee is submitted, the stored MessageID is compared with the value originally read,
        /// and a difference is reported as a change conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageID", DbType="Int")]
        public System.Nullable<int> MessageID
        {
            get
            {
                return this._MessageID;
            }
            set
            {
                if ((this._MessageID != value))
                {
                    // Same guard as ClassificationID: once Message is loaded or assigned, this key
                    // changes only through the Message property.
                    if (this._Message.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MessageID = value;
                    this.SendPropertyChanged("MessageID");
                }
            }
        }
        
        /// <summary>
        /// Also left at the default UpdateCheck, so it takes part in conflict detection. It is a
        /// plain column with no link to the Message reference or MessageID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextMessage", DbType="VarChar(50)")]
        public string TextMessage
        {
            get
            {
                return this._TextMessage;
            }
            set
            {
                if ((this._TextMessage != value))
                {
                    this.SendPropertyChanging();
                    this._TextMessage = value;
                    this.SendPropertyChanged("TextMessage");
                }
            }
        }
        
        /// <summary>
        /// One-to-many from this employee to Ee_skill rows, matched on SocialSecurityNum on both
        /// sides. IsForeignKey is absent, so the key is held on the Ee_skill side.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="employee_ee_skill", Storage="_ee_skills", ThisKey="SocialSecurityNum", OtherKey="SocialSecurityNum")]
        public EntitySet<Ee_skill> ee_skills
        {
            get
            {
                return this._ee_skills;
            }
            set
            {
                // Assign replaces the set's contents with the given entities and keeps the same
                // EntitySet object. The attach and detach callbacks wired in the constructor
                // therefore still run for each item added or removed.
                this._ee_skills.Assign(value);
            }
        }
        
        /// <summary>
        /// ClassificationID can be set directly only while this reference has not been loaded or
        /// assigned. After that, the key changes only through this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="classification_employee", Storage="_classification", ThisKey="ClassificationID", OtherKey="ClassificationID", IsForeignKey=true)]
        public Classification classification
        {
            get
            {
                // Reading Entity may run a deferred load when this object came from a DataContext.
                // After that, HasLoadedOrAssignedValue is true and ClassificationID can no longer
                // be set directly.
                return this._classification.Entity;
            }
            set
            {
                Classification previousValue = this._classification.Entity;
                // The second test lets the assignment go ahead even when the new value equals the
                // current one, as long as the reference was never loaded or assigned. For example,
                // on a new Employee whose ClassificationID was set to 5, assigning null still
                // runs, clears the key to null and raises both events.
                if (((previousValue != value) 
                            || (this._classification.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing the reference before calling Remove matters if the removal
                        // calls back into this setter with null. In that case previousValue is
                        // already null and the reference counts as assigned, so the nested call
                        // does nothing.
                        this._classification.Entity = null;
                        // Drops this employee from the old Classification's employees collection,
                        // so that collection no longer lists it.
                        previousValue.employees.Remove(this);
                    }
                    this._classification.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new side's employees collection keeps both directions
                        // consistent in memory before anything is submitted.
                        value.employees.Add(this);
                        // Writes the field rather than the ClassificationID property, because that
                        // property would now throw: the reference was just assigned. Example:
                        // switching from a Classification with ID 3 to one with ID 7 leaves the
                        // key at 7. The first object's collection loses this employee and the
                        // second's gains it.
                        this._ClassificationID = value.ClassificationID;
                    }
                    else
                    {
                        // With no Classification the key becomes null, so a later submit stores
                        // NULL in the ClassificationID column.
                        this._ClassificationID = default(Nullable<int>);
                    }
                    // Only the "classification" name is announced, even though the
                    // ClassificationID value changed as well.
                    this.SendPropertyChanged("classification");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Message_employee", Storage="_Message", ThisKey="MessageID", OtherKey="MessageID", IsForeignKey=true)]
        public Message Message
        {
            get
            {
                return this._Message.Entity;
            }
            set
            {
                Message previousValue = this._Message.Entity;
                // Same rule as for classification: a repeated value is ignored only after the
                // reference has been loaded or assigned once.
                if (((previousValue != value) 
                            || (this._Message.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so any callback from the old
                        // Message's collection finds nothing left to detach.
                        this._Message.Entity = null;
                        previousValue.employees.Remove(this);
                    }
                    this._Message.Entity = value;
                    if ((value != null))
                    {
                        value.employees.Add(this);
                        // The field is written directly because the MessageID setter throws once
                        // this reference holds an assigned value.
                        this._MessageID = value.MessageID;
                    }
                    else
                    {
                        // Setting Message to null also sets MessageID to null, so the key never
                        // keeps pointing at a Message this object no longer holds.
                        this._MessageID = default(Nullable<int>);
                    }
                    // As with classification, listeners hear "Message" but receive no separate
                    // notice for MessageID.
                    this.SendPropertyChanged("Message");
                }
            }
        }
        
        /// <summary>
        /// A DataContext that tracks this object subscribes here to learn when it is about to
        /// change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so a subclass can add work before each change. Every setter and both collection
        /// callbacks call it, always with the shared empty args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // The event is raised only when there are subscribers, so an Employee with no handlers
            // pays only this check.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike SendPropertyChanging, this names the property and allocates fresh args on each
        /// call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Called by the ee_skills EntitySet when an Ee_skill is added, including through Assign.
        /// Setting entity.employee leaves the rest of the link to the Ee_skill side.
        /// </summary>
        private void attach_ee_skills(Ee_skill entity)
        {
            // Announces a change on this employee as well, since its collection is changing.
            this.SendPropertyChanging();
            entity.employee = this;
        }
        
        /// <summary>
        /// Called by the ee_skills EntitySet when an Ee_skill is removed, including when Assign
        /// clears the old contents.
        /// </summary>
        private void detach_ee_skills(Ee_skill entity)
        {
            this.SendPropertyChanging();
            // After removal, the Ee_skill's employee reference is set to null, so it no longer
            // points at this object.
            entity.employee = null;
        }
    }
}
