/*
 * Represents one lot record as a serializable entity that tracks its own changes. Scalar and key
 * setters raise change notifications and mark the entity Modified. The Fk_ key strings and the
 * navigation references are kept in step in both directions: setting a reference runs a Fixup
 * method that moves this lot between the related objects' Lotes collections and copies the related
 * key into the matching Fk_ property, while setting an Fk_ property to a key that no longer
 * matches drops the reference. Child collections are watched through CollectionChanged, so each
 * added or removed item gets its Lote back-reference, tracking and cascade-delete hook adjusted.
 * All fixup work is suspended between OnDeserializingMethod and OnDeserializedMethod, and tracking
 * is switched on at the end of deserialization.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference keeps object identity in the serialized graph, which the two-way links between a
    /// lot and its related objects need in order to serialize without endless recursion. Each
    /// KnownType names a related type that may appear in that graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Lotes_analisis))]
    [KnownType(typeof(Lotes_variedades))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Lotes_añadas))]
    [KnownType(typeof(Do_cualificacion))]
    [KnownType(typeof(Lotes_manipulaciones))]
    [KnownType(typeof(Persona))]
    public class Lote : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call. It therefore stays true
        /// only until a scalar or key property changes. OnNavigationPropertyChanged does not touch
        /// it.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Plain property with no notification or tracking, and no DataMember attribute, so the
        /// data-contract serializer does not carry it.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Id is the key. A real change is refused while tracking is on unless the
                    // entity is still Added. For example, a tracked lot in the Unchanged state
                    // throws here, while a tracked new lot can still be given its Guid. Assigning
                    // the same value is ignored before this check is reached.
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
                    // The previous key is handed to the tracker before anything else changes, so
                    // what it receives is the value from before this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    // Skipped while deserializing, so keys read from the stream never detach a
                    // reference read alongside them.
                    if (!IsDeserializing)
                    {
                        // A key that differs from the loaded Articulo's Codigo means the reference
                        // is stale, so the reference is cleared. Clearing it runs FixupArticulo,
                        // which removes this lot from that Articulo's Lotes. When FixupArticulo
                        // itself writes this key, Codigo already matches and nothing is cleared.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    // The field is written after any clearing, so the caller's value is what
                    // remains.
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [DataMember]
        public string Lote1
        {
            get { return _lote1; }
            set
            {
                // Plain scalar setters like this one skip unchanged values and otherwise only
                // store and notify. Unlike the Fk_ key properties, they pass no original value to
                // the tracker.
                if (_lote1 != value)
                {
                    _lote1 = value;
                    OnPropertyChanged("Lote1");
                }
            }
        }
        private string _lote1;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_lote
        {
            get { return _fecha_lote; }
            set
            {
                // Comparing Nullable values with != checks both presence and value. Null to null
                // counts as no change, and null to a date counts as a change.
                if (_fecha_lote != value)
                {
                    _fecha_lote = value;
                    OnPropertyChanged("Fecha_lote");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_lote;
    
        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;
    
        [DataMember]
        public Nullable<int> Añada
        {
            get { return _añada; }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
        private Nullable<int> _añada;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_caducidad
        {
            get { return _fecha_caducidad; }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_caducidad;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_consumo_preferente
        {
            get { return _fecha_consumo_preferente; }
            set
            {
                if (_fecha_consumo_preferente != value)
                {
                    _fecha_consumo_preferente = value;
                    OnPropertyChanged("Fecha_consumo_preferente");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_consumo_preferente;
    
        [DataMember]
        public Nullable<decimal> Grado
        {
            get { return _grado; }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;
    
        [DataMember]
        public Nullable<byte> Tipo_lote
        {
            get { return _tipo_lote; }
            set
            {
                if (_tipo_lote != value)
                {
                    _tipo_lote = value;
                    OnPropertyChanged("Tipo_lote");
                }
            }
        }
        private Nullable<byte> _tipo_lote;
    
        [DataMember]
        public Nullable<decimal> Grado_oficial
        {
            get { return _grado_oficial; }
            set
            {
                if (_grado_oficial != value)
                {
                    _grado_oficial = value;
                    OnPropertyChanged("Grado_oficial");
                }
            }
        }
        private Nullable<decimal> _grado_oficial;
    
        [DataMember]
        public string Lote_granel
        {
            get { return _lote_granel; }
            set
            {
                if (_lote_granel != value)
                {
                    _lote_granel = value;
                    OnPropertyChanged("Lote_granel");
                }
            }
        }
        private string _lote_granel;
    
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
                        // Same stale-reference rule as Fk_articulo, matched against
                        // Persona.Codigo. Clearing Persona runs FixupPersona, which nulls this key
                        // through this same setter before the assignment below stores the new one.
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
        public string Fk_ficha_tecnica
        {
            get { return _fk_ficha_tecnica; }
            set
            {
                if (_fk_ficha_tecnica != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_ficha_tecnica", _fk_ficha_tecnica);
                    if (!IsDeserializing)
                    {
                        // Example: FT_articulos.Codigo_FT is "A" and the new key is "B".
                        // FT_articulos is set to null, and its fixup removes this lot from the old
                        // Lotes and sets the key to null through this same setter. Control then
                        // returns here and the field becomes "B". As a result, PropertyChanged for
                        // Fk_ficha_tecnica fires twice, first for null and then for "B".
                        if (FT_articulos != null && FT_articulos.Codigo_FT != value)
                        {
                            FT_articulos = null;
                        }
                    }
                    _fk_ficha_tecnica = value;
                    OnPropertyChanged("Fk_ficha_tecnica");
                }
            }
        }
        private string _fk_ficha_tecnica;
    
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
        public string Fk_proveedor
        {
            get { return _fk_proveedor; }
            set
            {
                if (_fk_proveedor != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_proveedor", _fk_proveedor);
                    if (!IsDeserializing)
                    {
                        // Fk_proveedor is paired with Persona1, the second Persona reference,
                        // whose fixup uses the Lotes1 collection. Fk_persona is paired with
                        // Persona.
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_proveedor = value;
                    OnPropertyChanged("Fk_proveedor");
                }
            }
        }
        private string _fk_proveedor;
    
        [DataMember]
        public Nullable<bool> Bloqueado
        {
            get { return _bloqueado; }
            set
            {
                if (_bloqueado != value)
                {
                    // Changing Bloqueado does not touch Fecha_bloqueo or Usuario_bloqueo. Any
                    // pairing of the three is left to the callers.
                    _bloqueado = value;
                    OnPropertyChanged("Bloqueado");
                }
            }
        }
        private Nullable<bool> _bloqueado;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_bloqueo
        {
            get { return _fecha_bloqueo; }
            set
            {
                if (_fecha_bloqueo != value)
                {
                    _fecha_bloqueo = value;
                    OnPropertyChanged("Fecha_bloqueo");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_bloqueo;
    
        [DataMember]
        public string Usuario_bloqueo
        {
            get { return _usuario_bloqueo; }
            set
            {
                if (_usuario_bloqueo != value)
                {
                    _usuario_bloqueo = value;
                    OnPropertyChanged("Usuario_bloqueo");
                }
            }
        }
        private string _usuario_bloqueo;
    
        [DataMember]
        public Nullable<decimal> Rendimiento
        {
            get { return _rendimiento; }
            set
            {
                if (_rendimiento != value)
                {
                    _rendimiento = value;
                    OnPropertyChanged("Rendimiento");
                }
            }
        }
        private Nullable<decimal> _rendimiento;
    
        [DataMember]
        public string Observaciones_internas
        {
            get { return _observaciones_internas; }
            set
            {
                if (_observaciones_internas != value)
                {
                    _observaciones_internas = value;
                    OnPropertyChanged("Observaciones_internas");
                }
            }
        }
        private string _observaciones_internas;
    
        [DataMember]
        public string Fk_do_cualificacion
        {
            get { return _fk_do_cualificacion; }
            set
            {
                if (_fk_do_cualificacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_do_cualificacion", _fk_do_cualificacion);
                    if (!IsDeserializing)
                    {
                        // Matched against Do_cualificacion.Id, the value FixupDo_cualificacion
                        // copies into this key.
                        if (Do_cualificacion != null && Do_cualificacion.Id != value)
                        {
                            Do_cualificacion = null;
                        }
                    }
                    _fk_do_cualificacion = value;
                    OnPropertyChanged("Fk_do_cualificacion");
                }
            }
        }
        private string _fk_do_cualificacion;
    
        [DataMember]
        public Nullable<bool> Km0
        {
            get { return _km0; }
            set
            {
                if (_km0 != value)
                {
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }
        private Nullable<bool> _km0;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_analisis> Lotes_analisis
        {
            get
            {
                // Created on first read and wired to FixupLotes_analisis. The getter therefore
                // never returns null, and items added to a fresh collection go through the fixup.
                if (_lotes_analisis == null)
                {
                    _lotes_analisis = new TrackableCollection<Lotes_analisis>();
                    _lotes_analisis.CollectionChanged += FixupLotes_analisis;
                }
                return _lotes_analisis;
            }
            set
            {
                if (!ReferenceEquals(_lotes_analisis, value))
                {
                    // Replacing the whole collection is only allowed while tracking is off. With
                    // tracking on, items must be added to or removed from the existing collection
                    // so that FixupLotes_analisis records each change.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Unhooks the old collection, and each old item's cascade-delete handler, from
                    // this lot's tracker before the swap. The discarded items then no longer react
                    // to this lot's state changes.
                    if (_lotes_analisis != null)
                    {
                        _lotes_analisis.CollectionChanged -= FixupLotes_analisis;
                        foreach (var item in _lotes_analisis)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _lotes_analisis = value;
                    // Items already in the assigned collection are hooked up here directly,
                    // because the assignment raises no CollectionChanged for them. Their Lote
                    // back-reference is not set by this setter.
                    if (_lotes_analisis != null)
                    {
                        _lotes_analisis.CollectionChanged += FixupLotes_analisis;
                        foreach (var item in _lotes_analisis)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // Only notifies. Replacing a collection neither marks this lot Modified nor
                    // clears PuedeCerrar.
                    OnNavigationPropertyChanged("Lotes_analisis");
                }
            }
        }
        private TrackableCollection<Lotes_analisis> _lotes_analisis;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_variedades> Lotes_variedades
        {
            get
            {
                // Same lazy creation and swap rules as Lotes_analisis, wired to
                // FixupLotes_variedades.
                if (_lotes_variedades == null)
                {
                    _lotes_variedades = new TrackableCollection<Lotes_variedades>();
                    _lotes_variedades.CollectionChanged += FixupLotes_variedades;
                }
                return _lotes_variedades;
            }
            set
            {
                if (!ReferenceEquals(_lotes_variedades, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_lotes_variedades != null)
                    {
                        _lotes_variedades.CollectionChanged -= FixupLotes_variedades;
                        foreach (var item in _lotes_variedades)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _lotes_variedades = value;
                    if (_lotes_variedades != null)
                    {
                        _lotes_variedades.CollectionChanged += FixupLotes_variedades;
                        foreach (var item in _lotes_variedades)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Lotes_variedades");
                }
            }
        }
        private TrackableCollection<Lotes_variedades> _lotes_variedades;
    
        [DataMember]
        [XmlIgnore]
        public FT_articulos FT_articulos
        {
            get { return _fT_articulos; }
            set
            {
                // The field is written before FixupFT_articulos runs, so the fixup, and the
                // Fk_ficha_tecnica setter it calls, already see the new reference. That is why
                // writing the matching key does not clear the reference again. Comparison is by
                // reference, so assigning an equal but distinct object still counts as a change.
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    var previousValue = _fT_articulos;
                    _fT_articulos = value;
                    FixupFT_articulos(previousValue);
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }
        private FT_articulos _fT_articulos;
    
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Same order as FT_articulos: store the new reference, then run FixupArticulo with
                // the previous one, then notify.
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
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_añadas> Lotes_añadas
        {
            get
            {
                // Same lazy creation and swap rules as Lotes_analisis, wired to FixupLotes_añadas.
                if (_lotes_añadas == null)
                {
                    _lotes_añadas = new TrackableCollection<Lotes_añadas>();
                    _lotes_añadas.CollectionChanged += FixupLotes_añadas;
                }
                return _lotes_añadas;
            }
            set
            {
                if (!ReferenceEquals(_lotes_añadas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_lotes_añadas != null)
                    {
                        _lotes_añadas.CollectionChanged -= FixupLotes_añadas;
                        foreach (var item in _lotes_añadas)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _lotes_añadas = value;
                    if (_lotes_añadas != null)
                    {
                        _lotes_añadas.CollectionChanged += FixupLotes_añadas;
                        foreach (var item in _lotes_añadas)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Lotes_añadas");
                }
            }
        }
        private TrackableCollection<Lotes_añadas> _lotes_añadas;
    
        [DataMember]
        [XmlIgnore]
        public Do_cualificacion Do_cualificacion
        {
            get { return _do_cualificacion; }
            set
            {
                // Stores the new reference before FixupDo_cualificacion runs, so the
                // Fk_do_cualificacion it writes matches Do_cualificacion.Id and the reference is
                // kept.
                if (!ReferenceEquals(_do_cualificacion, value))
                {
                    var previousValue = _do_cualificacion;
                    _do_cualificacion = value;
                    FixupDo_cualificacion(previousValue);
                    OnNavigationPropertyChanged("Do_cualificacion");
                }
            }
        }
        private Do_cualificacion _do_cualificacion;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_manipulaciones> Lotes_manipulaciones
        {
            get
            {
                // Same lazy creation and swap rules as Lotes_analisis, wired to
                // FixupLotes_manipulaciones.
                if (_lotes_manipulaciones == null)
                {
                    _lotes_manipulaciones = new TrackableCollection<Lotes_manipulaciones>();
                    _lotes_manipulaciones.CollectionChanged += FixupLotes_manipulaciones;
                }
                return _lotes_manipulaciones;
            }
            set
            {
                if (!ReferenceEquals(_lotes_manipulaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_lotes_manipulaciones != null)
                    {
                        _lotes_manipulaciones.CollectionChanged -= FixupLotes_manipulaciones;
                        foreach (var item in _lotes_manipulaciones)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _lotes_manipulaciones = value;
                    if (_lotes_manipulaciones != null)
                    {
                        _lotes_manipulaciones.CollectionChanged += FixupLotes_manipulaciones;
                        foreach (var item in _lotes_manipulaciones)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Lotes_manipulaciones");
                }
            }
        }
        private TrackableCollection<Lotes_manipulaciones> _lotes_manipulaciones;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                // Stores the new reference before FixupPersona runs, so the Fk_persona it writes
                // matches Persona.Codigo.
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
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                // A second link to a Persona, kept apart from Persona: its fixup works on
                // Persona.Lotes1 and Fk_proveedor.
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
    
        /// <summary>
        /// Moves an Unchanged or Modified entity to Modified and leaves Added and Deleted as they
        /// are. It then notifies listeners and clears PuedeCerrar. Every scalar and key setter
        /// calls it, and IsDeserializing does not gate it.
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
        /// Raises the notification only; the state and PuedeCerrar are untouched. A navigation
        /// change therefore marks the lot Modified only through the key setter its fixup calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so subscribers attach through an INotifyPropertyChanged
        /// reference. Handlers are kept in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily and subscribed to HandleObjectStateChanging. Any read, including
                // the checks inside setters and fixups, brings a tracker into existence.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the delete handler from the old tracker to the new one. Cascade-delete
                // handlers that the collection fixups added for child items stay on the tracker
                // they were attached to. Assigning null is accepted, and the next read then
                // creates a fresh tracker.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When this lot is about to become Deleted, it is detached from every related object
            // and its child collections are emptied. Other state changes are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Deserialization Method.
        /// This method is called after the object is done being deserialized.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Fixups were skipped while reading, so links stand exactly as they were read.
            // IsDeserializing is cleared first, so setters run their fixups again from here on,
            // and only then is tracking switched on.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Set only by the two serialization callbacks. While true, every Fixup method returns at
        /// once and key setters keep references even when the keys differ.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Deserialization Method.
        /// This method is called before the object is done being deserialized.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Each reference is set to null through its property, so its fixup removes this lot from
        /// the related object's collection. Except for Articulo, that fixup also nulls the matching
        /// key. The method is virtual, so a derived type can clear further links.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Lotes_analisis.Clear();
            Lotes_variedades.Clear();
            FT_articulos = null;
            Articulo = null;
            Lotes_añadas.Clear();
            Do_cualificacion = null;
            Lotes_manipulaciones.Clear();
            Persona = null;
            Persona1 = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// With skipKeys true, clearing the reference leaves Fk_ficha_tecnica as it is. With the
        /// default false, the key is nulled.
        /// </summary>
        private void FixupFT_articulos(FT_articulos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removes this lot from the previous owner's Lotes. The Contains check means a lot
            // that is already gone is not removed again.
            if (previousValue != null && previousValue.Lotes.Contains(this))
            {
                previousValue.Lotes.Remove(this);
            }
    
            if (FT_articulos != null)
            {
                // Adds this lot to the new owner's Lotes and copies Codigo_FT into the key. The
                // key setter finds FT_articulos matching and leaves the reference in place.
                FT_articulos.Lotes.Add(this);
                Fk_ficha_tecnica = FT_articulos.Codigo_FT;
            }
            else if (!skipKeys)
            {
                Fk_ficha_tecnica = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference is the one already stored as original, the link is back
                // where it started and the entry is dropped. Otherwise the previous reference is
                // passed to RecordOriginalValue. Example: if A was stored when the link went from
                // A to B, then changing back to A finds A and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("FT_articulos")
                    && ChangeTracker.OriginalValues["FT_articulos"] == FT_articulos)
                {
                    ChangeTracker.OriginalValues.Remove("FT_articulos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_articulos", previousValue);
                }
                // A related object that is not yet tracking has StartTracking called, so a tracked
                // lot is not linked to an untracked one.
                if (FT_articulos != null && !FT_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_articulos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Unlike the other reference fixups, it has no skipKeys parameter and no branch for a null
        /// reference, so setting Articulo to null leaves Fk_articulo as it was. Example: clearing
        /// Articulo while Fk_articulo is "A" removes this lot from the old Articulo's Lotes and
        /// hands the old reference to the tracker, but Fk_articulo still reads "A".
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Lotes.Contains(this))
            {
                previousValue.Lotes.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Lotes.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupFT_articulos, copying Do_cualificacion.Id into Fk_do_cualificacion
        /// and using Do_cualificacion.Lotes.
        /// </summary>
        private void FixupDo_cualificacion(Do_cualificacion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Lotes.Contains(this))
            {
                previousValue.Lotes.Remove(this);
            }
    
            if (Do_cualificacion != null)
            {
                Do_cualificacion.Lotes.Add(this);
                Fk_do_cualificacion = Do_cualificacion.Id;
            }
            else if (!skipKeys)
            {
                Fk_do_cualificacion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Do_cualificacion")
                    && ChangeTracker.OriginalValues["Do_cualificacion"] == Do_cualificacion)
                {
                    ChangeTracker.OriginalValues.Remove("Do_cualificacion");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Do_cualificacion", previousValue);
                }
                if (Do_cualificacion != null && !Do_cualificacion.ChangeTracker.ChangeTrackingEnabled)
                {
                    Do_cualificacion.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupFT_articulos, using Persona.Lotes and Persona.Codigo for Fk_persona.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Lotes.Contains(this))
            {
                previousValue.Lotes.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Lotes.Add(this);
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
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Uses Lotes1 on the Persona side and Fk_proveedor here. One Persona object can therefore
        /// hold this lot in Lotes through Persona and in Lotes1 through Persona1 at the same time.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Lotes1.Contains(this))
            {
                previousValue.Lotes1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Lotes1.Add(this);
                Fk_proveedor = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_proveedor = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == Persona1)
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
    
        /// <summary>
        /// Handles every change raised by Lotes_analisis. It is attached when the collection is
        /// created or assigned, and it does nothing while deserializing.
        /// </summary>
        private void FixupLotes_analisis(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lotes_analisis item in e.NewItems)
                {
                    // Each added item is pointed at this lot. If this lot is tracking, an
                    // untracked item starts tracking and the addition is recorded under the
                    // property name.
                    item.Lote = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_analisis", item);
                    }
                    // The cascade-delete hook is attached whether or not tracking is on, so this
                    // lot's state changes always reach item.HandleCascadeDelete.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lotes_analisis item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. An item that has
                    // already been given to another lot keeps that lot.
                    if (ReferenceEquals(item.Lote, this))
                    {
                        item.Lote = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_analisis", item);
                    }
                    // Detaches the hook so a removed item no longer reacts to this lot's state
                    // changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupLotes_analisis for Lotes_variedades items: set the back-reference,
        /// start tracking, record the change and manage the cascade-delete hook.
        /// </summary>
        private void FixupLotes_variedades(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lotes_variedades item in e.NewItems)
                {
                    item.Lote = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_variedades", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lotes_variedades item in e.OldItems)
                {
                    if (ReferenceEquals(item.Lote, this))
                    {
                        item.Lote = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_variedades", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupLotes_analisis for Lotes_añadas items.
        /// </summary>
        private void FixupLotes_añadas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lotes_añadas item in e.NewItems)
                {
                    item.Lote = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_añadas", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lotes_añadas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Lote, this))
                    {
                        item.Lote = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_añadas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupLotes_analisis for Lotes_manipulaciones items.
        /// </summary>
        private void FixupLotes_manipulaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lotes_manipulaciones item in e.NewItems)
                {
                    item.Lote = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_manipulaciones", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lotes_manipulaciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Lote, this))
                    {
                        item.Lote = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_manipulaciones", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
    }
}
