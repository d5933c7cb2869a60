/*
 * Escandallo_operaciones is a self-tracking entity for one operation within an
 * Escandallo_cabecera. It holds order, time, notes and last-modification fields, a reference to an
 * Operacione, and a TrackableCollection of Escandallo_oper_comp children. Single references follow
 * the same pattern as the child class: a Fixup method moves this object between the related
 * objects' collections and copies the key, and setting a mismatched key drops the reference. The
 * child collection is watched through CollectionChanged, so adding or removing a child sets or
 * clears the child's back reference, reports the change to the tracker and attaches or detaches
 * the child's cascade-delete handler. IsDeserializing suppresses all fixups until
 * OnDeserializedMethod enables tracking.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Escandallo_oper_comp))]
    [KnownType(typeof(Operacione))]
    [KnownType(typeof(Escandallo_cabecera))]
    public class Escandallo_operaciones: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private Nullable<System.Guid> _fk_escandallo_cabecera;
        private string _fk_operacion;
        private string _desc_escandallo_operacion;
        private Nullable<short> _orden;
        private string _observaciones;
        private Nullable<int> _minutos;
        private Nullable<byte> _tipo_tiempo;
        private Nullable<System.DateTime> _fecha_modificacion;
        private string _usuario_modificacion;
        private TrackableCollection<Escandallo_oper_comp> _escandallo_oper_comp;
        private Operacione _operacione;
        private Escandallo_cabecera _escandallo_cabecera;
    
        /// <summary>
        /// Starts true and is set false by each OnPropertyChanged call; navigation and collection
        /// changes alone leave it as it is.
        /// </summary>
        public bool PuedeCerrar { get =>_PuedeCerrar; set=>_PuedeCerrar=value; }
    
        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get => _id;
            set {
                if (_id != value)
                {
                    // Key guard: with tracking on, Id may change only in the Added state;
                    // otherwise the setter throws. Children copy this Id into
                    // Fk_escandallo_operaciones when they are linked.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.Guid> Fk_escandallo_cabecera
        {
            get => _fk_escandallo_cabecera;
            set {
                if (_fk_escandallo_cabecera != value)
                {
                    // The old key is passed to RecordOriginalValue before it is overwritten and
                    // before the reference is possibly dropped.
                    ChangeTracker.RecordOriginalValue("Fk_escandallo_cabecera", _fk_escandallo_cabecera);
                    // A key that differs from the loaded header's Id drops the reference, removing
                    // this object from that header's Escandallo_operaciones collection.
                    // FixupEscandallo_cabecera sets a matching key, so it does not trigger this.
                    // The check is skipped while deserializing.
                    if (!IsDeserializing && Escandallo_cabecera != null && Escandallo_cabecera.Id != value)
                    {
                        Escandallo_cabecera = null;
                    }
                    _fk_escandallo_cabecera = value;
                    OnPropertyChanged("Fk_escandallo_cabecera");
                }
            }
        }
    
        [DataMember]
        public string Fk_operacion
        {
            get => _fk_operacion;
            set {
                if (_fk_operacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_operacion", _fk_operacion);
                    // Same rule for the operation, matched on Operacione.Codigo with an ordinal,
                    // case-sensitive comparison.
                    if (!IsDeserializing && Operacione != null && Operacione.Codigo != value)
                    {
                        Operacione = null;
                    }
                    _fk_operacion = value;
                    OnPropertyChanged("Fk_operacion");
                }
            }
        }
    
        [DataMember]
        public string Desc_escandallo_operacion
        {
            get => _desc_escandallo_operacion;
            set {
                if (_desc_escandallo_operacion != value)
                {
                    _desc_escandallo_operacion = value;
                    OnPropertyChanged("Desc_escandallo_operacion");
                }
            }
        }
    
        [DataMember]
        public Nullable<short> Orden
        {
            get => _orden;
            set {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
    
        [DataMember]
        public string Observaciones
        {
            get => _observaciones;
            set {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> Minutos
        {
            get => _minutos;
            set {
                if (_minutos != value)
                {
                    _minutos = value;
                    OnPropertyChanged("Minutos");
                }
            }
        }
    
        [DataMember]
        public Nullable<byte> Tipo_tiempo
        {
            get => _tipo_tiempo;
            set {
                if (_tipo_tiempo != value)
                {
                    _tipo_tiempo = value;
                    OnPropertyChanged("Tipo_tiempo");
                }
            }
        }
    
        /// <summary>
        /// Fecha_modificacion and Usuario_modificacion are plain properties; nothing in this class
        /// fills them in when other fields change.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get => _fecha_modificacion;
            set {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
    
        [DataMember]
        public string Usuario_modificacion
        {
            get => _usuario_modificacion;
            set {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
    
        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Escandallo_oper_comp> Escandallo_oper_comp
        {
            get
            {
                // Created lazily with FixupEscandallo_oper_comp attached, so a child added later
                // through Add is linked back and reported.
                if (_escandallo_oper_comp == null)
                {
                    _escandallo_oper_comp = new TrackableCollection<Escandallo_oper_comp>();
                    _escandallo_oper_comp.CollectionChanged += FixupEscandallo_oper_comp;
                }
                return _escandallo_oper_comp;
            }
            set {
                if (!ReferenceEquals(_escandallo_oper_comp, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off; with
                    // tracking on the setter throws, and the collection must be edited in place.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Moves the CollectionChanged handler and each child's cascade-delete
                    // subscription from the old collection to the new one. Items already in the
                    // new collection get no back reference and no tracker report here, since no
                    // CollectionChanged event is raised for them.
                    if (_escandallo_oper_comp != null)
                    {
                        _escandallo_oper_comp.CollectionChanged -= FixupEscandallo_oper_comp;
                        foreach (var item in _escandallo_oper_comp)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _escandallo_oper_comp = value;
                    if (_escandallo_oper_comp != null)
                    {
                        _escandallo_oper_comp.CollectionChanged += FixupEscandallo_oper_comp;
                        foreach (var item in _escandallo_oper_comp)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Escandallo_oper_comp");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Operacione Operacione
        {
            get => _operacione;
            set {
                // Reference comparison, so only assigning a different instance runs
                // FixupOperacione.
                if (!ReferenceEquals(_operacione, value))
                {
                    var previousValue = _operacione;
                    _operacione = value;
                    FixupOperacione(previousValue);
                    OnNavigationPropertyChanged("Operacione");
                }
            }
        }
    
        [DataMember]
        [XmlIgnore]
        public Escandallo_cabecera Escandallo_cabecera
        {
            get => _escandallo_cabecera;
            set {
                // The field is set before FixupEscandallo_cabecera, which reads the new header
                // through the property and receives the old one as previousValue.
                if (!ReferenceEquals(_escandallo_cabecera, value))
                {
                    var previousValue = _escandallo_cabecera;
                    _escandallo_cabecera = value;
                    FixupEscandallo_cabecera(previousValue);
                    OnNavigationPropertyChanged("Escandallo_cabecera");
                }
            }
        }

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states are kept; any other state becomes Modified on a scalar
            // change.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar=false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only; the tracker state and PuedeCerrar are left alone.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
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
                // Created on first access and subscribed to HandleObjectStateChanging. The
                // children's HandleCascadeDelete handlers are attached to whichever tracker this
                // getter returns at the time they are added.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker before attaching to the new one keeps the delete
                // handler on the current tracker alone.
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
            // On a move to Deleted, ClearNavigationProperties empties the children and drops both
            // references, and the reference fixups null Fk_operacion and Fk_escandallo_cabecera.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While true, the fixups and the key-mismatch checks are skipped, so members can be
            // filled in any order without rewriting one another.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so later edits run their fixups and
            // are reported.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Called by whichever tracker subscribed it; when that tracker reports a move to Deleted,
        /// this object is marked deleted as well.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        protected virtual void ClearNavigationProperties()
        {
            Escandallo_oper_comp.Clear();
            Operacione = null;
            Escandallo_cabecera = null;
        }

        #endregion
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Keeps the Operacione relation consistent: removes this object from the old operation's
        /// Escandallo_operaciones collection, adds it to the new one and copies Codigo into
        /// Fk_operacion, or nulls the key when there is no operation and skipKeys is false.
        /// </summary>
        private void FixupOperacione(Operacione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Escandallo_operaciones.Contains(this))
            {
                previousValue.Escandallo_operaciones.Remove(this);
            }
    
            if (Operacione != null)
            {
                Operacione.Escandallo_operaciones.Add(this);
                Fk_operacion = Operacione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_operacion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // An original entry equal to the new reference means the relation has been
                // restored, so it is removed; otherwise previousValue is passed to
                // RecordOriginalValue. Example: X to Y passes X; if the entry then holds X, going
                // back to X removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Operacione")
                    && (ChangeTracker.OriginalValues["Operacione"] == Operacione))
                {
                    ChangeTracker.OriginalValues.Remove("Operacione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operacione", previousValue);
                }
                // Calls StartTracking on a newly linked operation whose tracking is still off.
                if (Operacione != null && !Operacione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operacione.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as FixupOperacione for the header relation: the key is copied from
        /// Escandallo_cabecera.Id and membership is kept in the header's Escandallo_operaciones
        /// collection.
        /// </summary>
        private void FixupEscandallo_cabecera(Escandallo_cabecera previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Escandallo_operaciones.Contains(this))
            {
                previousValue.Escandallo_operaciones.Remove(this);
            }
    
            if (Escandallo_cabecera != null)
            {
                Escandallo_cabecera.Escandallo_operaciones.Add(this);
                Fk_escandallo_cabecera = Escandallo_cabecera.Id;
            }
            else if (!skipKeys)
            {
                Fk_escandallo_cabecera = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Escandallo_cabecera")
                    && (ChangeTracker.OriginalValues["Escandallo_cabecera"] == Escandallo_cabecera))
                {
                    ChangeTracker.OriginalValues.Remove("Escandallo_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Escandallo_cabecera", previousValue);
                }
                if (Escandallo_cabecera != null && !Escandallo_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Escandallo_cabecera.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles additions and removals in the children collection, keeping each child's back
        /// reference, the tracker's collection records and the cascade-delete subscriptions in step
        /// with membership. A replace event carries both NewItems and OldItems and takes both
        /// branches.
        /// </summary>
        private void FixupEscandallo_oper_comp(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Escandallo_oper_comp item in e.NewItems)
                {
                    // Setting the back reference runs the child's FixupEscandallo_operaciones,
                    // which removes it from any previous parent's collection and copies this Id
                    // into its key. When the add came from that fixup, the child already points
                    // here and the ReferenceEquals check makes this a no-op.
                    item.Escandallo_operaciones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child whose tracking is off has StartTracking called on it before the
                        // addition is reported.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_oper_comp", item);
                    }
                    // Ties the child's cascade delete to this object's current tracker; this
                    // subscription is made whether or not tracking is enabled.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Escandallo_oper_comp item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here. When a child is
                    // moved by assigning it a new parent, its fixup removes it from this
                    // collection after its reference already names the new parent, so clearing it
                    // here would undo the move.
                    if (ReferenceEquals(item.Escandallo_operaciones, this))
                    {
                        item.Escandallo_operaciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are reported only while tracking is on, mirroring the additions
                        // above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_oper_comp", item);
                    }
                    // Detaches the child from this tracker so deleting this object no longer marks
                    // a removed child deleted.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    }
}
