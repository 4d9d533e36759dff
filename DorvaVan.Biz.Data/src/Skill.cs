/*
 * Maps one row of dbo.Skills, keyed by SkillId, and the one-to-many link to the Ee_skill rows with
 * the same SkillId. The set created in the constructor calls attach_ee_skills and detach_ee_skills
 * as items are added or removed. Those handlers first raise PropertyChanging here, then point each
 * child's skill reference at this entity or clear it.
 */
namespace DorvaVan.Biz.Data {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Skills")]
    public class Skill : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _SkillId;
        
        private EntitySet<Ee_skill> _ee_skills;
        
        public Skill()
        {
            // Created before anything can reach ee_skills, so the getter never returns null.
            this._ee_skills = new EntitySet<Ee_skill>(new Action<Ee_skill>(this.attach_ee_skills), new Action<Ee_skill>(this.detach_ee_skills));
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
                // SkillId defaults to 0, so assigning 0 to a new instance is no change and raises
                // no events.
                if ((this._SkillId != value))
                {
                    this.SendPropertyChanging();
                    this._SkillId = value;
                    this.SendPropertyChanged("SkillId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="skill_ee_skill", Storage="_ee_skills", ThisKey="SkillId", OtherKey="SkillId")]
        public EntitySet<Ee_skill> ee_skills
        {
            get
            {
                return this._ee_skills;
            }
            set
            {
                // Assign keeps this set object and its handlers and only swaps the items it holds.
                this._ee_skills.Assign(value);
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
        
        private void attach_ee_skills(Ee_skill entity)
        {
            this.SendPropertyChanging();
            entity.skill = this;
        }
        
        private void detach_ee_skills(Ee_skill entity)
        {
            this.SendPropertyChanging();
            // Clearing the back-reference keeps a removed child from still pointing at this skill.
            entity.skill = null;
        }
    }
}
