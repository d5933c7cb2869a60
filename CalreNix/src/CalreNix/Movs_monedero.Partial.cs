/*
 * Holds one movement record with a Guid key, an optional Terminal, dates, Fk_persona, Concepto,
 * E_S, Importe, origin series and number, and creation and posting fields, linked to a Persona and
 * an Asientos_cabecera. Scalar setters report through OnPropertyChanged, which marks the
 * ChangeTracker as Modified and clears PuedeCerrar. Assigning Persona or Asientos_cabecera runs a
 * fixup. The fixup moves this object between the parents' Movs_monedero collections, writes the
 * parent key into Fk_persona or Fk_asiento_contabilizacion, clears that key when the parent
 * becomes null, and records the previous reference. Deserialization suspends fixups until
 * OnDeserialized enables tracking.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference keeps object identity through data contract serialization, so this object and
    /// the parents that list it in Movs_monedero stay shared references after a round trip.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Asientos_cabecera))]
    public class Movs_monedero: IObjectWithChangeTracker, INotifyPropertyChanged
    {
    
        #region Primitive Properties
    
        /// <summary>
        /// Key property. A different Guid throws once tracking is enabled, unless the state is
        /// Added; new or untracked objects may change it.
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
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public Nullable<short> Terminal
        {
            get { return _terminal; }
            set
            {
                // Nullable comparison: moving between null and any short counts as a change.
                if (_terminal != value)
                {
                    _terminal = value;
                    OnPropertyChanged("Terminal");
                }
            }
        }
        private Nullable<short> _terminal;
    
        [DataMember]
        public System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime inequality compares ticks only, so a value that differs just in Kind
                // counts as unchanged and raises nothing.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.DateTime _fecha;
    
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                // String inequality is ordinal and case-sensitive, so changing only the letter
                // case is still a change, and null differs from the empty string.
                if (_fk_persona != value)
                {
                    // The old key goes to the tracker, and then a loaded Persona with a different
                    // Codigo is detached. That detach runs FixupPersona, which assigns Fk_persona
                    // = null re-entrantly: the nested call sees the old value, records it, stores
                    // null and raises a change. Control then returns here, and the new value
                    // overwrites the null.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    // Skipped while deserializing, where keys and references are restored as they
                    // are read and must not clear each other.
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
    
        [DataMember]
        public string Concepto
        {
            get { return _concepto; }
            set
            {
                if (_concepto != value)
                {
                    _concepto = value;
                    OnPropertyChanged("Concepto");
                }
            }
        }
        private string _concepto;
    
        [DataMember]
        public string E_S
        {
            get { return _e_S; }
            set
            {
                if (_e_S != value)
                {
                    _e_S = value;
                    OnPropertyChanged("E_S");
                }
            }
        }
        private string _e_S;
    
        [DataMember]
        public decimal Importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private decimal _importe;
    
        [DataMember]
        public string SerieTipoDoc_origen
        {
            get { return _serieTipoDoc_origen; }
            set
            {
                if (_serieTipoDoc_origen != value)
                {
                    _serieTipoDoc_origen = value;
                    OnPropertyChanged("SerieTipoDoc_origen");
                }
            }
        }
        private string _serieTipoDoc_origen;
    
        [DataMember]
        public string SerieTipoMov_origen
        {
            get { return _serieTipoMov_origen; }
            set
            {
                if (_serieTipoMov_origen != value)
                {
                    _serieTipoMov_origen = value;
                    OnPropertyChanged("SerieTipoMov_origen");
                }
            }
        }
        private string _serieTipoMov_origen;
    
        [DataMember]
        public Nullable<long> NumeroMov_origen
        {
            get { return _numeroMov_origen; }
            set
            {
                if (_numeroMov_origen != value)
                {
                    _numeroMov_origen = value;
                    OnPropertyChanged("NumeroMov_origen");
                }
            }
        }
        private Nullable<long> _numeroMov_origen;
    
        [DataMember]
        public string Usuario_alta
        {
            get { return _usuario_alta; }
            set
            {
                if (_usuario_alta != value)
                {
                    _usuario_alta = value;
                    OnPropertyChanged("Usuario_alta");
                }
            }
        }
        private string _usuario_alta;
    
        [DataMember]
        public System.DateTime Fecha_alta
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
        private System.DateTime _fecha_alta;
    
        [DataMember]
        public Nullable<System.Guid> Fk_asiento_contabilizacion
        {
            get { return _fk_asiento_contabilizacion; }
            set
            {
                if (_fk_asiento_contabilizacion != value)
                {
                    // Same sequence as Fk_persona. If Asientos_cabecera is loaded with a different
                    // id, its fixup briefly sets this key to null through a nested setter call
                    // before the assigned value is stored.
                    ChangeTracker.RecordOriginalValue("Fk_asiento_contabilizacion", _fk_asiento_contabilizacion);
                    if (!IsDeserializing)
                    {
                        // Nullable Guid comparison: a loaded header's id never equals null, so
                        // assigning null always detaches a loaded Asientos_cabecera.
                        if (Asientos_cabecera != null && Asientos_cabecera.id != value)
                        {
                            Asientos_cabecera = null;
                        }
                    }
                    _fk_asiento_contabilizacion = value;
                    OnPropertyChanged("Fk_asiento_contabilizacion");
                }
            }
        }
        private Nullable<System.Guid> _fk_asiento_contabilizacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_contabilizacion
        {
            get { return _fecha_hora_contabilizacion; }
            set
            {
                if (_fecha_hora_contabilizacion != value)
                {
                    _fecha_hora_contabilizacion = value;
                    OnPropertyChanged("Fecha_hora_contabilizacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_contabilizacion;
    
        [DataMember]
        public string Usuario_contabilizacion
        {
            get { return _usuario_contabilizacion; }
            set
            {
                if (_usuario_contabilizacion != value)
                {
                    _usuario_contabilizacion = value;
                    OnPropertyChanged("Usuario_contabilizacion");
                }
            }
        }
        private string _usuario_contabilizacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_valor
        {
            get { return _fecha_valor; }
            set
            {
                if (_fecha_valor != value)
                {
                    _fecha_valor = value;
                    OnPropertyChanged("Fecha_valor");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_valor;
    
        /// <summary>
        /// Starts true and is set to false by any scalar change through OnPropertyChanged,
        /// including key rewrites made by the fixups.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #endregion

    #region Navigation Properties
    
        [DataMember]
        [XmlIgnore()] 
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                // Compared by reference, so reassigning the same instance does nothing.
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    // The field changes before the fixup so that the fixup reads the new Persona
                    // while previousValue keeps the old one.
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;
    
        [DataMember]
        [XmlIgnore()] 
        public Asientos_cabecera Asientos_cabecera
        {
            get { return _asientos_cabecera; }
            set
            {
                if (!ReferenceEquals(_asientos_cabecera, value))
                {
                    var previousValue = _asientos_cabecera;
                    _asientos_cabecera = value;
                    FixupAsientos_cabecera(previousValue);
                    OnNavigationPropertyChanged("Asientos_cabecera");
                }
            }
        }
        private Asientos_cabecera _asientos_cabecera;

        #endregion

    #region ChangeTracking
        
        #region INotifyPropertyChanged Members
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept so that a new or removed record is not turned into an
            // update; any other state becomes Modified before listeners are told.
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
        /// Only raises the event; the fixup handles original values, and key changes run
        /// OnPropertyChanged on their own.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        
        #endregion
    
        #region ChangeTracker
    
        [DataMember]
        [XmlIgnore()] 
        public ObjectChangeTracker ChangeTracker
        {
            // Lazily created so that setters and fixups always find a tracker, with the deletion
            // handler subscribed at creation.
            get 
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Swapping trackers moves the ObjectStateChanging subscription, so only the current
            // tracker can trigger ClearNavigationProperties.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On the move to Deleted both links are cleared through ClearNavigationProperties.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region Association Fixup
        
        /// <summary>
        /// Set by the serialization callbacks below; while true, fixups return at once and key
        /// setters do not detach references.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Once all members are restored, fixups resume and tracking is switched on.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each null assignment goes through its fixup, which removes this record from the parent's
        /// Movs_monedero collection and also nulls Fk_persona and Fk_asiento_contabilizacion.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Persona = null;
            Asientos_cabecera = null;
        }
    
        /// <summary>
        /// Leaves the old Persona's collection, joins the new one, sets Fk_persona from
        /// Persona.Codigo, then records or cancels the original reference.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movs_monedero.Contains(this))
            {
                previousValue.Movs_monedero.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Movs_monedero.Add(this);
                // Assigned without a comparison. The setter's equality check makes it a no-op when
                // the key already matches, and because the value equals Persona.Codigo, the setter
                // keeps Persona.
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                // Reached when Persona is null and skipKeys is false. Both callers in this class
                // pass only previousValue, so the key follows the reference to null.
                Fk_persona = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the reference already stored as the original removes that entry;
                // otherwise previousValue is recorded. Example: with P1 stored as the original,
                // the change P1 to P2 and back to P1 ends with no entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona"], Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                // The new parent is brought into tracking so both ends of the link are tracked.
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupPersona for the header link, using Asientos_cabecera.id as the key source.
        /// </summary>
        private void FixupAsientos_cabecera(Asientos_cabecera previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movs_monedero.Contains(this))
            {
                previousValue.Movs_monedero.Remove(this);
            }
    
            if (Asientos_cabecera != null)
            {
                Asientos_cabecera.Movs_monedero.Add(this);
                Fk_asiento_contabilizacion = Asientos_cabecera.id;
            }
            else if (!skipKeys)
            {
                // A null header clears Fk_asiento_contabilizacion, which its setter allows because
                // the property is a nullable Guid.
                Fk_asiento_contabilizacion = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cabecera")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Asientos_cabecera"], Asientos_cabecera))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cabecera", previousValue);
                }
                // Starts tracking on the newly attached header if it is not already tracked.
                if (Asientos_cabecera != null && !Asientos_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cabecera.StartTracking();
                }
            }
        }

        #endregion

        #endregion

    }
}
