/*
 * Holds one movement-type record: a string key, a description and a byte field, plus nine child
 * collections whose items point back at it. Scalar setters go through OnPropertyChanged, which
 * marks the attached ObjectChangeTracker Modified unless it is Added or Deleted, raises
 * PropertyChanged and clears PuedeCerrar. Each collection is created on first use and wired to a
 * fixup handler. The handler sets or clears the child's back-reference and, while tracking is on,
 * starts tracking the child and records the addition or removal under the collection's name.
 * Deserialization suspends the fixups and then turns tracking on, and a move to Deleted empties
 * every collection.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the
    /// parent/child cycles formed by the back-references are written once instead of recursing. The
    /// KnownType entries name the child types that can appear in the collections.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Libros_grupo_mov))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Series_copages))]
    [KnownType(typeof(Series_op))]
    public class Libros_tipos_movimientos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the key; once tracking is enabled, the Codigo setter refuses to change
        /// it.
        /// </summary>
        private string _codigo;
        private string _descripcion;
        /// <summary>
        /// Being a byte, the value is always within 0 to 255; no other range check is applied here.
        /// </summary>
        private byte _tipo_entradas_salidas;
    
        /// <summary>
        /// Starts true and is set to false by every real scalar change in OnPropertyChanged.
        /// Collection edits and collection replacement leave it alone, and nothing in this class
        /// sets it back to true, so it stays false until a caller resets it.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        [DataMember()]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            // Equal strings are skipped before the guard, so assigning the same key never throws.
            // A different key is refused while tracking is on unless the state is Added. For
            // example, on a tracked Unchanged object, going from "A" to "B" throws, while on an
            // Added object it is accepted and the state stays Added.
            set
            {
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The exception is thrown before the field is touched, so a refused change
                        // leaves the key, the state and PuedeCerrar as they were.
                        throw new InvalidOperationException("The property '" + "Codigo" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        [DataMember()]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            // Not part of the key, so it can change at any time; a real change moves an Unchanged
            // or Modified object to Modified.
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        [DataMember()]
        public byte Tipo_entradas_salidas
        {
            get
            {
                return _tipo_entradas_salidas;
            }
            // Same-value assignments are skipped, so they neither mark the object Modified nor
            // clear PuedeCerrar.
            set
            {
                if (_tipo_entradas_salidas != value)
                {
                    _tipo_entradas_salidas = value;
                    OnPropertyChanged("Tipo_entradas_salidas");
                }
            }
        }
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Libros_grupo_mov> Libros_grupo_mov
        {
            // Created on first read and hooked to FixupLibros_grupo_mov, so callers always get a
            // non-null collection whose additions keep back-references in step.
            get
            {
                if (_libros_grupo_mov == null)
                {
                    _libros_grupo_mov = new TrackableCollection<Libros_grupo_mov>();
                    // The handler is attached before the collection is returned, so no item can be
                    // added without passing through the fixup.
                    _libros_grupo_mov.CollectionChanged += FixupLibros_grupo_mov;
                }
                return _libros_grupo_mov;
            }
            // Replacing the whole collection is refused while tracking is on. When tracking is
            // off, the handler moves from the old collection to the new one. Items already inside
            // the new collection do not pass through the fixup, so their back-references are left
            // as they were. Assigning null is accepted, and the next read creates an empty
            // collection.
            set
            {
                if (!ReferenceEquals(_libros_grupo_mov, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Thrown before anything is unhooked, so the current collection stays
                        // wired to its fixup.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_libros_grupo_mov != null)
                    {
                        _libros_grupo_mov.CollectionChanged -= FixupLibros_grupo_mov;
                    }
                    _libros_grupo_mov = value;
                    if (_libros_grupo_mov != null)
                    {
                        _libros_grupo_mov.CollectionChanged += FixupLibros_grupo_mov;
                    }
                    OnNavigationPropertyChanged("Libros_grupo_mov");
                }
            }
        }
        /// <summary>
        /// Backing field for Libros_grupo_mov; it is null until first read or assignment.
        /// </summary>
        private TrackableCollection<Libros_grupo_mov> _libros_grupo_mov;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            // Items added here have Parametro.Libros_tipos_movimientos pointed at this object by
            // FixupParametros.
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            // Uses the same replacement rules as Libros_grupo_mov: refused under tracking, handler
            // moved, no fixup for items already present. It only sends a navigation notification,
            // so the tracked state and PuedeCerrar are untouched.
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
        private TrackableCollection<Parametro> _parametros;
        /// <summary>
        /// Parametros1 through Parametros5 are separate Parametro collections. Each is bound to its
        /// own numbered back-reference on Parametro: Parametros1 to Libros_tipos_movimientos1, and
        /// so on. One Parametro can therefore point at this object through several of these links
        /// independently.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            // Its fixup writes Libros_tipos_movimientos1, not the unnumbered property used by
            // Parametros.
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
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Parametro> Parametros2
        {
            // Wired to FixupParametros2, which maintains Parametro.Libros_tipos_movimientos2.
            get
            {
                if (_parametros2 == null)
                {
                    _parametros2 = new TrackableCollection<Parametro>();
                    _parametros2.CollectionChanged += FixupParametros2;
                }
                return _parametros2;
            }
            set
            {
                if (!ReferenceEquals(_parametros2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros2 != null)
                    {
                        _parametros2.CollectionChanged -= FixupParametros2;
                    }
                    _parametros2 = value;
                    if (_parametros2 != null)
                    {
                        _parametros2.CollectionChanged += FixupParametros2;
                    }
                    OnNavigationPropertyChanged("Parametros2");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros2;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Parametro> Parametros3
        {
            // Wired to FixupParametros3, which maintains Parametro.Libros_tipos_movimientos3.
            get
            {
                if (_parametros3 == null)
                {
                    _parametros3 = new TrackableCollection<Parametro>();
                    _parametros3.CollectionChanged += FixupParametros3;
                }
                return _parametros3;
            }
            set
            {
                if (!ReferenceEquals(_parametros3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros3 != null)
                    {
                        _parametros3.CollectionChanged -= FixupParametros3;
                    }
                    _parametros3 = value;
                    if (_parametros3 != null)
                    {
                        _parametros3.CollectionChanged += FixupParametros3;
                    }
                    OnNavigationPropertyChanged("Parametros3");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros3;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Parametro> Parametros4
        {
            // Wired to FixupParametros4, which maintains Parametro.Libros_tipos_movimientos4.
            get
            {
                if (_parametros4 == null)
                {
                    _parametros4 = new TrackableCollection<Parametro>();
                    _parametros4.CollectionChanged += FixupParametros4;
                }
                return _parametros4;
            }
            set
            {
                if (!ReferenceEquals(_parametros4, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros4 != null)
                    {
                        _parametros4.CollectionChanged -= FixupParametros4;
                    }
                    _parametros4 = value;
                    if (_parametros4 != null)
                    {
                        _parametros4.CollectionChanged += FixupParametros4;
                    }
                    OnNavigationPropertyChanged("Parametros4");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros4;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Series_copages> Series_copages
        {
            // Items added here get Series_copages.Libros_tipos_movimientos set to this object
            // through FixupSeries_copages.
            get
            {
                if (_series_copages == null)
                {
                    _series_copages = new TrackableCollection<Series_copages>();
                    _series_copages.CollectionChanged += FixupSeries_copages;
                }
                return _series_copages;
            }
            set
            {
                if (!ReferenceEquals(_series_copages, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_series_copages != null)
                    {
                        _series_copages.CollectionChanged -= FixupSeries_copages;
                    }
                    _series_copages = value;
                    if (_series_copages != null)
                    {
                        _series_copages.CollectionChanged += FixupSeries_copages;
                    }
                    OnNavigationPropertyChanged("Series_copages");
                }
            }
        }
        private TrackableCollection<Series_copages> _series_copages;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Series_op> Series_op
        {
            // Items added here get Series_op.Libros_tipos_movimientos set to this object through
            // FixupSeries_op.
            get
            {
                if (_series_op == null)
                {
                    _series_op = new TrackableCollection<Series_op>();
                    _series_op.CollectionChanged += FixupSeries_op;
                }
                return _series_op;
            }
            set
            {
                if (!ReferenceEquals(_series_op, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_series_op != null)
                    {
                        _series_op.CollectionChanged -= FixupSeries_op;
                    }
                    _series_op = value;
                    if (_series_op != null)
                    {
                        _series_op.CollectionChanged += FixupSeries_op;
                    }
                    OnNavigationPropertyChanged("Series_op");
                }
            }
        }
        private TrackableCollection<Series_op> _series_op;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Parametro> Parametros5
        {
            // Wired to FixupParametros5, which maintains Parametro.Libros_tipos_movimientos5.
            get
            {
                if (_parametros5 == null)
                {
                    _parametros5 = new TrackableCollection<Parametro>();
                    _parametros5.CollectionChanged += FixupParametros5;
                }
                return _parametros5;
            }
            set
            {
                if (!ReferenceEquals(_parametros5, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_parametros5 != null)
                    {
                        _parametros5.CollectionChanged -= FixupParametros5;
                    }
                    _parametros5 = value;
                    if (_parametros5 != null)
                    {
                        _parametros5.CollectionChanged += FixupParametros5;
                    }
                    OnNavigationPropertyChanged("Parametros5");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros5;

        #region INotifyPropertyChanged
        /// <summary>
        /// Called by the scalar setters only. Added and Deleted states are left as they are, and
        /// any other state, such as Unchanged, becomes Modified. The state is updated before the
        /// event fires, so handlers reading ChangeTracker.State already see Modified. PuedeCerrar
        /// is cleared last, even when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            this.PuedeCerrar = false;
        }
        
        /// <summary>
        /// Used when a collection is replaced. It only notifies, so a swap changes neither the
        /// tracked state nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference. The handlers are stored in the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        #region ChangeTracking
        
        #region ChangeTracker
        
        /// <summary>
        /// Null until ChangeTracker is first read, or until a caller or the serializer assigns one.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Builds a tracker on demand and subscribes HandleObjectStateChanging, so deletion
            // handling works even if no tracker was ever assigned.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Unsubscribes from the old tracker before taking the new one, so later state changes
            // on the old tracker no longer clear this object's collections. Assigning null leaves
            // no subscription, and the next read builds a fresh tracker.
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
        /// Only a move to Deleted matters here. It empties every navigation collection so the
        /// deleted object no longer holds its children.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; every fixup handler
        /// returns immediately while it is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Runs before the serializer fills the members. Collections populated during loading
        /// therefore skip the fixups, so back-references are not rewritten and no additions are
        /// recorded.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing=true;
        }
        /// <summary>
        /// Runs after all members are set. Enabling tracking here means a deserialized object
        /// arrives tracked, so from then on the Codigo key guard and the collection-replacement
        /// guard both apply.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing=false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// The collections have no ordering dependency on one another. Each Clear goes through that
        /// collection's fixup handler, which detaches any removed items it reports and records
        /// their removal while tracking is on.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Libros_grupo_mov.Clear();
            Parametros.Clear();
            Parametros1.Clear();
            Parametros2.Clear();
            Parametros3.Clear();
            Parametros4.Clear();
            Series_copages.Clear();
            Series_op.Clear();
            Parametros5.Clear();
        }
        #endregion
        #region Association Fixup
        
        /// <summary>
        /// Handles additions to and removals from Libros_grupo_mov. The back-reference is set on
        /// each new item even when tracking is off. With tracking on, an untracked child is started
        /// before its addition is recorded.
        /// </summary>
        private void FixupLibros_grupo_mov(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach(Libros_grupo_mov item in e.NewItems)
                {
                    // Assigning the back-reference here is what keeps the child's side of the link
                    // consistent with the collection; it happens regardless of tracking.
                    item.Libros_tipos_movimientos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        // The name recorded must be the collection's property name so the tracker
                        // can tell this collection apart from the others on the same object.
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_grupo_mov", item);
                    }
                }
            }
            // A removed item's back-reference is cleared only if it still points here. If the item
            // was already given another parent, that link is kept. The removal is still recorded
            // whenever tracking is on.
            if (e.OldItems != null)
            {
                foreach (Libros_grupo_mov item in e.OldItems)
                {
                    if (ReferenceEquals(item.Libros_tipos_movimientos, this))
                    {
                        item.Libros_tipos_movimientos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_grupo_mov", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same flow as FixupLibros_grupo_mov, using Parametro.Libros_tipos_movimientos and
        /// recording under "Parametros".
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach(Parametro item in e.NewItems)
                {
                    // Sets the unnumbered back-reference, which belongs to this collection only.
                    item.Libros_tipos_movimientos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Libros_tipos_movimientos, this))
                    {
                        item.Libros_tipos_movimientos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Maintains Libros_tipos_movimientos1 and records under "Parametros1", so its changes are
        /// kept apart from those of the other Parametro collections.
        /// </summary>
        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach(Parametro item in e.NewItems)
                {
                    item.Libros_tipos_movimientos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Libros_tipos_movimientos1, this))
                    {
                        item.Libros_tipos_movimientos1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Maintains Libros_tipos_movimientos2 and records under "Parametros2". A removed item is
        /// unlinked only if that property still points here.
        /// </summary>
        private void FixupParametros2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach(Parametro item in e.NewItems)
                {
                    item.Libros_tipos_movimientos2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros2", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Libros_tipos_movimientos2, this))
                    {
                        item.Libros_tipos_movimientos2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros2", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Maintains Libros_tipos_movimientos3 and records under "Parametros3", with the same
        /// deserialization skip and ownership check as the other fixups.
        /// </summary>
        private void FixupParametros3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach(Parametro item in e.NewItems)
                {
                    item.Libros_tipos_movimientos3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros3", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Libros_tipos_movimientos3, this))
                    {
                        item.Libros_tipos_movimientos3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros3", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Maintains Libros_tipos_movimientos4 and records under "Parametros4", with the same
        /// deserialization skip and ownership check as the other fixups.
        /// </summary>
        private void FixupParametros4(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach(Parametro item in e.NewItems)
                {
                    item.Libros_tipos_movimientos4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros4", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Libros_tipos_movimientos4, this))
                    {
                        item.Libros_tipos_movimientos4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros4", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Keeps Series_copages.Libros_tipos_movimientos in step with this collection and records
        /// changes under "Series_copages".
        /// </summary>
        private void FixupSeries_copages(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach(Series_copages item in e.NewItems)
                {
                    item.Libros_tipos_movimientos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_copages", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Series_copages item in e.OldItems)
                {
                    if (ReferenceEquals(item.Libros_tipos_movimientos, this))
                    {
                        item.Libros_tipos_movimientos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_copages", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Keeps Series_op.Libros_tipos_movimientos in step with this collection and records
        /// changes under "Series_op".
        /// </summary>
        private void FixupSeries_op(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach(Series_op item in e.NewItems)
                {
                    item.Libros_tipos_movimientos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_op", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Series_op item in e.OldItems)
                {
                    if (ReferenceEquals(item.Libros_tipos_movimientos, this))
                    {
                        item.Libros_tipos_movimientos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_op", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Maintains Libros_tipos_movimientos5 and records under "Parametros5"; it is the last of
        /// the six Parametro links.
        /// </summary>
        private void FixupParametros5(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach(Parametro item in e.NewItems)
                {
                    item.Libros_tipos_movimientos5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros5", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Libros_tipos_movimientos5, this))
                    {
                        item.Libros_tipos_movimientos5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros5", item);
                    }
                }
            }
        }
        
        #endregion
        #endregion
    }
}
