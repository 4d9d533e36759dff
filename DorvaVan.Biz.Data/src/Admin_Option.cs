/*
 * Maps one row of dbo.Admin_Options onto an object that LINQ to SQL loads, tracks and writes back.
 * LINQ to SQL fills the private fields named in each Storage setting directly. Each public setter
 * ignores a value equal to the current one; otherwise it raises PropertyChanging, stores the
 * value, then raises PropertyChanged with the property's name. A DataContext that tracks the
 * object learns of edits through those events. Column types, lengths and nullability appear only
 * in the attributes, and no setter checks them, so values that don't fit surface when changes are
 * submitted.
 */
namespace DorvaVan.Biz.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table name ties the class to dbo.Admin_Options. Every column except IsHosted and
	/// AllowClientCGLogin carries UpdateCheck.Never. LINQ to SQL therefore leaves those columns out
	/// of the WHERE clause it builds for an update, and a change another writer made to one of them
	/// since the row was read is not reported as a conflict. The two interfaces let a DataContext
	/// track instances through events instead of keeping and comparing copies of their values.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Admin_Options")]
	public class Admin_Option : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is built once and passed with every PropertyChanging notice, whatever
		/// property is changing. A changing handler therefore can't tell from its arguments which
		/// member is about to change; only PropertyChanged carries the name. Reusing the instance
		/// also avoids an allocation on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Each backing field starts at its type's default when the object is built with new: null
		/// for strings, Binary and nullable types, and false for plain bool. Because LINQ to SQL
		/// writes these fields directly when reading a row, loading raises no change events and
		/// marks nothing as modified.
		/// </summary>
		private System.Nullable<System.DateTime> _FiscalYearEnd;

		private string _CompanyName;

		private string _Address;

		private string _City;

		private string _State;

		private string _Zip;

		private string _Phone;

		private string _TIN;

		private System.Nullable<int> _PayPeriodEndDay;

		private System.Nullable<byte> _CalendarDisplayOption;

		private bool _IsSSN;

		private System.Nullable<byte> _EENumLength;

		private bool _SplitTimesheetDays;

		private bool _ShowSrvOnCal;

		private System.Nullable<byte> _TypeOfCaregiver;

		private bool _PayOvertime;

		private bool _CreateTS_ConfirmedOnly;

		private string _VendorGLAcct;

		private bool _DefaultConfirmed;

		private System.Nullable<byte> _QbInvoiceDescr;

		private bool _CreateBills;

		private string _ProviderNum;

		private string _ImagePath;

		private string _QbAPAcct;

		private System.Nullable<byte> _TsNoteDetail;

		private string _PassportID;

		private string _PassportLocation;

		private string _CreatedBy;

		private System.Nullable<System.DateTime> _Created;

		private string _UpdatedBy;

		private System.Nullable<System.DateTime> _LastUpdated;

		private System.Nullable<bool> _SecurityOn;

		private System.Nullable<byte> _LoginsAllowed;

		private string _Icd9Version;

		private System.Nullable<bool> _ReadOnlyNotes;

		private System.Nullable<short> _InactivityTimeout;

		private System.Nullable<bool> _ShowCalendarNotes;

		private System.Nullable<byte> _Localization;

		private System.Nullable<System.DateTime> _TelephonyLastUpload;

		private System.Nullable<System.DateTime> _TelephonyLastDownload;

		private System.Nullable<System.DateTime> _TelephonyFirstUpload;

		private System.Nullable<bool> _CreateTsAvailShift;

		private string _Ul;

		private System.Nullable<byte> _TelephonyID;

		private string _ExpDt;

		private string _TelCgCustom;

		private System.Nullable<byte> _AcctSystem;

		private System.Nullable<bool> _Overtimewarning;

		private System.Nullable<bool> _IndependentContractor;

		private System.Nullable<byte> _ClientTelephonyID;

		private string _VendorGLExpAcct;

		private System.Nullable<byte> _TelephonySystem;

		private System.Nullable<bool> _LinkAttachments;

		private System.Nullable<System.DateTime> _TelephonyUploadTill;

		private System.Nullable<bool> _QbFlatRateHideTime;

		private System.Nullable<System.DateTime> _ScheduleDateLastUpdated;

		private System.Nullable<byte> _Tardy;

		private System.Nullable<int> _Connectedusers;

		private System.Nullable<bool> _Bit_update_con_schedule;

		private System.Nullable<bool> _Bit_round_earlylogin;

		private string _Str_tpwid;

		private string _Str_tpwpassword;

		private string _Str_servername;

		private System.Nullable<int> _Int_MileageAct;

		private System.Nullable<bool> _Bit_ImportMileage;

		private System.Nullable<short> _Int_CallIn;

		private System.Nullable<short> _Int_CallOut;

		private System.Data.Linq.Binary _Logo;

		private System.Nullable<int> _Logovalue;

		private string _Str_CompanyID;

		private string _Str_CompanyPassword;

		private System.Nullable<byte> _Int_RoundInterval;

		private System.Nullable<byte> _Int_ScheduleRoundInterval;

		private System.Nullable<System.DateTime> _Dtm_ProcessingDate;

		private System.Nullable<bool> _Bit_MissedAlert;

		private System.Nullable<byte> _Int_LateBy;

		private bool _Bit_CmpNameOnReports;

		private bool _Bit_Canada2008;

		private string _CompatibleAppVersion;

		private System.Nullable<bool> _Bit_QBLog;

		private string _AgencyID;

		private System.Nullable<System.DateTime> _BiwklyXfrStartDate;

		private System.Nullable<int> _Invoice_Number;

		private System.Nullable<int> _Estimate_Number;

		private System.Nullable<int> _Attach_Options;

		private string _Attach_Path;

		private System.Nullable<int> _IsARChecked;

		private string _AccountReceivable;

		private System.Nullable<bool> _AbbreviateNames;

		private System.Nullable<bool> _RemoveClientPhone;

		private System.Nullable<bool> _AllowCaregiversToPOC;

		private System.Nullable<bool> _IsHosted;

		private System.Nullable<bool> _AllowClientCGLogin;

		/// <summary>
		/// Sets nothing beyond the default field values. An object made here needs CompanyName and
		/// AgencyID set before it is inserted, because both columns are declared NOT NULL with
		/// CanBeNull=false and the database refuses a null in either.
		/// </summary>
		public Admin_Option()
		{
		}

		/// <summary>
		/// SmallDateTime keeps whole minutes only and has a narrower range than DateTime. Seconds
		/// are rounded when the value is saved: a time of 23:59:45 is stored as midnight of the
		/// following day, because 30 or more seconds round up. The value read back can therefore
		/// differ from the one assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_FiscalYearEnd", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> FiscalYearEnd
		{
			get
			{
				return this._FiscalYearEnd;
			}
			set
			{
				// For a Nullable<DateTime>, != is false when both sides are null or both hold the
				// same value, and true when only one side is null. Setting null over null, or the
				// same instant again, raises no events and leaves the row unmodified.
				if ((this._FiscalYearEnd != value))
				{
					// PropertyChanging fires before the field changes so a listener such as the
					// DataContext can record the original value while it is still in place. Moving
					// the assignment above this call would hand listeners the new value instead.
					this.SendPropertyChanging();
					this._FiscalYearEnd = value;
					// The string must match the property's name exactly, because PropertyChanged
					// listeners match on it. A misspelling here would announce a change to a
					// member that doesn't exist.
					this.SendPropertyChanged("FiscalYearEnd");
				}
			}
		}

		/// <summary>
		/// CompanyName is the only IsPrimaryKey column in the class. LINQ to SQL uses it to
		/// identify the row and to keep a single object per key within a DataContext. Changing it
		/// on an object that is already tracked is rejected when changes are submitted, because the
		/// identity member of a tracked entity can't change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_CompanyName", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				// String inequality compares contents ordinally and case-sensitively. Changing
				// "abc" to "Abc" therefore counts as a change and raises both events.
				if ((this._CompanyName != value))
				{
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Address", DbType="VarChar(50)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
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

		/// <summary>
		/// VarChar(2) holds two characters. The setter accepts a longer string without complaint,
		/// and the database rejects it when the insert or update is sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_State", DbType="VarChar(2)")]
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
		/// Nine characters fit in Zip. A tenth character is accepted here and only fails when the
		/// change reaches the database.
		/// </summary>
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
		/// Phone allows ten characters. Ten digits fit, but the same digits with separators added
		/// do not, and the excess is caught only on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Phone", DbType="VarChar(10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_TIN", DbType="VarChar(9)")]
		public string TIN
		{
			get
			{
				return this._TIN;
			}
			set
			{
				if ((this._TIN != value))
				{
					this.SendPropertyChanging();
					this._TIN = value;
					this.SendPropertyChanged("TIN");
				}
			}
		}

		/// <summary>
		/// PayPeriodEndDay is a nullable int with no range check here. Any int, including zero or a
		/// negative value, is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_PayPeriodEndDay", DbType="Int")]
		public System.Nullable<int> PayPeriodEndDay
		{
			get
			{
				return this._PayPeriodEndDay;
			}
			set
			{
				if ((this._PayPeriodEndDay != value))
				{
					this.SendPropertyChanging();
					this._PayPeriodEndDay = value;
					this.SendPropertyChanged("PayPeriodEndDay");
				}
			}
		}

		/// <summary>
		/// TinyInt maps to byte, which already limits values to 0 through 255. Null stands for a
		/// SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_CalendarDisplayOption", DbType="TinyInt")]
		public System.Nullable<byte> CalendarDisplayOption
		{
			get
			{
				return this._CalendarDisplayOption;
			}
			set
			{
				if ((this._CalendarDisplayOption != value))
				{
					this.SendPropertyChanging();
					this._CalendarDisplayOption = value;
					this.SendPropertyChanged("CalendarDisplayOption");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL columns map to plain bool, so they have no null state. A new object holds
		/// false until the property is set, and false is what an insert writes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_IsSSN", DbType="Bit NOT NULL")]
		public bool IsSSN
		{
			get
			{
				return this._IsSSN;
			}
			set
			{
				if ((this._IsSSN != value))
				{
					this.SendPropertyChanging();
					this._IsSSN = value;
					this.SendPropertyChanged("IsSSN");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_EENumLength", DbType="TinyInt")]
		public System.Nullable<byte> EENumLength
		{
			get
			{
				return this._EENumLength;
			}
			set
			{
				if ((this._EENumLength != value))
				{
					this.SendPropertyChanging();
					this._EENumLength = value;
					this.SendPropertyChanged("EENumLength");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_SplitTimesheetDays", DbType="Bit NOT NULL")]
		public bool SplitTimesheetDays
		{
			get
			{
				return this._SplitTimesheetDays;
			}
			set
			{
				if ((this._SplitTimesheetDays != value))
				{
					this.SendPropertyChanging();
					this._SplitTimesheetDays = value;
					this.SendPropertyChanged("SplitTimesheetDays");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ShowSrvOnCal", DbType="Bit NOT NULL")]
		public bool ShowSrvOnCal
		{
			get
			{
				return this._ShowSrvOnCal;
			}
			set
			{
				if ((this._ShowSrvOnCal != value))
				{
					this.SendPropertyChanging();
					this._ShowSrvOnCal = value;
					this.SendPropertyChanged("ShowSrvOnCal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_TypeOfCaregiver", DbType="TinyInt")]
		public System.Nullable<byte> TypeOfCaregiver
		{
			get
			{
				return this._TypeOfCaregiver;
			}
			set
			{
				if ((this._TypeOfCaregiver != value))
				{
					this.SendPropertyChanging();
					this._TypeOfCaregiver = value;
					this.SendPropertyChanged("TypeOfCaregiver");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_CreateTS_ConfirmedOnly", DbType="Bit NOT NULL")]
		public bool CreateTS_ConfirmedOnly
		{
			get
			{
				return this._CreateTS_ConfirmedOnly;
			}
			set
			{
				if ((this._CreateTS_ConfirmedOnly != value))
				{
					this.SendPropertyChanging();
					this._CreateTS_ConfirmedOnly = value;
					this.SendPropertyChanged("CreateTS_ConfirmedOnly");
				}
			}
		}

		/// <summary>
		/// VendorGLAcct and QbAPAcct allow 300 characters, far wider than VendorGLExpAcct's 31. A
		/// value that fits one account column may not fit another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_VendorGLAcct", DbType="VarChar(300)")]
		public string VendorGLAcct
		{
			get
			{
				return this._VendorGLAcct;
			}
			set
			{
				if ((this._VendorGLAcct != value))
				{
					this.SendPropertyChanging();
					this._VendorGLAcct = value;
					this.SendPropertyChanged("VendorGLAcct");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_DefaultConfirmed", DbType="Bit NOT NULL")]
		public bool DefaultConfirmed
		{
			get
			{
				return this._DefaultConfirmed;
			}
			set
			{
				if ((this._DefaultConfirmed != value))
				{
					this.SendPropertyChanging();
					this._DefaultConfirmed = value;
					this.SendPropertyChanged("DefaultConfirmed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_QbInvoiceDescr", DbType="TinyInt")]
		public System.Nullable<byte> QbInvoiceDescr
		{
			get
			{
				return this._QbInvoiceDescr;
			}
			set
			{
				if ((this._QbInvoiceDescr != value))
				{
					this.SendPropertyChanging();
					this._QbInvoiceDescr = value;
					this.SendPropertyChanged("QbInvoiceDescr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_CreateBills", DbType="Bit NOT NULL")]
		public bool CreateBills
		{
			get
			{
				return this._CreateBills;
			}
			set
			{
				if ((this._CreateBills != value))
				{
					this.SendPropertyChanging();
					this._CreateBills = value;
					this.SendPropertyChanged("CreateBills");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ProviderNum", DbType="VarChar(30)")]
		public string ProviderNum
		{
			get
			{
				return this._ProviderNum;
			}
			set
			{
				if ((this._ProviderNum != value))
				{
					this.SendPropertyChanging();
					this._ProviderNum = value;
					this.SendPropertyChanged("ProviderNum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ImagePath", DbType="VarChar(200)")]
		public string ImagePath
		{
			get
			{
				return this._ImagePath;
			}
			set
			{
				if ((this._ImagePath != value))
				{
					this.SendPropertyChanging();
					this._ImagePath = value;
					this.SendPropertyChanged("ImagePath");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_QbAPAcct", DbType="VarChar(300)")]
		public string QbAPAcct
		{
			get
			{
				return this._QbAPAcct;
			}
			set
			{
				if ((this._QbAPAcct != value))
				{
					this.SendPropertyChanging();
					this._QbAPAcct = value;
					this.SendPropertyChanged("QbAPAcct");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_TsNoteDetail", DbType="TinyInt")]
		public System.Nullable<byte> TsNoteDetail
		{
			get
			{
				return this._TsNoteDetail;
			}
			set
			{
				if ((this._TsNoteDetail != value))
				{
					this.SendPropertyChanging();
					this._TsNoteDetail = value;
					this.SendPropertyChanged("TsNoteDetail");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_PassportID", DbType="VarChar(9)")]
		public string PassportID
		{
			get
			{
				return this._PassportID;
			}
			set
			{
				if ((this._PassportID != value))
				{
					this.SendPropertyChanging();
					this._PassportID = value;
					this.SendPropertyChanged("PassportID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_PassportLocation", DbType="VarChar(20)")]
		public string PassportLocation
		{
			get
			{
				return this._PassportLocation;
			}
			set
			{
				if ((this._PassportLocation != value))
				{
					this.SendPropertyChanging();
					this._PassportLocation = value;
					this.SendPropertyChanged("PassportLocation");
				}
			}
		}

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

		/// <summary>
		/// Created and the other DateTime-typed columns map to SQL datetime, whose range begins
		/// centuries after DateTime.MinValue. An unset value such as default(DateTime) fails on
		/// submit. Null is accepted, because the column allows it.
		/// </summary>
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

		/// <summary>
		/// Nullable bool columns have three states. Callers reading SecurityOn must decide how null
		/// is treated, since nothing here maps it to true or false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_SecurityOn", DbType="Bit")]
		public System.Nullable<bool> SecurityOn
		{
			get
			{
				return this._SecurityOn;
			}
			set
			{
				if ((this._SecurityOn != value))
				{
					this.SendPropertyChanging();
					this._SecurityOn = value;
					this.SendPropertyChanged("SecurityOn");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_LoginsAllowed", DbType="TinyInt")]
		public System.Nullable<byte> LoginsAllowed
		{
			get
			{
				return this._LoginsAllowed;
			}
			set
			{
				if ((this._LoginsAllowed != value))
				{
					this.SendPropertyChanging();
					this._LoginsAllowed = value;
					this.SendPropertyChanged("LoginsAllowed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Icd9Version", DbType="VarChar(15)")]
		public string Icd9Version
		{
			get
			{
				return this._Icd9Version;
			}
			set
			{
				if ((this._Icd9Version != value))
				{
					this.SendPropertyChanging();
					this._Icd9Version = value;
					this.SendPropertyChanged("Icd9Version");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ReadOnlyNotes", DbType="Bit")]
		public System.Nullable<bool> ReadOnlyNotes
		{
			get
			{
				return this._ReadOnlyNotes;
			}
			set
			{
				if ((this._ReadOnlyNotes != value))
				{
					this.SendPropertyChanging();
					this._ReadOnlyNotes = value;
					this.SendPropertyChanged("ReadOnlyNotes");
				}
			}
		}

		/// <summary>
		/// SmallInt maps to short, with a range of -32768 through 32767. The property holds the
		/// number as given, with no unit or bound applied here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_InactivityTimeout", DbType="SmallInt")]
		public System.Nullable<short> InactivityTimeout
		{
			get
			{
				return this._InactivityTimeout;
			}
			set
			{
				if ((this._InactivityTimeout != value))
				{
					this.SendPropertyChanging();
					this._InactivityTimeout = value;
					this.SendPropertyChanged("InactivityTimeout");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ShowCalendarNotes", DbType="Bit")]
		public System.Nullable<bool> ShowCalendarNotes
		{
			get
			{
				return this._ShowCalendarNotes;
			}
			set
			{
				if ((this._ShowCalendarNotes != value))
				{
					this.SendPropertyChanging();
					this._ShowCalendarNotes = value;
					this.SendPropertyChanged("ShowCalendarNotes");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Localization", DbType="TinyInt")]
		public System.Nullable<byte> Localization
		{
			get
			{
				return this._Localization;
			}
			set
			{
				if ((this._Localization != value))
				{
					this.SendPropertyChanging();
					this._Localization = value;
					this.SendPropertyChanged("Localization");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_TelephonyLastUpload", DbType="DateTime")]
		public System.Nullable<System.DateTime> TelephonyLastUpload
		{
			get
			{
				return this._TelephonyLastUpload;
			}
			set
			{
				if ((this._TelephonyLastUpload != value))
				{
					this.SendPropertyChanging();
					this._TelephonyLastUpload = value;
					this.SendPropertyChanged("TelephonyLastUpload");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_TelephonyLastDownload", DbType="DateTime")]
		public System.Nullable<System.DateTime> TelephonyLastDownload
		{
			get
			{
				return this._TelephonyLastDownload;
			}
			set
			{
				if ((this._TelephonyLastDownload != value))
				{
					this.SendPropertyChanging();
					this._TelephonyLastDownload = value;
					this.SendPropertyChanged("TelephonyLastDownload");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_TelephonyFirstUpload", DbType="DateTime")]
		public System.Nullable<System.DateTime> TelephonyFirstUpload
		{
			get
			{
				return this._TelephonyFirstUpload;
			}
			set
			{
				if ((this._TelephonyFirstUpload != value))
				{
					this.SendPropertyChanging();
					this._TelephonyFirstUpload = value;
					this.SendPropertyChanged("TelephonyFirstUpload");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_CreateTsAvailShift", DbType="Bit")]
		public System.Nullable<bool> CreateTsAvailShift
		{
			get
			{
				return this._CreateTsAvailShift;
			}
			set
			{
				if ((this._CreateTsAvailShift != value))
				{
					this.SendPropertyChanging();
					this._CreateTsAvailShift = value;
					this.SendPropertyChanged("CreateTsAvailShift");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Ul", DbType="VarChar(10)")]
		public string Ul
		{
			get
			{
				return this._Ul;
			}
			set
			{
				if ((this._Ul != value))
				{
					this.SendPropertyChanging();
					this._Ul = value;
					this.SendPropertyChanged("Ul");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_TelephonyID", DbType="TinyInt")]
		public System.Nullable<byte> TelephonyID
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
		/// ExpDt is stored as VarChar(50) text rather than a date type, so no date parsing or
		/// validation happens on the way in or out.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ExpDt", DbType="VarChar(50)")]
		public string ExpDt
		{
			get
			{
				return this._ExpDt;
			}
			set
			{
				if ((this._ExpDt != value))
				{
					this.SendPropertyChanging();
					this._ExpDt = value;
					this.SendPropertyChanged("ExpDt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_TelCgCustom", DbType="VarChar(25)")]
		public string TelCgCustom
		{
			get
			{
				return this._TelCgCustom;
			}
			set
			{
				if ((this._TelCgCustom != value))
				{
					this.SendPropertyChanging();
					this._TelCgCustom = value;
					this.SendPropertyChanged("TelCgCustom");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_AcctSystem", DbType="TinyInt")]
		public System.Nullable<byte> AcctSystem
		{
			get
			{
				return this._AcctSystem;
			}
			set
			{
				if ((this._AcctSystem != value))
				{
					this.SendPropertyChanging();
					this._AcctSystem = value;
					this.SendPropertyChanged("AcctSystem");
				}
			}
		}

		/// <summary>
		/// Overtimewarning is a nullable bool, unlike the NOT NULL PayOvertime. On a new object one
		/// starts as null and the other as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Overtimewarning", DbType="Bit")]
		public System.Nullable<bool> Overtimewarning
		{
			get
			{
				return this._Overtimewarning;
			}
			set
			{
				if ((this._Overtimewarning != value))
				{
					this.SendPropertyChanging();
					this._Overtimewarning = value;
					this.SendPropertyChanged("Overtimewarning");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ClientTelephonyID", DbType="TinyInt")]
		public System.Nullable<byte> ClientTelephonyID
		{
			get
			{
				return this._ClientTelephonyID;
			}
			set
			{
				if ((this._ClientTelephonyID != value))
				{
					this.SendPropertyChanging();
					this._ClientTelephonyID = value;
					this.SendPropertyChanged("ClientTelephonyID");
				}
			}
		}

		/// <summary>
		/// At VarChar(31) this is the narrowest account column. Values of 32 or more characters
		/// fail on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_VendorGLExpAcct", DbType="VarChar(31)")]
		public string VendorGLExpAcct
		{
			get
			{
				return this._VendorGLExpAcct;
			}
			set
			{
				if ((this._VendorGLExpAcct != value))
				{
					this.SendPropertyChanging();
					this._VendorGLExpAcct = value;
					this.SendPropertyChanged("VendorGLExpAcct");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_TelephonySystem", DbType="TinyInt")]
		public System.Nullable<byte> TelephonySystem
		{
			get
			{
				return this._TelephonySystem;
			}
			set
			{
				if ((this._TelephonySystem != value))
				{
					this.SendPropertyChanging();
					this._TelephonySystem = value;
					this.SendPropertyChanged("TelephonySystem");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_LinkAttachments", DbType="Bit")]
		public System.Nullable<bool> LinkAttachments
		{
			get
			{
				return this._LinkAttachments;
			}
			set
			{
				if ((this._LinkAttachments != value))
				{
					this.SendPropertyChanging();
					this._LinkAttachments = value;
					this.SendPropertyChanged("LinkAttachments");
				}
			}
		}

		/// <summary>
		/// Like the other telephony timestamps, this is a nullable DateTime. Null writes SQL NULL,
		/// and setting the same instant again raises no events, because Nullable equality compares
		/// the underlying values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_TelephonyUploadTill", DbType="DateTime")]
		public System.Nullable<System.DateTime> TelephonyUploadTill
		{
			get
			{
				return this._TelephonyUploadTill;
			}
			set
			{
				if ((this._TelephonyUploadTill != value))
				{
					this.SendPropertyChanging();
					this._TelephonyUploadTill = value;
					this.SendPropertyChanged("TelephonyUploadTill");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_QbFlatRateHideTime", DbType="Bit")]
		public System.Nullable<bool> QbFlatRateHideTime
		{
			get
			{
				return this._QbFlatRateHideTime;
			}
			set
			{
				if ((this._QbFlatRateHideTime != value))
				{
					this.SendPropertyChanging();
					this._QbFlatRateHideTime = value;
					this.SendPropertyChanged("QbFlatRateHideTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ScheduleDateLastUpdated", DbType="DateTime")]
		public System.Nullable<System.DateTime> ScheduleDateLastUpdated
		{
			get
			{
				return this._ScheduleDateLastUpdated;
			}
			set
			{
				if ((this._ScheduleDateLastUpdated != value))
				{
					this.SendPropertyChanging();
					this._ScheduleDateLastUpdated = value;
					this.SendPropertyChanged("ScheduleDateLastUpdated");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Tardy", DbType="TinyInt")]
		public System.Nullable<byte> Tardy
		{
			get
			{
				return this._Tardy;
			}
			set
			{
				if ((this._Tardy != value))
				{
					this.SendPropertyChanging();
					this._Tardy = value;
					this.SendPropertyChanged("Tardy");
				}
			}
		}

		/// <summary>
		/// Connectedusers is an Int column held as given. Nothing in this class counts, increments
		/// or bounds it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Connectedusers", DbType="Int")]
		public System.Nullable<int> Connectedusers
		{
			get
			{
				return this._Connectedusers;
			}
			set
			{
				if ((this._Connectedusers != value))
				{
					this.SendPropertyChanging();
					this._Connectedusers = value;
					this.SendPropertyChanged("Connectedusers");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Bit_update_con_schedule", DbType="Bit")]
		public System.Nullable<bool> Bit_update_con_schedule
		{
			get
			{
				return this._Bit_update_con_schedule;
			}
			set
			{
				if ((this._Bit_update_con_schedule != value))
				{
					this.SendPropertyChanging();
					this._Bit_update_con_schedule = value;
					this.SendPropertyChanged("Bit_update_con_schedule");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Bit_round_earlylogin", DbType="Bit")]
		public System.Nullable<bool> Bit_round_earlylogin
		{
			get
			{
				return this._Bit_round_earlylogin;
			}
			set
			{
				if ((this._Bit_round_earlylogin != value))
				{
					this.SendPropertyChanging();
					this._Bit_round_earlylogin = value;
					this.SendPropertyChanged("Bit_round_earlylogin");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Str_tpwid", DbType="VarChar(10)")]
		public string Str_tpwid
		{
			get
			{
				return this._Str_tpwid;
			}
			set
			{
				if ((this._Str_tpwid != value))
				{
					this.SendPropertyChanging();
					this._Str_tpwid = value;
					this.SendPropertyChanged("Str_tpwid");
				}
			}
		}

		/// <summary>
		/// Str_tpwid and Str_tpwpassword are short VarChar columns of 10 and 12 characters. Like
		/// the other strings, they are stored exactly as assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Str_tpwpassword", DbType="VarChar(12)")]
		public string Str_tpwpassword
		{
			get
			{
				return this._Str_tpwpassword;
			}
			set
			{
				if ((this._Str_tpwpassword != value))
				{
					this.SendPropertyChanging();
					this._Str_tpwpassword = value;
					this.SendPropertyChanged("Str_tpwpassword");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Str_servername", DbType="VarChar(50)")]
		public string Str_servername
		{
			get
			{
				return this._Str_servername;
			}
			set
			{
				if ((this._Str_servername != value))
				{
					this.SendPropertyChanging();
					this._Str_servername = value;
					this.SendPropertyChanged("Str_servername");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Int_MileageAct", DbType="Int")]
		public System.Nullable<int> Int_MileageAct
		{
			get
			{
				return this._Int_MileageAct;
			}
			set
			{
				if ((this._Int_MileageAct != value))
				{
					this.SendPropertyChanging();
					this._Int_MileageAct = value;
					this.SendPropertyChanged("Int_MileageAct");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Bit_ImportMileage", DbType="Bit")]
		public System.Nullable<bool> Bit_ImportMileage
		{
			get
			{
				return this._Bit_ImportMileage;
			}
			set
			{
				if ((this._Bit_ImportMileage != value))
				{
					this.SendPropertyChanging();
					this._Bit_ImportMileage = value;
					this.SendPropertyChanged("Bit_ImportMileage");
				}
			}
		}

		/// <summary>
		/// Int_CallIn and Int_CallOut are SmallInt. A caller holding an int larger than 32767 needs
		/// an explicit cast to assign it, and that cast wraps the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Int_CallIn", DbType="SmallInt")]
		public System.Nullable<short> Int_CallIn
		{
			get
			{
				return this._Int_CallIn;
			}
			set
			{
				if ((this._Int_CallIn != value))
				{
					this.SendPropertyChanging();
					this._Int_CallIn = value;
					this.SendPropertyChanged("Int_CallIn");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Int_CallOut", DbType="SmallInt")]
		public System.Nullable<short> Int_CallOut
		{
			get
			{
				return this._Int_CallOut;
			}
			set
			{
				if ((this._Int_CallOut != value))
				{
					this.SendPropertyChanging();
					this._Int_CallOut = value;
					this.SendPropertyChanged("Int_CallOut");
				}
			}
		}

		/// <summary>
		/// Logo maps an Image column to System.Data.Linq.Binary, whose inequality operator compares
		/// byte contents. Assigning a new Binary with identical bytes raises no events, and
		/// assigning null clears the stored image to SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Logo", DbType="Image")]
		public System.Data.Linq.Binary Logo
		{
			get
			{
				return this._Logo;
			}
			set
			{
				if ((this._Logo != value))
				{
					this.SendPropertyChanging();
					this._Logo = value;
					this.SendPropertyChanged("Logo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Logovalue", DbType="Int")]
		public System.Nullable<int> Logovalue
		{
			get
			{
				return this._Logovalue;
			}
			set
			{
				if ((this._Logovalue != value))
				{
					this.SendPropertyChanging();
					this._Logovalue = value;
					this.SendPropertyChanged("Logovalue");
				}
			}
		}

		/// <summary>
		/// Str_CompanyID and Str_CompanyPassword are NVarChar, so they keep any Unicode text.
		/// VarChar columns, by contrast, are limited to the characters of the database's code page.
		/// The lengths of 50 and 16 count characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Str_CompanyID", DbType="NVarChar(50)")]
		public string Str_CompanyID
		{
			get
			{
				return this._Str_CompanyID;
			}
			set
			{
				if ((this._Str_CompanyID != value))
				{
					this.SendPropertyChanging();
					this._Str_CompanyID = value;
					this.SendPropertyChanged("Str_CompanyID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Str_CompanyPassword", DbType="NVarChar(16)")]
		public string Str_CompanyPassword
		{
			get
			{
				return this._Str_CompanyPassword;
			}
			set
			{
				if ((this._Str_CompanyPassword != value))
				{
					this.SendPropertyChanging();
					this._Str_CompanyPassword = value;
					this.SendPropertyChanged("Str_CompanyPassword");
				}
			}
		}

		/// <summary>
		/// Held as a byte, so values run from 0 through 255, with null allowed.
		/// Int_ScheduleRoundInterval below has the same type and limits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Int_RoundInterval", DbType="TinyInt")]
		public System.Nullable<byte> Int_RoundInterval
		{
			get
			{
				return this._Int_RoundInterval;
			}
			set
			{
				if ((this._Int_RoundInterval != value))
				{
					this.SendPropertyChanging();
					this._Int_RoundInterval = value;
					this.SendPropertyChanged("Int_RoundInterval");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Int_ScheduleRoundInterval", DbType="TinyInt")]
		public System.Nullable<byte> Int_ScheduleRoundInterval
		{
			get
			{
				return this._Int_ScheduleRoundInterval;
			}
			set
			{
				if ((this._Int_ScheduleRoundInterval != value))
				{
					this.SendPropertyChanging();
					this._Int_ScheduleRoundInterval = value;
					this.SendPropertyChanged("Int_ScheduleRoundInterval");
				}
			}
		}

		/// <summary>
		/// Dtm_ProcessingDate shares FiscalYearEnd's SmallDateTime mapping. Its seconds are rounded
		/// to the minute when saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Dtm_ProcessingDate", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Dtm_ProcessingDate
		{
			get
			{
				return this._Dtm_ProcessingDate;
			}
			set
			{
				if ((this._Dtm_ProcessingDate != value))
				{
					this.SendPropertyChanging();
					this._Dtm_ProcessingDate = value;
					this.SendPropertyChanged("Dtm_ProcessingDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Bit_MissedAlert", DbType="Bit")]
		public System.Nullable<bool> Bit_MissedAlert
		{
			get
			{
				return this._Bit_MissedAlert;
			}
			set
			{
				if ((this._Bit_MissedAlert != value))
				{
					this.SendPropertyChanging();
					this._Bit_MissedAlert = value;
					this.SendPropertyChanged("Bit_MissedAlert");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Int_LateBy", DbType="TinyInt")]
		public System.Nullable<byte> Int_LateBy
		{
			get
			{
				return this._Int_LateBy;
			}
			set
			{
				if ((this._Int_LateBy != value))
				{
					this.SendPropertyChanging();
					this._Int_LateBy = value;
					this.SendPropertyChanged("Int_LateBy");
				}
			}
		}

		/// <summary>
		/// Bit_CmpNameOnReports and Bit_Canada2008 are the last Bit NOT NULL columns. As plain
		/// bool, they are false on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Bit_CmpNameOnReports", DbType="Bit NOT NULL")]
		public bool Bit_CmpNameOnReports
		{
			get
			{
				return this._Bit_CmpNameOnReports;
			}
			set
			{
				if ((this._Bit_CmpNameOnReports != value))
				{
					this.SendPropertyChanging();
					this._Bit_CmpNameOnReports = value;
					this.SendPropertyChanged("Bit_CmpNameOnReports");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Bit_Canada2008", DbType="Bit NOT NULL")]
		public bool Bit_Canada2008
		{
			get
			{
				return this._Bit_Canada2008;
			}
			set
			{
				if ((this._Bit_Canada2008 != value))
				{
					this.SendPropertyChanging();
					this._Bit_Canada2008 = value;
					this.SendPropertyChanged("Bit_Canada2008");
				}
			}
		}

		/// <summary>
		/// CompatibleAppVersion is stored as VarChar(50) text. Nothing here parses it or compares
		/// it as a version.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_CompatibleAppVersion", DbType="VarChar(50)")]
		public string CompatibleAppVersion
		{
			get
			{
				return this._CompatibleAppVersion;
			}
			set
			{
				if ((this._CompatibleAppVersion != value))
				{
					this.SendPropertyChanging();
					this._CompatibleAppVersion = value;
					this.SendPropertyChanged("CompatibleAppVersion");
				}
			}
		}

		/// <summary>
		/// Bit_QBLog is a nullable Bit, so a row may hold true, false or no value at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Bit_QBLog", DbType="Bit")]
		public System.Nullable<bool> Bit_QBLog
		{
			get
			{
				return this._Bit_QBLog;
			}
			set
			{
				if ((this._Bit_QBLog != value))
				{
					this.SendPropertyChanging();
					this._Bit_QBLog = value;
					this.SendPropertyChanged("Bit_QBLog");
				}
			}
		}

		/// <summary>
		/// AgencyID is NOT NULL with CanBeNull=false, but it isn't part of the key, so as far as
		/// this mapping goes two rows may share a value. A null must not reach an insert or update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_AgencyID", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string AgencyID
		{
			get
			{
				return this._AgencyID;
			}
			set
			{
				if ((this._AgencyID != value))
				{
					this.SendPropertyChanging();
					this._AgencyID = value;
					this.SendPropertyChanged("AgencyID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_BiwklyXfrStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BiwklyXfrStartDate
		{
			get
			{
				return this._BiwklyXfrStartDate;
			}
			set
			{
				if ((this._BiwklyXfrStartDate != value))
				{
					this.SendPropertyChanging();
					this._BiwklyXfrStartDate = value;
					this.SendPropertyChanged("BiwklyXfrStartDate");
				}
			}
		}

		/// <summary>
		/// Invoice_Number and Estimate_Number are stored numbers only. Nothing in this class
		/// advances them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Invoice_Number", DbType="Int")]
		public System.Nullable<int> Invoice_Number
		{
			get
			{
				return this._Invoice_Number;
			}
			set
			{
				if ((this._Invoice_Number != value))
				{
					this.SendPropertyChanging();
					this._Invoice_Number = value;
					this.SendPropertyChanged("Invoice_Number");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Estimate_Number", DbType="Int")]
		public System.Nullable<int> Estimate_Number
		{
			get
			{
				return this._Estimate_Number;
			}
			set
			{
				if ((this._Estimate_Number != value))
				{
					this.SendPropertyChanging();
					this._Estimate_Number = value;
					this.SendPropertyChanged("Estimate_Number");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Attach_Options", DbType="Int")]
		public System.Nullable<int> Attach_Options
		{
			get
			{
				return this._Attach_Options;
			}
			set
			{
				if ((this._Attach_Options != value))
				{
					this.SendPropertyChanging();
					this._Attach_Options = value;
					this.SendPropertyChanged("Attach_Options");
				}
			}
		}

		/// <summary>
		/// Attach_Path allows up to 2000 characters, the widest string column in the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Attach_Path", DbType="VarChar(2000)")]
		public string Attach_Path
		{
			get
			{
				return this._Attach_Path;
			}
			set
			{
				if ((this._Attach_Path != value))
				{
					this.SendPropertyChanging();
					this._Attach_Path = value;
					this.SendPropertyChanged("Attach_Path");
				}
			}
		}

		/// <summary>
		/// Although its name reads like a flag, IsARChecked is an Int, so any int value can be
		/// stored, not only 0 and 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_IsARChecked", DbType="Int")]
		public System.Nullable<int> IsARChecked
		{
			get
			{
				return this._IsARChecked;
			}
			set
			{
				if ((this._IsARChecked != value))
				{
					this.SendPropertyChanging();
					this._IsARChecked = value;
					this.SendPropertyChanged("IsARChecked");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_AccountReceivable", DbType="VarChar(50)")]
		public string AccountReceivable
		{
			get
			{
				return this._AccountReceivable;
			}
			set
			{
				if ((this._AccountReceivable != value))
				{
					this.SendPropertyChanging();
					this._AccountReceivable = value;
					this.SendPropertyChanged("AccountReceivable");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_AbbreviateNames", DbType="Bit")]
		public System.Nullable<bool> AbbreviateNames
		{
			get
			{
				return this._AbbreviateNames;
			}
			set
			{
				if ((this._AbbreviateNames != value))
				{
					this.SendPropertyChanging();
					this._AbbreviateNames = value;
					this.SendPropertyChanged("AbbreviateNames");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_RemoveClientPhone", DbType="Bit")]
		public System.Nullable<bool> RemoveClientPhone
		{
			get
			{
				return this._RemoveClientPhone;
			}
			set
			{
				if ((this._RemoveClientPhone != value))
				{
					this.SendPropertyChanging();
					this._RemoveClientPhone = value;
					this.SendPropertyChanged("RemoveClientPhone");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_AllowCaregiversToPOC", DbType="Bit")]
		public System.Nullable<bool> AllowCaregiversToPOC
		{
			get
			{
				return this._AllowCaregiversToPOC;
			}
			set
			{
				if ((this._AllowCaregiversToPOC != value))
				{
					this.SendPropertyChanging();
					this._AllowCaregiversToPOC = value;
					this.SendPropertyChanged("AllowCaregiversToPOC");
				}
			}
		}

		/// <summary>
		/// Unlike the columns above, IsHosted has no UpdateCheck setting, so LINQ to SQL applies
		/// its default. With no version column in this class, IsHosted is included in the WHERE
		/// clause of every update. If another writer has changed it since the row was read, the
		/// update matches no row and SubmitChanges raises a ChangeConflictException instead of
		/// overwriting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHosted", DbType="Bit")]
		public System.Nullable<bool> IsHosted
		{
			get
			{
				return this._IsHosted;
			}
			set
			{
				if ((this._IsHosted != value))
				{
					this.SendPropertyChanging();
					this._IsHosted = value;
					this.SendPropertyChanged("IsHosted");
				}
			}
		}

		/// <summary>
		/// AllowClientCGLogin takes the same default check as IsHosted. These two are the only
		/// columns in the class whose concurrent change causes a conflict on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowClientCGLogin", DbType="Bit")]
		public System.Nullable<bool> AllowClientCGLogin
		{
			get
			{
				return this._AllowClientCGLogin;
			}
			set
			{
				if ((this._AllowClientCGLogin != value))
				{
					this.SendPropertyChanging();
					this._AllowClientCGLogin = value;
					this.SendPropertyChanged("AllowClientCGLogin");
				}
			}
		}

		/// <summary>
		/// Raised before a property's field changes, always with the shared argument instance.
		/// Subscribers learn that this object is about to change, but not which member.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a field changes, with the property's name. It fires only when the new value
		/// differs from the old one.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can add work before every change. An override that doesn't call
		/// this base method stops raising PropertyChanging, which tracking listeners rely on.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null. The check avoids a
			// NullReferenceException when no DataContext or other listener is attached.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called by every setter after the field is stored. A subclass override that skips the
		/// base call leaves PropertyChanged silent for all properties.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A fresh argument object is built on each call because it carries the changed
				// member's name, unlike the shared changing arguments.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
