/*
 * Maps rows of the dbo.Class table to objects for LINQ to SQL and reports each effective edit
 * through the two notification events so a DataContext can track it. Each setter compares the new
 * value with the stored one, raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property's name; assigning an equal value does nothing.
 */
namespace DorvaVan.Biz.Data {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Class")]
    public class Class : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// All changing notifications share this one instance with an empty property name, so a
        /// PropertyChanging listener learns that the object is about to change but not which
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private string _ClassListId;
        
        private string _ClassName;
        
        public Class()
        {
        }
        
        /// <summary>
        /// ClassListId is the key and is declared NOT NULL, but the setter itself accepts null and
        /// strings of any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassListId", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string ClassListId
        {
            get
            {
                return this._ClassListId;
            }
            set
            {
                if ((this._ClassListId != value))
                {
                    // Raised before the write so a tracker can still read the old value; swapping
                    // it with the assignment would hand listeners the new value instead.
                    this.SendPropertyChanging();
                    this._ClassListId = value;
                    this.SendPropertyChanged("ClassListId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassName", DbType="VarChar(100)")]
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
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            // With no subscriber attached, nothing is raised and the setter just writes the field.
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
