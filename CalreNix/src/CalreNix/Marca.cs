/*
 * Marca is an entity with key Codigo, scalar columns, foreign-key properties and links to related
 * entities. Each link is kept consistent in both directions: setting a reference property runs a
 * Fixup method that updates the other side's collection and copies the related Codigo into the
 * matching foreign-key property, and adding to or removing from a child collection runs a
 * CollectionChanged handler that sets or clears the child's back-reference. All edits pass through
 * one lazily created ChangeTracker, which receives original values and collection additions and
 * removals and whose state moves to Modified on scalar changes. While a deserializer fills the
 * object, IsDeserializing suppresses every fixup, and tracking is switched on once it finishes.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// The KnownType list lets DataContractSerializer resolve every related type reachable through
    /// the navigation properties. IsReference = true makes it write shared objects once and refer
    /// back to them, which the two-way links here (a Marca inside its Articulo, which points back
    /// to the Marca) need in order to serialize without looping. Members without [DataMember], such
    /// as PuedeCerrar, are not part of the data contract.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Expediente_marca))]
    [KnownType(typeof(Libros_categorias))]
    [KnownType(typeof(Libros_color))]
    [KnownType(typeof(Libros_tipo_producto))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Alb_liq))]
    public class Marca: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    /// <summary>
    /// Starts true from the field initializer near the bottom and is set to false by
    /// OnPropertyChanged whenever any scalar or foreign-key property really changes. Navigation
    /// changes alone leave it untouched, but they usually change a foreign key, which clears it.
    /// Nothing in this class sets it back to true, so a caller that wants to reuse the flag must
    /// reset it.
    /// </summary>
    public bool PuedeCerrar //para operar
    {
        get{
          return _PuedeCerrar; 
        }
        set{
          _PuedeCerrar = value;
        }
    }

        /// <summary>
        /// The entity key. It can be changed freely before tracking starts or while the object is
        /// in the Added state. Once tracked in any other state, a different value throws, while
        /// assigning the same value passes because the equality test comes first.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Both conditions are needed: with tracking off any state is allowed, and with
                    // tracking on only Added objects may still take a new key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;

        /// <summary>
        /// Plain scalar properties follow this pattern: compare, store, then OnPropertyChanged,
        /// which marks the tracker Modified and clears PuedeCerrar. Assigning an equal value does
        /// neither.
        /// </summary>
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

        [DataMember]
        public string Num_registro_marca
        {
            get { return _num_registro_marca; }
            set
            {
                if (_num_registro_marca != value)
                {
                    _num_registro_marca = value;
                    OnPropertyChanged("Num_registro_marca");
                }
            }
        }
        private string _num_registro_marca;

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

        /// <summary>
        /// Foreign-key properties differ from plain scalars in two ways. The old value goes to
        /// RecordOriginalValue before the field changes, and a loaded reference whose Codigo no
        /// longer matches is dropped so that key and object cannot disagree. For example, with
        /// Denom_origen.Codigo 5, setting Fk_do to 7 clears Denom_origen. Its fixup then sets Fk_do
        /// to null through this setter, and the outer call finally stores 7, so the result is Fk_do
        /// 7 with no reference.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    // Recorded before the deserialization check, so the old key is passed to the
                    // tracker even while the object is being filled.
                    ChangeTracker.RecordOriginalValue("Fk_do", _fk_do);
                    if (!IsDeserializing)
                    {
                        // When the navigation fixup itself assigns Fk_do, the reference already
                        // carries that same Codigo, so this test is false and the reference
                        // survives. Without the equality test the two setters would undo each
                        // other.
                        if (Denom_origen != null && Denom_origen.Codigo != value)
                        {
                            Denom_origen = null;
                        }
                    }
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
        private Nullable<short> _fk_do;

        [DataMember]
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;

        /// <summary>
        /// Same key-and-reference pairing as Fk_do, linked to Libros_color; a mismatching Codigo
        /// drops the loaded Libros_color.
        /// </summary>
        [DataMember]
        public string Fk_color
        {
            get { return _fk_color; }
            set
            {
                if (_fk_color != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_color", _fk_color);
                    if (!IsDeserializing)
                    {
                        if (Libros_color != null && Libros_color.Codigo != value)
                        {
                            Libros_color = null;
                        }
                    }
                    _fk_color = value;
                    OnPropertyChanged("Fk_color");
                }
            }
        }
        private string _fk_color;

        [DataMember]
        public string Variedad
        {
            get { return _variedad; }
            set
            {
                if (_variedad != value)
                {
                    _variedad = value;
                    OnPropertyChanged("Variedad");
                }
            }
        }
        private string _variedad;

        [DataMember]
        public string Envejecimiento
        {
            get { return _envejecimiento; }
            set
            {
                if (_envejecimiento != value)
                {
                    _envejecimiento = value;
                    OnPropertyChanged("Envejecimiento");
                }
            }
        }
        private string _envejecimiento;

        [DataMember]
        public Nullable<decimal> Volumen
        {
            get { return _volumen; }
            set
            {
                if (_volumen != value)
                {
                    _volumen = value;
                    OnPropertyChanged("Volumen");
                }
            }
        }
        private Nullable<decimal> _volumen;

        /// <summary>
        /// Paired with Libros_tipo_producto in the same way as Fk_do with Denom_origen.
        /// </summary>
        [DataMember]
        public string Fk_tipo_producto
        {
            get { return _fk_tipo_producto; }
            set
            {
                if (_fk_tipo_producto != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_producto", _fk_tipo_producto);
                    if (!IsDeserializing)
                    {
                        if (Libros_tipo_producto != null && Libros_tipo_producto.Codigo != value)
                        {
                            Libros_tipo_producto = null;
                        }
                    }
                    _fk_tipo_producto = value;
                    OnPropertyChanged("Fk_tipo_producto");
                }
            }
        }
        private string _fk_tipo_producto;

        [DataMember]
        public string Titular
        {
            get { return _titular; }
            set
            {
                if (_titular != value)
                {
                    _titular = value;
                    OnPropertyChanged("Titular");
                }
            }
        }
        private string _titular;

        /// <summary>
        /// Paired with the Persona reference. Persona_propietaria below uses the second reference,
        /// Persona1, so both keys can point at Persona objects independently.
        /// </summary>
        [DataMember]
        public string Persona_envasadora
        {
            get { return _persona_envasadora; }
            set
            {
                if (_persona_envasadora != value)
                {
                    ChangeTracker.RecordOriginalValue("Persona_envasadora", _persona_envasadora);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _persona_envasadora = value;
                    OnPropertyChanged("Persona_envasadora");
                }
            }
        }
        private string _persona_envasadora;

        /// <summary>
        /// Paired with Persona1; Persona1 and Persona are kept apart by separate fixups and
        /// separate back-collections on Persona (Marcas1 and Marcas).
        /// </summary>
        [DataMember]
        public string Persona_propietaria
        {
            get { return _persona_propietaria; }
            set
            {
                if (_persona_propietaria != value)
                {
                    ChangeTracker.RecordOriginalValue("Persona_propietaria", _persona_propietaria);
                    if (!IsDeserializing)
                    {
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _persona_propietaria = value;
                    OnPropertyChanged("Persona_propietaria");
                }
            }
        }
        private string _persona_propietaria;

        [DataMember]
        public Nullable<bool> Marca_propia
        {
            get { return _marca_propia; }
            set
            {
                if (_marca_propia != value)
                {
                    _marca_propia = value;
                    OnPropertyChanged("Marca_propia");
                }
            }
        }
        private Nullable<bool> _marca_propia;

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

        /// <summary>
        /// Paired with Libros_categorias; a mismatching Codigo drops the loaded category object.
        /// </summary>
        [DataMember]
        public string Fk_categoria_producto
        {
            get { return _fk_categoria_producto; }
            set
            {
                if (_fk_categoria_producto != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_categoria_producto", _fk_categoria_producto);
                    if (!IsDeserializing)
                    {
                        if (Libros_categorias != null && Libros_categorias.Codigo != value)
                        {
                            Libros_categorias = null;
                        }
                    }
                    _fk_categoria_producto = value;
                    OnPropertyChanged("Fk_categoria_producto");
                }
            }
        }
        private string _fk_categoria_producto;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// The collection is created on first read and FixupArticulos is attached at once, so every
        /// Add or Remove made through the getter keeps each Articulo's Marca in step. Reading the
        /// property is enough to create an empty collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos
        {
            get
            {
                if (_articulos == null)
                {
                    _articulos = new TrackableCollection<Articulo>();
                    _articulos.CollectionChanged += FixupArticulos;
                }
                return _articulos;
            }
            set
            {
                if (!ReferenceEquals(_articulos, value))
                {
                    // Replacing a whole collection would skip the per-item addition and removal
                    // records, so it is only allowed while tracking is off, for example before
                    // StartTracking or during deserialization before OnDeserializedMethod enables
                    // tracking.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handler moves from the old collection to the new one so that later edits
                    // to a discarded collection no longer reach this Marca. Items already inside
                    // the new collection do not raise CollectionChanged, so their back-references
                    // are not set here.
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged -= FixupArticulos;
                    }
                    _articulos = value;
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged += FixupArticulos;
                    }
                    OnNavigationPropertyChanged("Articulos");
                }
            }
        }
        private TrackableCollection<Articulo> _articulos;

        /// <summary>
        /// Reference properties follow this pattern: keep the old object, store the new one, then
        /// let the Fixup method detach from the old side, attach to the new side and sync the
        /// foreign key. The old value must be read before assignment because the fixup compares and
        /// records it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get { return _denom_origen; }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Denom_origen _denom_origen;

        /// <summary>
        /// Like Articulos, but each child also subscribes its HandleCascadeDelete to this Marca's
        /// ObjectStateChanging event, so the child can react when this Marca changes state.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Expediente_marca> Expediente_marca
        {
            get
            {
                if (_expediente_marca == null)
                {
                    _expediente_marca = new TrackableCollection<Expediente_marca>();
                    _expediente_marca.CollectionChanged += FixupExpediente_marca;
                }
                return _expediente_marca;
            }
            set
            {
                if (!ReferenceEquals(_expediente_marca, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_expediente_marca != null)
                    {
                        _expediente_marca.CollectionChanged -= FixupExpediente_marca;
                        // When a whole collection is swapped, the cascade subscriptions move with
                        // it: every old item unsubscribes and every new item subscribes, because
                        // CollectionChanged does not fire for items already present.
                        foreach (var item in _expediente_marca) {ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;}

                    }
                    _expediente_marca = value;
                    if (_expediente_marca != null)
                    {
                        _expediente_marca.CollectionChanged += FixupExpediente_marca;
                        foreach (var item in _expediente_marca) {ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;}
                    }
                    OnNavigationPropertyChanged("Expediente_marca");
                }
            }
        }
        private TrackableCollection<Expediente_marca> _expediente_marca;

        [DataMember]
        [XmlIgnore]
        public Libros_categorias Libros_categorias
        {
            get { return _libros_categorias; }
            set
            {
                if (!ReferenceEquals(_libros_categorias, value))
                {
                    var previousValue = _libros_categorias;
                    _libros_categorias = value;
                    FixupLibros_categorias(previousValue);
                    OnNavigationPropertyChanged("Libros_categorias");
                }
            }
        }
        private Libros_categorias _libros_categorias;

        [DataMember]
        [XmlIgnore]
        public Libros_color Libros_color
        {
            get { return _libros_color; }
            set
            {
                if (!ReferenceEquals(_libros_color, value))
                {
                    var previousValue = _libros_color;
                    _libros_color = value;
                    FixupLibros_color(previousValue);
                    OnNavigationPropertyChanged("Libros_color");
                }
            }
        }
        private Libros_color _libros_color;

        [DataMember]
        [XmlIgnore]
        public Libros_tipo_producto Libros_tipo_producto
        {
            get { return _libros_tipo_producto; }
            set
            {
                if (!ReferenceEquals(_libros_tipo_producto, value))
                {
                    var previousValue = _libros_tipo_producto;
                    _libros_tipo_producto = value;
                    FixupLibros_tipo_producto(previousValue);
                    OnNavigationPropertyChanged("Libros_tipo_producto");
                }
            }
        }
        private Libros_tipo_producto _libros_tipo_producto;

        /// <summary>
        /// Filled from and synced to Persona_envasadora by FixupPersona; this Marca is listed in
        /// the person's Marcas collection.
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

        /// <summary>
        /// Second link to a Persona, synced to Persona_propietaria and mirrored in that person's
        /// Marcas1 collection, separately from Persona.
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

        /// <summary>
        /// Many-to-many side: FixupPersonas adds this Marca to each person's Marcas2 collection
        /// instead of setting a single back-reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                if (!ReferenceEquals(_personas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_personas != null)
                    {
                        _personas.CollectionChanged -= FixupPersonas;
                    }
                    _personas = value;
                    if (_personas != null)
                    {
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    OnNavigationPropertyChanged("Personas");
                }
            }
        }
        private TrackableCollection<Persona> _personas;

        /// <summary>
        /// Child collection whose items get their Marca set to this Marca by FixupCalidads.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Calidad> Calidads
        {
            get
            {
                if (_calidads == null)
                {
                    _calidads = new TrackableCollection<Calidad>();
                    _calidads.CollectionChanged += FixupCalidads;
                }
                return _calidads;
            }
            set
            {
                if (!ReferenceEquals(_calidads, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged -= FixupCalidads;
                    }
                    _calidads = value;
                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged += FixupCalidads;
                    }
                    OnNavigationPropertyChanged("Calidads");
                }
            }
        }
        private TrackableCollection<Calidad> _calidads;

        /// <summary>
        /// Child collection whose items get their Marca set to this Marca by FixupAlb_liq.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq> Alb_liq
        {
            get
            {
                if (_alb_liq == null)
                {
                    _alb_liq = new TrackableCollection<Alb_liq>();
                    _alb_liq.CollectionChanged += FixupAlb_liq;
                }
                return _alb_liq;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_alb_liq != null)
                    {
                        _alb_liq.CollectionChanged -= FixupAlb_liq;
                    }
                    _alb_liq = value;
                    if (_alb_liq != null)
                    {
                        _alb_liq.CollectionChanged += FixupAlb_liq;
                    }
                    OnNavigationPropertyChanged("Alb_liq");
                }
            }
        }
        private TrackableCollection<Alb_liq> _alb_liq;

        #endregion

        /// <summary>
        /// Initial value of PuedeCerrar, so a new instance starts true until some scalar or key
        /// property changes.
        /// </summary>
        bool _PuedeCerrar = true;

        #region ChangeTracking
    
        #region INotifyPropertyChanged

        /// <summary>
        /// Shared by every scalar and foreign-key setter. An Added object stays Added, so it is
        /// still inserted, and a Deleted one stays Deleted; any other state, including Unchanged,
        /// becomes Modified.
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

            // Cleared after listeners run, so a PropertyChanged handler still sees the earlier
            // PuedeCerrar value.
            PuedeCerrar = false;

        }
    
        /// <summary>
        /// Raises the event only: changing a reference or collection does not by itself mark this
        /// object Modified or clear PuedeCerrar. Those effects come only from the foreign-key
        /// setters the fixups call.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
          if (_propertyChanged != null)
          {
              _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
          }
        }

        /// <summary>
        /// Implemented explicitly over a private event so that subscribers reach it only through
        /// the INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// NonSerialized on the backing field keeps subscribed handlers, often UI objects, out of
        /// binary serialization.
        /// </summary>
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
    
        #region IObjectWithChangeTracker
    
        /// <summary>
        /// Created on first access, so code that only reads ChangeTracker (every setter does) never
        /// sees null. The state-change handler is attached at creation time.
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
                // A replacement tracker takes over the Deleted hook; the old tracker is unhooked
                // so its later state changes no longer clear this object's links.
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
    
        /// <summary>
        /// Reacts before the state actually changes to Deleted, so the links are removed while the
        /// object is still in its earlier state.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. Every fixup and the
        /// foreign-key setters' reference checks test it, so links arriving in any order from the
        /// stream are stored as they are rather than rewritten.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Deserialized instances always come back tracked, whatever their state was when
            // serialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Clearing the collections fires their fixups, which null each child's Marca or remove
        /// this Marca from each Persona's Marcas2. For Expediente_marca children with tracking on
        /// and not Added, removal also calls MarkAsDeleted, so deleting a Marca deletes those
        /// children. Nulling the references runs their fixups, which remove this Marca from the
        /// related Marcas collections and null the foreign keys.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Articulos.Clear();
            Denom_origen = null;
            Expediente_marca.Clear();
            Libros_categorias = null;
            Libros_color = null;
            Libros_tipo_producto = null;
            Persona = null;
            Persona1 = null;
            Personas.Clear();
            Calidads.Clear();
            Alb_liq.Clear();
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Shared pattern for single references: detach from the old object's collection, attach to
        /// the new one and copy its Codigo into the key, then record the change. With skipKeys
        /// false, the default, clearing the reference also clears Fk_do; with skipKeys true, the
        /// key is left as it was.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue, bool skipKeys = false)
        {
            // During deserialization both sides arrive already linked, so doing nothing avoids
            // duplicate entries and key rewrites.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check means detaching from an object that never listed this Marca does
            // nothing.
            if (previousValue != null && previousValue.Marcas.Contains(this))
            {
                previousValue.Marcas.Remove(this);
            }
    
            if (Denom_origen != null)
            {
                Denom_origen.Marcas.Add(this);
                // Copies the key after the Marcas.Add; the Fk_do setter then finds
                // Denom_origen.Codigo equal to the new value and keeps the reference.
                Fk_do = Denom_origen.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_do = null;
            }

            // Original values are kept only while tracking is on, so changes made before
            // StartTracking leave no history.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original equals the newly assigned object, the reference has
                // returned to where it started and the entry is removed. For example, going from A
                // to B records A, and then going from B back to A finds A stored and removes the
                // entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen") 
                    && ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen)
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                // A related object reached through a tracked Marca has tracking started as well,
                // so later edits on it are recorded too.
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupDenom_origen, using Libros_categorias.Marcas and the
        /// Fk_categoria_producto key.
        /// </summary>
        private void FixupLibros_categorias(Libros_categorias previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Marcas.Contains(this))
            {
                previousValue.Marcas.Remove(this);
            }
    
            if (Libros_categorias != null)
            {
                Libros_categorias.Marcas.Add(this);
                Fk_categoria_producto = Libros_categorias.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_categoria_producto = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_categorias") 
                    && ChangeTracker.OriginalValues["Libros_categorias"] == Libros_categorias)
                {
                    ChangeTracker.OriginalValues.Remove("Libros_categorias");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_categorias", previousValue);
                }
                if (Libros_categorias != null && !Libros_categorias.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_categorias.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupDenom_origen, using Libros_color.Marcas and the Fk_color key.
        /// </summary>
        private void FixupLibros_color(Libros_color previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Marcas.Contains(this))
            {
                previousValue.Marcas.Remove(this);
            }
    
            if (Libros_color != null)
            {
                Libros_color.Marcas.Add(this);
                Fk_color = Libros_color.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_color = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_color") 
                    && ChangeTracker.OriginalValues["Libros_color"] == Libros_color)
                {
                    ChangeTracker.OriginalValues.Remove("Libros_color");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_color", previousValue);
                }
                if (Libros_color != null && !Libros_color.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_color.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupDenom_origen, using Libros_tipo_producto.Marcas and the
        /// Fk_tipo_producto key.
        /// </summary>
        private void FixupLibros_tipo_producto(Libros_tipo_producto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Marcas.Contains(this))
            {
                previousValue.Marcas.Remove(this);
            }
    
            if (Libros_tipo_producto != null)
            {
                Libros_tipo_producto.Marcas.Add(this);
                Fk_tipo_producto = Libros_tipo_producto.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_producto = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_tipo_producto") 
                    && ChangeTracker.OriginalValues["Libros_tipo_producto"] == Libros_tipo_producto)
                {
                    ChangeTracker.OriginalValues.Remove("Libros_tipo_producto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_tipo_producto", previousValue);
                }
                if (Libros_tipo_producto != null && !Libros_tipo_producto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_tipo_producto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the Persona reference: membership in Persona.Marcas and the
        /// Persona_envasadora key.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Marcas.Contains(this))
            {
                previousValue.Marcas.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Marcas.Add(this);
                Persona_envasadora = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Persona_envasadora = null;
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
        /// Same steps for Persona1, but on the Marcas1 collection and the Persona_propietaria key,
        /// so one person can be both envasadora and propietaria without the two links colliding.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Marcas1.Contains(this))
            {
                previousValue.Marcas1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Marcas1.Add(this);
                Persona_propietaria = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Persona_propietaria = null;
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
        /// Keeps Articulo.Marca in step with the collection. A Replace event supplies both NewItems
        /// and OldItems and is handled by both blocks, additions first.
        /// </summary>
        private void FixupArticulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    // Set before the tracking check, so back-references are fixed even on
                    // untracked objects.
                    item.Marca = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The child's tracking starts before the addition is recorded, so its own
                        // later edits are captured.
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    // Clears the back-reference only if it still points here; an Articulo already
                    // moved to another Marca keeps its new owner.
                    if (ReferenceEquals(item.Marca, this))
                    {
                        item.Marca = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Like FixupArticulos, plus the cascade wiring: each added item subscribes to this Marca's
        /// ObjectStateChanging, and each removed item is unsubscribed and, if tracked, marked
        /// deleted.
        /// </summary>
        private void FixupExpediente_marca(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente_marca item in e.NewItems)
                {
                    item.Marca = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_marca", item);
                    }
                    // Subscribed whether or not tracking is on, so the cascade hook is present
                    // even for children added before StartTracking.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente_marca item in e.OldItems)
                {
                    if (ReferenceEquals(item.Marca, this))
                    {
                        item.Marca = null;
                    }

                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_marca", item);
                        
                        // Under tracking, removing a child from this collection deletes it. An
                        // Added child was never stored, so it is only dropped from the collection
                        // and not marked.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }

                    // Unsubscribing last lets the delete marking above run while the item is still
                    // attached to this Marca's state events.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Many-to-many fixup: instead of setting a single reference, each added Persona gets this
        /// Marca in its Marcas2 collection, and each removed one loses it.
        /// </summary>
        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Marcas2.Add(this);
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // Checked first so that removing a person whose Marcas2 no longer holds this
                    // Marca, for example because the other side already removed it, does nothing.
                    if (item.Marcas2.Contains(this))
                    {
                        item.Marcas2.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same back-reference handling as FixupArticulos, for Calidad.Marca and the "Calidads"
        /// collection name.
        /// </summary>
        private void FixupCalidads(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Calidad item in e.NewItems)
                {
                    item.Marca = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Calidads", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Calidad item in e.OldItems)
                {
                    if (ReferenceEquals(item.Marca, this))
                    {
                        item.Marca = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidads", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same back-reference handling as FixupArticulos, for Alb_liq.Marca and the "Alb_liq"
        /// collection name.
        /// </summary>
        private void FixupAlb_liq(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_liq item in e.NewItems)
                {
                    item.Marca = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_liq item in e.OldItems)
                {
                    if (ReferenceEquals(item.Marca, this))
                    {
                        item.Marca = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq", item);
                    }
                }
            }
        }
    
        #endregion

        #endregion

    }
}
