/*
 * Defines a serializable operation-line entity that belongs to an Op, points to an Operacione and
 * owns four child collections, keeping both sides of each link in step while it tracks changes.
 * Scalar setters go through OnPropertyChanged, which moves the tracker to Modified unless the
 * object is Added or Deleted. Setting Op or Operacione runs a fixup that moves this object between
 * the old and new parent's Op_operaciones and copies the parent key into Fk_op or Fk_operacion.
 * Child collections are created on first read with a CollectionChanged handler that points each
 * added child back here. While data contract deserialization is running, every fixup returns
 * early, and change tracking is switched on once it ends.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using CalreNix;
using System.Xml.Serialization;
using Globales;
using System.Linq;
using System.Collections.Generic;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true keeps shared references and cycles intact, which this graph needs because
    /// children point back to this object and parents list it. The KnownType entries let the data
    /// contract serializer accept each related entity type that can appear in the graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Op_operaciones_comp))]
    [KnownType(typeof(Operacione))]
    [KnownType(typeof(Op_operaciones_operarios))]
    [KnownType(typeof(Op_operaciones_registro))]
    [KnownType(typeof(Marcaje))]
    [KnownType(typeof(Op))]
    [Serializable()]
    public class Op_operaciones : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        [DataMember]
        string _aux_estado;
        /// <summary>
        /// Unlike the other scalar setters, this one does not compare with the old value. Assigning
        /// the same string again still marks the object Modified and sets PuedeCerrar to false.
        /// </summary>
        public string Aux_estado
        {
            get
            {
                return _aux_estado;
            }
            set
            {
                _aux_estado = value;
                OnPropertyChanged("Aux_estado");
            }
        }
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call. It carries no
        /// DataMember attribute, so data contract serialization leaves it out. Field initializers
        /// do not run under data contract deserialization, so a deserialized instance reads false
        /// here until it is assigned.
        /// </summary>
        bool _PuedeCerrar = true;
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
        #region My Constructor
        /// <summary>
        /// Does nothing; the collections and ChangeTracker are created lazily by their getters.
        /// </summary>
        public Op_operaciones()
        {
        }
        #endregion

        #region Scalar Properties

        private Guid _id;

        /// <summary>
        /// Key property. Changing it throws while tracking is enabled and the state is anything but
        /// Added. For example, a tracked object loaded as Unchanged cannot get a new Id, but a new
        /// object in the Added state or an untracked one can. Assigning the current value is a
        /// no-op even when the object is tracked.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        #endregion
        #region Scalar Properties

        private Nullable<Guid> _fk_op;

        [DataMember]
        public Nullable<Guid> Fk_op
        {
            get { return _fk_op; }
            set
            {
                if (_fk_op != value)
                {
                    // The old key is recorded before anything changes, so the tracker can report
                    // the value it had before this edit.
                    ChangeTracker.RecordOriginalValue("Fk_op", _fk_op);
                    if (!IsDeserializing)
                    {
                        // Setting Op to null runs FixupOp, which sets Fk_op to null through this
                        // same setter before this call stores value. For example, with Op.Id = A
                        // and value B, the key passes through null, ends as B, and Op stays null.
                        // If Op.Id already equals value, Op is kept.
                        if (Op != null && Op.Id != value)
                        {
                            Op = null;
                        }
                    }
                    // When IsDeserializing is true, the navigation check above is skipped, so the
                    // key is stored without touching Op.
                    _fk_op = value;
                    OnPropertyChanged("Fk_op");
                }
            }
        }
        #endregion
        #region Scalar Properties

        private string _fk_operacion;

        [DataMember]
        public string Fk_operacion
        {
            get { return _fk_operacion; }
            set
            {
                if (_fk_operacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_operacion", _fk_operacion);
                    if (!IsDeserializing)
                    {
                        // String != compares ordinally and case-sensitively, so a Codigo of "abc"
                        // against a value of "ABC" still drops Operacione and clears the key
                        // through FixupOperacione before value is stored.
                        if (Operacione != null && Operacione.Codigo != value)
                        {
                            Operacione = null;
                        }
                    }
                    _fk_operacion = value;
                    OnPropertyChanged("Fk_operacion");
                }
            }
        }
        #endregion
        #region Scalar Properties

        private string _desc_escandallo_operacion;

        /// <summary>
        /// This setter and the scalar setters after it only notify on a real change and record no
        /// original value. The change still reaches the tracker, because OnPropertyChanged marks
        /// the object Modified.
        /// </summary>
        [DataMember]
        public string Desc_escandallo_operacion
        {
            get { return _desc_escandallo_operacion; }
            set
            {
                if (_desc_escandallo_operacion != value)
                {
                    _desc_escandallo_operacion = value;
                    OnPropertyChanged("Desc_escandallo_operacion");
                }
            }
        }
        #endregion
        #region Scalar Properties

        private Nullable<short> _orden;

        [DataMember]
        public Nullable<short> Orden
        {
            get { return _orden; }
            set
            {
                // Nullable comparison is lifted, so going from null to 0 counts as a change and
                // raises notification, while null to null does not.
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        #endregion
        #region Scalar Properties

        private string _observaciones;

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
        #endregion
        #region Scalar Properties

        private Nullable<int> _minutos;

        [DataMember]
        public Nullable<int> Minutos
        {
            get { return _minutos; }
            set
            {
                if (_minutos != value)
                {
                    _minutos = value;
                    OnPropertyChanged("Minutos");
                }
            }
        }
        #endregion
        #region Scalar Properties

        private Nullable<byte> _tipo_tiempo;

        [DataMember]
        public Nullable<byte> Tipo_tiempo
        {
            get { return _tipo_tiempo; }
            set
            {
                if (_tipo_tiempo != value)
                {
                    _tipo_tiempo = value;
                    OnPropertyChanged("Tipo_tiempo");
                }
            }
        }
        #endregion
        #region Scalar Properties

        private Nullable<System.DateTime> _fecha_cerrada;

        [DataMember]
        public Nullable<System.DateTime> Fecha_cerrada
        {
            get { return _fecha_cerrada; }
            set
            {
                if (_fecha_cerrada != value)
                {
                    _fecha_cerrada = value;
                    OnPropertyChanged("Fecha_cerrada");
                }
            }
        }
        #endregion
        #region Navigation Properties

        private TrackableCollection<Op_operaciones_comp> _op_operaciones_comp;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_operaciones_comp> Op_operaciones_comp
        {
            // Created on first read together with its CollectionChanged handler, so adds and
            // removes through this property always reach FixupOp_operaciones_comp.
            get
            {
                if (_op_operaciones_comp == null)
                {
                    _op_operaciones_comp = new TrackableCollection<Op_operaciones_comp>();
                    _op_operaciones_comp.CollectionChanged += FixupOp_operaciones_comp;
                }
                return _op_operaciones_comp;
            }
            set
            {
                // Replacing the whole collection is only allowed while tracking is off. The fixup
                // handler and each item's cascade-delete subscription are moved from the old
                // collection to the new one. Items already in the assigned collection raise no
                // CollectionChanged, so their back reference is not set here.
                if (!ReferenceEquals(_op_operaciones_comp, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_op_operaciones_comp != null)
                    {
                        _op_operaciones_comp.CollectionChanged -= FixupOp_operaciones_comp;

                        foreach (var item in _op_operaciones_comp)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }

                    _op_operaciones_comp = value;

                    // A null value is accepted. The getter then builds a fresh empty collection on
                    // the next read.
                    if (_op_operaciones_comp != null)
                    {
                        _op_operaciones_comp.CollectionChanged += FixupOp_operaciones_comp;
                        foreach (var item in _op_operaciones_comp)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Op_operaciones_comp");
                }
            }
        }

        private Operacione _operacione;

        [DataMember]
        [XmlIgnore]
        public Operacione Operacione
        {
            get { return _operacione; }
            // Only a different instance triggers work. FixupOperacione gets the previous value so
            // it can detach this object from the old parent.
            set
            {
                if (!ReferenceEquals(_operacione, value))
                {
                    var previousValue = _operacione;
                    _operacione = value;
                    FixupOperacione(previousValue);
                    OnNavigationPropertyChanged("Operacione");
                }
            }
        }

        private TrackableCollection<Op_operaciones_operarios> _op_operaciones_operarios;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_operaciones_operarios> Op_operaciones_operarios
        {
            // Same lazy creation as Op_operaciones_comp, wired to FixupOp_operaciones_operarios.
            get
            {
                if (_op_operaciones_operarios == null)
                {
                    _op_operaciones_operarios = new TrackableCollection<Op_operaciones_operarios>();
                    _op_operaciones_operarios.CollectionChanged += FixupOp_operaciones_operarios;
                }
                return _op_operaciones_operarios;
            }
            set
            {
                // Same rules as the Op_operaciones_comp setter: only allowed with tracking off,
                // and it moves the handler and the cascade-delete subscriptions.
                if (!ReferenceEquals(_op_operaciones_operarios, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_op_operaciones_operarios != null)
                    {
                        _op_operaciones_operarios.CollectionChanged -= FixupOp_operaciones_operarios;

                        foreach (var item in _op_operaciones_operarios)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }

                    _op_operaciones_operarios = value;

                    if (_op_operaciones_operarios != null)
                    {
                        _op_operaciones_operarios.CollectionChanged += FixupOp_operaciones_operarios;
                        foreach (var item in _op_operaciones_operarios)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Op_operaciones_operarios");
                }
            }
        }

        private TrackableCollection<Op_operaciones_registro> _op_operaciones_registro;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_operaciones_registro> Op_operaciones_registro
        {
            // Same lazy creation, wired to FixupOp_operaciones_registro.
            get
            {
                if (_op_operaciones_registro == null)
                {
                    _op_operaciones_registro = new TrackableCollection<Op_operaciones_registro>();
                    _op_operaciones_registro.CollectionChanged += FixupOp_operaciones_registro;
                }
                return _op_operaciones_registro;
            }
            set
            {
                // Same rules as the other collection setters, including moving the cascade-delete
                // subscriptions.
                if (!ReferenceEquals(_op_operaciones_registro, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_op_operaciones_registro != null)
                    {
                        _op_operaciones_registro.CollectionChanged -= FixupOp_operaciones_registro;

                        foreach (var item in _op_operaciones_registro)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }

                    _op_operaciones_registro = value;

                    if (_op_operaciones_registro != null)
                    {
                        _op_operaciones_registro.CollectionChanged += FixupOp_operaciones_registro;
                        foreach (var item in _op_operaciones_registro)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Op_operaciones_registro");
                }
            }
        }




        private TrackableCollection<Marcaje> _marcajes;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Marcaje> Marcajes
        {
            // Lazily created and wired to FixupMarcajes.
            get
            {
                if (_marcajes == null)
                {
                    _marcajes = new TrackableCollection<Marcaje>();
                    _marcajes.CollectionChanged += FixupMarcajes;
                }
                return _marcajes;
            }
            set
            {
                // Unlike the other collections, Marcaje items are never attached to this tracker's
                // cascade delete, so only the CollectionChanged handler is moved here.
                if (!ReferenceEquals(_marcajes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_marcajes != null)
                    {
                        _marcajes.CollectionChanged -= FixupMarcajes;
                    }

                    _marcajes = value;

                    if (_marcajes != null)
                    {
                        _marcajes.CollectionChanged += FixupMarcajes;

                    }
                    OnNavigationPropertyChanged("Marcajes");
                }
            }
        }


        private Op _op;

        [DataMember]
        [XmlIgnore]
        public Op Op
        {
            get { return _op; }
            // Same pattern as Operacione. FixupOp updates Fk_op and both parents' Op_operaciones
            // collections.
            set
            {
                if (!ReferenceEquals(_op, value))
                {
                    var previousValue = _op;
                    _op = value;
                    FixupOp(previousValue);
                    OnNavigationPropertyChanged("Op");
                }
            }
        }



        #endregion

        #region ChangeTracking

        /// <summary>
        /// Called by every scalar setter. The tracker moves to Modified from any state except Added
        /// and Deleted, which are left as they are. For example, an Unchanged object becomes
        /// Modified, but a new Added one stays Added. Reading ChangeTracker here creates a tracker
        /// if none exists.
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
            // Runs after listeners are notified, so a handler still sees the previous PuedeCerrar
            // value.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Navigation changes only raise the event: the tracker state and PuedeCerrar are left
        /// alone, because the fixups record those changes themselves.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so handlers can only be attached through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Not a data member, so subscriptions do not travel with a serialized copy.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first access and hooked to HandleObjectStateChanging, so moving this
            // object to Deleted always clears its links.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Moves the Deleted hook from the old tracker to the new one. After assigning null,
            // the next read creates a fresh tracker.
            set
            {
                if (_changeTracker != null)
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
        /// When this object is about to become Deleted, its links to parents and children are
        /// dropped first.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. During that window,
        /// the fixups and the navigation checks in the key setters return early.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are filled, so partially read navigation properties do not
            // trigger fixups against an incomplete graph.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is enabled only after the whole object has been read. From then on,
            // replacing a collection through its setter throws.
            IsDeserializing = false;

            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Handler for another object's tracker. When that tracker goes to Deleted, this object is
        /// marked deleted as well. This class attaches the same-named handler of its own child
        /// items to its own tracker.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }


        #region Association Fixup

        protected virtual void ClearNavigationProperties()
        {
            // Each step goes through a collection or a property setter rather than a field.
            // Setting Operacione and Op to null runs the fixups, which remove this object from the
            // parents' Op_operaciones and set Fk_operacion and Fk_op to null.
            Op_operaciones_comp.Clear();
            Operacione = null;
            Op_operaciones_operarios.Clear();
            Op_operaciones_registro.Clear();
            Marcajes.Clear();
            Op = null;
        }

        private void FixupOperacione(Operacione previousValue, bool skipKeys = false)
        {
            // During deserialization the serializer fills both sides itself, so nothing is
            // adjusted.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check makes removal from the old parent happen only when this object is
            // actually listed there.
            if (previousValue != null && previousValue.Op_operaciones.Contains(this))
            {
                previousValue.Op_operaciones.Remove(this);
            }

            if (Operacione != null)
            {
                // Fk_operacion is assigned through its setter. Because Codigo then matches, that
                // setter keeps Operacione and records the original key.
                Operacione.Op_operaciones.Add(this);
                Fk_operacion = Operacione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_operacion = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original for "Operacione" is the value now set, for example when
                // switching back to the saved reference, the entry is removed so the link no
                // longer counts as changed. Otherwise, previousValue is recorded as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Operacione")
                    && ChangeTracker.OriginalValues["Operacione"] == Operacione)
                {
                    ChangeTracker.OriginalValues.Remove("Operacione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operacione", previousValue);
                }
                // A tracked child starts tracking on the parent it is linked to, so both sides
                // record changes.
                if (Operacione != null && !Operacione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operacione.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupOperacione, using Op.Id for Fk_op and the "Op" original-value entry.
        /// </summary>
        private void FixupOp(Op previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Op_operaciones.Contains(this))
            {
                previousValue.Op_operaciones.Remove(this);
            }

            if (Op != null)
            {
                Op.Op_operaciones.Add(this);
                // Goes through the Fk_op setter. Because Op.Id equals the new key, Op is kept.
                Fk_op = Op.Id;
            }
            else if (!skipKeys)
            {
                Fk_op = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Op")
                    && ChangeTracker.OriginalValues["Op"] == Op)
                {
                    ChangeTracker.OriginalValues.Remove("Op");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op", previousValue);
                }
                if (Op != null && !Op.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op.StartTracking();
                }
            }
        }

        /// <summary>
        /// Keeps each child's back reference in step with membership of Op_operaciones_comp.
        /// </summary>
        private void FixupOp_operaciones_comp(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Op_operaciones_comp item in e.NewItems)
                {
                    // Each added child points back here. When tracking is on, the child starts
                    // tracking too and the addition is recorded.
                    item.Op_operaciones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_operaciones_comp", item);
                    }
                    // Attached whether or not tracking is on, so deleting this object always
                    // cascades to current children.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Op_operaciones_comp item in e.OldItems)
                {
                    // The back reference is cleared only if it still points here, so a child
                    // already moved to another parent is not detached from it.
                    if (ReferenceEquals(item.Op_operaciones, this))
                    {
                        item.Op_operaciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_operaciones_comp", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same steps as FixupOp_operaciones_comp, for Op_operaciones_operarios.
        /// </summary>
        private void FixupOp_operaciones_operarios(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Op_operaciones_operarios item in e.NewItems)
                {
                    // Back reference, tracking start, addition record and cascade-delete
                    // subscription, as for Op_operaciones_comp.
                    item.Op_operaciones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_operaciones_operarios", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Op_operaciones_operarios item in e.OldItems)
                {
                    // Cleared only if the item still points here, then the removal is recorded and
                    // the cascade subscription is dropped.
                    if (ReferenceEquals(item.Op_operaciones, this))
                    {
                        item.Op_operaciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_operaciones_operarios", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same steps as FixupOp_operaciones_comp, for Op_operaciones_registro.
        /// </summary>
        private void FixupOp_operaciones_registro(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Op_operaciones_registro item in e.NewItems)
                {
                    item.Op_operaciones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_operaciones_registro", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Op_operaciones_registro item in e.OldItems)
                {
                    // Only an item still linked to this object loses its back reference.
                    if (ReferenceEquals(item.Op_operaciones, this))
                    {
                        item.Op_operaciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_operaciones_registro", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
        /// <summary>
        /// Same as the other collection fixups, but without cascade-delete wiring, so Marcaje items
        /// are not deleted along with this object.
        /// </summary>
        private void FixupMarcajes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Marcaje item in e.NewItems)
                {
                    item.Op_operaciones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Marcajes", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Marcaje item in e.OldItems)
                {
                    // Guarded like the other fixups, so a Marcaje that is already linked elsewhere
                    // keeps its new link.
                    if (ReferenceEquals(item.Op_operaciones, this))
                    {
                        item.Op_operaciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Marcajes", item);
                    }
                }
            }
        }

        #endregion


        #endregion
    }
}
