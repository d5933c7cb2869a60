/*
 * Holds dated price data tied to an article, a person and a representative person, keeping each
 * foreign-key string in step with its navigation object. Setting a navigation property runs its
 * Fixup method, which moves this object between the related objects' collections, copies the
 * related Codigo into the key and records the previous object in the ChangeTracker. Setting a key
 * to a code that differs from the loaded object drops that object instead. Scalar changes go
 * through OnPropertyChanged, which marks the object Modified and clears PuedeCerrar. Fixups are
 * skipped while IsDeserializing is true, and a move to Deleted clears all three links.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Persona))]
    public partial class Tarifas_articulo_persona: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key property: once tracking is on, a different Guid is refused with an exception unless
        /// the object is still Added.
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
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // The old code is recorded before the link is checked or the field changes, so
                    // the tracker keeps the value from before this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        // Example: Articulo has Codigo "A1" and the key is set to "B2". Articulo
                        // becomes null, FixupArticulo removes this row from that article's
                        // collection, and the key then takes "B2". FixupArticulo does not touch
                        // Fk_articulo when the link is cleared.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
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
                        // Setting Persona to null runs FixupPersona, which sets Fk_persona to null
                        // through this same setter; when that nested call returns, the outer call
                        // stores value, so the final key is value.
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
        public string Fk_representante
        {
            get { return _fk_representante; }
            set
            {
                if (_fk_representante != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante);
                    if (!IsDeserializing)
                    {
                        // This key pairs with Persona1, not Persona; a mismatch clears Persona1,
                        // and FixupPersona1 nulls the key before the outer call stores value.
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_representante = value;
                    OnPropertyChanged("Fk_representante");
                }
            }
        }
        private string _fk_representante;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_desde
        {
            get { return _fecha_desde; }
            set
            {
                // Comparison of nullable dates: null to a date or a date to null counts as a
                // change, null to null does not.
                if (_fecha_desde != value)
                {
                    _fecha_desde = value;
                    OnPropertyChanged("Fecha_desde");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_desde;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hasta
        {
            get { return _fecha_hasta; }
            set
            {
                if (_fecha_hasta != value)
                {
                    _fecha_hasta = value;
                    OnPropertyChanged("Fecha_hasta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hasta;
    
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
    
        [DataMember]
        public byte Tipo_tarifa
        {
            get { return _tipo_tarifa; }
            set
            {
                if (_tipo_tarifa != value)
                {
                    _tipo_tarifa = value;
                    OnPropertyChanged("Tipo_tarifa");
                }
            }
        }
        private byte _tipo_tarifa;
    
        [DataMember]
        public bool Tarifa_iva_incluido
        {
            get { return _tarifa_iva_incluido; }
            set
            {
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }
        private bool _tarifa_iva_incluido;
    
        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_actualizacion
        {
            get { return _fecha_actualizacion; }
            set
            {
                if (_fecha_actualizacion != value)
                {
                    _fecha_actualizacion = value;
                    OnPropertyChanged("Fecha_actualizacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_actualizacion;
    
        [DataMember]
        public Nullable<int> Num_actualizacion
        {
            get { return _num_actualizacion; }
            set
            {
                if (_num_actualizacion != value)
                {
                    _num_actualizacion = value;
                    OnPropertyChanged("Num_actualizacion");
                }
            }
        }
        private Nullable<int> _num_actualizacion;
    
        [DataMember]
        public string Gtin
        {
            get { return _gtin; }
            set
            {
                if (_gtin != value)
                {
                    _gtin = value;
                    OnPropertyChanged("Gtin");
                }
            }
        }
        private string _gtin;
    
        [DataMember]
        public Nullable<long> Q_mayor_igual
        {
            get { return _q_mayor_igual; }
            set
            {
                if (_q_mayor_igual != value)
                {
                    _q_mayor_igual = value;
                    OnPropertyChanged("Q_mayor_igual");
                }
            }
        }
        private Nullable<long> _q_mayor_igual;
    
        [DataMember]
        public bool Tarifa_sin_descuentos
        {
            get { return _tarifa_sin_descuentos; }
            set
            {
                if (_tarifa_sin_descuentos != value)
                {
                    _tarifa_sin_descuentos = value;
                    OnPropertyChanged("Tarifa_sin_descuentos");
                }
            }
        }
        private bool _tarifa_sin_descuentos;

        #endregion

        #region DUMMY PROPERTY MODIFICACION ANGULAR 
        /// <summary>
        /// Starts true; every OnPropertyChanged call sets it to false, including the key writes
        /// made by the Fixup methods.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Reference comparison, so a different object with the same Codigo still runs the
                // fixup.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    // The field is set before the fixup so FixupArticulo reads the new object
                    // through Articulo and gets the old one as previousValue.
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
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
    
        /// <summary>
        /// Second link to Persona, listed in Persona1.Tarifas_articulo_persona1 and keyed by
        /// Fk_representante, separate from the Persona link.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        private Persona _persona1;

        #endregion

        #region ChangeTracking
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Any state except Added or Deleted becomes Modified. Navigation setters do not call this;
        /// they change state only through the key their fixup writes.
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
            #region DUMMY PROPERTY MODIFICACION ANGULAR
            PuedeCerrar = false;
            #endregion
        }
    
        /// <summary>
        /// Only notifies; state and PuedeCerrar are left as they are.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so subscribers need an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region IObjectWithChangeTracker Members
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation attaches HandleObjectStateChanging once for each tracker instance.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker keeps it from calling back into this object after it
                // is replaced.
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
        private ObjectChangeTracker _changeTracker;
    
        #endregion

        #region ComplexType Change Tracking
    
        /// <summary>
        /// Handles the event that gets fired when an object on this instance is changing state
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Moving to Deleted clears every link, which removes this row from the related
            // collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #endregion

        #region Association Fixup
    
        private void FixupArticulo(Articulo previousValue)
        {
            // While deserializing, collections, keys and original values are left exactly as the
            // serializer assigns them.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check skips removal when the old article no longer lists this row.
            if (previousValue != null && previousValue.Tarifas_articulo_persona.Contains(this))
            {
                previousValue.Tarifas_articulo_persona.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Tarifas_articulo_persona.Add(this);
                // Goes through the Fk_articulo setter, which sees matching codes and keeps
                // Articulo. With no branch for null, clearing Articulo keeps the old code.
                Fk_articulo = Articulo.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the object already stored as the original removes the entry, so no
                // change is reported; any other value records previousValue. Example: after A to B
                // has recorded A, setting A again finds A stored and removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A related object reached through this row gets tracking switched on, so its own
                // later edits are recorded.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Every call shown passes only previousValue, so skipKeys is false and clearing Persona
        /// also clears Fk_persona.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Tarifas_articulo_persona.Contains(this))
            {
                previousValue.Tarifas_articulo_persona.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Tarifas_articulo_persona.Add(this);
                Fk_persona = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                // Through the Fk_persona setter, which records the old code and marks this object
                // Modified.
                Fk_persona = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == Persona))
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
    
        /// <summary>
        /// Same steps as FixupPersona, but on the Tarifas_articulo_persona1 collection and
        /// Fk_representante.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Tarifas_articulo_persona1.Contains(this))
            {
                previousValue.Tarifas_articulo_persona1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Tarifas_articulo_persona1.Add(this);
                // The Fk_representante setter finds Persona1.Codigo equal to value and so keeps
                // Persona1.
                Fk_representante = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && (ChangeTracker.OriginalValues["Persona1"] == Persona1))
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }

        #endregion

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after every member is assigned and the fixups have been
            // skipped.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment runs its fixup: this row leaves all three related collections,
        /// Fk_persona and Fk_representante become null, and Fk_articulo keeps its code.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Articulo = null;
            Persona = null;
            Persona1 = null;
        }
    }
}
