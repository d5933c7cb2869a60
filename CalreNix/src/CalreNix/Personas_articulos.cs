/*
 * Holds one link between a person and an article, with billing fields such as quantity, price,
 * last billed period and start and end dates, and it tracks its own changes. Scalar setters go
 * through OnPropertyChanged, which moves an Unchanged tracker to Modified, raises PropertyChanged
 * and clears PuedeCerrar. The navigation setters swap the reference and then call a fixup. The
 * fixup moves this object between the old and new principal's Personas_articulos collections,
 * copies the principal's Codigo into the matching foreign key and records the previous reference
 * while tracking is on. The key setters work the other way: changing Fk_persona or Fk_articulo
 * drops a loaded principal whose Codigo no longer matches. Both directions are skipped while
 * data-contract deserialization is running, and tracking is switched on once it ends.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Linq;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [KnownType(typeof(CalreNix.Articulo))]
    [KnownType(typeof(CalreNix.Persona))]
    public class Personas_articulos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Flag no Objeto
        /// <summary>
        /// Starts true and is set to false by every scalar change in OnPropertyChanged; nothing in
        /// this class sets it back to true. A navigation change alone leaves it alone, unless the
        /// fixup rewrites a foreign key.
        /// </summary>
        public Boolean PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }
        private Boolean _PuedeCerrar = true;
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Records the old key, then detaches a loaded Persona whose Codigo differs, and only then
        /// stores the new key. Example: Persona.Codigo "A", set to "B": Persona becomes null,
        /// FixupPersona removes this from A's collection and leaves the key alone, then "B" is
        /// written.
        /// </summary>
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    if (!IsDeserializing)
                    {
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            this.Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        /// <summary>
        /// Same rule as Fk_persona, applied to Articulo and its Codigo.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        /// <summary>
        /// Like the other non-key scalars, this only acts when the value differs, so reassigning
        /// the same value neither marks the tracker Modified nor clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Codigo_externo
        {
            get { return _codigo_externo; }
            set
            {
                if (_codigo_externo != value)
                {
                    _codigo_externo = value;
                    OnPropertyChanged("Codigo_externo");
                }
            }
        }
        private string _codigo_externo;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        /// <summary>
        /// Nullable comparison treats null and 0 as different, so going from null to 0 counts as a
        /// change and raises the event.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_facturar
        {
            get { return _cantidad_facturar; }
            set
            {
                if (_cantidad_facturar != value)
                {
                    _cantidad_facturar = value;
                    OnPropertyChanged("Cantidad_facturar");
                }
            }
        }
        private Nullable<decimal> _cantidad_facturar;
    
        [DataMember]
        public Nullable<System.DateTime> Ultimo_periodo_facturado
        {
            get { return _ultimo_periodo_facturado; }
            set
            {
                if (_ultimo_periodo_facturado != value)
                {
                    _ultimo_periodo_facturado = value;
                    OnPropertyChanged("Ultimo_periodo_facturado");
                }
            }
        }
        private Nullable<System.DateTime> _ultimo_periodo_facturado;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alta;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_baja;
    
        [DataMember]
        public string Referencia
        {
            get { return _referencia; }
            set
            {
                if (_referencia != value)
                {
                    _referencia = value;
                    OnPropertyChanged("Referencia");
                }
            }
        }
        private string _referencia;
    
        /// <summary>
        /// Part of the key: once tracking is on, a different Guid is accepted only in the Added
        /// state. A tracked Unchanged row throws on a new Guid, but reassigning the same Guid
        /// passes the equality check and does nothing.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public Nullable<decimal> Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<decimal> _precio;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Compares references, not Codigo. The previous value is kept so FixupArticulo can detach
        /// this object from it, and the event is raised after the fixup, so listeners already see
        /// the synced Fk_articulo.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        /// <summary>
        /// Same pattern as Articulo. Any state change comes only from the Fk_persona write inside
        /// FixupPersona, not from this setter.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted are kept as they are; any other state becomes Modified. This method
        /// does not check ChangeTrackingEnabled before assigning the state.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only raises the event. Navigation changes do not touch the state or PuedeCerrar here.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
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
        /// Created lazily on first read, so any setter that touches ChangeTracker creates one. The
        /// setter moves the ObjectStateChanging subscription from the old tracker to the new one,
        /// so only the current tracker drives HandleObjectStateChanging. Setting null is allowed,
        /// and the next read then builds a fresh tracker.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// When the tracker moves to Deleted, both references are cleared, which through the fixups
        /// takes this object out of both principals' collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before members are filled in, so the key and navigation setters skip the mutual
        /// clearing and the fixups while the serializer assigns them.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// The fixups were skipped during deserialization, so principals' collections are not
        /// updated by this object here. Tracking is turned on only after all members are set.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each null assignment runs a fixup. The foreign keys keep their values, because these
        /// fixups only write a key when a reference is present.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Articulo = null;
            Persona = null;
        }
    
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Leaves the Articulo side in step with the new reference. The Contains check avoids
        /// removing this from a collection that does not hold it. When tracking is on, an original
        /// value that equals the current reference means the change was undone and is dropped.
        /// Otherwise the previous reference is recorded. Example: original X, set to Y records X;
        /// set back to X finds X stored, equal to the current value, and removes the entry.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_articulos.Contains(this))
            {
                previousValue.Personas_articulos.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Personas_articulos.Add(this);
                // Writing the key goes through the Fk_articulo setter, which records the old key
                // and marks the row Modified. The guard avoids doing this when the key already
                // matches.
                if (Fk_articulo != Articulo.Codigo)
                {
                    Fk_articulo = Articulo.Codigo;
                }
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A newly attached principal that is not yet tracked is put under tracking as
                // well.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupArticulo for Persona, its Personas_articulos collection and Fk_persona.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_articulos.Contains(this))
            {
                previousValue.Personas_articulos.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Personas_articulos.Add(this);
                if (Fk_persona != Persona.Codigo)
                {
                    Fk_persona = Persona.Codigo;
                }
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona"], Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        #endregion
    }
}
