/*
 * Holds one row linking a control header to an Op as a serializable, self-tracking entity. Each of
 * the two navigations, OP_control_pesos_cabecera and Op, is paired with a nullable key. Setting a
 * navigation adds this row to the target's OP_control_pesos_ops collection and copies its Id into
 * the key, clearing it sets the key to null, and setting a key that no longer matches drops the
 * navigation. Scalar changes go through OnPropertyChanged, which marks the tracker Modified,
 * raises PropertyChanged and clears PuedeCerrar. IsDeserializing suspends the syncing during
 * deserialization, and entering the Deleted state clears both navigations and, with them, both
 * keys.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(OP_control_pesos_cabecera))]
    [KnownType(typeof(Op))]
    public class OP_control_pesos_ops: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        /// <summary>
        /// Nullable keys, so a row can exist without either parent; the fix-ups set them to null
        /// when the matching navigation is cleared.
        /// </summary>
        private Nullable<System.Guid> _fk_op_control_pesos_cab;
        private Nullable<System.Guid> _fk_op;
        private string _serie;
        private Nullable<long> _numero;
        private Nullable<decimal> _cantidad;
        private string _articulo;
        private OP_control_pesos_cabecera _oP_control_pesos_cabecera;
        private Op _op;

        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Starts true, and every OnPropertyChanged call sets it to false; only the public setter
        /// makes it true again.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }

        #region Propiedades Escalares
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key guard: once tracking is enabled, changing Id throws unless the state is
                    // still Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [DataMember]
        public Nullable<System.Guid> Fk_op_control_pesos_cab
        {
            get { return _fk_op_control_pesos_cab; }
            set
            {
                if (_fk_op_control_pesos_cab != value)
                {
                    // Worked case: setting key X while the header's Id is Y. The old key is
                    // recorded and the header is cleared, and its fix-up sets this key to null
                    // through a nested call to this setter. Back here, the field is overwritten
                    // with X and a second event is raised, so the final key is X with no header
                    // attached.
                    ChangeTracker.RecordOriginalValue("Fk_op_control_pesos_cab", _fk_op_control_pesos_cab);
                    // During deserialization the key and navigation are restored separately, so
                    // the mismatch check is skipped.
                    if (!IsDeserializing)
                    {
                        if (this.OP_control_pesos_cabecera != null && this.OP_control_pesos_cabecera.Id != value)
                        {
                            this.OP_control_pesos_cabecera = null;
                        }
                    }
                    _fk_op_control_pesos_cab = value;
                    OnPropertyChanged("Fk_op_control_pesos_cab");
                }
            }
        }
        [DataMember]
        public Nullable<System.Guid> Fk_op
        {
            get { return _fk_op; }
            set
            {
                if (_fk_op != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_op", _fk_op);
                    if (!IsDeserializing)
                    {
                        // Same order as the header key: clearing Op runs FixupOp, which nulls
                        // Fk_op through a nested call, and the assignment below then stores the
                        // requested value.
                        if (this.Op != null && this.Op.Id != value)
                        {
                            this.Op = null;
                        }
                    }
                    _fk_op = value;
                    OnPropertyChanged("Fk_op");
                }
            }
        }
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        [DataMember]
        public Nullable<long> Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Lifted nullable comparison: a move from null to 0, or back, counts as a change
                // and raises the event.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }

        #endregion

        #region Propiedades de navegación
    
        [DataMember]
        [XmlIgnore]
        public OP_control_pesos_cabecera OP_control_pesos_cabecera
        {
            get { return _oP_control_pesos_cabecera; }
            set
            {
                // Compared by reference; the field is written before the fix-up so Fixup sees the
                // new header through the property and the old one as its parameter.
                if (!ReferenceEquals(_oP_control_pesos_cabecera, value))
                {
                    var previousValue = _oP_control_pesos_cabecera;
                    _oP_control_pesos_cabecera = value;
                    FixupOP_control_pesos_cabecera(previousValue);
                    OnNavigationPropertyChanged("OP_control_pesos_cabecera");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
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

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are; any other state, Unchanged included, becomes
            // Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after the handlers, so a handler still sees the PuedeCerrar value from before
            // this change.
            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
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
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created, with the state-change handler subscribed at once so deletions
                // reach this row.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the handler to the new tracker, so a replaced tracker stops clearing this
                // row's navigations.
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
            // On deletion both navigations are cleared; this removes the row from both collections
            // and, through the fix-ups, sets both keys to null.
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
            // Tracking is switched on after every deserialization, so key guards and
            // original-value recording apply from then on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        protected virtual void ClearNavigationProperties()
        {
            this.OP_control_pesos_cabecera = null;
            this.Op = null;
        }

        #endregion
    
        /// <summary>
        /// With skipKeys false, the value the navigation setter passes, a null header also sets
        /// Fk_op_control_pesos_cab to null; with true the key would be kept.
        /// </summary>
        private void FixupOP_control_pesos_cabecera(OP_control_pesos_cabecera previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains is checked first, so a row already missing from the old header's collection
            // is left alone.
            if (previousValue != null && previousValue.OP_control_pesos_ops.Contains(this))
            {
                previousValue.OP_control_pesos_ops.Remove(this);
            }
    
            if (this.OP_control_pesos_cabecera != null)
            {
                // The header's Id is copied into the key; the key setter then finds a matching
                // header and keeps the navigation.
                this.OP_control_pesos_cabecera.OP_control_pesos_ops.Add(this);
                Fk_op_control_pesos_cab = this.OP_control_pesos_cabecera.Id;
            }
            else if (!skipKeys)
            {
                Fk_op_control_pesos_cab = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original header is the current one, the change was undone and
                // the entry is removed. Example: A to B records A, and B back to A removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("OP_control_pesos_cabecera")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["OP_control_pesos_cabecera"], this.OP_control_pesos_cabecera)))
                {
                    ChangeTracker.OriginalValues.Remove("OP_control_pesos_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("OP_control_pesos_cabecera", previousValue);
                }
                // A newly attached header that is not yet tracking has tracking started on it
                // whenever this row is tracking.
                if (this.OP_control_pesos_cabecera != null && !this.OP_control_pesos_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.OP_control_pesos_cabecera.StartTracking();
                }
            }
        }
    
        private void FixupOp(Op previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.OP_control_pesos_ops.Contains(this))
            {
                previousValue.OP_control_pesos_ops.Remove(this);
            }
    
            // Attaching adds this row to Op's OP_control_pesos_ops and copies Op.Id into Fk_op;
            // detaching with skipKeys false sets Fk_op to null.
            if (this.Op != null)
            {
                this.Op.OP_control_pesos_ops.Add(this);
                Fk_op = this.Op.Id;
            }
            else if (!skipKeys)
            {
                Fk_op = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the originally recorded Op removes the "Op" entry instead of
                // recording the previous value again.
                if (ChangeTracker.OriginalValues.ContainsKey("Op")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Op"], this.Op)))
                {
                    ChangeTracker.OriginalValues.Remove("Op");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op", previousValue);
                }
                // A newly attached Op that is not yet tracking has tracking started on it whenever
                // this row is tracking.
                if (this.Op != null && !this.Op.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Op.StartTracking();
                }
            }
        }
    }
}
