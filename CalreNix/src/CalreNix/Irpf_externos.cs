/*
 * Holds one retention record with its dates, amounts, tax keys and keys to a person, a section and
 * a campaign, and tracks its own changes. Each scalar setter raises a change notification, marks
 * the entity Modified and clears PuedeCerrar. The three navigation properties are kept in step
 * with their key columns and with the related entities' Irpf_externos collections by the Fixup
 * methods. Those methods also record original references in the ObjectChangeTracker. While
 * deserializing, that syncing is skipped, and tracking is switched on once the object is complete.
 * Moving to the Deleted state detaches every related entity.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference keeps object identity when serializing, so the cycle of this entity, a related
    /// Persona and that Persona's Irpf_externos collection back to it is written once per object.
    /// The KnownType entries let DataContractSerializer read the three related types.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Persona))]
    public class Irpf_externos: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Sin campo de la tabla genérica
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        /// <summary>
        /// Id is the key, so its setter throws when tracking is on and the state is anything but
        /// Added. For example, an entity whose tracker has tracking enabled and state Unchanged
        /// throws if given a different Guid. Assigning the same Guid is a no-op and never throws.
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
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;

        /// <summary>
        /// The old key is recorded before the change. A loaded Persona whose Codigo no longer
        /// matches is dropped so reference and key agree. Dropping it runs FixupPersona, which
        /// re-enters this setter with null while _fk_persona still holds the old value. Example:
        /// key "A" with a Persona coded "A", set to "B": the nested call stores null, then this
        /// call stores "B". The final key is "B", and a change is raised twice.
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
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        /// <summary>
        /// Sección de retención. Por defecto, la que venga indicada para el socio en su campo Seccion
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    // During deserialization the Seccione check is skipped, so the key read from
                    // the stream is kept even if the reference has not been set yet or differs.
                    if (!IsDeserializing)
                    {
                        if (Seccione != null && Seccione.Codigo != value)
                        {
                            Seccione = null;
                        }
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<int> _fk_seccion;

        [DataMember]
        public Nullable<int> Fk_campaña
        {
            // Same pattern as Fk_persona. A differing Campañas is nulled, which briefly sets this
            // key to null through FixupCampañas before the new value is stored.
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    if (!IsDeserializing)
                    {
                        if (Campañas != null && Campañas.Codigo != value)
                        {
                            Campañas = null;
                        }
                    }
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private Nullable<int> _fk_campaña;

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        /// <summary>
        /// Base Imponible
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;

        [DataMember]
        public Nullable<decimal> Iva
        {
            // No code in this class derives Importe_iva, Importe_irpf or Importe_final from the
            // rates and base. Each amount is stored exactly as assigned.
            get { return _iva; }
            set
            {
                if (_iva != value)
                {
                    _iva = value;
                    OnPropertyChanged("Iva");
                }
            }
        }
        private Nullable<decimal> _iva;

        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private Nullable<decimal> _importe_iva;

        [DataMember]
        public Nullable<decimal> Irpf
        {
            get { return _irpf; }
            set
            {
                if (_irpf != value)
                {
                    _irpf = value;
                    OnPropertyChanged("Irpf");
                }
            }
        }
        private Nullable<decimal> _irpf;

        [DataMember]
        public Nullable<decimal> Importe_irpf
        {
            get { return _importe_irpf; }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_irpf;

        [DataMember]
        public Nullable<decimal> Retencion_ss
        {
            get { return _retencion_ss; }
            set
            {
                if (_retencion_ss != value)
                {
                    _retencion_ss = value;
                    OnPropertyChanged("Retencion_ss");
                }
            }
        }
        private Nullable<decimal> _retencion_ss;

        [DataMember]
        public string M190_clave
        {
            get { return _m190_clave; }
            set
            {
                if (_m190_clave != value)
                {
                    _m190_clave = value;
                    OnPropertyChanged("M190_clave");
                }
            }
        }
        private string _m190_clave;

        [DataMember]
        public string M190_subclave
        {
            get { return _m190_subclave; }
            set
            {
                if (_m190_subclave != value)
                {
                    _m190_subclave = value;
                    OnPropertyChanged("M190_subclave");
                }
            }
        }
        private string _m190_subclave;

        /// <summary>
        /// En el informe se indicará que es una copia de factura de la reseñada por el campo del listado 'Serie', al no existir por ajustarse los datos a lo indicado en el RD 1619/2012.
        /// </summary>
        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;

        [DataMember]
        public Nullable<long> Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private Nullable<long> _numero;

        /// <summary>
        /// Sólo en operaciones con arrendamientos de locales y edificios. En otro caso, el campo es nulo.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_base_irpf
        {
            get { return _importe_base_irpf; }
            set
            {
                // Like the other scalars, setting this only fires when the value changes. null to
                // null or equal decimals raise nothing and leave PuedeCerrar unchanged.
                if (_importe_base_irpf != value)
                {
                    _importe_base_irpf = value;
                    OnPropertyChanged("Importe_base_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_base_irpf;

        [DataMember]
        public Nullable<decimal> Importe_final
        {
            get { return _importe_final; }
            set
            {
                if (_importe_final != value)
                {
                    _importe_final = value;
                    OnPropertyChanged("Importe_final");
                }
            }
        }
        private Nullable<decimal> _importe_final;

        [DataMember]
        public Nullable<byte> Regimen_ss
        {
            get { return _regimen_ss; }
            set
            {
                if (_regimen_ss != value)
                {
                    _regimen_ss = value;
                    OnPropertyChanged("Regimen_ss");
                }
            }
        }
        private Nullable<byte> _regimen_ss;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The new reference is stored before FixupCampañas runs, so the fixup reads the new value
        /// through the property and receives the old one as a parameter. Only
        /// OnNavigationPropertyChanged follows, so a reference change does not itself set Modified.
        /// It may still do so indirectly when the fixup changes Fk_campaña.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;

        /// <summary>
        /// Same order as Campañas: store, fix up the collections and Fk_seccion, then notify.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        private Seccione _seccione;

        /// <summary>
        /// Assigning null here also clears Fk_persona through FixupPersona, because the fixup is
        /// called without skipKeys.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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

        #region Change Tracking
    
        /// <summary>
        /// Created lazily on first read and subscribed to state changes. Every setter reads it, so
        /// any change creates a tracker. The setter unsubscribes the old tracker before swapping,
        /// so a replaced tracker can no longer clear this entity's references when it goes to
        /// Deleted.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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

        #endregion
       
        #region ChangeTracking Methods
        /// <summary>
        /// Only a transition into Deleted reacts. Clearing the references removes this entity from
        /// each related collection and nulls the three foreign keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Resets navgiation properties with fixup to their default values
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through its property setter, so the fixups run and the related
            // collections are updated, not just the fields.
            Campañas = null;
            Seccione = null;
            Persona = null;
        }
        #endregion

        #region Serialization
        /// <summary>
        /// A value indicating whether this instance is deserializing.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer fills the DataMember properties through their setters, so this flag makes
        /// the setters and fixups skip cross-entity syncing while values arrive in an arbitrary
        /// order.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag first lets later setter calls sync again. Enabling tracking
            // afterwards means a deserialized entity starts tracked, so from then on Id can only
            // change in the Added state.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The previous campaign loses this entity only if its collection contains it. The new one
        /// gains it, and Fk_campaña copies its Codigo. Passing skipKeys would leave the key alone
        /// when the reference is cleared, but every call shown uses the default of false. With
        /// tracking on, returning to the originally recorded reference removes the entry. Example:
        /// set X to Y, and X is recorded as the original; then set back to X, and an entry still
        /// holding X is removed. Finally, a related entity not yet tracking is started, so it is
        /// tracked alongside this one.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Guarding with Contains avoids calling Remove for an entity that was never in, or was
            // already taken out of, the previous collection.
            if (previousValue != null && previousValue.Irpf_externos.Contains(this))
            {
                previousValue.Irpf_externos.Remove(this);
            }
    
            if (Campañas != null)
            {
                Campañas.Irpf_externos.Add(this);
                Fk_campaña = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campaña = null;
            }
    
            // Original references are only recorded while tracking is enabled. Changes made before
            // StartTracking or during construction leave OriginalValues untouched.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && ChangeTracker.OriginalValues["Campañas"] == Campañas)
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupCampañas, applied to Seccione, its Irpf_externos collection and
        /// Fk_seccion.
        /// </summary>
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Irpf_externos.Contains(this))
            {
                previousValue.Irpf_externos.Remove(this);
            }
    
            if (Seccione != null)
            {
                Seccione.Irpf_externos.Add(this);
                // Assigning Fk_seccion re-enters its setter. The reference already matches the new
                // Codigo, so the setter does not null Seccione again.
                Fk_seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_seccion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && ChangeTracker.OriginalValues["Seccione"] == Seccione)
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupCampañas, applied to Persona, its Irpf_externos collection and
        /// Fk_persona.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Irpf_externos.Contains(this))
            {
                previousValue.Irpf_externos.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Irpf_externos.Add(this);
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_persona = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    // Reached both when no original is recorded yet and when the recorded one
                    // differs from the current Persona, so previousValue is handed to
                    // RecordOriginalValue in both cases.
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        /// <summary>
        /// Added and Deleted are kept as they are, so new rows stay inserts and deleted rows stay
        /// deletes. Any other state, including Unchanged, becomes Modified whether or not tracking
        /// is enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Every scalar change clears PuedeCerrar, including key changes made indirectly by the
            // fixups. Nothing in this class sets it back to true.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this only notifies listeners. It leaves the object state and
        /// PuedeCerrar as they are.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so handlers can only be attached through an
        /// INotifyPropertyChanged reference, and they are stored in the private delegate below.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        #endregion

    }
}
