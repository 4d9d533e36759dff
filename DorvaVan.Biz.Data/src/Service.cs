/*
 * Maps one row of dbo.Services, keyed by the integer ServiceCode, with descriptive, pricing and
 * identifier columns and no links to other tables. Each property raises PropertyChanging, stores
 * the value and raises PropertyChanged with its name, but only when the new value differs from the
 * stored one. The two notification methods are the single place those events are fired. Both are
 * virtual, so a subclass can add behaviour around every property change at once.
 */
namespace DorvaVan.Biz.Data {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Services")]
    public class Service : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared across all Service instances. Because its name is empty, a PropertyChanging
        /// handler cannot tell which of the thirteen columns is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ServiceCode;
        
        private string _Description;
        
        private string _ShortDescription;
        
        private System.Nullable<decimal> _Cost;
        
        private bool _FlatRate;
        
        private System.Nullable<int> _ItemTypeID;
        
        private string _Modifier;
        
        private string _Modifier2;
        
        private string _AlternateServiceID1;
        
        private System.Nullable<int> _Region8ID;
        
        private string _Tos;
        
        private string _QuickBooksID;
        
        private System.Nullable<char> _Status;
        
        /// <summary>
        /// No collections need setting up, since the class has no associations. The parameterless
        /// constructor still lets LINQ to SQL create instances when it reads rows.
        /// </summary>
        public Service()
        {
        }
        
        /// <summary>
        /// ServiceCode is the sole key. An int defaults to 0, so a new Service not yet given a code
        /// holds key 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCode", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ServiceCode
        {
            get
            {
                return this._ServiceCode;
            }
            set
            {
                // This is an int comparison, so setting 0 on a fresh instance raises nothing
                // because the field already holds 0.
                if ((this._ServiceCode != value))
                {
                    this.SendPropertyChanging();
                    this._ServiceCode = value;
                    this.SendPropertyChanged("ServiceCode");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(100)")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortDescription", DbType="VarChar(50)")]
        public string ShortDescription
        {
            get
            {
                return this._ShortDescription;
            }
            set
            {
                if ((this._ShortDescription != value))
                {
                    this.SendPropertyChanging();
                    this._ShortDescription = value;
                    this.SendPropertyChanged("ShortDescription");
                }
            }
        }
        
        /// <summary>
        /// Cost is a nullable decimal over a Money column; null means no cost is stored, which is
        /// distinct from 0m.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
        public System.Nullable<decimal> Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                // The lifted != compares by value, so 10.0m over 10.00m raises no events even
                // though the scale differs.
                if ((this._Cost != value))
                {
                    this.SendPropertyChanging();
                    this._Cost = value;
                    this.SendPropertyChanged("Cost");
                }
            }
        }
        
        /// <summary>
        /// Unlike the nullable columns around it, FlatRate is a plain bool over Bit NOT NULL, so it
        /// is false until set and can never be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlatRate", DbType="Bit NOT NULL")]
        public bool FlatRate
        {
            get
            {
                return this._FlatRate;
            }
            set
            {
                if ((this._FlatRate != value))
                {
                    this.SendPropertyChanging();
                    this._FlatRate = value;
                    this.SendPropertyChanged("FlatRate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemTypeID", DbType="Int")]
        public System.Nullable<int> ItemTypeID
        {
            get
            {
                return this._ItemTypeID;
            }
            set
            {
                // ItemTypeID and Region8ID are nullable ints, so moving from null to 0 counts as a
                // change and raises both events.
                if ((this._ItemTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._ItemTypeID = value;
                    this.SendPropertyChanged("ItemTypeID");
                }
            }
        }
        
        /// <summary>
        /// VarChar(10) is the column width only; Modifier and Modifier2 accept strings of any
        /// length in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modifier", DbType="VarChar(10)")]
        public string Modifier
        {
            get
            {
                return this._Modifier;
            }
            set
            {
                if ((this._Modifier != value))
                {
                    this.SendPropertyChanging();
                    this._Modifier = value;
                    this.SendPropertyChanged("Modifier");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modifier2", DbType="VarChar(10)")]
        public string Modifier2
        {
            get
            {
                return this._Modifier2;
            }
            set
            {
                if ((this._Modifier2 != value))
                {
                    this.SendPropertyChanging();
                    this._Modifier2 = value;
                    this.SendPropertyChanged("Modifier2");
                }
            }
        }
        
        /// <summary>
        /// AlternateServiceID1 is a VarChar(20) column compared as a string, so null and an empty
        /// string are different values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlternateServiceID1", DbType="VarChar(20)")]
        public string AlternateServiceID1
        {
            get
            {
                return this._AlternateServiceID1;
            }
            set
            {
                if ((this._AlternateServiceID1 != value))
                {
                    this.SendPropertyChanging();
                    this._AlternateServiceID1 = value;
                    this.SendPropertyChanged("AlternateServiceID1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Region8ID", DbType="Int")]
        public System.Nullable<int> Region8ID
        {
            get
            {
                return this._Region8ID;
            }
            set
            {
                if ((this._Region8ID != value))
                {
                    this.SendPropertyChanging();
                    this._Region8ID = value;
                    this.SendPropertyChanged("Region8ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tos", DbType="VarChar(10)")]
        public string Tos
        {
            get
            {
                return this._Tos;
            }
            set
            {
                if ((this._Tos != value))
                {
                    this.SendPropertyChanging();
                    this._Tos = value;
                    this.SendPropertyChanged("Tos");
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
        /// Status holds at most one char, matching Char(1). Null and any character are distinct, so
        /// going from null to a character raises the events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Char(1)")]
        public System.Nullable<char> Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // Char comparison is by code unit, so the upper- and lower-case forms of a letter
                // count as different values.
                if ((this._Status != value))
                {
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged("Status");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so a subclass can intercept every pending change; the base version does nothing
        /// when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Fired before the write so that listeners which copy current values, as a LINQ to
                // SQL context does, see the old state.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // Checked for null first, since invoking an event with no subscribers would throw.
            if ((this.PropertyChanged != null))
            {
                // The name passed in is the property's own name, which lets bindings refresh just
                // that one value.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
