/*
 * Represents a section type keyed by the string Codigo. It is the parent in seven one-to-many
 * relationships, each exposed as a lazily created TrackableCollection whose CollectionChanged
 * event goes to a matching Fixup handler. When items are added, the handler points each item's
 * Tipos_secciones back at this object and, while tracking, starts tracking the item and records
 * the addition. When items leave, it clears the back reference only if it still points here, and
 * records the removal. Primitive setters go through OnPropertyChanged, which marks the tracker
 * Modified and clears PuedeCerrar. Collections can be replaced only while tracking is off, fixups
 * are skipped during deserialization, and a move to Deleted clears all seven collections.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference keeps one instance per object in the serialized graph, which matters because
    /// every child in these collections points back to this object. The KnownType list names the
    /// seven child types the collections hold.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Fincas_parcelas))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Plantilla_actualizacion))]
    [KnownType(typeof(Param_analisis_seccion))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Envas))]
    [KnownType(typeof(Articulo))]
    public class Tipos_secciones: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// The key. Once tracking is enabled it can change only in the Added state. Strings are
        /// compared by value, so assigning an equal string does nothing rather than throwing.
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
        /// Ordinary value with no key rules. A real change marks the entity Modified and clears
        /// PuedeCerrar.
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
        /// A nullable decimal counts as changed when exactly one side is null or both values
        /// differ. Two nulls count as equal, so that assignment raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Densidad
        {
            get { return _densidad; }
            set
            {
                if (_densidad != value)
                {
                    _densidad = value;
                    OnPropertyChanged("Densidad");
                }
            }
        }
        private Nullable<decimal> _densidad;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reading never returns null: the collection is created on demand with
        /// FixupFincas_parcelas already attached, so callers can add to it directly. Replacing the
        /// whole collection throws while tracking is on. When replacement is allowed, the handler
        /// moves from the old collection to the new one, and items already in the new collection
        /// are not fixed up, since no add event is raised for them.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_parcelas> Fincas_parcelas
        {
            get
            {
                if (_fincas_parcelas == null)
                {
                    _fincas_parcelas = new TrackableCollection<Fincas_parcelas>();
                    _fincas_parcelas.CollectionChanged += FixupFincas_parcelas;
                }
                return _fincas_parcelas;
            }
            set
            {
                if (!ReferenceEquals(_fincas_parcelas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    				if (_fincas_parcelas != null)
    				{
    					_fincas_parcelas.CollectionChanged -= FixupFincas_parcelas;
    				}
                    _fincas_parcelas = value;
    				if (_fincas_parcelas != null)
    				{
                    	_fincas_parcelas.CollectionChanged += FixupFincas_parcelas;
                    }
                    OnNavigationPropertyChanged("Fincas_parcelas");
                }
            }
        }
        private TrackableCollection<Fincas_parcelas> _fincas_parcelas;
    
        /// <summary>
        /// Secciones follows the same create-on-read and replace rules, with FixupSecciones as its
        /// handler. Assigning null is allowed while tracking is off, and the next read then builds
        /// a fresh empty collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Seccione> Secciones
        {
            get
            {
                if (_secciones == null)
                {
                    _secciones = new TrackableCollection<Seccione>();
                    _secciones.CollectionChanged += FixupSecciones;
                }
                return _secciones;
            }
            set
            {
                if (!ReferenceEquals(_secciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    				if (_secciones != null)
    				{
    					_secciones.CollectionChanged -= FixupSecciones;
    				}
                    _secciones = value;
    				if (_secciones != null)
    				{
                    	_secciones.CollectionChanged += FixupSecciones;
                    }
                    OnNavigationPropertyChanged("Secciones");
                }
            }
        }
        private TrackableCollection<Seccione> _secciones;
    
        /// <summary>
        /// Same pattern. The old collection is unhooked before the field changes, so later edits to
        /// it no longer touch this object's children or its tracker.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_actualizacion> Plantilla_actualizacion
        {
            get
            {
                if (_plantilla_actualizacion == null)
                {
                    _plantilla_actualizacion = new TrackableCollection<Plantilla_actualizacion>();
                    _plantilla_actualizacion.CollectionChanged += FixupPlantilla_actualizacion;
                }
                return _plantilla_actualizacion;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_actualizacion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    				if (_plantilla_actualizacion != null)
    				{
    					_plantilla_actualizacion.CollectionChanged -= FixupPlantilla_actualizacion;
    				}
                    _plantilla_actualizacion = value;
    				if (_plantilla_actualizacion != null)
    				{
                    	_plantilla_actualizacion.CollectionChanged += FixupPlantilla_actualizacion;
                    }
                    OnNavigationPropertyChanged("Plantilla_actualizacion");
                }
            }
        }
        private TrackableCollection<Plantilla_actualizacion> _plantilla_actualizacion;
    
        /// <summary>
        /// Same pattern. Because of the ReferenceEquals test, assigning the instance already held
        /// does nothing and raises no notification.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Param_analisis_seccion> Param_analisis_seccion
        {
            get
            {
                if (_param_analisis_seccion == null)
                {
                    _param_analisis_seccion = new TrackableCollection<Param_analisis_seccion>();
                    _param_analisis_seccion.CollectionChanged += FixupParam_analisis_seccion;
                }
                return _param_analisis_seccion;
            }
            set
            {
                if (!ReferenceEquals(_param_analisis_seccion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    				if (_param_analisis_seccion != null)
    				{
    					_param_analisis_seccion.CollectionChanged -= FixupParam_analisis_seccion;
    				}
                    _param_analisis_seccion = value;
    				if (_param_analisis_seccion != null)
    				{
                    	_param_analisis_seccion.CollectionChanged += FixupParam_analisis_seccion;
                    }
                    OnNavigationPropertyChanged("Param_analisis_seccion");
                }
            }
        }
        private TrackableCollection<Param_analisis_seccion> _param_analisis_seccion;
    
        /// <summary>
        /// Same pattern. A successful replacement raises only a navigation notification, leaving
        /// the tracker state and PuedeCerrar as they were.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Denom_origen> Denom_origen
        {
            get
            {
                if (_denom_origen == null)
                {
                    _denom_origen = new TrackableCollection<Denom_origen>();
                    _denom_origen.CollectionChanged += FixupDenom_origen;
                }
                return _denom_origen;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    				if (_denom_origen != null)
    				{
    					_denom_origen.CollectionChanged -= FixupDenom_origen;
    				}
                    _denom_origen = value;
    				if (_denom_origen != null)
    				{
                    	_denom_origen.CollectionChanged += FixupDenom_origen;
                    }
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private TrackableCollection<Denom_origen> _denom_origen;
    
        /// <summary>
        /// Holds Envas children and is wired to FixupEnvases. The property name Envases, not the
        /// element type name, is what goes to notifications and to the tracker.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Envas> Envases
        {
            get
            {
                if (_envases == null)
                {
                    _envases = new TrackableCollection<Envas>();
                    _envases.CollectionChanged += FixupEnvases;
                }
                return _envases;
            }
            set
            {
                if (!ReferenceEquals(_envases, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    				if (_envases != null)
    				{
    					_envases.CollectionChanged -= FixupEnvases;
    				}
                    _envases = value;
    				if (_envases != null)
    				{
                    	_envases.CollectionChanged += FixupEnvases;
                    }
                    OnNavigationPropertyChanged("Envases");
                }
            }
        }
        private TrackableCollection<Envas> _envases;
    
        /// <summary>
        /// Last of the seven collections, with the same rules and FixupArticulos as its handler.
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

        #endregion
        /// <summary>
        /// Starts true and becomes false on the first real change to Codigo, Descripcion or
        /// Densidad. Collection edits and replacements do not touch it, and nothing in this class
        /// resets it.
        /// </summary>
        bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }


        #region ChangeTracking
    
        /// <summary>
        /// Called only by the primitive setters. Added and Deleted keep their state, and any other
        /// state becomes Modified. Reading ChangeTracker here creates a tracker if none exists yet.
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
        /// Used for collection replacements: it notifies listeners without changing the tracker
        /// state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so handlers can only attach through an INotifyPropertyChanged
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
        /// Created on first read and hooked to HandleObjectStateChanging. A replacement tracker is
        /// hooked in place of the old one, so a state change on a discarded tracker no longer
        /// clears this object's collections.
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

        /// <summary>
        /// A move to Deleted clears all seven collections. The children themselves are not marked
        /// as deleted here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the two serialization callbacks below. While it is true, every Fixup
        /// handler returns at once, so items read into the collections are not re-parented or
        /// recorded.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Ends the window in which fixups are skipped and turns tracking on. From then on,
        /// replacing a collection throws and Codigo is frozen unless the entity is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each property read creates a missing collection before Clear, so this never meets null.
        /// Any detaching of children is done by the fixup handlers, which act only on the items the
        /// collection reports in NewItems or OldItems.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Fincas_parcelas.Clear();
            this.Secciones.Clear();
            this.Plantilla_actualizacion.Clear();
            this.Param_analisis_seccion.Clear();
            this.Denom_origen.Clear();
            this.Envases.Clear();
            this.Articulos.Clear();
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Handler shape shared by every collection below. Setting item.Tipos_secciones keeps the
        /// child's own reference in line with the collection. An added item that is not yet tracked
        /// is made to start tracking, and the addition is then logged under the property name. An
        /// element of another type in NewItems or OldItems makes the foreach cast throw.
        /// </summary>
        private void FixupFincas_parcelas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // A replace event carries both NewItems and OldItems, and both branches then run: the
            // new item is attached and the old one is detached.
            if (e.NewItems != null)
            {
                foreach (Fincas_parcelas item in e.NewItems)
                {
                    item.Tipos_secciones = this;
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         if (!item.ChangeTracker.ChangeTrackingEnabled)
                         {
                             ((IObjectWithChangeTracker)item).StartTracking();
                         }
                         ChangeTracker.RecordAdditionToCollectionProperties("Fincas_parcelas", item);
                     }
                }
            }
    
            // The removal is recorded even when the back reference already pointed elsewhere,
            // since the item did leave this collection. The back reference is cleared only when it
            // is still this object, so a child already given another parent keeps that parent.
            if (e.OldItems != null)
            {
                foreach (Fincas_parcelas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipos_secciones, this))
                    {
                        item.Tipos_secciones = null;
                    }
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_parcelas", item);
                     }
                }
            }
        }
    
        /// <summary>
        /// Same steps for Seccione children, logged under Secciones.
        /// </summary>
        private void FixupSecciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Seccione item in e.NewItems)
                {
                    item.Tipos_secciones = this;
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         if (!item.ChangeTracker.ChangeTrackingEnabled)
                         {
                             ((IObjectWithChangeTracker)item).StartTracking();
                         }
                         ChangeTracker.RecordAdditionToCollectionProperties("Secciones", item);
                     }
                }
            }
    
            // As in the handler above, the back reference is cleared only when the removed child
            // still points to this object.
            if (e.OldItems != null)
            {
                foreach (Seccione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipos_secciones, this))
                    {
                        item.Tipos_secciones = null;
                    }
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         ChangeTracker.RecordRemovalFromCollectionProperties("Secciones", item);
                     }
                }
            }
        }
    
        /// <summary>
        /// Same steps for Plantilla_actualizacion children, logged under the property of the same
        /// name.
        /// </summary>
        private void FixupPlantilla_actualizacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Plantilla_actualizacion item in e.NewItems)
                {
                    item.Tipos_secciones = this;
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         if (!item.ChangeTracker.ChangeTrackingEnabled)
                         {
                             ((IObjectWithChangeTracker)item).StartTracking();
                         }
                         ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_actualizacion", item);
                     }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Plantilla_actualizacion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipos_secciones, this))
                    {
                        item.Tipos_secciones = null;
                    }
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_actualizacion", item);
                     }
                }
            }
        }
    
        /// <summary>
        /// Same steps for Param_analisis_seccion children: attach and start tracking on add, and
        /// detach only if still pointing here on remove.
        /// </summary>
        private void FixupParam_analisis_seccion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Param_analisis_seccion item in e.NewItems)
                {
                    item.Tipos_secciones = this;
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         if (!item.ChangeTracker.ChangeTrackingEnabled)
                         {
                             ((IObjectWithChangeTracker)item).StartTracking();
                         }
                         ChangeTracker.RecordAdditionToCollectionProperties("Param_analisis_seccion", item);
                     }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Param_analisis_seccion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipos_secciones, this))
                    {
                        item.Tipos_secciones = null;
                    }
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         ChangeTracker.RecordRemovalFromCollectionProperties("Param_analisis_seccion", item);
                     }
                }
            }
        }
    
        /// <summary>
        /// Same steps for Denom_origen children, logged under Denom_origen.
        /// </summary>
        private void FixupDenom_origen(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Denom_origen item in e.NewItems)
                {
                    item.Tipos_secciones = this;
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         if (!item.ChangeTracker.ChangeTrackingEnabled)
                         {
                             ((IObjectWithChangeTracker)item).StartTracking();
                         }
                         ChangeTracker.RecordAdditionToCollectionProperties("Denom_origen", item);
                     }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Denom_origen item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipos_secciones, this))
                    {
                        item.Tipos_secciones = null;
                    }
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         ChangeTracker.RecordRemovalFromCollectionProperties("Denom_origen", item);
                     }
                }
            }
        }
    
        /// <summary>
        /// Same steps for Envas children, logged under the property name Envases rather than the
        /// type name.
        /// </summary>
        private void FixupEnvases(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Envas item in e.NewItems)
                {
                    item.Tipos_secciones = this;
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         if (!item.ChangeTracker.ChangeTrackingEnabled)
                         {
                             ((IObjectWithChangeTracker)item).StartTracking();
                         }
                         ChangeTracker.RecordAdditionToCollectionProperties("Envases", item);
                     }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Envas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipos_secciones, this))
                    {
                        item.Tipos_secciones = null;
                    }
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         ChangeTracker.RecordRemovalFromCollectionProperties("Envases", item);
                     }
                }
            }
        }
    
        /// <summary>
        /// Last handler: same steps for Articulo children, logged under Articulos. Nothing is
        /// recorded while tracking is off, although back references are still set and cleared.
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
                    item.Tipos_secciones = this;
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         if (!item.ChangeTracker.ChangeTrackingEnabled)
                         {
                             ((IObjectWithChangeTracker)item).StartTracking();
                         }
                         ChangeTracker.RecordAdditionToCollectionProperties("Articulos", item);
                     }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipos_secciones, this))
                    {
                        item.Tipos_secciones = null;
                    }
                     if (ChangeTracker.ChangeTrackingEnabled)
                     {
                         ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                     }
                }
            }
        }

        #endregion
    
    }
}
