/*
 * Keeps one lot record in a self-tracking entity graph, holding its own values, the keys of its
 * linked Op, Articulo and Almacene, and references to those objects. Setting a primitive property
 * goes through OnPropertyChanged, which moves the tracker to Modified unless the entity is Added
 * or Deleted, and clears PuedeCerrar. Setting a key drops any linked object whose identifier no
 * longer matches. Setting a reference runs a Fixup method that moves this record between the
 * parents' Op_lotes_cargados collections, copies the parent's identifier into the key, and records
 * original references. While deserializing, fixups are skipped; tracking is turned on when
 * deserialization ends.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Op))]
    public class Op_lotes_cargados : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
		/// <summary>
		/// Starts true, and OnPropertyChanged sets it to false after any primitive property
		/// changes; within this class it only ever moves from true to false.
		/// </summary>
		public bool PuedeCerrar
		{
			get { return _PuedeCerrar; }
			set
			{
				_PuedeCerrar = value;
			}
		}

		/// <summary>
		/// Determina si puede cerrarse el gestor de datos
		/// </summary>
		private bool _PuedeCerrar = true;

        #region Primitive Properties
    
        /// <summary>
        /// A set to the current value does nothing. Any other value throws while tracking is on and
        /// the state is not Added, so an Unchanged or Modified tracked entity cannot move to
        /// another key.
        /// </summary>
        [DataMember]
        public global::System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }

                    // The field is assigned only after the check, so a rejected change leaves the
                    // old key in place and raises no notification.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        /// <summary>
        /// The old key is handed to the tracker before being overwritten. If Op is attached and its
        /// Id differs, the reference is dropped so key and reference never disagree: with Op.Id =
        /// A, setting Fk_op = B sets Op to null, and FixupOp removes this record from A's
        /// Op_lotes_cargados.
        /// </summary>
        [DataMember]
        public global::System.Guid Fk_op
        {
            get { return _fk_op; }
            set
            {
                if (_fk_op != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_op", _fk_op);
                    // During deserialization the reference is left alone, because members are
                    // assigned while the graph is only partly built.
                    if (!IsDeserializing && this.Op != null && this.Op.Id != value)
                    {
                        this.Op = null;
                    }
                    _fk_op = value;
                    OnPropertyChanged("Fk_op");
                }
            }
        }
        private global::System.Guid _fk_op;
    
        /// <summary>
        /// Strings are compared by value and case, so changing "a1" to "A1" counts as a change and
        /// detaches an Articulo whose Codigo is "a1".
        /// </summary>
        [DataMember]
        public global::System.String Fk_articulo_componente
        {
            get { return _fk_articulo_componente; }
            set
            {
                if (_fk_articulo_componente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_componente", _fk_articulo_componente);
                    if (!IsDeserializing && this.Articulo != null && this.Articulo.Codigo != value)
                    {
                        this.Articulo = null;
                    }
                    _fk_articulo_componente = value;
                    OnPropertyChanged("Fk_articulo_componente");
                }
            }
        }
        private global::System.String _fk_articulo_componente;
    
        /// <summary>
        /// Plain value: it notifies only on a real change and, unlike the key properties, records
        /// no original value.
        /// </summary>
        [DataMember]
        public global::System.String SSCC
        {
            get { return _sSCC; }
            set
            {
                if (_sSCC != value)
                {
                    _sSCC = value;
                    OnPropertyChanged("SSCC");
                }
            }
        }
        private global::System.String _sSCC;
    
        /// <summary>
        /// Nullable comparison is lifted: null to 0 counts as a change and marks the entity
        /// Modified, while null to null does nothing.
        /// </summary>
        [DataMember]
        public Nullable<global::System.Decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<global::System.Decimal> _cantidad;
    
        [DataMember]
        public global::System.String Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private global::System.String _lote;
    
        /// <summary>
        /// Same rules as Cantidad: only a different value, including a move between null and a
        /// date, raises a notification.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_hora;
    
        /// <summary>
        /// Setting "B" while Almacene.Codigo is "A" nests calls: clearing Almacene runs
        /// FixupAlmacene, which sets this property to null first. The outer setter then stores "B",
        /// so two Fk_almacen notifications are raised.
        /// </summary>
        [DataMember]
        public global::System.String Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    if (!IsDeserializing && this.Almacene != null && this.Almacene.Codigo != value)
                    {
                        this.Almacene = null;
                    }
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private global::System.String _fk_almacen;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Compared by reference, so a different instance with the same Codigo still counts as a
        /// change. The field is stored before FixupAlmacene runs, so the fixup reads the new object
        /// through the property and gets the old one as its argument.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore] // Prevent infinite recursion in serialization.
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    // This notification neither marks the entity Modified nor clears PuedeCerrar;
                    // the key assignment made inside the fixup does both.
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore] // Prevent infinite recursion in serialization.
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore] // Prevent infinite recursion in serialization.
        public Op Op
        {
            get { return _op; }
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
        private Op _op;
  
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Any state other than Added or Deleted becomes Modified. An Added entity stays Added, so
        /// it is not turned into an update, and a Deleted one stays Deleted.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Cleared after listeners have run, so a listener still sees the earlier PuedeCerrar
            // value.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Used only for references: it raises the event but leaves the tracker state as it is.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must reach the event through the
        /// INotifyPropertyChanged interface.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created lazily on first read and subscribed at once, so every tracker this entity uses
        /// can trigger HandleObjectStateChanging.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore] // Prevent infinite recursion in serialization.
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
            // Unsubscribing the old tracker first stops a replaced tracker from still clearing
            // this entity's references. Setting null is allowed; the next read creates a new
            // tracker.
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
        /// When the state is about to become Deleted, all references are cleared. Through the
        /// fixups, this removes the record from its parents' collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// Set only between the OnDeserializing and OnDeserialized callbacks. Key setters and every
        /// Fixup method check it.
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
            // The flag is lowered before tracking is switched on, so later changes run the full
            // fixup and tracking path.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the move to Deleted is passed on; other state changes of the principal leave
            // this entity untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Clear all non-FK navigation properties
        /// </summary>
        protected virtual void ClearNavigationProperties() {
            // Each assignment runs its Fixup method. Only FixupAlmacene clears its key, so
            // Fk_articulo_componente and Fk_op keep their last values.
            this.Almacene = null;
            this.Articulo = null;
            this.Op = null; 
        }
        #endregion
    
        /// <summary>
        /// Keeps both sides of the Almacene link and the key in step, then does the original-value
        /// bookkeeping. skipKeys defaults to false, and no call in this class passes true.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check stops Remove from being called for a record the old parent no
            // longer holds.
            if (previousValue != null && previousValue.Op_lotes_cargados.Contains(this))
            {
                previousValue.Op_lotes_cargados.Remove(this);
            }
    
            if (Almacene != null)
            {
                // The record is added to the new parent, then the key is set. The key setter finds
                // Codigo equal to the new value, so it keeps the reference rather than clearing
                // it.
                Almacene.Op_lotes_cargados.Add(this);
                    Fk_almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                    // Fk_almacen is a string, so clearing the reference can null the key as well.
                    Fk_almacen = null;
            }

            // Example: with original A and new value B, A is recorded. Setting the reference back
            // to A finds A already stored and removes the entry, so the link no longer shows as
            // changed.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Almacene"], Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A parent that is not yet tracked starts tracking, so its later changes are
                // recorded too.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Unlike FixupAlmacene, it has no skipKeys and no else branch, so setting Articulo to null
        /// leaves Fk_articulo_componente unchanged.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Op_lotes_cargados.Contains(this))
            {
                previousValue.Op_lotes_cargados.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Op_lotes_cargados.Add(this);
                    // The key setter sees a matching Codigo and keeps the reference just assigned.
                    Fk_articulo_componente = Articulo.Codigo;
            }

            // Same bookkeeping as FixupAlmacene: a return to the recorded original reference
            // erases the entry, and any other change records the previous Articulo.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Fk_op is a non-nullable Guid, so clearing Op cannot clear the key; it keeps the Id of
        /// the last Op.
        /// </summary>
        private void FixupOp(Op previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Op_lotes_cargados.Contains(this))
            {
                previousValue.Op_lotes_cargados.Remove(this);
            }
    
            if (Op != null)
            {
                Op.Op_lotes_cargados.Add(this);
                    // The Fk_op setter compares the new Op's Id with the value and keeps the
                    // reference.
                    Fk_op = Op.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Op")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Op"], Op))
                {
                    ChangeTracker.OriginalValues.Remove("Op");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op", previousValue);
                }
                // Starts tracking on an Op that is not yet tracked, once the original reference
                // has been handled.
                if (Op != null && !Op.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op.StartTracking();
                }
            }
        }
    }
}
