/*
 * Maps dbo.Classification rows and links each one to the Employee rows whose ClassificationID
 * matches, as the association attribute declares. The constructor wires the employees set to
 * attach and detach callbacks, so adding an Employee to the set points that Employee back at this
 * Classification and removing one sets the back reference to null. The key setter follows the same
 * order as the other entities: compare, PropertyChanging, write, PropertyChanged.
 */
namespace DorvaVan.Biz.Data {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Classification")]
    public class Classification : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ClassificationID;
        
        private EntitySet<Employee> _employees;
        
        public Classification()
        {
            // Built once per instance and never replaced; the callbacks are bound here so they run
            // for every later add or remove on this set.
            this._employees = new EntitySet<Employee>(new Action<Employee>(this.attach_employees), new Action<Employee>(this.detach_employees));
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassificationID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ClassificationID
        {
            get
            {
                return this._ClassificationID;
            }
            set
            {
                if ((this._ClassificationID != value))
                {
                    this.SendPropertyChanging();
                    this._ClassificationID = value;
                    this.SendPropertyChanged("ClassificationID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="classification_employee", Storage="_employees", ThisKey="ClassificationID", OtherKey="ClassificationID")]
        public EntitySet<Employee> employees
        {
            get
            {
                return this._employees;
            }
            set
            {
                // Assign loads the given items into the existing set instead of swapping the
                // field, so the attach and detach callbacks above stay in force for the new
                // contents.
                this._employees.Assign(value);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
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
        
        private void attach_employees(Employee entity)
        {
            // The changing event fires on this Classification before the Employee's back reference
            // is set, and it carries no property name.
            this.SendPropertyChanging();
            entity.classification = this;
        }
        
        private void detach_employees(Employee entity)
        {
            this.SendPropertyChanging();
            entity.classification = null;
        }
    }
}
