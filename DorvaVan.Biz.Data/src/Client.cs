/*
 * Holds one row of the dbo.Client table for LINQ to SQL: contact details, identifiers, clinical
 * and billing fields, service dates and audit stamps, each kept in a private field behind a mapped
 * property. Every setter takes the same path: compare with the stored value, call
 * SendPropertyChanging, write the field, then call SendPropertyChanged with the property's name. A
 * DataContext tracking the object therefore sees each real edit, and an unchanged assignment
 * raises nothing. Apart from ClientID, every column may be NULL, and no property checks length or
 * range in code. No column sets UpdateCheck or IsVersion, so LINQ to SQL's default concurrency
 * check applies on update.
 */
namespace DorvaVan.Biz.Data {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Client")]
    public class Client : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared by all Client instances; because every changing notification passes these
        /// empty-named args, PropertyChanging cannot identify the field being edited, while
        /// PropertyChanged can.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// A new Client holds 0 here until the caller assigns an ID, because nothing in this class
        /// fills it in and the mapping does not mark it as generated by the database.
        /// </summary>
        private int _ClientID;
        
        private string _LastName;
        
        private string _FirstName;
        
        private string _MiddleInit;
        
        private string _Address1;
        
        private string _Address2;
        
        private string _City;
        
        private string _State;
        
        private string _Zip;
        
        private string _County;
        
        private string _Phone;
        
        private string _Email;
        
        private string _SSN;
        
        private string _Gender;
        
        /// <summary>
        /// Nullable, so a missing date in the row stays distinct from DateTime.MinValue; the other
        /// date fields below work the same way.
        /// </summary>
        private System.Nullable<System.DateTime> _DateOfBirth;
        
        /// <summary>
        /// Nullable&lt;int&gt; fields like this hold values that may be NULL in the row; to the
        /// setter's comparison, null and 0 are different values.
        /// </summary>
        private System.Nullable<int> _ClientTypeID;
        
        private string _LocationID;
        
        private System.Nullable<int> _PayorID;
        
        private System.Nullable<int> _CaseManagerID;
        
        private System.Nullable<int> _InitialContactID;
        
        private System.Nullable<int> _Int_StatusID;
        
        private string _Status;
        
        private string _Str_Reason;
        
        /// <summary>
        /// Nullable&lt;bool&gt; gives Bit columns three states: true, false, and null for a NULL
        /// cell, and the setters keep all three apart.
        /// </summary>
        private System.Nullable<bool> _Ambulatory;
        
        private System.Nullable<bool> _Bit_Alert;
        
        private System.Nullable<bool> _DNR;
        
        private System.Nullable<bool> _DonotConfirm;
        
        private System.Nullable<bool> _Enable1500;
        
        private System.Nullable<bool> _GstExempt;
        
        private string _DiagnosisCode;
        
        private string _PrimaryDiagnosis;
        
        private string _Physician;
        
        private string _PhysicianPhone;
        
        private string _MedicalRecord_;
        
        private string _Notes;
        
        private string _Priority;
        
        private string _QuickBooksID;
        
        private string _RefNumber;
        
        private string _ReferralNumber;
        
        private string _ReferredBy;
        
        private System.Nullable<System.DateTime> _ServiceStartDate;
        
        private System.Nullable<System.DateTime> _ServiceEndDate;
        
        private string _TelephonyID;
        
        private System.Nullable<int> _Weight;
        
        private string _AccountingID;
        
        private string _CreatedBy;
        
        private System.Nullable<System.DateTime> _Created;
        
        private string _UpdatedBy;
        
        private System.Nullable<System.DateTime> _LastUpdated;
        
        public Client()
        {
        }
        
        /// <summary>
        /// LINQ to SQL uses ClientID to identify this object, so it must be unique per row, and it
        /// may not be changed on an object a DataContext already tracks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ClientID
        {
            get
            {
                return this._ClientID;
            }
            set
            {
                // Compares by value: assigning 42 when 42 is stored returns here without raising
                // either event.
                if ((this._ClientID != value))
                {
                    // Fires before the field changes, so a listener can still read the old
                    // ClientID through the getter.
                    this.SendPropertyChanging();
                    this._ClientID = value;
                    this.SendPropertyChanged("ClientID");
                }
            }
        }
        
