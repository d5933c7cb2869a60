/*
 * An entity keyed by Codigo that owns six child collections. It keeps each child's back reference
 * pointing to itself and records additions and removals in its ObjectChangeTracker. Each
 * collection is created on first read and wired to its own Fixup handler through
 * CollectionChanged. When an item arrives, the handler assigns this Provincia to the item's
 * Provincia or Provincia1 property and, if tracking is on, starts tracking the item and records
 * the addition. On removal the handler clears that back reference only if it still points here,
 * then records the removal. Scalar changes mark the entity Modified and clear PuedeCerrar, a
 * change to Deleted empties every collection, and deserialization suppresses all fixups until it
 * finishes and then turns tracking on.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(Operario))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    public partial class Provincia: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        #region Propiedad PuedeCerrar
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged. It is not a DataMember, and
        /// DataContractSerializer skips field initializers, so an instance created by that
        /// serializer starts with false.
        /// </summary>
        private bool _PuedeCerrar = true;
        
        /// <summary>
        /// Setting it raises no notification and leaves State alone. The next scalar change sets it
        /// back to false.
        /// </summary>
        public bool PuedeCerrar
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
        #endregion
        /// <summary>
        /// The key. Once tracking is on it can change only while the state is Added. Example: a
        /// tracked, Unchanged Provincia throws when Codigo goes from "A" to "B", while an Added one
        /// accepts the change and becomes neither Modified nor anything else, since Added is kept.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
        /// <summary>
        /// A plain scalar with no guard. Any real change marks the entity Modified unless it is
        /// Added or Deleted.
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
    
        /// <summary>
        /// Stored as a bare string with no navigation property, so nothing is cleared or fixed up
        /// when it changes.
        /// </summary>
        [DataMember]
        public string Fk_ccaa
        {
            get { return _fk_ccaa; }
            set
            {
                if (_fk_ccaa != value)
                {
                    _fk_ccaa = value;
                    OnPropertyChanged("Fk_ccaa");
                }
            }
        }
        private string _fk_ccaa;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// The first read creates an empty collection already wired to FixupMunicipios, so readers
        /// never get null unless null was assigned.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Municipio> Municipios
        {
            get
            {
                if (_municipios == null)
                {
                    _municipios = new TrackableCollection<Municipio>();
                    _municipios.CollectionChanged += FixupMunicipios;
                }
                return _municipios;
            }
            set
            {
                // Reassigning the same instance is a no-op even while tracking is on; only a
                // different instance reaches the guard.
                if (!ReferenceEquals(_municipios, value))
                {
                    // A collection can be replaced only while tracking is off. Items already
                    // inside the new collection do not pass through FixupMunicipios, so this
                    // setter leaves their Provincia as it was.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Unsubscribing keeps later changes to the detached collection from touching
                    // this entity's children.
                    if (_municipios != null)
                    {
                        _municipios.CollectionChanged -= FixupMunicipios;
                    }
                    _municipios = value;
                    if (_municipios != null)
                    {
                        _municipios.CollectionChanged += FixupMunicipios;
                    }
                    // Only PropertyChanged is raised; State and PuedeCerrar stay as they were.
                    OnNavigationPropertyChanged("Municipios");
                }
            }
        }
        private TrackableCollection<Municipio> _municipios;
        
        /// <summary>
        /// Follows the same lazy-creation and replacement rules as Municipios. Its handler writes
        /// the item's Provincia1 rather than Provincia.
        /// </summary>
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
        private TrackableCollection<Empresa> _empresas;
        
        /// <summary>
        /// Follows the same rules as Municipios; FixupProyectoes sets each added item's Provincia.
        /// </summary>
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
        private TrackableCollection<Proyecto> _proyectoes;
        
        /// <summary>
        /// Follows the same rules as Municipios; FixupOperarios sets each added item's Provincia.
        /// </summary>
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
        private TrackableCollection<Operario> _operarios;
        
        /// <summary>
        /// Follows the same rules as Municipios, but FixupCentros sets each added item's
        /// Provincia1.
        /// </summary>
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
        private TrackableCollection<Centro> _centros;
        
        /// <summary>
        /// Follows the same rules as Municipios, but FixupPersonas_direcciones sets each added
        /// item's Provincia1.
        /// </summary>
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
        private TrackableCollection<Personas_direcciones> _personas_direcciones;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted are kept; any other state becomes Modified. PropertyChanged is raised
        /// only if a handler is attached, and PuedeCerrar is cleared either way.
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
        /// Used by the collection setters. It notifies listeners without changing State or
        /// PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This is an explicit implementation, so handlers attach through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Created on first read and subscribed to ObjectStateChanging. The setter moves that
        /// subscription, so only the tracker currently assigned can trigger
        /// HandleObjectStateChanging.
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
                if(_changeTracker!=null)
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
        /// Only a change to Deleted reacts here, by emptying every child collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Each Fixup handler
        /// checks it first.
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
            // With tracking on after deserialization, the Provincia refuses collection
            // replacement, and it refuses changes to Codigo unless its state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each Clear goes through the collection, so whether the items lose their back reference
        /// and get a removal record depends on the OldItems the collection reports to the Fixup
        /// handlers.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Municipios.Clear();
            Empresas.Clear();
            Proyectoes.Clear();
            Operarios.Clear();
            Centros.Clear();
            this.Personas_direcciones.Clear();
        }

        #endregion

        #region Association Fixup
        
        /// <summary>
        /// One event serves both directions: NewItems are attached and OldItems detached. A Replace
        /// carries both lists, and the additions are processed before the removals.
        /// </summary>
        private void FixupMunicipios(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization, so items read in are neither reassigned nor recorded
            // as additions.
            if (IsDeserializing)
            {
                return;
            }
            
            if (e.NewItems != null)
            {
                foreach (Municipio item in e.NewItems)
                {
                    // Set unconditionally, so an item taken from another Provincia's collection
                    // ends up pointing here.
                    item.Provincia = this;
                    // Tracking of the item starts only when this Provincia is tracking, so an
                    // untracked graph stays untracked.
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
                    // An item already reassigned to another Provincia before leaving this
                    // collection keeps its new reference.
                    if (ReferenceEquals(item.Provincia, this))
                    {
                        item.Provincia = null;
                    }
                    // The removal is recorded even when the back reference had already moved
                    // elsewhere.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Municipios", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses the same steps as FixupMunicipios, but the back reference is Empresa.Provincia1.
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
                    item.Provincia1 = this;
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
            
            // A removed Empresa whose Provincia1 points elsewhere is left as it is.
            if (e.OldItems != null)
            {
                foreach (Empresa item in e.OldItems)
                {
                    if (ReferenceEquals(item.Provincia1, this))
                    {
                        item.Provincia1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Empresas", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses the same steps as FixupMunicipios, with Proyecto.Provincia as the back reference.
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
                    item.Provincia = this;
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
            
            // A removed Proyecto whose Provincia points elsewhere is left as it is.
            if (e.OldItems != null)
            {
                foreach (Proyecto item in e.OldItems)
                {
                    if (ReferenceEquals(item.Provincia, this))
                    {
                        item.Provincia = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Proyectoes", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses the same steps as FixupMunicipios, with Operario.Provincia as the back reference.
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
                    item.Provincia = this;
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
            
            // A removed Operario keeps a back reference that already points to another Provincia.
            if (e.OldItems != null)
            {
                foreach (Operario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Provincia, this))
                    {
                        item.Provincia = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Operarios", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses the same steps as FixupMunicipios, but sets Centro.Provincia1.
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
                    item.Provincia1 = this;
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
            
            // A removed Centro whose Provincia1 points elsewhere is left as it is.
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Provincia1, this))
                    {
                        item.Provincia1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses the same steps as FixupMunicipios, but sets Personas_direcciones.Provincia1.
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
                    item.Provincia1 = this;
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
            
            // A removed item whose Provincia1 points elsewhere keeps it. The removal is still
            // recorded when tracking is on.
            if (e.OldItems != null)
            {
                foreach (Personas_direcciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Provincia1, this))
                    {
                        item.Provincia1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_direcciones", item);
                    }
                }
            }
        }

        #endregion

    }
}
