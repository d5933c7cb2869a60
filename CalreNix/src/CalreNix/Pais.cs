/*
 * Holds one record keyed by Id_isonum, with code and text fields, optional coordinates, and ten
 * collections of dependent records that each point back to it. Each scalar setter stores a value
 * only when it differs from the current one, then calls OnPropertyChanged. That call marks the
 * change tracker Modified, raises PropertyChanged and clears PuedeCerrar. Each collection is
 * created on first read and wired to a fixup handler: an item added gets its back-reference set to
 * this object and, when tracking is on, is tracked and recorded; a removed item is detached and
 * recorded. Deserialization suppresses these fixups until OnDeserialized switches tracking on, and
 * moving the tracker to Deleted empties every collection.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Allows runtime serialization besides the data-contract serialization below; the
    /// OnDeserializing and OnDeserialized callbacks further down are honoured by both.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Contacto))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    public class Pais : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Key field. Id_isonum is the only property that refuses changes while tracked; every
        /// other scalar can be set in any tracker state.
        /// </summary>
        private short _id_isonum;
        [DataMember]
        public short Id_isonum
        {
            get { return _id_isonum; }
            set
            {
                // The equality test comes first, so assigning the current value is a no-op on a
                // tracked object and never reaches the throw.
                if (_id_isonum != value)
                {
                    // With tracking off, any state allows the change; with tracking on, only Added
                    // does. Example: a tracked record in Unchanged state with key 10 throws when
                    // set to 20, while a newly added one accepts 20.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_isonum' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The new key is stored before notifying, so listeners already read it; in
                    // Added state OnPropertyChanged leaves the tracker Added.
                    _id_isonum = value;
                    OnPropertyChanged("Id_isonum");
                }
            }
        }
    
        /// <summary>
        /// String inequality is ordinal and case-sensitive, so changing "es" to "ES" is a real
        /// change that marks the record Modified and clears PuedeCerrar.
        /// </summary>
        private string _id_iso2;
        [DataMember]
        public string Id_iso2
        {
            get { return _id_iso2; }
            set
            {
                if (_id_iso2 != value)
                {
                    _id_iso2 = value;
                    OnPropertyChanged("Id_iso2");
                }
            }
        }
    
        private string _id_iso3;
        [DataMember]
        public string Id_iso3
        {
            get { return _id_iso3; }
            set
            {
                if (_id_iso3 != value)
                {
                    _id_iso3 = value;
                    OnPropertyChanged("Id_iso3");
                }
            }
        }
    
        /// <summary>
        /// As with every scalar setter here, notification happens only on an actual change, so
        /// assigning the same text again, for example from a binding, leaves the tracker state and
        /// PuedeCerrar untouched.
        /// </summary>
        private string _descripcion;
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
    
        /// <summary>
        /// No length or format check is made on this or any other string field; whatever is
        /// assigned is stored and serialized as is.
        /// </summary>
        private string _texto_factura;
        [DataMember]
        public string Texto_factura
        {
            get { return _texto_factura; }
            set
            {
                if (_texto_factura != value)
                {
                    _texto_factura = value;
                    OnPropertyChanged("Texto_factura");
                }
            }
        }
    
        /// <summary>
        /// Nullable comparison is lifted: null to null is no change, null to 0 is a change. Decimal
        /// equality ignores scale, so assigning 40.50m over 40.5m counts as equal, keeps 40.5m and
        /// raises nothing.
        /// </summary>
        private Nullable<decimal> _latitud;
        [DataMember]
        public Nullable<decimal> Latitud
        {
            get { return _latitud; }
            set
            {
                if (_latitud != value)
                {
                    _latitud = value;
                    OnPropertyChanged("Latitud");
                }
            }
        }
    
        /// <summary>
        /// No range is enforced here or on Latitud; any decimal or null is accepted.
        /// </summary>
        private Nullable<decimal> _longitud;
        [DataMember]
        public Nullable<decimal> Longitud
        {
            get { return _longitud; }
            set
            {
                if (_longitud != value)
                {
                    _longitud = value;
                    OnPropertyChanged("Longitud");
                }
            }
        }
    
        private string _aux_mo;
        [DataMember]
        public string Aux_mo
        {
            get { return _aux_mo; }
            set
            {
                if (_aux_mo != value)
                {
                    _aux_mo = value;
                    OnPropertyChanged("Aux_mo");
                }
            }
        }
    
        /// <summary>
        /// The short type bounds values to -32768..32767; null and every short value are distinct,
        /// so moving from null to 0 notifies.
        /// </summary>
        private Nullable<short> _codigo_sage;
        [DataMember]
        public Nullable<short> Codigo_sage
        {
            get { return _codigo_sage; }
            set
            {
                if (_codigo_sage != value)
                {
                    _codigo_sage = value;
                    OnPropertyChanged("Codigo_sage");
                }
            }
        }
    
        /// <summary>
        /// Identificacion_empresa1 and Identificacion_empresa2 are set independently; neither
        /// setter reads or changes the other field.
        /// </summary>
        private string _identificacion_empresa1;
        [DataMember]
        public string Identificacion_empresa1
        {
            get { return _identificacion_empresa1; }
            set
            {
                if (_identificacion_empresa1 != value)
                {
                    _identificacion_empresa1 = value;
                    OnPropertyChanged("Identificacion_empresa1");
                }
            }
        }
    
        private string _identificacion_empresa2;
        [DataMember]
        public string Identificacion_empresa2
        {
            get { return _identificacion_empresa2; }
            set
            {
                if (_identificacion_empresa2 != value)
                {
                    _identificacion_empresa2 = value;
                    OnPropertyChanged("Identificacion_empresa2");
                }
            }
        }

        /// <summary>
        /// Not a DataMember, so the data-contract serializer neither writes nor reads it. It starts
        /// true for objects built with new and turns false on the first real scalar change.
        /// Collection changes do not touch it, and nothing in this type sets it back to true.
        /// </summary>
        public Boolean PuedeCerrar { get; set; } = true;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Stays null until first read; the getter then creates the collection and hooks
        /// FixupMunicipios, so items added through the returned collection go through fixup.
        /// </summary>
        private TrackableCollection<Municipio> _municipios;
        /// <summary>
        /// DataMember but XmlIgnore: data contracts carry the collection, XmlSerializer skips it.
        /// The same pairing applies to every navigation collection below.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Municipio> Municipios
        {
            get
            {
                // Lazy creation means this property never returns null, even right after the
                // setter was given null.
                if (_municipios == null)
                {
                    _municipios = new TrackableCollection<Municipio>();
                    _municipios.CollectionChanged += FixupMunicipios;
                }
                return _municipios;
            }
            set
            {
                // Reference comparison: assigning the same instance does nothing, while a
                // different collection with equal contents still counts as a replacement.
                if (!ReferenceEquals(_municipios, value))
                {
                    // Whole-collection replacement is allowed only with tracking off. Swapping the
                    // instance raises no per-item CollectionChanged, so no addition or removal
                    // would be recorded; with tracking on, callers must add and remove items
                    // instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Unhook from the old collection first, so later edits to that collection no
                    // longer reach this object.
                    if (_municipios != null)
                    {
                        _municipios.CollectionChanged -= FixupMunicipios;
                    }
                    // Items already inside the new collection raise no CollectionChanged when it
                    // is attached, so their back-references are not set here; only later additions
                    // are fixed up.
                    _municipios = value;
                    if (_municipios != null)
                    {
                        _municipios.CollectionChanged += FixupMunicipios;
                    }
                    // Notifies listeners without marking the record Modified or clearing
                    // PuedeCerrar.
                    OnNavigationPropertyChanged("Municipios");
                }
            }
        }
        /// <summary>
        /// Same lazy-create and replace rules as Municipios; FixupEmpresas writes the item's Pais1
        /// back-reference rather than Pais.
        /// </summary>
        private TrackableCollection<Empresa> _empresas;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Empresa> Empresas
        {
            get
            {
                if (_empresas == null)
                {
                    _empresas = new TrackableCollection<Empresa>();
                    _empresas.CollectionChanged += FixupEmpresas;
                }
                return _empresas;
            }
            set
            {
                if (!ReferenceEquals(_empresas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_empresas != null)
                    {
                        _empresas.CollectionChanged -= FixupEmpresas;
                    }
                    _empresas = value;
                    if (_empresas != null)
                    {
                        _empresas.CollectionChanged += FixupEmpresas;
                    }
                    OnNavigationPropertyChanged("Empresas");
                }
            }
        }
        /// <summary>
        /// Same pattern as Municipios; FixupProyectoes sets each item's Pais.
        /// </summary>
        private TrackableCollection<Proyecto> _proyectoes;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Proyecto> Proyectoes
        {
            get
            {
                if (_proyectoes == null)
                {
                    _proyectoes = new TrackableCollection<Proyecto>();
                    _proyectoes.CollectionChanged += FixupProyectoes;
                }
                return _proyectoes;
            }
            set
            {
                if (!ReferenceEquals(_proyectoes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_proyectoes != null)
                    {
                        _proyectoes.CollectionChanged -= FixupProyectoes;
                    }
                    _proyectoes = value;
                    if (_proyectoes != null)
                    {
                        _proyectoes.CollectionChanged += FixupProyectoes;
                    }
                    OnNavigationPropertyChanged("Proyectoes");
                }
            }
        }
        /// <summary>
        /// Same pattern; FixupMovimientos sets each item's Pais.
        /// </summary>
        private TrackableCollection<Movimiento> _movimientos;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimiento> Movimientos
        {
            get
            {
                if (_movimientos == null)
                {
                    _movimientos = new TrackableCollection<Movimiento>();
                    _movimientos.CollectionChanged += FixupMovimientos;
                }
                return _movimientos;
            }
            set
            {
                if (!ReferenceEquals(_movimientos, value))
                {
                    // The throw comes before anything is unhooked, so a rejected assignment leaves
                    // the current collection and its handler intact.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_movimientos != null)
                    {
                        _movimientos.CollectionChanged -= FixupMovimientos;
                    }
                    _movimientos = value;
                    if (_movimientos != null)
                    {
                        _movimientos.CollectionChanged += FixupMovimientos;
                    }
                    OnNavigationPropertyChanged("Movimientos");
                }
            }
        }
        /// <summary>
        /// Getter and setter follow the Municipios rules; FixupOperarios handles the back-reference
        /// Pais.
        /// </summary>
        private TrackableCollection<Operario> _operarios;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Operario> Operarios
        {
            get
            {
                if (_operarios == null)
                {
                    _operarios = new TrackableCollection<Operario>();
                    _operarios.CollectionChanged += FixupOperarios;
                }
                return _operarios;
            }
            set
            {
                if (!ReferenceEquals(_operarios, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_operarios != null)
                    {
                        _operarios.CollectionChanged -= FixupOperarios;
                    }
                    _operarios = value;
                    if (_operarios != null)
                    {
                        _operarios.CollectionChanged += FixupOperarios;
                    }
                    OnNavigationPropertyChanged("Operarios");
                }
            }
        }
        /// <summary>
        /// Same pattern; FixupContactoes sets each item's Pais.
        /// </summary>
        private TrackableCollection<Contacto> _contactoes;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contacto> Contactoes
        {
            get
            {
                if (_contactoes == null)
                {
                    _contactoes = new TrackableCollection<Contacto>();
                    _contactoes.CollectionChanged += FixupContactoes;
                }
                return _contactoes;
            }
            set
            {
                if (!ReferenceEquals(_contactoes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_contactoes != null)
                    {
                        _contactoes.CollectionChanged -= FixupContactoes;
                    }
                    _contactoes = value;
                    if (_contactoes != null)
                    {
                        _contactoes.CollectionChanged += FixupContactoes;
                    }
                    OnNavigationPropertyChanged("Contactoes");
                }
            }
        }
        /// <summary>
        /// Same pattern; FixupParametros sets each item's Pais1.
        /// </summary>
        private TrackableCollection<Parametro> _parametros;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                if (!ReferenceEquals(_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }
        /// <summary>
        /// Same pattern; FixupCentros sets each item's Pais1.
        /// </summary>
        private TrackableCollection<Centro> _centros;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set
            {
                if (!ReferenceEquals(_centros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_centros != null)
                    {
                        _centros.CollectionChanged -= FixupCentros;
                    }
                    _centros = value;
                    if (_centros != null)
                    {
                        _centros.CollectionChanged += FixupCentros;
                    }
                    OnNavigationPropertyChanged("Centros");
                }
            }
        }
        /// <summary>
        /// The property shares its name with its item type; FixupPersonas_direcciones sets each
        /// item's Pais1.
        /// </summary>
        private TrackableCollection<Personas_direcciones> _personas_direcciones;
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_direcciones> Personas_direcciones
        {
            get
            {
                if (_personas_direcciones == null)
                {
                    _personas_direcciones = new TrackableCollection<Personas_direcciones>();
                    _personas_direcciones.CollectionChanged += FixupPersonas_direcciones;
                }
                return _personas_direcciones;
            }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_personas_direcciones != null)
                    {
                        _personas_direcciones.CollectionChanged -= FixupPersonas_direcciones;
                    }
                    _personas_direcciones = value;
                    if (_personas_direcciones != null)
                    {
                        _personas_direcciones.CollectionChanged += FixupPersonas_direcciones;
                    }
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        /// <summary>
        /// Last of the ten collections; FixupPersonas sets each item's Pais.
        /// </summary>
        private TrackableCollection<Persona> _personas;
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

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Runs for every real scalar change. Added and Deleted stay as they are and any other
        /// state becomes Modified, whether or not tracking is enabled. Listeners are notified
        /// before PuedeCerrar is cleared, so a handler reading PuedeCerrar during the event still
        /// sees the old value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event field is null, so it is checked before invoking.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only raises the event. The collection setters use it so that replacing a collection
        /// leaves the tracker state and PuedeCerrar unchanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit add and remove forward to the private event, making it reachable only through
        /// an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created lazily by the getter or assigned by the setter; whichever tracker is present has
        /// HandleObjectStateChanging attached.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Part of the data contract, so the tracker is serialized along with the entity;
        /// XmlSerializer skips it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Any read that finds no tracker creates one, so the setters above that consult
                // ChangeTracker never see null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The setter accepts any value, null included, without checks. The handler moves
                // from the old tracker to the new one, so a replaced tracker no longer triggers
                // ClearNavigationProperties; a null here becomes a fresh tracker on the next read.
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
    
        /// <summary>
        /// Reacts only when the new state is Deleted; then every navigation collection is emptied,
        /// and other state changes are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the two serialization callbacks; every fixup handler returns at once
        /// while it is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are populated, so collection additions made while reading the
            // object neither rewrite back-references nor record tracking entries.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is switched on. Every deserialized instance
            // therefore ends up tracked: the key can then change only in Added state, and
            // collections can no longer be replaced through their setters.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empties the ten collections in a fixed order. Reading each property first creates any
        /// collection that did not exist yet, and each Clear reaches the matching fixup handler
        /// through that collection's change notification.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Municipios.Clear();
            Empresas.Clear();
            Proyectoes.Clear();
            Movimientos.Clear();
            Operarios.Clear();
            Contactoes.Clear();
            Parametros.Clear();
            Centros.Clear();
            Personas_direcciones.Clear();
            Personas.Clear();
        }

        #endregion
        #region Association Fixup
        /// <summary>
        /// Keeps both sides of the link consistent whenever the Municipios collection reports a
        /// change.
        /// </summary>
        private void FixupMunicipios(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped entirely during deserialization; see IsDeserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems covers additions and the new side of a replacement; each such item gets
            // this object as its Pais.
            if (e.NewItems != null)
            {
                foreach (Municipio item in e.NewItems)
                {
                    item.Pais = this;
                    // With tracking on, an untracked item is started before the addition is
                    // recorded, so both the item and this record reflect the new link. With
                    // tracking off, only the back-reference is set.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Municipios", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Municipio item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. Example: an item
                    // moved by adding it to B first and then removing it from A already has Pais =
                    // B, and this check keeps it B.
                    if (ReferenceEquals(item.Pais, this))
                    {
                        item.Pais = null;
                    }
                    // The removal is recorded even when the item's back-reference had already
                    // moved to another object.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Municipios", item);
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as FixupMunicipios, using the item's Pais1 property as the back-reference.
        /// </summary>
        private void FixupEmpresas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Empresa item in e.NewItems)
                {
                    item.Pais1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Empresas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Empresa item in e.OldItems)
                {
                    // An identity check, not equality: another instance with the same key does not
                    // count as this object.
                    if (ReferenceEquals(item.Pais1, this))
                    {
                        item.Pais1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Empresas", item);
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as FixupMunicipios for Proyecto items and their Pais property.
        /// </summary>
        private void FixupProyectoes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Proyecto item in e.NewItems)
                {
                    // Assigning the back-reference runs the item's own setter, whose effects
                    // belong to the Proyecto type.
                    item.Pais = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Proyectoes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Proyecto item in e.OldItems)
                {
                    if (ReferenceEquals(item.Pais, this))
                    {
                        item.Pais = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Proyectoes", item);
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as FixupMunicipios for Movimiento items.
        /// </summary>
        private void FixupMovimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movimiento item in e.NewItems)
                {
                    item.Pais = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Guarded by the enabled check, so StartTracking is called here only
                            // for items not yet tracking.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movimiento item in e.OldItems)
                {
                    if (ReferenceEquals(item.Pais, this))
                    {
                        item.Pais = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos", item);
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as FixupMunicipios for Operario items and their Pais property.
        /// </summary>
        private void FixupOperarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Operario item in e.NewItems)
                {
                    item.Pais = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Operarios", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Operario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Pais, this))
                    {
                        item.Pais = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded under the property name "Operarios", which must match the
                        // collection property name for the record to refer to it.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios", item);
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as FixupMunicipios for Contacto items.
        /// </summary>
        private void FixupContactoes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contacto item in e.NewItems)
                {
                    item.Pais = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contactoes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contacto item in e.OldItems)
                {
                    if (ReferenceEquals(item.Pais, this))
                    {
                        item.Pais = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contactoes", item);
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as FixupEmpresas for Parametro items, with Pais1 as the back-reference.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Pais1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // Leaves Pais1 alone when the item already belongs to another instance.
                    if (ReferenceEquals(item.Pais1, this))
                    {
                        item.Pais1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as FixupEmpresas for Centro items, writing Pais1.
        /// </summary>
        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Pais1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Pais1, this))
                    {
                        item.Pais1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as FixupEmpresas for Personas_direcciones items, writing Pais1.
        /// </summary>
        private void FixupPersonas_direcciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Personas_direcciones item in e.NewItems)
                {
                    item.Pais1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_direcciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Personas_direcciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Pais1, this))
                    {
                        item.Pais1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_direcciones", item);
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as FixupMunicipios for Persona items and their Pais property.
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
                    item.Pais = this;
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
    
            // Old items are handled after new ones, so in a replacement that swaps X for Y, Y is
            // attached before X is detached.
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Pais, this))
                    {
                        item.Pais = null;
                    }
                    // As in the other handlers, the removal is recorded only while tracking is
                    // enabled; with tracking off, only the back-reference is cleared.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }
        #endregion
    }
}
