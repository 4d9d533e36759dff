/*
 * Maps one row of dbo.PayrollItems, keyed by the string ItemName, plus the one-to-many link to the
 * EEPayrollItem rows whose ItemName matches. Every column property follows the same pattern: the
 * getter returns the backing field, and the setter compares, raises PropertyChanging, writes, then
 * raises PropertyChanged with its own name. That order lets an attached LINQ to SQL context record
 * the original value before the first edit. The eePayrollItems set is built in the constructor
 * with attach and detach handlers that set or clear each child's payrollItem reference, so both
 * sides of the link stay in step.
 */
namespace DorvaVan.Biz.Data {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayrollItems")]
    public class PayrollItem : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Built once and shared by all instances, so raising PropertyChanging allocates nothing.
        /// Its empty name names no particular property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private string _ItemName;
        
        private string _QuickBooksId;
        
        private string _WageType;
        
        private System.Nullable<bool> _IsActive;
        
        private System.Nullable<bool> _flatRate;
        
        private string _payCodePublic;
        
        private string _status;
        
        private string _createdBy;
        
        private System.Nullable<System.DateTime> _created;
        
        private string _updatedBy;
        
        private System.Nullable<System.DateTime> _lastUpdated;
        
        private EntitySet<EEPayrollItem> _eePayrollItems;
        
        public PayrollItem()
        {
            // The set must exist before any query fills it or any code adds to it. The two
            // handlers run as items join or leave it.
            this._eePayrollItems = new EntitySet<EEPayrollItem>(new Action<EEPayrollItem>(this.attach_eePayrollItems), new Action<EEPayrollItem>(this.detach_eePayrollItems));
        }
        
        /// <summary>
        /// ItemName is both the primary key and the join column for eePayrollItems, and the mapping
        /// marks it as non-null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string ItemName
        {
            get
            {
                return this._ItemName;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no events,
                // while a change from null to "" does.
                if ((this._ItemName != value))
                {
                    this.SendPropertyChanging();
                    this._ItemName = value;
                    this.SendPropertyChanged("ItemName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuickBooksId", DbType="VarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WageType", DbType="VarChar(50)")]
        public string WageType
        {
            get
            {
                return this._WageType;
            }
            set
            {
                if ((this._WageType != value))
                {
                    this.SendPropertyChanging();
                    this._WageType = value;
                    this.SendPropertyChanged("WageType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
        public System.Nullable<bool> IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                // A nullable bool has three states. Null to false counts as a change because the
                // lifted != treats null as unequal to any value, while null to null does not.
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// flatRate may be null here, unlike the FlatRate column of Service, which is a plain bool.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flatRate", DbType="Bit")]
        public System.Nullable<bool> flatRate
        {
            get
            {
                return this._flatRate;
            }
            set
            {
                if ((this._flatRate != value))
                {
                    this.SendPropertyChanging();
                    this._flatRate = value;
                    this.SendPropertyChanged("flatRate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_payCodePublic", DbType="VarChar(50)")]
        public string payCodePublic
        {
            get
            {
                return this._payCodePublic;
            }
            set
            {
                if ((this._payCodePublic != value))
                {
                    this.SendPropertyChanging();
                    this._payCodePublic = value;
                    this.SendPropertyChanged("payCodePublic");
                }
            }
        }
        
        /// <summary>
        /// The DbType lengths, such as VarChar(10), describe the column; none of these setters
        /// checks the length of the value given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", DbType="VarChar(10)")]
        public string status
        {
            get
            {
                return this._status;
            }
            set
            {
                if ((this._status != value))
                {
                    this.SendPropertyChanging();
                    this._status = value;
                    this.SendPropertyChanged("status");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_createdBy", DbType="VarChar(50)")]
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
                // Assigning the same instant with a different DateTimeKind raises no events,
                // because DateTime equality compares ticks only.
                if ((this._created != value))
                {
                    this.SendPropertyChanging();
                    this._created = value;
                    this.SendPropertyChanged("created");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_updatedBy", DbType="VarChar(50)")]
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
        /// ThisKey and OtherKey both name ItemName: a child belongs to this set when its ItemName
        /// equals this entity's.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="payrollItem_eePayrollItem", Storage="_eePayrollItems", ThisKey="ItemName", OtherKey="ItemName")]
        public EntitySet<EEPayrollItem> eePayrollItems
        {
            get
            {
                return this._eePayrollItems;
            }
            set
            {
                // Assign refills the existing set instead of replacing the field, so the
                // constructor's handlers keep running for the items it adds or removes.
                this._eePayrollItems.Assign(value);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Raised before the field changes, which is when a tracking context takes its
                // snapshot of the old values.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object is made on each call because each one carries the property
                // name passed in.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        private void attach_eePayrollItems(EEPayrollItem entity)
        {
            // Raising PropertyChanging on the parent before touching the child lets tracking see
            // this entity as about to change too.
            this.SendPropertyChanging();
            entity.payrollItem = this;
        }
        
        private void detach_eePayrollItems(EEPayrollItem entity)
        {
            this.SendPropertyChanging();
            // Setting payrollItem to null removes the child's pointer back to this entity once it
            // leaves the set.
            entity.payrollItem = null;
        }
    }
}
