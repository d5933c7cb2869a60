/*
 * Represents one Asientos_reparto row: an amount, a key, and two foreign keys, each mirrored by a
 * navigation reference to an Asientos_linea and an Asientos_codigos_reparto. Scalar setters ignore
 * equal values and report through OnPropertyChanged, which marks the tracker Modified and clears
 * PuedeCerrar. Setting a navigation reference runs a fixup that moves this object between the
 * parents' Asientos_reparto collections, copies the parent's key into the foreign key and records
 * the previous reference in the change tracker. Setting a foreign key that the loaded reference
 * does not match drops that reference first. During deserialization the fixups are paused, and
 * tracking is switched on afterwards.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    
    /// <summary>
    /// Una instancia de Model.Asientos_reparto, representa una entidad que se corresponde a una fila concreta de la tabla "Asientos_reparto" de la Biografia de Bases de Datos.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Asientos_linea))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [System.SerializableAttribute()]
    public class Asientos_reparto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true. Every scalar change through OnPropertyChanged sets it to false, but
        /// navigation changes leave it alone. Nothing in this class sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [id] en la tabla [Asientos_reparto] asociada a la entidad .
        /// </summary>
        [DataMember]
        public System.Guid id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    // The key can change freely while tracking is off. Once tracking is on, it can
                    // change only while the object is in the Added state; otherwise an exception
                    // is thrown and the value is kept.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }

                    this._id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private System.Guid _id;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [fk_codigo_reparto] en la tabla [Asientos_reparto] asociada a la entidad .
        /// </summary>
        [DataMember]
        public short fk_codigo_reparto
        {
            get
            {
                return this._fk_codigo_reparto;
            }
            set
            {
                if (this._fk_codigo_reparto != value)
                {
                    // The old value goes to the tracker before the reference check and before the
                    // field changes, so the tracker sees the value from before this assignment.
                    ChangeTracker.RecordOriginalValue("fk_codigo_reparto", this._fk_codigo_reparto);
                    if(!this.IsDeserializing)
                    {
                        // A loaded Asientos_codigos_reparto whose codigo differs from the new key
                        // is dropped before the key is stored, so the reference and key never
                        // disagree. Example: the reference has codigo 3 and 5 is assigned. The
                        // reference becomes null, its fixup removes this object from that parent's
                        // collection and copies nothing, and then 5 is stored. This is skipped
                        // while deserializing, when the key and the reference can arrive in either
                        // order.
                        if (this.Asientos_codigos_reparto != null && this.Asientos_codigos_reparto.codigo != value)
                        {
                            this.Asientos_codigos_reparto = null;
                        }
                    }
                    this._fk_codigo_reparto = value;
                    OnPropertyChanged("fk_codigo_reparto");
                }
            }
        }
        private short _fk_codigo_reparto;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [importe] en la tabla [Asientos_reparto] asociada a la entidad .
        /// </summary>
        [DataMember]
        public decimal importe
        {
            get
            {
                return this._importe;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 1.0 with 1.00 counts as no change
                // and raises nothing.
                if (this._importe != value)
                {
                    this._importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }
        private decimal _importe;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad [fk_linea] en la tabla [Asientos_reparto] asociada a la entidad .
        /// </summary>
        [DataMember]
        public System.Guid fk_linea
        {
            get
            {
                return this._fk_linea;
            }
            set
            {
                if (this._fk_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_linea", this._fk_linea);
                    if(!this.IsDeserializing)
                    {
                        // Same rule as for fk_codigo_reparto: an Asientos_linea whose id differs
                        // from the new Guid is detached before the Guid is stored.
                        if (this.Asientos_linea != null && this.Asientos_linea.id != value)
                        {
                            this.Asientos_linea = null;
                        }
                    }
                    this._fk_linea = value;
                    OnPropertyChanged("fk_linea");
                }
            }
        }
        private System.Guid _fk_linea;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad de navegación [CalreNix.Asientos_reparto_CalreNix.Asientos_linea]
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_linea Asientos_linea
        {
            get
            {
                return this._asientos_linea;
            }
            set
            {
                // The comparison is by reference, so a different instance with the same id still
                // counts as a change and runs the fixup.
                if (!ReferenceEquals(this._asientos_linea, value))
                {
                    var previousValue = this._asientos_linea;
                    this._asientos_linea = value;
                    // The field is written before the fixup runs. The fixup therefore reads the
                    // new reference through the property and receives the old one as its argument.
                    FixupAsientos_linea(previousValue);
                    // Navigation changes only notify. They do not mark the object Modified or
                    // clear PuedeCerrar.
                    OnNavigationPropertyChanged("Asientos_linea");
                }
            }
        }
        private Asientos_linea _asientos_linea;
        
        /// <summary>
        /// Obtiene o establece el valor para la propiedad de navegación [CalreNix.Asientos_reparto_CalreNix.Asientos_codigos_reparto]
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get
            {
                return this._asientos_codigos_reparto;
            }
            set
            {
                if (!ReferenceEquals(this._asientos_codigos_reparto, value))
                {
                    var previousValue = this._asientos_codigos_reparto;
                    this._asientos_codigos_reparto = value;
                    FixupAsientos_codigos_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private Asientos_codigos_reparto _asientos_codigos_reparto;

        #endregion

    #region Change Tracking
    
        /// <summary>
        /// Eventos de alerta disparados cuando el objeto actual es alterado
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Objects in the Added or Deleted state keep that state; any other state becomes
            // Modified.
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This is cleared after the handlers have run, so a handler still sees the value it
            // had before this change.
            PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so subscribers attach through the INotifyPropertyChanged
        /// interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// A non-generated property used to record and track changes to this instance of Model.Asientos_reparto
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access and subscribed to its state-changing
                // event. Any setter that reaches ChangeTracker therefore always has a tracker to
                // work with.
                if(this._changeTracker == null)
                {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set
            {
                // Unsubscribing the old tracker before the swap means only the current tracker's
                // deletions clear this object's references. Assigning null leaves no tracker until
                // the getter creates a new one.
                if(this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }

                this._changeTracker = value;
                
                if(this._changeTracker != null)
                {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When this object is about to become Deleted, both references are set to null, and
            // their fixups take it out of the parents' collections.
            if (e.NewState == ObjectState.Deleted)
            {
                this.ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// While this flag is true, the fixups and foreign-key checks are skipped, so incoming
        /// references do not rewrite keys or collections.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
           this.IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is switched on for every deserialized instance, whatever its state was
            // before.
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Meant to be attached to another object's state-changing event. When that object is about
        /// to become Deleted, MarkAsDeleted is called on this one.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        
        /// <summary>
        /// Borra todas las propiedades de navegación
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through its setter and fixup, which also updates the parents'
            // collections and the tracker's original values.
            this.Asientos_linea = null;
            this.Asientos_codigos_reparto = null;
        }
    #endregion
    
    #region Métodos Asociación
        
        private void FixupAsientos_linea(Asientos_linea previousValue)
        {
            if(this.IsDeserializing)
            {
                return;
            }
            
            // The Contains check means Remove runs only when the old parent's collection still
            // holds this object.
            if (previousValue != null && previousValue.Asientos_reparto.Contains(this))
            {
                previousValue.Asientos_reparto.Remove(this);
            }
            
            if (this.Asientos_linea != null)
            {
                // Joining the new parent's collection and copying its id keeps both sides and
                // fk_linea in step. The fk_linea setter then finds the reference's id equal to the
                // value and keeps the reference.
                this.Asientos_linea.Asientos_reparto.Add(this);
                this.fk_linea = this.Asientos_linea.id;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference returns to its recorded original value, the record is dropped;
                // otherwise the previous reference is recorded. Example: A → B records A, and then
                // B → A finds A recorded and removes the entry. Values are compared with == on
                // object, which means by reference.
                if (this.ChangeTracker.OriginalValues.ContainsKey("Asientos_linea")
                    && this.ChangeTracker.OriginalValues["Asientos_linea"] == this.Asientos_linea)
                {
                    this.ChangeTracker.OriginalValues.Remove("Asientos_linea");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Asientos_linea", previousValue);
                }
                // A newly referenced parent that is not tracking yet is made to track, but only
                // while this object is tracking.
                if (this.Asientos_linea != null && !this.Asientos_linea.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Asientos_linea.StartTracking();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as FixupAsientos_linea, with the parent's codigo copied into
        /// fk_codigo_reparto.
        /// </summary>
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if(this.IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.Asientos_reparto.Contains(this))
            {
                previousValue.Asientos_reparto.Remove(this);
            }
            
            if (this.Asientos_codigos_reparto != null)
            {
                this.Asientos_codigos_reparto.Asientos_reparto.Add(this);
                this.fk_codigo_reparto = this.Asientos_codigos_reparto.codigo;
            }

            if (this.ChangeTracker.ChangeTrackingEnabled)
            {
                if (this.ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && this.ChangeTracker.OriginalValues["Asientos_codigos_reparto"] == this.Asientos_codigos_reparto)
                {
                    this.ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    this.ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                if (this.Asientos_codigos_reparto != null && !this.Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Asientos_codigos_reparto.StartTracking();
                }
            }
        }

    #endregion
    }
}