        /// <summary>
        /// VarChar(50) is only the column's declared type; the setter accepts null, empty and
        /// longer strings alike.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="VarChar(50)")]
        public string LastName
        {
            get
            {
                return this._LastName;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively, so changing "Smith"
                // to "smith" raises both events, while a different string object with the same
                // characters does not.
                if ((this._LastName != value))
                {
                    this.SendPropertyChanging();
                    this._LastName = value;
                    this.SendPropertyChanged("LastName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstName", DbType="VarChar(50)")]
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
        
        /// <summary>
        /// Declared one character wide; nothing here trims or rejects a longer value such as "AB".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiddleInit", DbType="VarChar(1)")]
        public string MiddleInit
        {
            get
            {
                return this._MiddleInit;
            }
            set
            {
                if ((this._MiddleInit != value))
                {
                    this.SendPropertyChanging();
                    this._MiddleInit = value;
                    this.SendPropertyChanged("MiddleInit");
                }
            }
        }
        
        /// <summary>
        /// Address1 and Address2 are stored and compared independently; setting Address2 while
        /// Address1 is null is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address1", DbType="VarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address2", DbType="VarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="VarChar(50)")]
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
        
        /// <summary>
        /// The column holds two characters; lower or mixed case is stored as given, since the
        /// setter neither normalizes nor validates it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="VarChar(2)")]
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
        
        /// <summary>
        /// Kept as text, so leading zeros survive and a hyphenated form such as "12345-6789" fits
        /// the declared ten characters exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zip", DbType="VarChar(10)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_County", DbType="VarChar(50)")]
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
        
        /// <summary>
        /// Stored as text, so punctuation and spaces stay as entered, and two spellings of the same
        /// number count as different values to the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="VarChar(20)")]
        public string Phone
        {
            get
            {
                return this._Phone;
            }
            set
            {
                if ((this._Phone != value))
                {
                    this.SendPropertyChanging();
                    this._Phone = value;
                    this.SendPropertyChanged("Phone");
                }
            }
        }
        
        /// <summary>
        /// Declared up to 100 characters; no format check happens here, so any string, including an
        /// empty one, is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(100)")]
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
        
        /// <summary>
        /// Declared nine characters wide; the class stores the value as plain text and applies no
        /// formatting, masking or check of its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SSN", DbType="VarChar(9)")]
        public string SSN
        {
            get
            {
                return this._SSN;
            }
            set
            {
                if ((this._SSN != value))
                {
                    this.SendPropertyChanging();
                    this._SSN = value;
                    this.SendPropertyChanged("SSN");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gender", DbType="VarChar(1)")]
        public string Gender
        {
            get
            {
                return this._Gender;
            }
            set
            {
                if ((this._Gender != value))
                {
                    this.SendPropertyChanging();
                    this._Gender = value;
                    this.SendPropertyChanged("Gender");
                }
            }
        }
        
        /// <summary>
        /// For Nullable&lt;DateTime&gt;, null against a date is a change and null against null is
        /// not. Two dates with equal ticks but a different DateTimeKind compare equal, so changing
        /// only the Kind raises no events and leaves the stored value as it was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateOfBirth", DbType="DateTime")]
        public System.Nullable<System.DateTime> DateOfBirth
        {
            get
            {
                return this._DateOfBirth;
            }
            set
            {
                // The lifted != returns true when exactly one side is null, so clearing a set date
                // to null still goes through the full change path.
                if ((this._DateOfBirth != value))
                {
                    this.SendPropertyChanging();
                    this._DateOfBirth = value;
                    this.SendPropertyChanged("DateOfBirth");
                }
            }
        }
        
        /// <summary>
        /// Holds only the number: no association is mapped for it in this class, so no related
        /// object is loaded. PayorID, CaseManagerID and InitialContactID below work the same way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientTypeID", DbType="Int")]
        public System.Nullable<int> ClientTypeID
        {
            get
            {
                return this._ClientTypeID;
            }
            set
            {
                // Stored null and value 3 gives true, so both events fire; stored 3 and value 3
                // gives false, so nothing happens; stored 3 and value null gives true again.
                if ((this._ClientTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._ClientTypeID = value;
                    this.SendPropertyChanged("ClientTypeID");
                }
            }
        }
        
        /// <summary>
        /// Unlike the numeric ID columns, LocationID is text, so a value such as "007" keeps its
        /// zeros and is compared character by character, not numerically.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationID", DbType="VarChar(50)")]
        public string LocationID
        {
            get
            {
                return this._LocationID;
            }
            set
            {
                if ((this._LocationID != value))
                {
                    this.SendPropertyChanging();
                    this._LocationID = value;
                    this.SendPropertyChanged("LocationID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayorID", DbType="Int")]
        public System.Nullable<int> PayorID
        {
            get
            {
                return this._PayorID;
            }
            set
            {
                if ((this._PayorID != value))
                {
                    this.SendPropertyChanging();
                    this._PayorID = value;
                    this.SendPropertyChanged("PayorID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CaseManagerID", DbType="Int")]
        public System.Nullable<int> CaseManagerID
        {
            get
            {
                return this._CaseManagerID;
            }
            set
            {
                if ((this._CaseManagerID != value))
                {
                    this.SendPropertyChanging();
                    this._CaseManagerID = value;
                    this.SendPropertyChanged("CaseManagerID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InitialContactID", DbType="Int")]
        public System.Nullable<int> InitialContactID
        {
            get
            {
                return this._InitialContactID;
            }
            set
            {
                if ((this._InitialContactID != value))
                {
                    this.SendPropertyChanging();
                    this._InitialContactID = value;
                    this.SendPropertyChanged("InitialContactID");
                }
            }
        }
        
        /// <summary>
        /// Int_StatusID and Status are separate columns with separate fields; setting one leaves
        /// the other unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Int_StatusID", DbType="Int")]
        public System.Nullable<int> Int_StatusID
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(10)")]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if ((this._Status != value))
                {
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged("Status");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Str_Reason", DbType="VarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ambulatory", DbType="Bit")]
        public System.Nullable<bool> Ambulatory
        {
            get
            {
                return this._Ambulatory;
            }
            set
            {
                // With false stored and false assigned, the setter returns; with null stored and
                // false assigned, it raises both events and writes false.
                if ((this._Ambulatory != value))
                {
                    this.SendPropertyChanging();
                    this._Ambulatory = value;
                    this.SendPropertyChanged("Ambulatory");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bit_Alert", DbType="Bit")]
        public System.Nullable<bool> Bit_Alert
        {
            get
            {
                return this._Bit_Alert;
            }
            set
            {
                if ((this._Bit_Alert != value))
                {
                    this.SendPropertyChanging();
                    this._Bit_Alert = value;
                    this.SendPropertyChanged("Bit_Alert");
                }
            }
        }
        
        /// <summary>
        /// Reading one of these bool? properties with .Value, for example DNR.Value, throws
        /// InvalidOperationException when the row holds NULL, so check HasValue first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DNR", DbType="Bit")]
        public System.Nullable<bool> DNR
        {
            get
            {
                return this._DNR;
            }
            set
            {
                if ((this._DNR != value))
                {
                    this.SendPropertyChanging();
                    this._DNR = value;
                    this.SendPropertyChanged("DNR");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonotConfirm", DbType="Bit")]
        public System.Nullable<bool> DonotConfirm
        {
            get
            {
                return this._DonotConfirm;
            }
            set
            {
                if ((this._DonotConfirm != value))
                {
                    this.SendPropertyChanging();
                    this._DonotConfirm = value;
                    this.SendPropertyChanged("DonotConfirm");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enable1500", DbType="Bit")]
        public System.Nullable<bool> Enable1500
        {
            get
            {
                return this._Enable1500;
            }
            set
            {
                if ((this._Enable1500 != value))
                {
                    this.SendPropertyChanging();
                    this._Enable1500 = value;
                    this.SendPropertyChanged("Enable1500");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GstExempt", DbType="Bit")]
        public System.Nullable<bool> GstExempt
        {
            get
            {
                return this._GstExempt;
            }
            set
            {
                if ((this._GstExempt != value))
                {
                    this.SendPropertyChanging();
                    this._GstExempt = value;
                    this.SendPropertyChanged("GstExempt");
                }
            }
        }
        
        /// <summary>
        /// DiagnosisCode and PrimaryDiagnosis are independent columns; the class keeps no rule
        /// tying one to the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiagnosisCode", DbType="VarChar(20)")]
        public string DiagnosisCode
        {
            get
            {
                return this._DiagnosisCode;
            }
            set
            {
                if ((this._DiagnosisCode != value))
                {
                    this.SendPropertyChanging();
                    this._DiagnosisCode = value;
                    this.SendPropertyChanged("DiagnosisCode");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimaryDiagnosis", DbType="VarChar(100)")]
        public string PrimaryDiagnosis
        {
            get
            {
                return this._PrimaryDiagnosis;
            }
            set
            {
                if ((this._PrimaryDiagnosis != value))
                {
                    this.SendPropertyChanging();
                    this._PrimaryDiagnosis = value;
                    this.SendPropertyChanged("PrimaryDiagnosis");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Physician", DbType="VarChar(50)")]
        public string Physician
        {
            get
            {
                return this._Physician;
            }
            set
            {
                if ((this._Physician != value))
                {
                    this.SendPropertyChanging();
                    this._Physician = value;
                    this.SendPropertyChanged("Physician");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhysicianPhone", DbType="VarChar(20)")]
        public string PhysicianPhone
        {
            get
            {
                return this._PhysicianPhone;
            }
            set
            {
                if ((this._PhysicianPhone != value))
                {
                    this.SendPropertyChanging();
                    this._PhysicianPhone = value;
                    this.SendPropertyChanged("PhysicianPhone");
                }
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the name: the mapping binds it to the _MedicalRecord_
        /// field, and the change event reports exactly "MedicalRecord_".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedicalRecord_", DbType="VarChar(50)")]
        public string MedicalRecord_
        {
            get
            {
                return this._MedicalRecord_;
            }
            set
            {
                if ((this._MedicalRecord_ != value))
                {
                    this.SendPropertyChanging();
                    this._MedicalRecord_ = value;
                    this.SendPropertyChanged("MedicalRecord_");
                }
            }
        }
        
        /// <summary>
        /// VarChar(MAX) drops the width limit the other text columns declare. When an equal but
        /// separate string is assigned, the setter compares it character by character before
        /// returning.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="VarChar(MAX)")]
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
        /// Priority is text, not a number, so sorting on it orders values as strings: "10" comes
        /// before "9".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="VarChar(10)")]
        public string Priority
        {
            get
            {
                return this._Priority;
            }
            set
            {
                if ((this._Priority != value))
                {
                    this.SendPropertyChanging();
                    this._Priority = value;
                    this.SendPropertyChanged("Priority");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuickBooksID", DbType="VarChar(50)")]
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
        
        /// <summary>
        /// RefNumber and ReferralNumber are separate columns of the same declared width; setting
        /// one leaves the other untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefNumber", DbType="VarChar(50)")]
        public string RefNumber
        {
            get
            {
                return this._RefNumber;
            }
            set
            {
                if ((this._RefNumber != value))
                {
                    this.SendPropertyChanging();
                    this._RefNumber = value;
                    this.SendPropertyChanged("RefNumber");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferralNumber", DbType="VarChar(50)")]
        public string ReferralNumber
        {
            get
            {
                return this._ReferralNumber;
            }
            set
            {
                if ((this._ReferralNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ReferralNumber = value;
                    this.SendPropertyChanged("ReferralNumber");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferredBy", DbType="VarChar(50)")]
        public string ReferredBy
        {
            get
            {
                return this._ReferredBy;
            }
            set
            {
                if ((this._ReferredBy != value))
                {
                    this.SendPropertyChanging();
                    this._ReferredBy = value;
                    this.SendPropertyChanged("ReferredBy");
                }
            }
        }
        
        /// <summary>
        /// No order between ServiceStartDate and ServiceEndDate is enforced, so an end date before
        /// the start date is stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceStartDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ServiceStartDate
        {
            get
            {
                return this._ServiceStartDate;
            }
            set
            {
                // The time of day counts: 9:00 and 9:30 on the same day are different values, so
                // changing between them raises both events.
                if ((this._ServiceStartDate != value))
                {
                    this.SendPropertyChanging();
                    this._ServiceStartDate = value;
                    this.SendPropertyChanged("ServiceStartDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceEndDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ServiceEndDate
        {
            get
            {
                return this._ServiceEndDate;
            }
            set
            {
                if ((this._ServiceEndDate != value))
                {
                    this.SendPropertyChanging();
                    this._ServiceEndDate = value;
                    this.SendPropertyChanged("ServiceEndDate");
                }
            }
        }
        
        /// <summary>
        /// Text of up to 20 characters; because it is not numeric, leading zeros are kept.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelephonyID", DbType="VarChar(20)")]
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
        
        /// <summary>
        /// Whole numbers only: a fractional value has to be converted to int before it can be
        /// assigned, and null means no value is recorded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="Int")]
        public System.Nullable<int> Weight
        {
            get
            {
                return this._Weight;
            }
            set
            {
                if ((this._Weight != value))
                {
                    this.SendPropertyChanging();
                    this._Weight = value;
                    this.SendPropertyChanged("Weight");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountingID", DbType="VarChar(50)")]
        public string AccountingID
        {
            get
            {
                return this._AccountingID;
            }
            set
            {
                if ((this._AccountingID != value))
                {
                    this.SendPropertyChanging();
                    this._AccountingID = value;
                    this.SendPropertyChanged("AccountingID");
                }
            }
        }
        
        /// <summary>
        /// CreatedBy, Created, UpdatedBy and LastUpdated are plain mapped columns; nothing in this
        /// class fills them in on insert or update, so any values come from outside.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Created", DbType="DateTime")]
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
        
        /// <summary>
        /// UpdatedBy changes only when it is assigned; editing other properties does not touch it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedBy", DbType="VarChar(50)")]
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
        
        /// <summary>
        /// Setting LastUpdated is itself an edit and raises the same two events as any data column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdated", DbType="DateTime")]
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
        
        /// <summary>
        /// LINQ to SQL subscribes here when it tracks the object; through SendPropertyChanging,
        /// this is raised at most once per effective setter call, before the write.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after the write with the property's name, so handlers read the new value through
        /// the getter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so a subclass can extend the notification; an override that skips the base call
        /// stops the before-edit event from being raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // If no handler is attached, as on an object no DataContext tracks, the call does
            // nothing and the setter still writes the field.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new PropertyChangedEventArgs is created on each raise, carrying the name the
                // setter passed. These names are string literals that match the property names, so
                // renaming a property without its literal misleads listeners that filter by name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
