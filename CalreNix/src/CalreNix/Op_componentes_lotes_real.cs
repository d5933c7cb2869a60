/*
 * A serializable, change-tracked entity row holding a Guid key, several foreign keys, lot and
 * label data, quantities, a price and closing fields, plus six references to related entities.
 * Each reference is kept in step with its scalar key: assigning a reference runs a fixup that
 * moves this object between the related entities' Op_componentes_lotes_real collections, copies
 * the related key into the matching field and records the previous reference in the ChangeTracker.
 * Assigning a key that no longer matches the loaded reference drops that reference. Scalar changes
 * mark the tracker Modified and clear PuedeCerrar. Fixups are suspended while a data-contract
 * deserialization is in progress.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data.EntityClient;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// KnownType lists every related entity type so DataContractSerializer can write the navigation
    /// graph, and IsReference = true keeps object identity, so this object can appear both here and
    /// in its parents' collections without endless recursion.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Op_cierres))]
    [KnownType(typeof(Op_Componentes))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Articulo))]
    public class Op_componentes_lotes_real: INotifyPropertyChanged, IObjectWithChangeTracker
    {
        /// <summary>
        /// Drops the Almacene and Articulo objects but keeps their key values, then wipes the
        /// recorded originals, so the entity ends up holding only the scalar keys for those two
        /// links.
        /// </summary>
        public void AceptaFKs()
        {
            // Tracking is paused first so the fixups triggered by the null assignments below take
            // the non-tracking path when they reach their ChangeTracker.ChangeTrackingEnabled
            // check.
            this.StopTracking();

            // Setting Almacene to null runs FixupAlmacene, which removes this from the old
            // almacen's collection and, with skipKeys false, sets Fk_almacen to null; the saved
            // value is written back afterwards. The article key gets the same save-and-restore.
            string aux_fk = Fk_almacen;
            Almacene = null;
            Fk_almacen = aux_fk;

            aux_fk = Fk_articulo_componente;
            Articulo = null;
            Fk_articulo_componente = aux_fk;

            // Clearing OriginalValues discards whatever the key setters above recorded before
            // tracking restarts. The state set by OnPropertyChanged is not reset here.
            ChangeTracker.OriginalValues.Clear();
            this.StartTracking();
        }
        /// <summary>
        /// Serialized with the entity, and assigning it goes through OnPropertyChanged, so it marks
        /// the entity Modified (unless Added or Deleted) and clears PuedeCerrar like any mapped
        /// column.
        /// </summary>
        private BelteFen.ArticuloLoteCantidadDTO _FechasDTO;
        [DataMember()]
        public BelteFen.ArticuloLoteCantidadDTO FechasDTO
        {
            get { return _FechasDTO; }
            set
            {
                _FechasDTO = value;
                OnPropertyChanged("FechasDTO");
            }
        }
        /// <summary>
        /// Starts true and turns false on the first scalar change. It is not a DataMember, and
        /// DataContractSerializer creates objects without running field initializers, so a
        /// deserialized copy starts at false. Its own setter raises no notification and does not
        /// affect tracking.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            { _PuedeCerrar = value; }
        }
        #region Primitive Properties
    
        /// <summary>
        /// Key property: once tracking is on, it can only change while the state is Added.
        /// Assigning the same Guid is a no-op and never throws.
        /// </summary>
        [DataMember()]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Example: an entity that was loaded and is tracked as Unchanged or Modified
                    // throws here, while a new entity in the Added state, or any untracked one,
                    // accepts the new Guid.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Foreign key: the old value is recorded before the change, and a loaded Op_Componentes
        /// whose Id differs from the new value is detached. Setting the reference also writes this
        /// key back through FixupOp_Componentes.
        /// </summary>
        [DataMember()]
        public System.Guid Fk_op_componentes
        {
            get { return _fk_op_componentes; }
            set
            {
                if (_fk_op_componentes != value)
                {
                    // The original is recorded even when the value is set from
                    // FixupOp_Componentes, so re-pointing the reference shows up as a key change
                    // in the tracker.
                    ChangeTracker.RecordOriginalValue("Fk_op_componentes", _fk_op_componentes);
                    if (!IsDeserializing)
                    {
                        // Detaching runs FixupOp_Componentes(null), which removes this row from
                        // the old parent's collection. That fixup leaves the key untouched, so the
                        // assignment below still sets the new Guid. The check is skipped during
                        // deserialization because references may not be set yet.
                        if (Op_Componentes != null && Op_Componentes.Id != value)
                        {
                            Op_Componentes = null;
                        }
                    }
                    _fk_op_componentes = value;
                    OnPropertyChanged("Fk_op_componentes");
                }
            }
        }
        private System.Guid _fk_op_componentes;
    
        /// <summary>
        /// Same pattern as the other keys, matched against Articulo.Codigo. FixupArticulo copies
        /// Codigo into this field when an Articulo is assigned, so the Codigo check then finds a
        /// match and keeps the reference.
        /// </summary>
        [DataMember()]
        public string Fk_articulo_componente
        {
            get { return _fk_articulo_componente; }
            set
            {
                if (_fk_articulo_componente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_componente", _fk_articulo_componente);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo_componente = value;
                    OnPropertyChanged("Fk_articulo_componente");
                }
            }
        }
        private string _fk_articulo_componente;
    
        /// <summary>
        /// Setting a new code while Almacene points elsewhere re-enters this setter. For example,
        /// "B" with Almacene.Codigo "A": the original "A" is recorded, Almacene = null runs
        /// FixupAlmacene, which sets Fk_almacen to null through this setter, and then the outer
        /// call writes "B". Listeners see two notifications.
        /// </summary>
        [DataMember()]
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    if (!IsDeserializing)
                    {
                        // The comparison uses Codigo, the same value FixupAlmacene copies into
                        // this key. Assigning an equal code keeps the loaded Almacene.
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;
    
        /// <summary>
        /// A plain column, like the others here without RecordOriginalValue: only the equality
        /// check and OnPropertyChanged run, so no per-field original is kept and no reference is
        /// involved.
        /// </summary>
        [DataMember()]
        public string Lote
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
        private string _lote;
    
        /// <summary>
        /// Nullable comparison: null to a date, or a date to null, counts as a change, while null
        /// to null does not and raises nothing.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Decimal equality ignores scale, so changing 1.0m to 1.00m counts as equal: it raises no
        /// event and does not touch the tracker or PuedeCerrar.
        /// </summary>
        [DataMember()]
        public decimal Cantidad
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
        private decimal _cantidad;
    
        [DataMember()]
        public Nullable<decimal> Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<decimal> _precio;
    
        [DataMember()]
        public Nullable<short> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<short> _orden;
    
        [DataMember()]
        public Nullable<byte> Num_cierre
        {
            get { return _num_cierre; }
            set
            {
                if (_num_cierre != value)
                {
                    _num_cierre = value;
                    OnPropertyChanged("Num_cierre");
                }
            }
        }
        private Nullable<byte> _num_cierre;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_cierre
        {
            get { return _fecha_cierre; }
            set
            {
                if (_fecha_cierre != value)
                {
                    _fecha_cierre = value;
                    OnPropertyChanged("Fecha_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre;
    
        /// <summary>
        /// Same key pattern, matched against Op.Id. Clearing Op leaves this Guid unchanged because
        /// FixupOp has no branch that resets it.
        /// </summary>
        [DataMember()]
        public System.Guid Fk_op
        {
            get { return _fk_op; }
            set
            {
                if (_fk_op != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_op", _fk_op);
                    if (!IsDeserializing)
                    {
                        if (Op != null && Op.Id != value)
                        {
                            Op = null;
                        }
                    }
                    _fk_op = value;
                    OnPropertyChanged("Fk_op");
                }
            }
        }
        private System.Guid _fk_op;
    
        /// <summary>
        /// Same key pattern, matched against Op_cierres.Id. When FixupOp_cierres writes
        /// Op_cierres.Id here, the Id check passes and the reference is kept.
        /// </summary>
        [DataMember()]
        public System.Guid Fk_cierre
        {
            get { return _fk_cierre; }
            set
            {
                if (_fk_cierre != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cierre", _fk_cierre);
                    if (!IsDeserializing)
                    {
                        if (Op_cierres != null && Op_cierres.Id != value)
                        {
                            Op_cierres = null;
                        }
                    }
                    _fk_cierre = value;
                    OnPropertyChanged("Fk_cierre");
                }
            }
        }
        private System.Guid _fk_cierre;
    
        /// <summary>
        /// Num_eti_desde and Num_eti_hasta are set independently, and nothing in this class
        /// requires one to be at most the other.
        /// </summary>
        [DataMember()]
        public Nullable<long> Num_eti_desde
        {
            get { return _num_eti_desde; }
            set
            {
                if (_num_eti_desde != value)
                {
                    _num_eti_desde = value;
                    OnPropertyChanged("Num_eti_desde");
                }
            }
        }
        private Nullable<long> _num_eti_desde;
    
        [DataMember()]
        public Nullable<long> Num_eti_hasta
        {
            get { return _num_eti_hasta; }
            set
            {
                if (_num_eti_hasta != value)
                {
                    _num_eti_hasta = value;
                    OnPropertyChanged("Num_eti_hasta");
                }
            }
        }
        private Nullable<long> _num_eti_hasta;
    
        /// <summary>
        /// Nullable short key compared with Denom_origen.Codigo. Setting null while a Denom_origen
        /// is loaded detaches it, and FixupDenom_origen sets this key to null through a nested call
        /// before the outer assignment finishes.
        /// </summary>
        [DataMember()]
        public Nullable<short> Fk_do
        {
            get { return _fk_do; }
            set
            {
                if (_fk_do != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_do", _fk_do);
                    if (!IsDeserializing)
                    {
                        // The mismatch check is what keeps the key and the reference from
                        // disagreeing. Dropping it would leave a reference whose Codigo differs
                        // from Fk_do.
                        if (Denom_origen != null && Denom_origen.Codigo != value)
                        {
                            Denom_origen = null;
                        }
                    }
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
        private Nullable<short> _fk_do;
    
        [DataMember()]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;
    
        [DataMember()]
        public Nullable<decimal> Cantidad_teorica
        {
            get { return _cantidad_teorica; }
            set
            {
                if (_cantidad_teorica != value)
                {
                    _cantidad_teorica = value;
                    OnPropertyChanged("Cantidad_teorica");
                }
            }
        }
        private Nullable<decimal> _cantidad_teorica;
    
        [DataMember()]
        public Nullable<bool> Fuera_escandallo
        {
            get { return _fuera_escandallo; }
            set
            {
                if (_fuera_escandallo != value)
                {
                    _fuera_escandallo = value;
                    OnPropertyChanged("Fuera_escandallo");
                }
            }
        }
        private Nullable<bool> _fuera_escandallo;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reference setter: assigning the same instance does nothing, because ReferenceEquals is
        /// used rather than value equality. Otherwise the field changes, FixupAlmacene syncs the
        /// collections and Fk_almacen, and listeners are told.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    // The field is assigned before the fixup runs because FixupAlmacene reads the
                    // current reference through the Almacene property and receives only the old
                    // one as an argument.
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    // Uses OnNavigationPropertyChanged, which does not change state. The entity
                    // still becomes Modified through the Fk_almacen assignment that the fixup
                    // makes.
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;
    
        [DataMember()]
        [XmlIgnore]
        public Op_cierres Op_cierres
        {
            get { return _op_cierres; }
            set
            {
                if (!ReferenceEquals(_op_cierres, value))
                {
                    var previousValue = _op_cierres;
                    _op_cierres = value;
                    FixupOp_cierres(previousValue);
                    OnNavigationPropertyChanged("Op_cierres");
                }
            }
        }
        private Op_cierres _op_cierres;
    
        [DataMember()]
        [XmlIgnore]
        public Op_Componentes Op_Componentes
        {
            get { return _op_Componentes; }
            set
            {
                if (!ReferenceEquals(_op_Componentes, value))
                {
                    var previousValue = _op_Componentes;
                    _op_Componentes = value;
                    FixupOp_Componentes(previousValue);
                    OnNavigationPropertyChanged("Op_Componentes");
                }
            }
        }
        private Op_Componentes _op_Componentes;
    
        [DataMember()]
        [XmlIgnore]
        public Denom_origen Denom_origen
        {
            get { return _denom_origen; }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Denom_origen _denom_origen;
    
        [DataMember()]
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
        private Op _op;
    
        [DataMember()]
        [XmlIgnore]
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

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Called by every scalar setter. An Unchanged or Modified entity becomes Modified, while
        /// Added and Deleted are kept so a pending insert or delete is not downgraded.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker here creates a tracker on first use, so a bare new instance
            // gets one as soon as any scalar is set.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Every scalar change, including key writes made by fixups, turns PuedeCerrar off.
            // Only a direct assignment turns it back on.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only raises PropertyChanged; the state change comes from the key that the fixup assigns.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so handlers are attached through an INotifyPropertyChanged
        /// reference. The private event holds them.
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
            // Created lazily and subscribed to ObjectStateChanging on creation, so a Deleted
            // transition always reaches HandleObjectStateChanging.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Unsubscribes from the outgoing tracker before switching, so a replaced tracker no
            // longer calls back into this entity, then subscribes to the new one if it is
            // non-null.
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
        /// On a move to Deleted, all six references are cleared. Their fixups take this row out of
        /// each related collection and null Fk_almacen and Fk_do, while the Guid keys and the
        /// article key keep their values.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While it is set, the
        /// key setters skip reference checks and every fixup returns at once.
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
            // Tracking is switched on after deserialization completes, so values written by the
            // serializer are not treated as user edits by the fixups.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a principal moving to Deleted is forwarded. Any other state change of the
            // principal leaves this row alone.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Each assignment goes through its setter and fixup, so clearing also updates the related
        /// collections and the original-value bookkeeping. It is virtual for subclasses.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Almacene = null;
            Op_cierres = null;
            Op_Componentes = null;
            Denom_origen = null;
            Op = null;
            Articulo = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps the reverse collection, the key and the tracker in step after Almacene changes.
        /// With skipKeys true, clearing the reference leaves Fk_almacen as it was.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains is checked before Remove, so a previous parent that no longer lists this
            // row is left untouched.
            if (previousValue != null && previousValue.Op_componentes_lotes_real.Contains(this))
            {
                previousValue.Op_componentes_lotes_real.Remove(this);
            }
    
            // The new parent gets this row in its collection, and its Codigo becomes the key. The
            // nested Fk_almacen setter then sees a matching Codigo and keeps the reference.
            if (Almacene != null)
            {
                Almacene.Op_componentes_lotes_real.Add(this);
                Fk_almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                // This runs when the reference is cleared without skipKeys, as in
                // ClearNavigationProperties or AceptaFKs.
                Fk_almacen = null;
            }
    
            // Returning to the recorded original cancels the entry. For example, A to B records A;
            // B back to A finds A equal to the current reference and removes the entry, so no
            // reference change is left.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A newly attached parent that is not yet tracking is started, so its later
                // changes are recorded too.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupAlmacene, but there is no skipKeys option and no null branch, so
        /// clearing Op_cierres keeps Fk_cierre.
        /// </summary>
        private void FixupOp_cierres(Op_cierres previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Op_componentes_lotes_real.Contains(this))
            {
                previousValue.Op_componentes_lotes_real.Remove(this);
            }
    
            // Adding to the new parent's collection and copying its Id are done together, so the
            // Fk_cierre setter's Id check passes and does not detach the parent it was just given.
            if (Op_cierres != null)
            {
                Op_cierres.Op_componentes_lotes_real.Add(this);
                Fk_cierre = Op_cierres.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Op_cierres")
                    && (ChangeTracker.OriginalValues["Op_cierres"] == Op_cierres))
                {
                    ChangeTracker.OriginalValues.Remove("Op_cierres");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op_cierres", previousValue);
                }
                if (Op_cierres != null && !Op_cierres.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op_cierres.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same fixup pattern. Clearing the reference leaves Fk_op_componentes at its current Guid.
        /// </summary>
        private void FixupOp_Componentes(Op_Componentes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Op_componentes_lotes_real.Contains(this))
            {
                previousValue.Op_componentes_lotes_real.Remove(this);
            }
    
            if (Op_Componentes != null)
            {
                Op_Componentes.Op_componentes_lotes_real.Add(this);
                Fk_op_componentes = Op_Componentes.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Op_Componentes")
                    && (ChangeTracker.OriginalValues["Op_Componentes"] == Op_Componentes))
                {
                    ChangeTracker.OriginalValues.Remove("Op_Componentes");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Op_Componentes", previousValue);
                }
                if (Op_Componentes != null && !Op_Componentes.ChangeTracker.ChangeTrackingEnabled)
                {
                    Op_Componentes.StartTracking();
                }
            }
        }

        /// <summary>
        /// Like FixupAlmacene, with a null branch controlled by skipKeys: clearing Denom_origen
        /// sets Fk_do to null unless skipKeys is true.
        /// </summary>
        private void FixupDenom_origen(Denom_origen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Op_componentes_lotes_real.Contains(this))
            {
                previousValue.Op_componentes_lotes_real.Remove(this);
            }
    
            if (Denom_origen != null)
            {
                Denom_origen.Op_componentes_lotes_real.Add(this);
                Fk_do = Denom_origen.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_do = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && (ChangeTracker.OriginalValues["Denom_origen"] == Denom_origen))
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                if (Denom_origen != null && !Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    Denom_origen.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same fixup pattern for Op. The Guid key survives a cleared reference, which is why Fk_op
        /// keeps its value after a delete.
        /// </summary>
        private void FixupOp(Op previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Op_componentes_lotes_real.Contains(this))
            {
                previousValue.Op_componentes_lotes_real.Remove(this);
            }
    
            if (Op != null)
            {
                Op.Op_componentes_lotes_real.Add(this);
                Fk_op = Op.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Op")
                    && (ChangeTracker.OriginalValues["Op"] == Op))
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
        /// Same fixup pattern for Articulo. There is no null branch, so clearing the reference
        /// keeps Fk_articulo_componente.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Op_componentes_lotes_real.Contains(this))
            {
                previousValue.Op_componentes_lotes_real.Remove(this);
            }
    
            // Codigo is copied into the key after the row joins the article's collection, and the
            // key setter then finds a matching Codigo and keeps the reference.
            if (Articulo != null)
            {
                Articulo.Op_componentes_lotes_real.Add(this);
                Fk_articulo_componente = Articulo.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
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

        #endregion
    }
}
