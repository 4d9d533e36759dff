/*
 * Maps one row of dbo.Messages, keyed by MessageID, together with the one-to-many link to the
 * Employee rows that share that MessageID. The MessageID setter raises PropertyChanging, writes
 * the field, then raises PropertyChanged, so a change tracker sees the old value first. The
 * employees set is built in the constructor with attach and detach handlers that point each
 * child's Message reference at this entity or clear it.
 */
namespace DorvaVan.Biz.Data {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Messages")]
    public class Message : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _MessageID;
        
        private EntitySet<Employee> _employees;
        
        public Message()
        {
            // The handlers are bound once, here. The employees setter refills this same set rather
            // than replacing it, so the handlers stay in force for the object's whole life.
            this._employees = new EntitySet<Employee>(new Action<Employee>(this.attach_employees), new Action<Employee>(this.detach_employees));
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int MessageID
        {
            get
            {
                return this._MessageID;
            }
            set
            {
                // Equal values raise no events, so assigning 5 over 5 leaves the entity unchanged
                // for tracking.
                if ((this._MessageID != value))
                {
                    this.SendPropertyChanging();
                    this._MessageID = value;
                    this.SendPropertyChanged("MessageID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Message_employee", Storage="_employees", ThisKey="MessageID", OtherKey="MessageID")]
        public EntitySet<Employee> employees
        {
            get
            {
                return this._employees;
            }
            set
            {
                this._employees.Assign(value);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // One shared args object with an empty name is reused for every property, so
                // listeners learn only that something is about to change, not what.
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
            this.SendPropertyChanging();
            entity.Message = this;
        }
        
        private void detach_employees(Employee entity)
        {
            this.SendPropertyChanging();
            entity.Message = null;
        }
    }
}
