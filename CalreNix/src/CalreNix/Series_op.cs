/*
 * Defines an entity for a numbered series that holds scalar fields, two Libro references (an entry
 * key and an exit key), one Libros_tipos_movimientos reference, and collections of Op and Centro,
 * and keeps both sides of each relation and its foreign key in step. Any scalar setter that
 * receives a new value goes through OnPropertyChanged, which marks the object Modified unless it
 * is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Reference setters call a
 * Fixup method that moves this object between inverse collections, copies the related Codigo into
 * the matching key and records the previous reference in the ChangeTracker. Collection edits reach
 * FixupOps or FixupCentros through CollectionChanged. While deserializing, IsDeserializing makes
 * every fixup return early, and tracking is switched on when deserialization ends.
 */
using System.Collections.Generic;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data-contract serializer keep object identity, so the cycles
    /// between this object and its Libro, Op, Centro and Libros_tipos_movimientos partners
    /// serialize as references. The KnownType list names the related types it may meet in those
    /// members.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof (Libro))]
    [KnownType(typeof (Op))]
    [KnownType(typeof (Centro))]
    [KnownType(typeof (Libros_tipos_movimientos))]
    [Serializable()]
    public class Series_op : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and has no DataMember, so it is not part of the data contract.
        /// OnPropertyChanged sets it to false after any scalar change, including a key change made
        /// by a fixup; nothing in this class sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// A plain flag with no notification and no change-tracking side effects, unlike every
        /// other property here.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #region Primitive Properties
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // The setter does nothing when the value is unchanged, so assigning the same key
                // raises no event and leaves the state alone.
                if (_serie != value)
                {
                    // Serie is the key. Once tracking is on, it can only be changed while the
                    // object is still Added. For example, a tracked object in state Modified
                    // throws on any new Serie, while an untracked one accepts it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    // Goes through OnPropertyChanged, so a key edit also marks the object Modified
                    // unless it is Added or Deleted, and clears PuedeCerrar.
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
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
        /// Nullable, so null and any long are distinct values; changing from null to 0 counts as a
        /// change and raises the event.
        /// </summary>
        [DataMember]
        public Nullable<long> Ultimo_numero
        {
            get { return _ultimo_numero; }
            set
            {
                if (_ultimo_numero != value)
                {
                    _ultimo_numero = value;
                    OnPropertyChanged("Ultimo_numero");
                }
            }
        }
        private Nullable<long> _ultimo_numero;
    
        /// <summary>
        /// Kept separate from PuedeCerrar. Writing Cerrada clears PuedeCerrar through
        /// OnPropertyChanged, like any other scalar change.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cerrada
        {
            get { return _cerrada; }
            set
            {
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        private Nullable<bool> _cerrada;
    
        [DataMember]
        public string Report_habitual
        {
            get { return _report_habitual; }
            set
            {
                if (_report_habitual != value)
                {
                    _report_habitual = value;
                    OnPropertyChanged("Report_habitual");
                }
            }
        }
        private string _report_habitual;
    
        [DataMember]
        public string ISO_propuesta
        {
            get { return _iSO_propuesta; }
            set
            {
                if (_iSO_propuesta != value)
                {
                    _iSO_propuesta = value;
                    OnPropertyChanged("ISO_propuesta");
                }
            }
        }
        private string _iSO_propuesta;
    
        [DataMember]
        public string ISO_lanzada
        {
            get { return _iSO_lanzada; }
            set
            {
                if (_iSO_lanzada != value)
                {
                    _iSO_lanzada = value;
                    OnPropertyChanged("ISO_lanzada");
                }
            }
        }
        private string _iSO_lanzada;
    
        [DataMember]
        public string ISO_cerrada
        {
            get { return _iSO_cerrada; }
            set
            {
                if (_iSO_cerrada != value)
                {
                    _iSO_cerrada = value;
                    OnPropertyChanged("ISO_cerrada");
                }
            }
        }
        private string _iSO_cerrada;
    
        [DataMember]
        public Nullable<int> Codigo_centro
        {
            get { return _codigo_centro; }
            set
            {
                if (_codigo_centro != value)
                {
                    _codigo_centro = value;
                    OnPropertyChanged("Codigo_centro");
                }
            }
        }
        private Nullable<int> _codigo_centro;
    
        /// <summary>
        /// Key for the Libro1 reference, not for Libro. FixupLibro1 writes it from Libro1.Codigo.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_libro_salidas_vino
        {
            get { return _fk_libro_salidas_vino; }
            set
            {
                if (_fk_libro_salidas_vino != value)
                {
                    // The old key value is handed to the tracker before anything else, including
                    // the nested assignment that the Libro1 clearing below can trigger.
                    ChangeTracker.RecordOriginalValue("Fk_libro_salidas_vino", _fk_libro_salidas_vino);
                    // Skipped during deserialization so that members arriving in any order do not
                    // clear each other.
                    if (!IsDeserializing)
                    {
                        // A key that no longer matches the loaded reference drops that reference.
                        // Trace: with _fk 3 and Libro1.Codigo 3, assigning 5 sets Libro1 to null.
                        // FixupLibro1 then assigns null to this property through a nested call,
                        // and afterwards the outer setter stores 5. The key ends at 5 after
                        // passing through null, with two notifications.
                        if (Libro1 != null && Libro1.Codigo != value)
                        {
                            Libro1 = null;
                        }
                    }
                    _fk_libro_salidas_vino = value;
                    OnPropertyChanged("Fk_libro_salidas_vino");
                }
            }
        }
        private Nullable<int> _fk_libro_salidas_vino;
    
        /// <summary>
        /// Key for the Libro reference. It follows the same pattern as Fk_libro_salidas_vino, with
        /// FixupLibro writing it from Libro.Codigo.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_libro_entrada_vino
        {
            get { return _fk_libro_entrada_vino; }
            set
            {
                if (_fk_libro_entrada_vino != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_libro_entrada_vino", _fk_libro_entrada_vino);
                    if (!IsDeserializing)
                    {
                        if (Libro != null && Libro.Codigo != value)
                        {
                            Libro = null;
                        }
                    }
                    _fk_libro_entrada_vino = value;
                    OnPropertyChanged("Fk_libro_entrada_vino");
                }
            }
        }
        private Nullable<int> _fk_libro_entrada_vino;
    
        /// <summary>
        /// A string key for Libros_tipos_movimientos. It is compared with Codigo the same way the
        /// integer keys are.
        /// </summary>
        [DataMember]
        public string Fk_libro_tipo_grupo_movimiento
        {
            get { return _fk_libro_tipo_grupo_movimiento; }
            set
            {
                if (_fk_libro_tipo_grupo_movimiento != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_libro_tipo_grupo_movimiento", _fk_libro_tipo_grupo_movimiento);
                    if (!IsDeserializing)
                    {
                        if (Libros_tipos_movimientos != null && Libros_tipos_movimientos.Codigo != value)
                        {
                            Libros_tipos_movimientos = null;
                        }
                    }
                    _fk_libro_tipo_grupo_movimiento = value;
                    OnPropertyChanged("Fk_libro_tipo_grupo_movimiento");
                }
            }
        }
        private string _fk_libro_tipo_grupo_movimiento;
    
        /// <summary>
        /// Declared as byte? over a Nullable&lt;byte&gt; field, which is the same type. Unlike the
        /// three keys above, it has no reference and no original-value recording.
        /// </summary>
        [DataMember]
        public byte? Fk_tipo_mov_libros
        {
            get { return _fk_tipo_mov_libros; }
            set
            {
                if (_fk_tipo_mov_libros != value)
                {
                    _fk_tipo_mov_libros = value;
                    OnPropertyChanged("Fk_tipo_mov_libros");
                }
            }
        }
        private Nullable<byte> _fk_tipo_mov_libros;

        [DataMember]
        public string Fk_silicie_tipo_mov_salida
        {
            get { return _fk_silicie_tipo_mov_salida; }
            set
            {
                if (_fk_silicie_tipo_mov_salida != value)
                {
                    _fk_silicie_tipo_mov_salida = value;
                    OnPropertyChanged("Fk_silicie_tipo_mov_salida");
                }
            }
        }
        private string _fk_silicie_tipo_mov_salida;
    
        [DataMember]
        public string Fk_silicie_tipo_mov_entrada
        {
            get { return _fk_silicie_tipo_mov_entrada; }
            set
            {
                if (_fk_silicie_tipo_mov_entrada != value)
                {
                    _fk_silicie_tipo_mov_entrada = value;
                    OnPropertyChanged("Fk_silicie_tipo_mov_entrada");
                }
            }
        }
        private string _fk_silicie_tipo_mov_entrada;
    
        [DataMember]
        public string Fk_silicie_regimen_fiscal
        {
            get { return _fk_silicie_regimen_fiscal; }
            set
            {
                if (_fk_silicie_regimen_fiscal != value)
                {
                    _fk_silicie_regimen_fiscal = value;
                    OnPropertyChanged("Fk_silicie_regimen_fiscal");
                }
            }
        }
        private string _fk_silicie_regimen_fiscal;

        /// <summary>
        /// Non-nullable, so it defaults to false in a new object.
        /// </summary>
        [DataMember]
        public bool Forzar_ultimo_numero_serie
        {
            get { return _forzar_ultimo_numero_serie; }
            set
            {
                if (_forzar_ultimo_numero_serie != value)
                {
                    _forzar_ultimo_numero_serie = value;
                    OnPropertyChanged("Forzar_ultimo_numero_serie");
                }
            }
        }
        private bool _forzar_ultimo_numero_serie;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore keeps this and the other navigation members out of XmlSerializer output. They
        /// are still carried by the data contract.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Libro Libro
        {
            get { return _libro; }
            set
            {
                // The check uses reference identity, so assigning a different but equal object
                // still runs FixupLibro.
                if (!ReferenceEquals(_libro, value))
                {
                    // The old reference is kept so FixupLibro can remove this object from its
                    // Series_op and record it as the original value.
                    var previousValue = _libro;
                    _libro = value;
                    FixupLibro(previousValue);
                    // Navigation changes use OnNavigationPropertyChanged, which does not touch the
                    // state or PuedeCerrar. The key change made inside FixupLibro does touch them.
                    OnNavigationPropertyChanged("Libro");
                }
            }
        }
        private Libro _libro;
    
        /// <summary>
        /// Second Libro reference, paired with Fk_libro_salidas_vino and the inverse collection
        /// Series_op1 rather than Series_op.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Libro Libro1
        {
            get { return _libro1; }
            set
            {
                if (!ReferenceEquals(_libro1, value))
                {
                    var previousValue = _libro1;
                    _libro1 = value;
                    FixupLibro1(previousValue);
                    OnNavigationPropertyChanged("Libro1");
                }
            }
        }
        private Libro _libro1;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Op> Ops
        {
            // Created on first read with FixupOps attached, so reading Ops never returns null.
            // Every collection it hands out is already wired for fixup.
            get
            {
                if (_ops == null)
                {
                    _ops = new TrackableCollection<Op>();
                    _ops.CollectionChanged += FixupOps;
                }
                return _ops;
            }
            set
            {
                // Replacing the collection object is only allowed while tracking is off, for
                // example before tracking starts or during deserialization, because the swap
                // itself is not recorded.
                if (!ReferenceEquals(_ops, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    // The handler is moved from the old collection to the new one, so later edits
                    // to the discarded collection no longer affect this object. Items already in
                    // the new collection are not fixed up by the swap.
                    if (_ops != null)
                    {
                        _ops.CollectionChanged -= FixupOps;
                    }
                    _ops = value;
                    if (_ops != null)
                    {
                        _ops.CollectionChanged += FixupOps;
                    }
                    OnNavigationPropertyChanged("Ops");
                }
            }
        }
        private TrackableCollection<Op> _ops;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            // Same lazy creation and handler wiring as Ops, with FixupCentros.
            get
            {
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set
            {
                if (!ReferenceEquals(_centros, value))
                {
                    // Same rule as Ops: the whole collection can only be replaced while tracking
                    // is off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
            
                    if (_centros != null)
                    {
                        _centros.CollectionChanged -= FixupCentros;
                    }
                    _centros = value;
                    if (_centros != null)
                    {
                        _centros.CollectionChanged += FixupCentros;
                    }
                    OnNavigationPropertyChanged("Centros");
                }
            }
        }
        private TrackableCollection<Centro> _centros;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos
        {
            get { return _libros_tipos_movimientos; }
            set
            {
                // The check uses reference identity. FixupLibros_tipos_movimientos then updates
                // Series_op on both the old and new object and rewrites
                // Fk_libro_tipo_grupo_movimiento.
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

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Shared by all scalar setters. Added and Deleted are kept as they are, so a new object
        /// stays Added however often it is edited. Any other state becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only when a handler is attached. The state and PuedeCerrar
            // updates happen either way.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only raises the event. The state change for a navigation edit comes from the key setter
        /// that the fixup calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so subscribers must go through INotifyPropertyChanged to attach
        /// to the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily. Any setter or fixup that reads ChangeTracker creates it, and
            // subscribes HandleObjectStateChanging, on first use.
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
                // A replaced tracker loses the handler and the new one gets it, so only the
                // current tracker can trigger ClearNavigationProperties.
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
        /// Only a move to Deleted has an effect: the object detaches from all related objects
        /// before the state changes.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// False for objects built in code. It is true only between the two serialization callbacks
        /// below.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Every object that comes out of deserialization has tracking on, so later key,
            // collection and reference edits are checked and recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each assignment runs its Fixup, removing this object from the partner's inverse
        /// collection and nulling the matching key. The Clear calls reach FixupOps and FixupCentros
        /// through CollectionChanged.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Libro = null;
            Libro1 = null;
            Ops.Clear();
            Centros.Clear();
            Libros_tipos_movimientos = null;
        }

        /// <summary>
        /// Every call in this class leaves skipKeys false, so a null Libro also sets
        /// Fk_libro_entrada_vino to null. Passing true would keep the key while dropping the
        /// reference.
        /// </summary>
        private void FixupLibro(Libro previousValue, bool skipKeys = false)
        {
            // During deserialization neither side is updated. The serialized data already holds
            // both ends of the relation.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps the removal from firing when the old Libro no longer lists
            // this object.
            if (previousValue != null && previousValue.Series_op.Contains(this))
            {
                previousValue.Series_op.Remove(this);
            }
    
            if (Libro != null)
            {
                Libro.Series_op.Add(this);
                // The key follows the reference. Setting Libro to an object with Codigo 7 stores 7
                // in Fk_libro_entrada_vino through its setter, which marks the object Modified and
                // clears PuedeCerrar.
                Fk_libro_entrada_vino = Libro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_libro_entrada_vino = null;
            }


            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A reference returned to its recorded original value drops the record. For
                // example, original A, then B records A; going back to A finds A stored and
                // removes the entry. Any other change records the previous reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Libro") 
                    && ChangeTracker.OriginalValues["Libro"] == Libro)
                {
                    ChangeTracker.OriginalValues.Remove("Libro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libro", previousValue);
                }
                // A newly linked Libro gets StartTracking called when its own tracking is off, so
                // both ends of a tracked relation are tracked.
                if (Libro != null && !Libro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirror of FixupLibro for the exit-side reference, using Series_op1 and
        /// Fk_libro_salidas_vino. The tracker entry is named "Libro1".
        /// </summary>
        private void FixupLibro1(Libro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Series_op1.Contains(this))
            {
                previousValue.Series_op1.Remove(this);
            }
    
            if (Libro1 != null)
            {
                Libro1.Series_op1.Add(this);
                // Assigning Libro1 writes its Codigo into Fk_libro_salidas_vino. That key setter
                // sees the match with Libro1.Codigo and does not clear the reference again.
                Fk_libro_salidas_vino = Libro1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_libro_salidas_vino = null;
            }


            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libro1") 
                    && ChangeTracker.OriginalValues["Libro1"] == Libro1)
                {
                    ChangeTracker.OriginalValues.Remove("Libro1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libro1", previousValue);
                }
                if (Libro1 != null && !Libro1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libro1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupLibro for the movement-type reference. The key here is the string
        /// Fk_libro_tipo_grupo_movimiento.
        /// </summary>
        private void FixupLibros_tipos_movimientos(Libros_tipos_movimientos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Series_op.Contains(this))
            {
                previousValue.Series_op.Remove(this);
            }
    
            if (Libros_tipos_movimientos != null)
            {
                Libros_tipos_movimientos.Series_op.Add(this);
                // A null Codigo on the new object stores null in the key while the reference stays
                // set.
                Fk_libro_tipo_grupo_movimiento = Libros_tipos_movimientos.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_libro_tipo_grupo_movimiento = null;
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
    
        /// <summary>
        /// Keeps Op.Series_op in step with membership in Ops. Additions point the Op here; removals
        /// clear it.
        /// </summary>
        private void FixupOps(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op item in e.NewItems)
                {
                    // Runs whether or not tracking is on, so an Op added before tracking starts
                    // still points back here.
                    item.Series_op = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The added Op is brought under tracking first, then the addition is
                        // recorded under "Ops".
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ops", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op item in e.OldItems)
                {
                    // Only cleared when the Op still points here. An Op that has already been
                    // assigned to another series keeps its new owner when it leaves this
                    // collection.
                    if (ReferenceEquals(item.Series_op, this))
                    {
                        item.Series_op = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded only while tracking is on. Removals made before
                        // tracking starts leave no trace.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ops", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling as FixupOps for Centro items, setting Centro.Series_op and recording
        /// changes under "Centros".
        /// </summary>
        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    item.Series_op = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // The reference check protects a Centro that was moved to another series
                    // before leaving this collection.
                    if (ReferenceEquals(item.Series_op, this))
                    {
                        item.Series_op = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }

        #endregion
    }
}
