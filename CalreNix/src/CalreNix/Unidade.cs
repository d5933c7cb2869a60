/*
 * Keeps one Unidade record as a self-tracking entity: a short key, five text fields, and ten
 * navigation collections that point to Lotes_tratamientos, Parametros_analisis, Articulo, Almacene
 * and Escandallo_linea items. Each scalar setter passes through OnPropertyChanged, which moves the
 * ObjectChangeTracker state to Modified and raises PropertyChanged. Each collection is created on
 * first read and subscribed to its own Fixup handler. That handler sets the matching
 * back-reference on added or removed items and records the change in the tracker. Deserialization
 * turns the fixup handlers off until the object graph is complete, then turns change tracking on.
 * When the tracker's state changes to Deleted, every collection is cleared.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Entity.Validation;
using System.Runtime.Serialization; 
using System.Xml.Serialization;
 
namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the DataContract serializer keep object identity, so the cycles
    /// formed by the back-references that the fixup handlers set (item.Unidade = this) can be
    /// serialized. The KnownType list names the element types of the ten navigation collections.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Lotes_tratamientos))]
    [KnownType(typeof(Parametros_analisis))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Escandallo_linea))]
    public class Unidade: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true. OnPropertyChanged sets it to false on the first real scalar change.
        /// Navigation changes and tracker state changes do not touch it, and nothing in this class
        /// sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// A plain flag: its setter raises no PropertyChanged and does not affect the tracker
        /// state, so callers may reset it freely.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #region Primitive Properties
    
        /// <summary>
        /// Codigo is the entity key. Once tracking is on, it may change only while the tracker
        /// state is Added. For example, with tracking enabled and state Unchanged, changing 5 to 7
        /// throws; in state Added the same change is accepted and the state stays Added.
        /// </summary>
        [DataMember]
        public short Codigo
        {
            get { return _codigo; }
            set
            {
                // Checking equality first means that assigning the current value is a silent
                // no-op, even on a tracked Unchanged object that would otherwise throw.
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
        private short _codigo;
    
        /// <summary>
        /// String setters compare with the string != operator, which compares contents. Assigning
        /// an equal string raises nothing, but changing null to "" counts as a change and marks the
        /// object Modified.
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
        /// Same change rule as Descripcion: a real content change raises PropertyChanged, moves an
        /// Unchanged object to Modified and clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Descripcion_breve
        {
            get { return _descripcion_breve; }
            set
            {
                if (_descripcion_breve != value)
                {
                    _descripcion_breve = value;
                    OnPropertyChanged("Descripcion_breve");
                }
            }
        }
        private string _descripcion_breve;
    
        [DataMember]
        public string Aux_codigo
        {
            get { return _aux_codigo; }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;
    
        /// <summary>
        /// Like the other text fields, no length or format is checked here; any string, including
        /// null, is stored as given.
        /// </summary>
        [DataMember]
        public string Codigo_silicie
        {
            get { return _codigo_silicie; }
            set
            {
                if (_codigo_silicie != value)
                {
                    _codigo_silicie = value;
                    OnPropertyChanged("Codigo_silicie");
                }
            }
        }
        private string _codigo_silicie;
    
        [DataMember]
        public string Codigo_unidad_reto
        {
            get { return _codigo_unidad_reto; }
            set
            {
                if (_codigo_unidad_reto != value)
                {
                    _codigo_unidad_reto = value;
                    OnPropertyChanged("Codigo_unidad_reto");
                }
            }
        }
        private string _codigo_unidad_reto;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// Navigation collection paired with the Unidade property of each Lotes_tratamientos it
        /// holds. XmlIgnore keeps it out of XML serialization, while DataMember still sends it
        /// through the DataContract serializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_tratamientos> Lotes_tratamientos
        {
            get
            {
                // Lazy creation means the getter never returns null. The new collection is
                // subscribed to its fixup handler before it is handed out, so the first Add
                // already sets the back-reference.
                if (_lotes_tratamientos == null)
                {
                    _lotes_tratamientos = new TrackableCollection<Lotes_tratamientos>();
                    _lotes_tratamientos.CollectionChanged += FixupLotes_tratamientos;
                }
                return _lotes_tratamientos;
            }
            set
            {
                // Assigning the collection already held is a no-op, even with tracking enabled, so
                // the exception below is raised only for a different instance.
                if (!ReferenceEquals(_lotes_tratamientos, value))
                {
                    // While tracking is on, a collection may only be changed item by item, so that
                    // each addition and removal passes through the fixup handler and is recorded.
                    // A whole collection may be swapped only on an untracked object.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handler is moved from the old instance to the new one, so that edits to
                    // a discarded collection no longer change back-references on this object.
                    // Items already inside the new collection raise no CollectionChanged here, so
                    // their back-references are not set by this setter.
                    if (_lotes_tratamientos != null)
                    {
                        _lotes_tratamientos.CollectionChanged -= FixupLotes_tratamientos;
                    }
                    _lotes_tratamientos = value;
                    if (_lotes_tratamientos != null)
                    {
                        _lotes_tratamientos.CollectionChanged += FixupLotes_tratamientos;
                    }
                    // Unlike scalar changes, this notification leaves the tracker state and
                    // PuedeCerrar unchanged. Assigning null is allowed; the next read of the
                    // property then creates a fresh empty collection.
                    OnNavigationPropertyChanged("Lotes_tratamientos");
                }
            }
        }
        private TrackableCollection<Lotes_tratamientos> _lotes_tratamientos;
    
        /// <summary>
        /// A second collection of the same item type, paired with item.Unidade1 rather than
        /// item.Unidade. The two collections are kept apart by using different back-reference
        /// properties and different names in the tracker.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_tratamientos> Lotes_tratamientos1
        {
            get
            {
                if (_lotes_tratamientos1 == null)
                {
                    _lotes_tratamientos1 = new TrackableCollection<Lotes_tratamientos>();
                    _lotes_tratamientos1.CollectionChanged += FixupLotes_tratamientos1;
                }
                return _lotes_tratamientos1;
            }
            set
            {
                if (!ReferenceEquals(_lotes_tratamientos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_lotes_tratamientos1 != null)
                    {
                        _lotes_tratamientos1.CollectionChanged -= FixupLotes_tratamientos1;
                    }
                    _lotes_tratamientos1 = value;
                    if (_lotes_tratamientos1 != null)
                    {
                        _lotes_tratamientos1.CollectionChanged += FixupLotes_tratamientos1;
                    }
                    OnNavigationPropertyChanged("Lotes_tratamientos1");
                }
            }
        }
        private TrackableCollection<Lotes_tratamientos> _lotes_tratamientos1;
    
        /// <summary>
        /// Paired with the Unidade property of each Parametros_analisis item. Its changes are
        /// recorded in the tracker under "Parametros_analisis".
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametros_analisis> Parametros_analisis
        {
            get
            {
                if (_parametros_analisis == null)
                {
                    _parametros_analisis = new TrackableCollection<Parametros_analisis>();
                    _parametros_analisis.CollectionChanged += FixupParametros_analisis;
                }
                return _parametros_analisis;
            }
            set
            {
                if (!ReferenceEquals(_parametros_analisis, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros_analisis != null)
                    {
                        _parametros_analisis.CollectionChanged -= FixupParametros_analisis;
                    }
                    _parametros_analisis = value;
                    if (_parametros_analisis != null)
                    {
                        _parametros_analisis.CollectionChanged += FixupParametros_analisis;
                    }
                    OnNavigationPropertyChanged("Parametros_analisis");
                }
            }
        }
        private TrackableCollection<Parametros_analisis> _parametros_analisis;
    
        /// <summary>
        /// First of four Articulo collections. Articulos, Articulos1, Articulos2 and Articulos3
        /// pair with item.Unidade, Unidade1, Unidade2 and Unidade3 in that order, so one Articulo
        /// can point to this object through up to four separate references.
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
    
        /// <summary>
        /// Paired with item.Unidade1 through FixupArticulos1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos1
        {
            get
            {
                if (_articulos1 == null)
                {
                    _articulos1 = new TrackableCollection<Articulo>();
                    _articulos1.CollectionChanged += FixupArticulos1;
                }
                return _articulos1;
            }
            set
            {
                if (!ReferenceEquals(_articulos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos1 != null)
                    {
                        _articulos1.CollectionChanged -= FixupArticulos1;
                    }
                    _articulos1 = value;
                    if (_articulos1 != null)
                    {
                        _articulos1.CollectionChanged += FixupArticulos1;
                    }
                    OnNavigationPropertyChanged("Articulos1");
                }
            }
        }
        private TrackableCollection<Articulo> _articulos1;
    
        /// <summary>
        /// Paired with item.Unidade2 through FixupArticulos2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos2
        {
            get
            {
                if (_articulos2 == null)
                {
                    _articulos2 = new TrackableCollection<Articulo>();
                    _articulos2.CollectionChanged += FixupArticulos2;
                }
                return _articulos2;
            }
            set
            {
                if (!ReferenceEquals(_articulos2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos2 != null)
                    {
                        _articulos2.CollectionChanged -= FixupArticulos2;
                    }
                    _articulos2 = value;
                    if (_articulos2 != null)
                    {
                        _articulos2.CollectionChanged += FixupArticulos2;
                    }
                    OnNavigationPropertyChanged("Articulos2");
                }
            }
        }
        private TrackableCollection<Articulo> _articulos2;
    
        /// <summary>
        /// Paired with item.Unidade3 through FixupArticulos3.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos3
        {
            get
            {
                if (_articulos3 == null)
                {
                    _articulos3 = new TrackableCollection<Articulo>();
                    _articulos3.CollectionChanged += FixupArticulos3;
                }
                return _articulos3;
            }
            set
            {
                if (!ReferenceEquals(_articulos3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos3 != null)
                    {
                        _articulos3.CollectionChanged -= FixupArticulos3;
                    }
                    _articulos3 = value;
                    if (_articulos3 != null)
                    {
                        _articulos3.CollectionChanged += FixupArticulos3;
                    }
                    OnNavigationPropertyChanged("Articulos3");
                }
            }
        }
        private TrackableCollection<Articulo> _articulos3;
    
        /// <summary>
        /// Paired with the Unidade property of each Almacene item through FixupAlmacenes.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Almacene> Almacenes
        {
            get
            {
                if (_almacenes == null)
                {
                    _almacenes = new TrackableCollection<Almacene>();
                    _almacenes.CollectionChanged += FixupAlmacenes;
                }
                return _almacenes;
            }
            set
            {
                if (!ReferenceEquals(_almacenes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_almacenes != null)
                    {
                        _almacenes.CollectionChanged -= FixupAlmacenes;
                    }
                    _almacenes = value;
                    if (_almacenes != null)
                    {
                        _almacenes.CollectionChanged += FixupAlmacenes;
                    }
                    OnNavigationPropertyChanged("Almacenes");
                }
            }
        }
        private TrackableCollection<Almacene> _almacenes;
    
        /// <summary>
        /// Paired with item.Unidade on Escandallo_linea items. Escandallo_linea1 below uses
        /// item.Unidade1 instead.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Escandallo_linea> Escandallo_linea
        {
            get
            {
                if (_escandallo_linea == null)
                {
                    _escandallo_linea = new TrackableCollection<Escandallo_linea>();
                    _escandallo_linea.CollectionChanged += FixupEscandallo_linea;
                }
                return _escandallo_linea;
            }
            set
            {
                if (!ReferenceEquals(_escandallo_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_escandallo_linea != null)
                    {
                        _escandallo_linea.CollectionChanged -= FixupEscandallo_linea;
                    }
                    _escandallo_linea = value;
                    if (_escandallo_linea != null)
                    {
                        _escandallo_linea.CollectionChanged += FixupEscandallo_linea;
                    }
                    OnNavigationPropertyChanged("Escandallo_linea");
                }
            }
        }
        private TrackableCollection<Escandallo_linea> _escandallo_linea;
    
        /// <summary>
        /// Second Escandallo_linea collection, recorded in the tracker under "Escandallo_linea1".
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Escandallo_linea> Escandallo_linea1
        {
            get
            {
                if (_escandallo_linea1 == null)
                {
                    _escandallo_linea1 = new TrackableCollection<Escandallo_linea>();
                    _escandallo_linea1.CollectionChanged += FixupEscandallo_linea1;
                }
                return _escandallo_linea1;
            }
            set
            {
                if (!ReferenceEquals(_escandallo_linea1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_escandallo_linea1 != null)
                    {
                        _escandallo_linea1.CollectionChanged -= FixupEscandallo_linea1;
                    }
                    _escandallo_linea1 = value;
                    if (_escandallo_linea1 != null)
                    {
                        _escandallo_linea1.CollectionChanged += FixupEscandallo_linea1;
                    }
                    OnNavigationPropertyChanged("Escandallo_linea1");
                }
            }
        }
        private TrackableCollection<Escandallo_linea> _escandallo_linea1;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Called only by the scalar setters, after the field has been assigned, so handlers read
        /// the new value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged becomes Modified. Added stays Added, so the object is still inserted
            // rather than updated, and Deleted stays Deleted. This method does not test
            // ChangeTrackingEnabled itself; it assigns the state and leaves the rest to
            // ObjectChangeTracker.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Set after the event is raised, so PropertyChanged handlers still see the value from
            // before this change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Used for collection replacement. It only notifies listeners and leaves the tracker state
        /// alone.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through an
        /// INotifyPropertyChanged reference to attach a handler.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Serialized as a DataMember, so the state and recorded collection changes travel with the
        /// entity. Like the navigation collections, it is left out of XML serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation guarantees a tracker exists, so the setters and fixup handlers can
                // read ChangeTracker without a null check.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves the Deleted handler to the new instance. The old
                // tracker then no longer clears this object's collections. Assigning null is
                // allowed, and the next read creates a fresh tracker.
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
        /// Reacts before the state changes. Only a move to Deleted has an effect here: all
        /// navigation collections are emptied, so the deleted object no longer appears as the
        /// parent of its items.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While it is true,
        /// every fixup handler returns at once.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before any members are filled in. Collections built during deserialization then
        /// skip fixup, because the serialized graph already carries both ends of each association.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after the members have been read.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // A deserialized entity comes out tracking even if the sender's copy was not. Later
            // edits are therefore recorded, and the Codigo key and the collection setters become
            // locked as described above.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Reads each property rather than its field, so missing collections are first created
        /// empty. Any CollectionChanged events that Clear raises go to the matching fixup handler,
        /// which releases back-references and records removals.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Lotes_tratamientos.Clear();
            Lotes_tratamientos1.Clear();
            Parametros_analisis.Clear();
            Articulos.Clear();
            Articulos1.Clear();
            Articulos2.Clear();
            Articulos3.Clear();
            Almacenes.Clear();
            Escandallo_linea.Clear();
            Escandallo_linea1.Clear();
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps item.Unidade in step with membership in Lotes_tratamientos. Additions come before
        /// removals, and an event carrying both is handled in that order.
        /// </summary>
        private void FixupLotes_tratamientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization so that restored items are neither reassigned nor
            // recorded as new additions.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lotes_tratamientos item in e.NewItems)
                {
                    // The back-reference is set whether or not tracking is on, so the object graph
                    // stays consistent even for untracked objects.
                    item.Unidade = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A tracked parent starts tracking on an untracked child, so that the
                        // child's own later edits are recorded as well.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The string names the collection property in the tracker. It has to match
                        // that property exactly, because each of the ten collections is recorded
                        // under its own name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_tratamientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lotes_tratamientos item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. If the item has
                    // already been given another Unidade, for example while moving between
                    // parents, that newer reference is kept; the removal is still recorded below.
                    if (ReferenceEquals(item.Unidade, this))
                    {
                        item.Unidade = null;
                    }
                    // Removal is recorded even when the back-reference was left alone, since the
                    // item did leave this collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_tratamientos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupLotes_tratamientos, but reads and writes item.Unidade1 and records
        /// under "Lotes_tratamientos1".
        /// </summary>
        private void FixupLotes_tratamientos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lotes_tratamientos item in e.NewItems)
                {
                    item.Unidade1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_tratamientos1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lotes_tratamientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Unidade1, this))
                    {
                        item.Unidade1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_tratamientos1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps for Parametros_analisis items via item.Unidade. For example, adding p to a
        /// tracked object whose p is untracked sets p.Unidade, calls p.StartTracking and records
        /// the addition under "Parametros_analisis".
        /// </summary>
        private void FixupParametros_analisis(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametros_analisis item in e.NewItems)
                {
                    item.Unidade = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros_analisis", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametros_analisis item in e.OldItems)
                {
                    if (ReferenceEquals(item.Unidade, this))
                    {
                        item.Unidade = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros_analisis", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles the Articulos collection through item.Unidade. The other three Articulo handlers
        /// differ only in the back-reference property and the recorded name.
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
                    item.Unidade = this;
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
                    if (ReferenceEquals(item.Unidade, this))
                    {
                        item.Unidade = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Uses item.Unidade1 and the name "Articulos1". Removing an Articulo here leaves its
        /// Unidade, Unidade2 and Unidade3 untouched.
        /// </summary>
        private void FixupArticulos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Unidade1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Unidade1, this))
                    {
                        item.Unidade1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Uses item.Unidade2 and the name "Articulos2". If a.Unidade2 already points to another
        /// object when a is removed, it is kept, and only the removal is recorded.
        /// </summary>
        private void FixupArticulos2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Unidade2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Unidade2, this))
                    {
                        item.Unidade2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Uses item.Unidade3 and the name "Articulos3".
        /// </summary>
        private void FixupArticulos3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Unidade3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos3", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Unidade3, this))
                    {
                        item.Unidade3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos3", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup for Almacene items via item.Unidade, recorded under "Almacenes".
        /// </summary>
        private void FixupAlmacenes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Almacene item in e.NewItems)
                {
                    item.Unidade = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Almacenes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Almacene item in e.OldItems)
                {
                    if (ReferenceEquals(item.Unidade, this))
                    {
                        item.Unidade = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Almacenes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same fixup for Escandallo_linea items via item.Unidade, recorded under
        /// "Escandallo_linea".
        /// </summary>
        private void FixupEscandallo_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Escandallo_linea item in e.NewItems)
                {
                    item.Unidade = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_linea", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Escandallo_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Unidade, this))
                    {
                        item.Unidade = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_linea", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Uses item.Unidade1 and the name "Escandallo_linea1", so one Escandallo_linea can belong
        /// to both collections without either clearing the other's reference.
        /// </summary>
        private void FixupEscandallo_linea1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Escandallo_linea item in e.NewItems)
                {
                    item.Unidade1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_linea1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Escandallo_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Unidade1, this))
                    {
                        item.Unidade1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_linea1", item);
                    }
                }
            }
        }

        #endregion
    }
}
