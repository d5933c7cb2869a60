/*
 * Holds one series record as a self-tracking entity: scalar columns with change notification, six
 * child collections and one Empresa reference, all kept in step with an ObjectChangeTracker.
 * Scalar setters go through OnPropertyChanged, which marks the object Modified unless it is Added
 * or Deleted, and clears PuedeCerrar. Each collection has a CollectionChanged handler that sets or
 * clears the back reference on the child and records the addition or removal in this tracker;
 * Empresa and Fk_empresa_habitual are kept consistent with each other through FixupEmpresa and the
 * key setter. While deserializing, every fixup returns early, and tracking is switched on once
 * deserialization ends. When the tracker moves to Deleted, all navigation properties are cleared
 * first.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Specialized;

    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Ped_venta))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Empresa))]
    public partial class Series_pedidos_venta: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the scalar properties; each setter compares with its field first, so
        /// assigning the value already held raises no notification and leaves the tracking state as
        /// it is.
        /// </summary>
        private string _serie;
        private string _descripcion;
        private Nullable<long> _ultimo_numero;
        private string _fk_serie_alb_venta;
        private Nullable<bool> _cerrada;
        private string _report_habitual;
        private string _titulo_report;
        private Nullable<bool> _forzar_serie_alb_venta;
        private Nullable<bool> _productos_excluidos_necesidades;
        private Nullable<int> _fk_empresa_habitual;
        /// <summary>
        /// A plain bool, unlike the nullable flags above, so it starts as false rather than null.
        /// </summary>
        private bool _forzar_ultimo_numero_serie;

        #region Extended Properties
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after any scalar change; collection
        /// and Empresa changes go through OnNavigationPropertyChanged and leave it untouched. It
        /// has no DataMember attribute, so it is not carried through data contract serialization,
        /// and its setter neither notifies nor touches the tracker.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
            }
        }
        #endregion

        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // Serie is part of the key: with tracking enabled it may change only while the
                // object is in the Added state, and any other state throws; with tracking disabled
                // any change is accepted.
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
    
        [DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
    
        [DataMember]
        public Nullable<long> Ultimo_numero
        {
            get
            {
                return _ultimo_numero;
            }
            set
            {
                // Lifted comparison on Nullable: null against null counts as equal and null
                // against 5 as different, so clearing an already null value raises nothing.
                if (_ultimo_numero != value)
                {
                    _ultimo_numero = value;
                    OnPropertyChanged("Ultimo_numero");
                }
            }
        }
    
        [DataMember]
        public string Fk_serie_alb_venta
        {
            get
            {
                return _fk_serie_alb_venta;
            }
            set
            {
                if (_fk_serie_alb_venta != value)
                {
                    _fk_serie_alb_venta = value;
                    OnPropertyChanged("Fk_serie_alb_venta");
                }
            }
        }
    
        [DataMember]
        public Nullable<bool> Cerrada
        {
            get
            {
                return _cerrada;
            }
            set
            {
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
    
        [DataMember]
        public string Report_habitual
        {
            get
            {
                return _report_habitual;
            }
            set
            {
                if (_report_habitual != value)
                {
                    _report_habitual = value;
                    OnPropertyChanged("Report_habitual");
                }
            }
        }
    
        [DataMember]
        public string Titulo_report
        {
            get
            {
                return _titulo_report;
            }
            set
            {
                if (_titulo_report != value)
                {
                    _titulo_report = value;
                    OnPropertyChanged("Titulo_report");
                }
            }
        }
    
        [DataMember]
        public Nullable<bool> Forzar_serie_alb_venta
        {
            get
            {
                return _forzar_serie_alb_venta;
            }
            set
            {
                if (_forzar_serie_alb_venta != value)
                {
                    _forzar_serie_alb_venta = value;
                    OnPropertyChanged("Forzar_serie_alb_venta");
                }
            }
        }
    
        [DataMember]
        public Nullable<bool> Productos_excluidos_necesidades
        {
            get
            {
                return _productos_excluidos_necesidades;
            }
            set
            {
                if (_productos_excluidos_necesidades != value)
                {
                    _productos_excluidos_necesidades = value;
                    OnPropertyChanged("Productos_excluidos_necesidades");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> Fk_empresa_habitual
        {
            get
            {
                return _fk_empresa_habitual;
            }
            set
            {
                if (_fk_empresa_habitual != value)
                {
                    // The only scalar here that records its original value before changing, so the
                    // tracker can report the old foreign key.
                    ChangeTracker.RecordOriginalValue("Fk_empresa_habitual", _fk_empresa_habitual);
                    // Skipped during deserialization so that key and reference are taken as they
                    // arrive, without one clearing the other.
                    if (!IsDeserializing)
                    {
                        // Drops a loaded Empresa that no longer matches the key: with
                        // Empresa.Codigo 3, setting 7 clears the reference and setting 3 keeps it.
                        // Clearing it runs FixupEmpresa, which sets this key to null through a
                        // nested call (its own notification included); the assignment below then
                        // writes the requested 7.
                        if (Empresa != null && Empresa.Codigo != value)
                        {
                            Empresa = null;
                        }
                    }
                    _fk_empresa_habitual = value;
                    OnPropertyChanged("Fk_empresa_habitual");
                }
            }
        }

        [DataMember]
        public bool Forzar_ultimo_numero_serie
        {
            get { return _forzar_ultimo_numero_serie; }
            set
            {
                if (_forzar_ultimo_numero_serie != value)
                {
                    _forzar_ultimo_numero_serie = value;
                    OnPropertyChanged("Forzar_ultimo_numero_serie");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta
        {
            get
            {
                // Created on first read with the fixup handler already attached, so items added
                // through the getter are linked and recorded.
                if (_ped_venta == null)
                {
                    _ped_venta = new TrackableCollection<Ped_venta>();
                    _ped_venta.CollectionChanged += FixupPed_venta;
                }
                return _ped_venta;
            }
            set
            {
                // Replacing the whole collection is allowed only while tracking is off. The fixup
                // handler and each order's HandleCascadeDelete subscription move from the old
                // collection to the new one. Items already in the assigned collection raise no
                // CollectionChanged, so FixupPed_venta does not set their back reference here.
                if (!ReferenceEquals(_ped_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged -= FixupPed_venta;
                        foreach (var item in _ped_venta)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _ped_venta = value;
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged += FixupPed_venta;
                        foreach (var item in _ped_venta)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Ped_venta");
                }
            }
        }
        private TrackableCollection<Ped_venta> _ped_venta;
    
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
                // Same replacement rule as Ped_venta, but with no cascade-delete subscriptions to
                // move.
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
        private TrackableCollection<Parametro> _parametros;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                if (_parametros1 == null)
                {
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set
            {
                if (!ReferenceEquals(_parametros1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged -= FixupParametros1;
                    }
                    _parametros1 = value;
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    OnNavigationPropertyChanged("Parametros1");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros1;
    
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
                // Same replacement pattern as Parametros: allowed only while tracking is off,
                // moving the fixup handler to the new collection.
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
        private TrackableCollection<Centro> _centros;
    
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
                // Same replacement pattern as Parametros.
                if (!ReferenceEquals(_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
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
                // Same replacement pattern as Parametros.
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
    
        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get
            {
                return _empresa;
            }
            set
            {
                // The new value is stored before FixupEmpresa runs, so the fixup reads the new
                // Empresa from the property and gets the old one as its argument.
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }
        private Empresa _empresa;

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged or Modified objects become Modified; Added stays Added and Deleted stays
            // Deleted, so a new record keeps its insert state and a deleted one is not revived by
            // a late property write.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after notification, so handlers of PropertyChanged still see the old
            // PuedeCerrar value.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify; the tracker learns of them separately through the fixup
        /// methods, which record collection additions, removals and the original Empresa.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: callers must go through INotifyPropertyChanged to subscribe,
        /// and all notifications are raised on the private event below.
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
            // Created on first read and subscribed to HandleObjectStateChanging. The setter moves
            // that subscription from the old tracker to the new one; assigning null is accepted,
            // and the next read then creates a fresh tracker.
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

        /// <summary>
        /// Runs while the state is changing, so navigation properties are cleared before the object
        /// is seen as Deleted.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; every fixup method
        /// and the key consistency check in Fk_empresa_habitual are skipped while it is set.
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
            IsDeserializing = false;
            // Every deserialized instance comes out with tracking on, so from then on Serie can
            // change only in the Added state and collection setters throw.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Reading each collection creates it if it was null, then clears it. Setting Empresa to
        /// null goes through FixupEmpresa, which removes this object from the company's
        /// Series_pedidos_venta and sets Fk_empresa_habitual to null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Ped_venta.Clear();
            Parametros.Clear();
            Parametros1.Clear();
            Centros.Clear();
            Articulos.Clear();
            Personas.Clear();
            Empresa = null;
        }
    
        /// <summary>
        /// Keeps the reference, the inverse collection on Empresa and the foreign key in step.
        /// skipKeys set to true keeps the key when the reference becomes null; the only caller here
        /// uses the default false.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            // The Contains check avoids a Remove on a list that no longer holds this object.
            if (previousValue != null && previousValue.Series_pedidos_venta.Contains(this))
            {
                previousValue.Series_pedidos_venta.Remove(this);
            }
        
            // A new company both receives this object in its list and supplies Codigo as the key;
            // with no company the key is cleared unless skipKeys is set.
            if (Empresa != null)
            {
                Empresa.Series_pedidos_venta.Add(this);
                Fk_empresa_habitual = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa_habitual = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Undo detection: starting from company A, setting B records A; setting A again
                // finds the recorded A equal to the current value and removes the entry, so the
                // reference no longer counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa")
                    && (ChangeTracker.OriginalValues["Empresa"] == Empresa))
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                // Starts tracking on a newly attached company so that its own changes are captured
                // as well.
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links added orders to this series and unlinks removed ones. HandleCascadeDelete is
        /// subscribed or unsubscribed whether or not tracking is on, so it follows membership in
        /// the collection.
        /// </summary>
        private void FixupPed_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    item.Series_pedidos_venta = this;
                    // With tracking on, an added order starts tracking if it was not already, and
                    // the addition is recorded under the collection's name.
                    if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta", item);
                }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here, so an order
                    // already moved to another series keeps its new owner.
                    if (ReferenceEquals(item.Series_pedidos_venta, this))
                    {
                        item.Series_pedidos_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    // Removing a tracked order deletes it rather than leaving it without a series;
                    // an order still in Added state is only dropped. For example an order loaded
                    // from storage is marked deleted, while one created in this session is simply
                    // removed.
                    if (item.ChangeTracker.State != ObjectState.Added)
                    {
                        item.MarkAsDeleted();
                    }
                }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Same linking as FixupPed_venta, but removed Parametro items are only unlinked and
        /// recorded, never marked deleted, and no cascade-delete handler is involved.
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
                    item.Series_pedidos_venta = this;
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
                    if (ReferenceEquals(item.Series_pedidos_venta, this))
                    {
                        item.Series_pedidos_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                }
                }
            }
        }
    
        /// <summary>
        /// Same as FixupParametros but through Series_pedidos_venta1 and recorded under
        /// "Parametros1", so the two Parametro collections never affect each other's back
        /// reference.
        /// </summary>
        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_pedidos_venta1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);
                }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_pedidos_venta1, this))
                    {
                        item.Series_pedidos_venta1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                }
                }
            }
        }
    
        /// <summary>
        /// Same linking as FixupParametros for Centro items: back reference set or cleared, with
        /// tracking start and recording only while tracking is on.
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
                    item.Series_pedidos_venta = this;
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
                    if (ReferenceEquals(item.Series_pedidos_venta, this))
                    {
                        item.Series_pedidos_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                }
                }
            }
        }
    
        /// <summary>
        /// Same linking as FixupParametros for Articulo items; removal unlinks without deleting.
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
                    item.Series_pedidos_venta = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                {
                    if (!item.ChangeTracker.ChangeTrackingEnabled)
                    {
                        item.StartTracking();
                    }
                    ChangeTracker.RecordAdditionToCollectionProperties("Articulos", item);
                }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_pedidos_venta, this))
                    {
                        item.Series_pedidos_venta = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                {
                    ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                }
                }
            }
        }
    
        /// <summary>
        /// Same linking as FixupParametros for Persona items; removal unlinks without deleting.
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
                    item.Series_pedidos_venta = this;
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
                    if (ReferenceEquals(item.Series_pedidos_venta, this))
                    {
                        item.Series_pedidos_venta = null;
                    }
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
