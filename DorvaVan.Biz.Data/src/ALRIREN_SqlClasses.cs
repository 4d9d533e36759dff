/*
 * Maps three SQL Server tables to LINQ to SQL entity classes: a client-type lookup table, a
 * payroll-item table and a skills table. Every mapped property uses the same setter path. It
 * compares with the stored value, raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property's name, so any listener sees each real change. EEPayrollItem
 * and Ee_skill also hold EntityRef links to parent rows. Their association setters keep the
 * parent's child collection and the foreign-key field in step, and their key setters refuse
 * changes once a link is loaded or assigned.
 */
#pragma warning disable 1591

namespace DorvaVan.Biz.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Rows of dbo.ClientType; ClientTypeID is the only key and the database assigns it. Every
	/// column uses UpdateCheck.Never, so updates find the row by key alone and do not compare the
	/// other original values.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ClientType")]
	public class ClientType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event of every ClientType, so no allocation is made per change; listeners learn that
		/// some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ClientTypeID;
		
		private string _Name;

		private string _QuickBooksId;

		private string _CreatedBy;
		
		private System.Nullable<System.DateTime> _Created;
		
		private string _UpdatedBy;
		
		private System.Nullable<System.DateTime> _LastUpdated;

		private string _ShortDescr;

		public ClientType()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the identity value is read back into this
		/// property after an insert, so a new object holds 0 here until SubmitChanges inserts it,
		/// unless set by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ClientTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ClientTypeID
		{
			get
			{
				return this._ClientTypeID;
			}
			set
			{
				// The guard skips both events when the value is unchanged: setting 5 over 5 raises
				// nothing.
				if ((this._ClientTypeID != value))
				{
					this.SendPropertyChanging();
					this._ClientTypeID = value;
					this.SendPropertyChanged("ClientTypeID");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(31) length lives only in the mapping; the setter stores a string of any
		/// length, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Name", DbType="VarChar(31)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_QuickBooksId", DbType="VarChar(30)")]
		public string QuickBooksId
		{
			get
			{
				return this._QuickBooksId;
			}
			set
			{
				if ((this._QuickBooksId != value))
				{
					this.SendPropertyChanging();
					this._QuickBooksId = value;
					this.SendPropertyChanged("QuickBooksId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Created", DbType="DateTime")]
		public System.Nullable<System.DateTime> Created
		{
			get
			{
				return this._Created;
			}
			set
			{
				// Lifted != on Nullable<DateTime> treats two nulls as equal and null versus a date
				// as different, so clearing an already null Created raises no events, while
				// clearing a set date raises both.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ShortDescr", DbType="VarChar(9)")]
		public string ShortDescr
		{
			get
			{
				return this._ShortDescr;
			}
			set
			{
				if ((this._ShortDescr != value))
				{
					this.SendPropertyChanging();
					this._ShortDescr = value;
					this.SendPropertyChanged("ShortDescr");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field is written, so a listener that snapshots the object still sees
		/// the old values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, a new argument object carrying the property name is built for
		/// each change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Rows of dbo.eePayrollItems, keyed by the pair SocialSecNum and ItemName; ItemName also links
	/// each row to its PayrollItem parent through the payrollItem association.
	/// </summary>
	[Table(Name = "dbo.eePayrollItems")]
	public class EEPayrollItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _SocialSecNum;
        private string _ItemName;
        private decimal? _Rate;
        private bool _Default;
        private string _createdBy;
        private DateTime? _created;
        private string _updatedBy;
        private DateTime? _lastUpdated;
        private EntityRef<PayrollItem> _payrollItem;

        public EEPayrollItem()
        {
            // The link starts unloaded and unassigned; while HasLoadedOrAssignedValue stays false,
            // ItemName may be set directly.
            this._payrollItem = default(EntityRef<PayrollItem>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_SocialSecNum", DbType="VarChar(9) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SocialSecNum
		{
			get
			{
				return this._SocialSecNum;
			}
			set
			{
				if ((this._SocialSecNum != value))
				{
					this.SendPropertyChanging();
					this._SocialSecNum = value;
					this.SendPropertyChanged("SocialSecNum");
				}
			}
		}
		
		/// <summary>
		/// Part of the composite key and also the foreign key to PayrollItem.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_ItemName", DbType="VarChar(31) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ItemName
		{
			get
			{
				return this._ItemName;
			}
			set
			{
				if ((this._ItemName != value))
				{
					// Once payrollItem has been loaded or assigned, a hand-set key could disagree
					// with the linked parent, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException; change the parent through
					// payrollItem instead, which rewrites _ItemName itself.
					if (this._payrollItem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ItemName = value;
					this.SendPropertyChanged("ItemName");
				}
			}
		}
		
		/// <summary>
		/// The Money column maps to a nullable decimal; null means no rate is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_Rate", DbType="Money")]
		public System.Nullable<decimal> Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				if ((this._Rate != value))
				{
					this.SendPropertyChanging();
					this._Rate = value;
					this.SendPropertyChanged("Rate");
				}
			}
		}
		
		/// <summary>
		/// The column name is bracketed because DEFAULT is a reserved word in T-SQL; the property
		/// keeps the plain name Default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Name="[Default]", Storage="_Default", DbType="Bit NOT NULL")]
		public bool Default
		{
			get
			{
				return this._Default;
			}
			set
			{
				if ((this._Default != value))
				{
					this.SendPropertyChanging();
					this._Default = value;
					this.SendPropertyChanged("Default");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_createdBy", DbType="VarChar(15)")]
		public string createdBy
		{
			get
			{
				return this._createdBy;
			}
			set
			{
				if ((this._createdBy != value))
				{
					this.SendPropertyChanging();
					this._createdBy = value;
					this.SendPropertyChanged("createdBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_created", DbType="DateTime")]
		public System.Nullable<System.DateTime> created
		{
			get
			{
				return this._created;
			}
			set
			{
				if ((this._created != value))
				{
					this.SendPropertyChanging();
					this._created = value;
					this.SendPropertyChanged("created");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_updatedBy", DbType="VarChar(15)")]
		public string updatedBy
		{
			get
			{
				return this._updatedBy;
			}
			set
			{
				if ((this._updatedBy != value))
				{
					this.SendPropertyChanging();
					this._updatedBy = value;
					this.SendPropertyChanged("updatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(UpdateCheck=UpdateCheck.Never, Storage="_lastUpdated", DbType="DateTime")]
		public System.Nullable<System.DateTime> lastUpdated
		{
			get
			{
				return this._lastUpdated;
			}
			set
			{
				if ((this._lastUpdated != value))
				{
					this.SendPropertyChanging();
					this._lastUpdated = value;
					this.SendPropertyChanged("lastUpdated");
				}
			}
		}
		
		/// <summary>
		/// No OtherKey is given, so ItemName is matched against the primary key of PayrollItem.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="payrollItem_eePayrollItem", Storage="_payrollItem", ThisKey="ItemName", IsForeignKey=true)]
		public PayrollItem payrollItem
		{
			get
			{
				return this._payrollItem.Entity;
			}
			set
			{
				// Reading Entity may load the parent first when deferred loading is on; the old
				// value is needed to detach this row from its collection.
				PayrollItem previousValue = this._payrollItem.Entity;
				// The second condition lets a first assignment run even when the new value equals
				// the current one, for example assigning null to a link never loaded, so the link
				// becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._payrollItem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the old parent's collection is updated, so this row no
						// longer points at that parent while it is removed.
						this._payrollItem.Entity = null;
						previousValue.eePayrollItems.Remove(this);
					}
					this._payrollItem.Entity = value;
					if ((value != null))
					{
						// Registers with the new parent's collection, then copies the parent's
						// ItemName into the field directly; going through the ItemName property
						// here would throw, since the link now has an assigned value.
						value.eePayrollItems.Add(this);
						this._ItemName = value.ItemName;
					}
					else
					{
						// Assigning null clears the key as well, so a row detached from its parent
						// has a null ItemName until it is linked again.
						this._ItemName = default(string);
					}
					this.SendPropertyChanged("payrollItem");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same shared empty-name argument as in ClientType; the event handlers themselves belong
        /// to each object.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Rows of dbo.ee_skills, keyed by SocialSecurityNum plus SkillId, each of which is also a
    /// foreign key, to Employee and to Skill. These columns set no UpdateCheck, so LINQ to SQL uses
    /// its default and compares original column values when updating, unlike the two classes above.
    /// </summary>
    [Table(Name="dbo.ee_skills")]
	public class Ee_skill : INotifyPropertyChanging, INotifyPropertyChanged
	{
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _SocialSecurityNum;
        private int _SkillId;
        private DateTime? _ExpirationDate;
        private string _Notes;
        private string _createdBy;
        private DateTime? _created;
        private string _updatedBy;
        private DateTime? _lastUpdated;
        private EntityRef<Employee> _employee;
        private EntityRef<Skill> _skill;

        public Ee_skill()
        {
            this._employee = default(EntityRef<Employee>);
            // Both links start unloaded, so either key part can be set by hand until its own link
            // is loaded or assigned.
            this._skill = default(EntityRef<Skill>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SocialSecurityNum", DbType="VarChar(9) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SocialSecurityNum
		{
			get
			{
				return this._SocialSecurityNum;
			}
			set
			{
				if ((this._SocialSecurityNum != value))
				{
					// Only the employee link guards this key part; the skill link does not stop
					// changes here.
					if (this._employee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SocialSecurityNum = value;
					this.SendPropertyChanged("SocialSecurityNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SkillId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SkillId
		{
			get
			{
				return this._SkillId;
			}
			set
			{
				if ((this._SkillId != value))
				{
					// Same rule for the second key part, guarded by the skill link alone: after
					// assigning skill, setting SkillId directly throws.
					if (this._skill.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SkillId = value;
					this.SendPropertyChanged("SkillId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpirationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpirationDate
		{
			get
			{
				return this._ExpirationDate;
			}
			set
			{
				if ((this._ExpirationDate != value))
				{
					this.SendPropertyChanging();
					this._ExpirationDate = value;
					this.SendPropertyChanged("ExpirationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="VarChar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_createdBy", DbType="VarChar(15)")]
		public string createdBy
		{
			get
			{
				return this._createdBy;
			}
			set
			{
				if ((this._createdBy != value))
				{
					this.SendPropertyChanging();
					this._createdBy = value;
					this.SendPropertyChanged("createdBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_created", DbType="DateTime")]
		public System.Nullable<System.DateTime> created
		{
			get
			{
				return this._created;
			}
			set
			{
				if ((this._created != value))
				{
					this.SendPropertyChanging();
					this._created = value;
					this.SendPropertyChanged("created");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_updatedBy", DbType="VarChar(15)")]
		public string updatedBy
		{
			get
			{
				return this._updatedBy;
			}
			set
			{
				if ((this._updatedBy != value))
				{
					this.SendPropertyChanging();
					this._updatedBy = value;
					this.SendPropertyChanged("updatedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastUpdated", DbType="DateTime")]
		public System.Nullable<System.DateTime> lastUpdated
		{
			get
			{
				return this._lastUpdated;
			}
			set
			{
				if ((this._lastUpdated != value))
				{
					this.SendPropertyChanging();
					this._lastUpdated = value;
					this.SendPropertyChanged("lastUpdated");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting employee to null marks this row for deletion at
		/// SubmitChanges rather than keeping it without a parent; DeleteRule records the cascade
		/// rule for the link in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="employee_ee_skill", Storage="_employee", ThisKey="SocialSecurityNum", OtherKey="SocialSecurityNum", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Employee employee
		{
			get
			{
				return this._employee.Entity;
			}
			set
			{
				Employee previousValue = this._employee.Entity;
				if (((previousValue != value) 
							|| (this._employee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._employee.Entity = null;
						// Detaches from the old employee's ee_skills collection after the
						// reference has been cleared, the same order as in EEPayrollItem.
						previousValue.ee_skills.Remove(this);
					}
					this._employee.Entity = value;
					if ((value != null))
					{
						value.ee_skills.Add(this);
						// Copies the parent's key into the field directly, because the
						// SocialSecurityNum setter would throw now that the link is assigned.
						this._SocialSecurityNum = value.SocialSecurityNum;
					}
					else
					{
						this._SocialSecurityNum = default(string);
					}
					this.SendPropertyChanged("employee");
				}
			}
		}
		
		/// <summary>
		/// Same shape as employee; setting skill to null likewise marks the row for deletion
		/// because of DeleteOnNull.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="skill_ee_skill", Storage="_skill", ThisKey="SkillId", OtherKey="SkillId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Skill skill
		{
			get
			{
				return this._skill.Entity;
			}
			set
			{
				Skill previousValue = this._skill.Entity;
				if (((previousValue != value) 
							|| (this._skill.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._skill.Entity = null;
						previousValue.ee_skills.Remove(this);
					}
					this._skill.Entity = value;
					if ((value != null))
					{
						value.ee_skills.Add(this);
						// The new skill's SkillId becomes this row's key part, so the pair stays
						// consistent with the linked Skill.
						this._SkillId = value.SkillId;
                    }
					else
					{
						// With no parent the key falls back to 0; for example, assigning null
						// after a skill with SkillId 7 leaves SkillId at 0.
						this._SkillId = default(int);
					}
					this.SendPropertyChanged("skill");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fired before each field write, like the other classes; with no handlers attached the
        /// call does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
