/*
 * Holds one note on a form of an application, owned by a user or marked global through
 * Nota_Global. It carries creation, start, end and archive dates, and its text in Valor_Nota. It
 * is a data-contract entity that records its own edits: each setter stores a changed value and
 * calls OnPropertyChanged, which marks the tracker Modified unless the entity is Added or Deleted,
 * then notifies subscribers. The tracker is created on first read and its move to Deleted calls
 * ClearNavigationProperties. After deserialization tracking is switched on, and from then the Id
 * key changes only in the Added state.
 */
using System;
using CalreNix;

namespace BeldeDexEntities
{
    /// <summary>
    /// Nota de un usuario (o global) en un formulario de una aplicación, visible entre Fecha_inicio y Fecha_fin.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Notas: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Same values skip everything below: no notification and no state change.
                if (_id != value)
                {
                    // Propiedad de la clave: con el seguimiento activo sólo cambia en estado Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Example: a note that was edited (state Modified) with tracking enabled
                        // throws when Id goes from 7 to 8. A new note in state Added, or one with
                        // tracking disabled, takes the value.
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Aplicacion
        {
            get
            {
                return _aplicacion;
            }
            set
            {
                if (_aplicacion != value)
                {
                    _aplicacion = value;
                    OnPropertyChanged("Aplicacion");
                }
            }
        }
        private string _aplicacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id_usuario
        {
            get
            {
                return _id_usuario;
            }
            set
            {
                if (_id_usuario != value)
                {
                    _id_usuario = value;
                    OnPropertyChanged("Id_usuario");
                }
            }
        }
        private string _id_usuario;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Formulario
        {
            get
            {
                return _formulario;
            }
            set
            {
                if (_formulario != value)
                {
                    _formulario = value;
                    OnPropertyChanged("Formulario");
                }
            }
        }
        private string _formulario;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime Fecha_creacion
        {
            get
            {
                return _fecha_creacion;
            }
            set
            {
                // Fecha_creacion is not nullable, so an unset note carries DateTime.MinValue and
                // any real date assigned differs from it.
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private DateTime _fecha_creacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<DateTime> Fecha_inicio
        {
            get
            {
                return _fecha_inicio;
            }
            set
            {
                // Start and end are nullable: null to a date, or a date to null, counts as a
                // change, while null to null does not.
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        private Nullable<DateTime> _fecha_inicio;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<DateTime> Fecha_fin
        {
            get
            {
                return _fecha_fin;
            }
            set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
        private Nullable<DateTime> _fecha_fin;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<DateTime> Fecha_archivo
        {
            get
            {
                return _fecha_archivo;
            }
            set
            {
                if (_fecha_archivo != value)
                {
                    _fecha_archivo = value;
                    OnPropertyChanged("Fecha_archivo");
                }
            }
        }
        private Nullable<DateTime> _fecha_archivo;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Valor_Nota
        {
            get
            {
                return _valor_Nota;
            }
            set
            {
                // Comparison is by string value, so assigning identical text does not mark the
                // note Modified.
                if (_valor_Nota != value)
                {
                    _valor_Nota = value;
                    OnPropertyChanged("Valor_Nota");
                }
            }
        }
        private string _valor_Nota;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Nota_Global
        {
            get
            {
                return _nota_Global;
            }
            set
            {
                // Only a real flip of Nota_Global notifies; setting false on a new note, whose
                // field starts false, does nothing.
                if (_nota_Global != value)
                {
                    _nota_Global = value;
                    OnPropertyChanged("Nota_Global");
                }
            }
        }
        private bool _nota_Global;

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// Reading ChangeTracker here creates one when missing. The state is updated before
        /// subscribers are notified, so they already see Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added y Deleted se conservan; cualquier otro estado pasa a Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Only notifies subscribers; the tracker state is left untouched.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit interface event: handlers are added only through an INotifyPropertyChanged
        /// reference and stored in _propertyChanged.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region IObjectWithChangeTracker
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                if (_changeTracker == null)
                {
                    // The handler is attached at creation only, so repeated reads keep a single
                    // subscription.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker; 
            }
            set 
            {
                // The old tracker loses the handler before the swap; after a null assignment the
                // next read builds a new tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Other state moves are ignored; only Deleted clears.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region Association Fixup
    
        protected bool IsDeserializing { get; private set; }
    
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Raised before the members are restored and lowered again in OnDeserializedMethod;
            // protected so derived classes can read it.
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Enables tracking after restoration, so later edits are tracked and key changes obey
            // the Added rule.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// There are no navigation properties here, so nothing is cleared unless a derived class
        /// overrides this.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #endregion
    }
}
