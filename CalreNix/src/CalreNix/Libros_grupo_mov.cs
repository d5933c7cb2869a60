/*
 * A change-tracked entity for a movement group, keyed by Movimiento, that keeps three foreign keys
 * in step with their navigation references. It also owns a collection of Libros_movimientos lines
 * whose back-references point to it. Assigning a reference runs a Fixup method that moves this
 * object between the parents' Libros_grupo_mov collections, copies the parent's Codigo into the
 * key and records the original reference in the ObjectChangeTracker. Assigning a key that no
 * longer matches the loaded parent drops that parent. Scalar changes mark the tracker Modified and
 * reset PuedeCerrar. While data-contract deserialization runs, IsDeserializing suppresses all
 * fixups, and tracking is switched on once it finishes.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write each instance once and refer back
    /// to it, which the two-way links between this group, its parents and its lines need. The
    /// KnownType entries name the related entity types that can appear in the graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Libros_tipos_movimientos))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Centro))]
    public class Libros_grupo_mov : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Once tracking is enabled, this key can change only while the state is Added. For
        /// example, setting Movimiento on a tracked Unchanged group throws, while a new Added group
        /// accepts it. No original value is recorded for the key.
        /// </summary>
        [DataMember]
        public long Movimiento
        {
            get { return _movimiento; }
            set
            {
                // Nullable comparison is lifted, so assigning null over null, or an equal date,
                // raises no notification and leaves the state as it is.
                if (_movimiento != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Movimiento" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }

                    _movimiento = value;
                    OnPropertyChanged("Movimiento");
                }
            }
        }
        private long _movimiento;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;
    
        [DataMember]
        public string Fk_tipo_movimiento
        {
            get { return _fk_tipo_movimiento; }
            set
            {
                if (_fk_tipo_movimiento != value)
                {
                    // The current key goes to the tracker before it is overwritten, so the tracker
                    // sees the value from before this assignment.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_movimiento", _fk_tipo_movimiento);
                    if (!IsDeserializing)
                    {
                        // A loaded parent whose Codigo differs from the new key is dropped.
                        // Setting it to null runs FixupLibros_tipos_movimientos, which sets this
                        // key to null through this same setter. That nested call raises an extra
                        // notification, and then the assignment below overwrites it with the
                        // requested value.
                        if (Libros_tipos_movimientos != null && Libros_tipos_movimientos.Codigo != value)
                        {
                            Libros_tipos_movimientos = null;
                        }
                    }
                    _fk_tipo_movimiento = value;
                    OnPropertyChanged("Fk_tipo_movimiento");
                }
            }
        }
        private string _fk_tipo_movimiento;
    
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
        public Nullable<int> Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    if (!IsDeserializing)
                    {
                        // Same pattern as the type key. Dropping Campañas nulls Fk_campaña in
                        // FixupCampañas, and the next assignment then stores the new value.
                        if (Campañas != null && Campañas.Codigo != value)
                        {
                            Campañas = null;
                        }
                    }
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private Nullable<int> _fk_campaña;

        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        // Dropping Centro does not touch Fk_centro, because FixupCentro has no
                        // branch that clears this non-nullable key.
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                // Only a different instance triggers work. The previous reference is kept so the
                // fixup can remove this object from the old parent's collection.
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    // Navigation changes only notify. The state and PuedeCerrar change only
                    // through the key assignment that the fixup makes.
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;
    
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos
        {
            get { return _libros_tipos_movimientos; }
            set
            {
                if (!ReferenceEquals(_libros_tipos_movimientos, value))
                {
                    var previousValue = _libros_tipos_movimientos;
                    _libros_tipos_movimientos = value;
                    FixupLibros_tipos_movimientos(previousValue);
                    OnNavigationPropertyChanged("Libros_tipos_movimientos");
                }
            }
        }
        private Libros_tipos_movimientos _libros_tipos_movimientos;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Libros_movimientos> Libros_movimientos
        {
            get
            {
                // The collection is created on first read, and its CollectionChanged is wired to
                // FixupLibros_movimientos, so every Add or Remove on it goes through the fixup.
                if (_libros_movimientos == null)
                {
                    _libros_movimientos = new TrackableCollection<Libros_movimientos>();
                    _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                }
                return _libros_movimientos;
            }
            set
            {
                if (!ReferenceEquals(_libros_movimientos, value))
                {
                    // Swapping the whole collection is refused while tracking is on, because that
                    // path records no additions or removals.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_libros_movimientos != null)
                    {
                        // Each line's cascade-delete handler is unhooked from the old collection
                        // so deleting this group no longer reaches those lines. The
                        // back-references of lines in the new collection are not changed by this
                        // setter.
                        _libros_movimientos.CollectionChanged -= FixupLibros_movimientos;
                        foreach (var item in _libros_movimientos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _libros_movimientos = value;
                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                        foreach (var item in _libros_movimientos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Libros_movimientos");
                }
            }
        }
        private TrackableCollection<Libros_movimientos> _libros_movimientos;
    
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;

        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Unchanged or Modified becomes Modified. Added and Deleted are kept, so editing a new
            // or deleted object does not turn it into an update. Reading ChangeTracker here
            // creates a tracker if none exists.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Every scalar change clears PuedeCerrar, including changes to the Aux properties and
            // keys set by the fixups.
            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so handlers can subscribe only through an
        /// INotifyPropertyChanged reference.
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
                // The tracker is created lazily and subscribed at once, so a state change to
                // Deleted always reaches HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging; 
                }
                return _changeTracker;
            }
            set
            {
                // The subscription moves from the old tracker to the new one. Assigning null
                // leaves none, and the next read then creates a fresh tracker.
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
            // When the object is marked Deleted, it is detached from its parents and lines before
            // the state change completes.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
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
            // After deserialization the object is tracked. From then on, Movimiento changes are
            // refused outside the Added state, and the lines collection cannot be replaced.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Each null assignment runs its fixup and removes this object from that parent's
            // collection. Fk_campaña and Fk_tipo_movimiento become null, while Fk_centro keeps its
            // value.
            Campañas = null;
            Libros_tipos_movimientos = null;
            Libros_movimientos.Clear();
            Centro = null;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// When skipKeys is true and the new reference is null, Fk_campaña keeps its value instead
        /// of being cleared.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids a removal when the old parent's collection no longer lists
            // this object.
            if (previousValue != null && previousValue.Libros_grupo_mov.Contains(this))
            {
                previousValue.Libros_grupo_mov.Remove(this);
            }
    
            if (Campañas != null)
            {
                Campañas.Libros_grupo_mov.Add(this);
                // The key setter then finds that Campañas.Codigo equals the new value, so it keeps
                // the reference it was just given.
                Fk_campaña = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campaña = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original equals the current reference, the link is back to its
                // recorded value and the entry is removed. Otherwise the previous reference is
                // recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && ChangeTracker.OriginalValues["Campañas"] == Campañas)
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                // A tracked child pulls an untracked new parent into tracking so changes on both
                // sides are recorded.
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupCampañas for the movement type: the same removal, add, key copy,
        /// original-value bookkeeping and tracking start.
        /// </summary>
        private void FixupLibros_tipos_movimientos(Libros_tipos_movimientos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_grupo_mov.Contains(this))
            {
                previousValue.Libros_grupo_mov.Remove(this);
            }
    
            if (Libros_tipos_movimientos != null)
            {
                Libros_tipos_movimientos.Libros_grupo_mov.Add(this);
                Fk_tipo_movimiento = Libros_tipos_movimientos.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_movimiento = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_tipos_movimientos")
                    && ChangeTracker.OriginalValues["Libros_tipos_movimientos"] == Libros_tipos_movimientos)
                {
                    ChangeTracker.OriginalValues.Remove("Libros_tipos_movimientos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_tipos_movimientos", previousValue);
                }
                if (Libros_tipos_movimientos != null && !Libros_tipos_movimientos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_tipos_movimientos.StartTracking();
                }
            }
        }
    
        private void FixupCentro(Centro previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Libros_grupo_mov.Contains(this))
            {
                previousValue.Libros_grupo_mov.Remove(this);
            }
    
            // There is no else branch, so clearing Centro leaves Fk_centro unchanged.
            if (Centro != null)
            {
                Centro.Libros_grupo_mov.Add(this);
                Fk_centro = Centro.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
    
        private void FixupLibros_movimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Each added line gets its back-reference set to this group, is made tracked when this
            // group is tracked and is recorded as an addition. Its cascade-delete handler is
            // subscribed to this group's tracker.
            if (e.NewItems != null)
            {
                foreach (Libros_movimientos item in e.NewItems)
                {
                    item.Libros_grupo_mov = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_movimientos", item);
                    }
                    // The handler is subscribed even without tracking, so it pairs with the
                    // unsubscription made when the line is removed.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Libros_movimientos item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, because a line
                    // moved to another group may already point to that group.
                    if (ReferenceEquals(item.Libros_grupo_mov, this))
                    {
                        item.Libros_grupo_mov = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
        #endregion



        /// <summary>
        /// Starts true and becomes false after any property change. The data contract serializer
        /// does not run field initializers, so a deserialized instance starts with false.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        #region Propiedades Auxiliares

        public string Aux_SerieTipoDocAsociado
        {
            get { return _Aux_SerieTipoDocAsociado; }
            // Unlike the mapped properties, this setter has no equality check, so assigning the
            // same value still notifies, marks the object Modified and clears PuedeCerrar.
            set
            {
                this._Aux_SerieTipoDocAsociado = value;
                OnPropertyChanged("Aux_SerieTipoDocAsociado");
            }
        }
        /// <summary>
        /// The attribute is on the private field, so the value is serialized without calling the
        /// setter, and deserializing it raises no change notification.
        /// </summary>
        [DataMember]
        private string _Aux_SerieTipoDocAsociado;

        public string Aux_SerieDocAsociado
        {
            get { return _Aux_SerieDocAsociado; }
            set
            {
                this._Aux_SerieDocAsociado = value;
                OnPropertyChanged("Aux_SerieDocAsociado");
            }
        }
        [DataMember]
        private string _Aux_SerieDocAsociado;

        /// <summary>
        /// Same pattern as the other Aux properties: every assignment notifies, and the field
        /// carries the data contract member.
        /// </summary>
        public long? Aux_NumeroDocAsociado
        {
            get { return _Aux_NumeroDocAsociado; }
            set
            {
                this._Aux_NumeroDocAsociado = value;
                OnPropertyChanged("Aux_NumeroDocAsociado");
            }
        }
        [DataMember]
        private long? _Aux_NumeroDocAsociado;

        public short? Aux_LineaDocAsociado
        {
            get { return _Aux_LineaDocAsociado; }
            set
            {
                this._Aux_LineaDocAsociado = value;
                OnPropertyChanged("Aux_LineaDocAsociado");
            }
        }
        [DataMember]
        private short? _Aux_LineaDocAsociado;
        #endregion

        #region Métodos aux

        /// <summary>
        /// Returns the highest Linea plus one, or 1 when there are no lines. It reads the backing
        /// field so that asking for a number does not create the collection.
        /// </summary>
        public byte? GetNumeroLineaLibre()
        {
            if (_libros_movimientos == null) return 1;
            var numlinea = _libros_movimientos.OrderByDescending(obj => obj.Linea).Select(obj => obj.Linea).FirstOrDefault();

            if (!numlinea.HasValue) return 1;

            // In an unchecked context the cast keeps only the low eight bits, so a highest line of
            // 255 yields 0.
            return (byte?)(numlinea + 1);
        }
        /// <summary>
        /// En caso de necesitar actualizar el número del libros grupo, hay que actualizar todas las líneas
        /// </summary>
        public void ActualizaNumeroCascada()
        {
            // Nothing else copies the group's key and date to its lines, so this must run after
            // Movimiento or Fecha changes. The method does nothing when the collection was never
            // created.
            if (_libros_movimientos == null) return;
            for (int i = 0; i < _libros_movimientos.Count; i++)
            {
                // Each line receives the current Movimiento as Fk_movimiento and the group's
                // Fecha, so a null group date also clears the line dates.
                _libros_movimientos[i].Fk_movimiento = this.Movimiento;
                _libros_movimientos[i].Fecha = this.Fecha;
            }
        }
        #endregion

    }
}
