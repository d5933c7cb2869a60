/*
 * Self-tracking entity for one component line of an Op. Each scalar setter goes through
 * OnPropertyChanged, which marks the tracker Modified, raises PropertyChanged and clears
 * PuedeCerrar. Foreign keys and navigation references are kept in step: setting Op or Articulo
 * runs a fixup that moves this object between the parents' Op_Componentes collections, copies the
 * key and records original values. The two lot collections are wired to handlers that set or clear
 * each child's back-reference. While deserializing, all fixup is skipped, and tracking is switched
 * on only once deserialization ends.
 */
using CalreNix;

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>No Metadata Documentation available.</summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Op_componentes_lotes))]
    [KnownType(typeof(Op_componentes_lotes_real))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Articulo))]
    [Serializable()]
    public class Op_Componentes : INotifyPropertyChanged, IObjectWithChangeTracker
    {
        /// <summary>
        /// Backing field for EstocTC. Its setter notifies without first comparing values, so
        /// assigning an equal value still marks the entity Modified and clears PuedeCerrar.
        /// </summary>
        private decimal _EstocTC;

        /// <summary>
        /// Starts as Brown until assigned.
        /// </summary>
        private Color _ColorArtPendRecibir = Color.Brown;
        [DataMember]
        public Color ColorArtPendRecibir
        {
            get { return _ColorArtPendRecibir; }
            // Goes through OnPropertyChanged even though it is a display value, so setting it also
            // marks the entity Modified and sets PuedeCerrar to false.
            set
            {
                _ColorArtPendRecibir = value;
                OnPropertyChanged("ColorArtPendRecibir");
            }
        }
        [DataMember]
        public decimal EstocTC
        {
            get { return _EstocTC; }
            set
            {
                _EstocTC = value;
                OnPropertyChanged("EstocTC");
            }
        }
        /// <summary>
        /// Setter notifies unconditionally, with the same side effects on tracker state and
        /// PuedeCerrar as the other extra properties.
        /// </summary>
        private V_estoc_articulo _EstocArticulo;
        [DataMember]
        public V_estoc_articulo EstocArticulo
        {
            get { return _EstocArticulo; }
            set
            {
                _EstocArticulo = value;
                OnPropertyChanged("EstocArticulo");
            }
        }

        /// <summary>
        /// Starts true. OnPropertyChanged sets it to false, so any property routed through that
        /// method clears it. Navigation and collection changes use other paths and leave it alone.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar {
            get { return _PuedeCerrar; }
            // Plain setter: it raises no PropertyChanged and does not touch the tracker state.
            set { _PuedeCerrar = value; }
        }
        


        // Primitive Properties
        private System.Guid _id;
        [DataMember()]
        public System.Guid Id
        {
            get
            {
                return this._id; 
            }
            // Assigning the current value is a no-op. A real change is refused only when tracking
            // is on and the state is not Added. For example, a tracked Unchanged entity throws,
            // while a newly Added one accepts a new Id.
            set
            {
                if (this._id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    this._id = value; 
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _fk_op;
        [DataMember()]
        public System.Guid Fk_op
        {
            get
            {
                return this._fk_op; 
            }
            // The original key is recorded before the change. Outside deserialization, an Op
            // reference whose Id differs from the new key is dropped, so the key and the reference
            // never disagree. If the new key matches the current Op's Id, the reference is kept.
            // That is the case when FixupOp itself assigns Fk_op.
            set
            {
                if (this._fk_op != value)
                {
                    this.ChangeTracker.RecordOriginalValue("Fk_op", this._fk_op);
                    if (!this.IsDeserializing)
                    {
                        if (this.Op != null && this.Op.Id != value)
                        {
                            this.Op = null;
                        }
                    }
                    this._fk_op = value;
                    OnPropertyChanged("Fk_op");
                }
            }
        }
        private string _fk_articulo_componente;
        [DataMember()]
        public string Fk_articulo_componente
        {
            get
            {
                return this._fk_articulo_componente; 
            }
            set
            {
                // String inequality compares by value. Articulo is dropped only when its Codigo
                // differs from the new key, mirroring Fk_op.
                if (this._fk_articulo_componente != value)
                {
                    this.ChangeTracker.RecordOriginalValue("Fk_articulo_componente", this._fk_articulo_componente);
                    if (!this.IsDeserializing)
                    {
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
                        }
                    }
                    this._fk_articulo_componente = value;
                    OnPropertyChanged("Fk_articulo_componente");
                }
            }
        }
        private Nullable<decimal> _precio;
        [DataMember()]
        public Nullable<decimal> Precio
        {
            get
            {
                return this._precio; 
            }
            set
            {
                // Lifted nullable comparison, so a change from null to 0 counts as a change and
                // raises notification.
                if (this._precio != value)
                {
                    this._precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<decimal> _cantidad_unitaria;
        /// <summary>
        /// CANTIDAD UNITARIA SIN REDONDEO. SE UTILIZA PARA RECALCULAR CANTIDAD
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Cantidad_unitaria
        {
            get
            {
                return this._cantidad_unitaria; 
            }
            set
            {
                // Notifies only on a real change. Null and a numeric value are treated as
                // different.
                if (this._cantidad_unitaria != value)
                {
                    this._cantidad_unitaria = value;
                    OnPropertyChanged("Cantidad_unitaria");
                }
            }
        }
        private Nullable<decimal> _cantidad;
        [DataMember()]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return this._cantidad; 
            }
            set
            {
                if (this._cantidad != value)
                {
                    this._cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad_real;
        [DataMember()]
        public Nullable<decimal> Cantidad_real
        {
            get
            {
                return this._cantidad_real; 
            }
            set
            {
                if (this._cantidad_real != value)
                {
                    this._cantidad_real = value;
                    OnPropertyChanged("Cantidad_real");
                }
            }
        }
        private Nullable<decimal> _importe;
        [DataMember()]
        public Nullable<decimal> Importe
        {
            get
            {
                return this._importe; 
            }
            set
            {
                if (this._importe != value)
                {
                    this._importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private Nullable<byte> _tipo_producto;
        [DataMember()]
        public Nullable<byte> Tipo_producto
        {
            get
            {
                return this._tipo_producto; 
            }
            set
            {
                // A null-to-value or value-to-null change is reported, the same as any other
                // change.
                if (this._tipo_producto != value)
                {
                    this._tipo_producto = value;
                    OnPropertyChanged("Tipo_producto");
                }
            }
        }
        private Nullable<short> _orden;
        [DataMember()]
        public Nullable<short> Orden
        {
            get
            {
                return this._orden; 
            }
            set
            {
                // Like the other nullable columns, an unchanged value raises nothing and leaves
                // the tracker state as it was.
                if (this._orden != value)
                {
                    this._orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<bool> _fuera_escandallo;
        [DataMember()]
        public Nullable<bool> Fuera_escandallo
        {
            get
            {
                return this._fuera_escandallo; 
            }
            set
            {
                if (this._fuera_escandallo != value)
                {
                    this._fuera_escandallo = value;
                    OnPropertyChanged("Fuera_escandallo");
                }
            }
        }


        // Navigation Properties
        private TrackableCollection<Op_componentes_lotes> _op_componentes_lotes;
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Op_componentes_lotes> Op_componentes_lotes
        {
            // Lazily created and subscribed on first read, so the getter never returns null.
            // Handlers can be attached to it immediately.
            get
            {
                if (_op_componentes_lotes == null)
                {
                    _op_componentes_lotes = new TrackableCollection<Op_componentes_lotes>();
                    _op_componentes_lotes.CollectionChanged += FixupOp_componentes_lotes;
                }
                return _op_componentes_lotes;
            }
            // Replacement is allowed only while tracking is off. The fixup handler is moved from
            // the old collection to the new one. Items already in the new collection get no fixup,
            // because only later CollectionChanged events reach the handler. Assigning null is
            // allowed, and the next get then creates a fresh empty collection.
            set
            {
                if (!ReferenceEquals(_op_componentes_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_op_componentes_lotes != null)
                    {
                        _op_componentes_lotes.CollectionChanged -= FixupOp_componentes_lotes;
                    }
                    _op_componentes_lotes = value;
                    if (_op_componentes_lotes != null)
                    {
                        _op_componentes_lotes.CollectionChanged += FixupOp_componentes_lotes;
                    }
                    OnNavigationPropertyChanged("Op_componentes_lotes");
                }
            }
        }
        private TrackableCollection<Op_componentes_lotes_real> _op_componentes_lotes_real;
        [DataMember()]
        [XmlIgnore]
        public TrackableCollection<Op_componentes_lotes_real> Op_componentes_lotes_real
        {
            get
            {
                if (_op_componentes_lotes_real == null)
                {
                    _op_componentes_lotes_real = new TrackableCollection<Op_componentes_lotes_real>();
                    _op_componentes_lotes_real.CollectionChanged += FixupOp_componentes_lotes_real;
                }
                return _op_componentes_lotes_real;
            }
            set
            {
                // Same rules as the Op_componentes_lotes setter: no replacement while tracking,
                // and the handler subscription follows the instance.
                if (!ReferenceEquals(_op_componentes_lotes_real, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_op_componentes_lotes_real != null)
                    {
                        _op_componentes_lotes_real.CollectionChanged -= FixupOp_componentes_lotes_real;
                    }
                    _op_componentes_lotes_real = value;
                    if (_op_componentes_lotes_real != null)
                    {
                        _op_componentes_lotes_real.CollectionChanged += FixupOp_componentes_lotes_real;
                    }
                    OnNavigationPropertyChanged("Op_componentes_lotes_real");
                }
            }
        }
        private Op _op;
        [DataMember()]
        [XmlIgnore]
        public Op Op
        {
            get
            {
                return _op;
            }
            set
            {
                // Reference comparison, so an equal but distinct Op still counts as a change. The
                // field is stored before FixupOp runs, because the fixup reads the new value
                // through the Op property.
                if (!ReferenceEquals(_op, value))
                {
                    var previousValue = _op;
                    _op = value;
                    FixupOp(previousValue);
                    OnNavigationPropertyChanged("Op");
                }
            }
        }
        private Articulo _articulo;
        [DataMember()]
        [XmlIgnore]
        public Articulo Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                // Same ordering as the Op setter: store first, then fix up the collections, the
                // key and the original values.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }


        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted states are preserved; Unchanged and Modified both end as Modified.
        /// Subscribers are notified before PuedeCerrar is cleared.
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
        /// Leaves the tracker state and PuedeCerrar untouched. Relationship changes are recorded
        /// through OriginalValues in the fixup methods instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: listeners must subscribe through the INotifyPropertyChanged
        /// interface, and all of them share the private _propertyChanged delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        private ObjectChangeTracker _changeTracker;

        [DataMember()]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazily created, and HandleObjectStateChanging is attached at that moment, so any
            // tracker obtained through this getter notifies the entity of state changes.
            get
            {
                if(_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // When a tracker arrives through serialization or assignment, the handler is detached
            // from the old tracker and attached to the new one. Null is accepted; the getter then
            // builds a new tracker.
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
        /// A transition to Deleted detaches this entity from its parents and children. Clearing the
        /// collections fires their fixup handlers, which remove back-references and record the
        /// removals.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is true, every fixup method returns at once, so references restored
            // by the serializer are not re-added or re-recorded.
            IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after the whole graph has been read. Before that, the Id
            // setter's key guard and the collection setters' restriction do not apply.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        protected bool IsDeserializing { get; private set; }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Propagates the parent's deletion to this entity, which in turn runs
                // HandleObjectStateChanging through the tracker event.
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Collections are cleared before the references. Setting Op and Articulo to null runs
            // their fixups, which remove this object from each parent's Op_Componentes collection.
            this.Op_componentes_lotes.Clear();
            this.Op_componentes_lotes_real.Clear();
            this.Op = null;
            this.Articulo = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps both sides of the Op association consistent: it leaves the previous parent's
        /// collection, joins the new one, and sets Fk_op to the new Op's Id. When the new Op is
        /// null, Fk_op keeps its last value.
        /// </summary>
        private void FixupOp(Op previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains guards against removing an entry that was already taken out, for example
            // when the removal started from the Op side.
            if (previousValue != null && previousValue.Op_Componentes.Contains(this))
            {
                previousValue.Op_Componentes.Remove(this);
            }
    
            if (Op != null)
            {
                Op.Op_Componentes.Add(this);
                // Op.Id equals the value being assigned, so the Fk_op setter keeps this Op
                // reference instead of clearing it.
                Fk_op = Op.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the association returns to its recorded original, the entry is dropped;
                // otherwise the previous value is recorded. For example, A to B records A, and
                // then B back to A finds A equal to the current value and removes the record.
                if (ChangeTracker.OriginalValues.ContainsKey("Op")
                    && (ChangeTracker.OriginalValues["Op"] == Op))
                {
                    ChangeTracker.OriginalValues.Remove("Op");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op", previousValue);
                }

                // A newly attached parent starts tracking, so later changes on it are recorded
                // too.
                if (Op != null && !Op.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same procedure as FixupOp for Articulo, keyed by Codigo. The Fk_articulo_componente
        /// setter keeps the reference because the Codigo matches.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Op_Componentes.Contains(this))
            {
                previousValue.Op_Componentes.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Op_Componentes.Add(this);
                Fk_articulo_componente = Articulo.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The original value is kept only while it differs from the current Articulo, so
                // restoring the first reference leaves no pending relationship change.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == Articulo))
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
        /// Added lots get their Op_Componentes back-reference set. With tracking on, they also
        /// start tracking and are recorded as additions.
        /// </summary>
        private void FixupOp_componentes_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op_componentes_lotes item in e.NewItems)
                {
                    item.Op_Componentes = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_componentes_lotes", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Op_componentes_lotes item in e.OldItems)
                {
                    // A removed lot is unlinked only if it still points here. A lot that has
                    // already moved to another parent keeps its new reference.
                    if (ReferenceEquals(item.Op_Componentes, this))
                    {
                        item.Op_Componentes = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded only when tracking is on. Untracked edits leave no
                        // trace in the tracker.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_componentes_lotes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern as FixupOp_componentes_lotes, applied to the real lots collection under its
        /// own property name.
        /// </summary>
        private void FixupOp_componentes_lotes_real(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op_componentes_lotes_real item in e.NewItems)
                {
                    item.Op_Componentes = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_componentes_lotes_real", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Op_componentes_lotes_real item in e.OldItems)
                {
                    // A reassigned lot keeps its new parent; only lots that still reference this
                    // object are cleared.
                    if (ReferenceEquals(item.Op_Componentes, this))
                    {
                        item.Op_Componentes = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_componentes_lotes_real", item);
                    }
                }
            }
        }

        #endregion

    }
}
