/*
 * Holds one closing of a production order (Op): its date, quantity, lot and label, internal
 * reference, vintage, notes, price, start and end times, staff count and cost bounds. It also
 * holds collections of actual component lots, pallets and movements that point back to it. Most
 * setters send real changes through OnPropertyChanged. That method marks the shared
 * ObjectChangeTracker as Modified, notifies listeners and clears PuedeCerrar. The navigation
 * setters and the CollectionChanged fixups keep both ends of each relationship in step and record
 * original values, additions and removals on the tracker. They skip all of this while the object
 * is being deserialized. AceptaFKs detaches this closing and its component lots from the objects
 * they reference, keeps the foreign key values, and then starts tracking again.
 */
namespace CalreNix
{
    using Globales;
    using System;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Op_componentes_lotes_real))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Op))]
    public class Op_cierres: INotifyPropertyChanged, IObjectWithChangeTracker
    {
        /// <summary>
        /// Starts true and becomes false whenever OnPropertyChanged runs for a real change to a
        /// notifying property. Only the PuedeCerrar setter sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;
    
        #region Primitive Properties
    
        /// <summary>
        /// Auxiliary value carried through serialization. Its setter neither notifies nor touches
        /// the tracker, so changing it leaves the object state and PuedeCerrar as they were.
        /// </summary>
        [DataMember]
        public System.DateTime Aux_fecha
        {
            get
            {
                return _aux_fecha;
            }
            set
            {
                _aux_fecha = value;
            }
        }
        private global::System.DateTime _aux_fecha;
    
        /// <summary>
        /// Like Aux_fecha, a plain serialized field whose changes are not tracked and do not clear
        /// PuedeCerrar.
        /// </summary>
        [DataMember]
        public System.String Aux_str1
        {
            get
            {
                return _aux_str1;
            }
            set
            {
                _aux_str1 = value;
            }
        }
        private global::System.String _aux_str1;
    
        [DataMember]
        public System.String Aux_str2
        {
            get
            {
                return _aux_str2;
            }
            set
            {
                _aux_str2 = value;
            }
        }
        private global::System.String _aux_str2;
    
        /// <summary>
        /// Carries no DataMember attribute, so its value is not part of the data contract and does
        /// not travel with the serialized object.
        /// </summary>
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
    
        /// <summary>
        /// Read-only. Returns Num_cierre of the first lot in Op_componentes_lotes_real, or null
        /// when the collection is empty. Reading it may create that empty collection, because its
        /// getter allocates one lazily.
        /// </summary>
        public Nullable<byte> Aux_num_cierre
        {
            get
            {
                if (Op_componentes_lotes_real.Any())
                    return Op_componentes_lotes_real.First().Num_cierre;
                else return null;
            }
        }
    
        /// <summary>
        /// Leaves only key values linking this closing and its component lots to other objects.
        /// Tracking is stopped on each object, its references are set to null and its key strings
        /// are restored. Each lot gets a new creation date and this closing's Fecha as its closing
        /// date. Recorded original values are then cleared and tracking is restarted. Setting Op to
        /// null goes through FixupOp, which removes this closing from the order's list but assigns
        /// Fk_op only when Op is not null, so Fk_op keeps its value.
        /// </summary>
        public void AceptaFKs()
        {
            // quitar el rastreo de "this" para evitar un duplicado posterior
            this.StopTracking();
            // quitar los componentes para que no tengan una prueba de Fk_op de "this" que es antigua
            for (int i=0; i< Op_componentes_lotes_real.Count(); i++)
            {
                // quitar el rastreo para poder cambiarlo
                Op_componentes_lotes_real[i].StopTracking();
                // The key is read into s before the reference is cleared, so it can be written
                // back afterwards. The same pattern is repeated for the article.
                string s = Op_componentes_lotes_real[i].Fk_almacen; // si se quita Fk_almacen de Op_componentes_lotes_real[i], Almacene pasa a null y el string s se pierde
                Op_componentes_lotes_real[i].Almacene = null; // para quitar la prueba
                Op_componentes_lotes_real[i].Fk_almacen = s; // restituir su valor
                s = Op_componentes_lotes_real[i].Fk_articulo_componente;
                Op_componentes_lotes_real[i].Articulo = null; // para quitar la prueba
                Op_componentes_lotes_real[i].Fk_articulo_componente = s; // restituir su valor
                Op_componentes_lotes_real[i].AceptaFKs(); // quitar Op_cierres
                // Every lot gets the current time at the moment it is reached in the loop, not one
                // shared timestamp.
                Op_componentes_lotes_real[i].Fecha = DateTime.Now; // cambiar la fecha de creación
                // Copies the value Fecha holds at the time of the call, so a later change to Fecha
                // is not passed on to the lots.
                Op_componentes_lotes_real[i].Fecha_cierre = Fecha;
                // suprimir la serialización de OriginalValues para evitar el posible error por un '/'
                Op_componentes_lotes_real[i].ChangeTracker.OriginalValues.Clear();
                // volver a marcar este componente como en seguimiento
                Op_componentes_lotes_real[i].StartTracking();
            }
            // quitar la prueba de Op_cierres, que puede ser una Op no existente
            Op = null;
            // suprimir la serialización de OriginalValues para evitar el posible error por un '/'
            // para componentes de este cierre
            ChangeTracker.OriginalValues.Clear();
            // volver a marcar "this" como un objeto en seguimiento
            this.StartTracking();
        }
    
        /// <summary>
        /// Key property. Assigning the current value does nothing. While tracking is enabled, a
        /// different value is accepted only in the Added state; otherwise the setter throws
        /// InvalidOperationException before anything changes.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // When tracking is disabled, for example before StartTracking or during
                    // deserialization before OnDeserializedMethod, the key can be changed freely.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        /// <summary>
        /// Closing date. AceptaFKs copies it to Fecha_cierre of each component lot.
        /// </summary>
        [DataMember]
        public System.DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private global::System.DateTime _fecha;
    
        /// <summary>
        /// Like the other notifying setters, only a different value reaches OnPropertyChanged, so
        /// assigning the same quantity leaves the state and PuedeCerrar untouched.
        /// </summary>
        [DataMember]
        public decimal Cantidad
        {
            get
            {
                return _cantidad;
            }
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
    
        /// <summary>
        /// Foreign key to the order. The setter keeps it consistent with the Op reference.
        /// </summary>
        [DataMember]
        public System.Guid Fk_op
        {
            get
            {
                return _fk_op;
            }
            set
            {
                if (_fk_op != value)
                {
                    // Called on every real change, even during deserialization. What is stored in
                    // that case is up to the tracker.
                    ChangeTracker.RecordOriginalValue("Fk_op", _fk_op);
                    if (!IsDeserializing)
                    {
                        // Outside deserialization, a loaded Op whose Id no longer matches is
                        // dropped. Example: with Op.Id = A, setting Fk_op to B sets Op to null
                        // (and FixupOp takes this closing off A's list), while setting it to A
                        // keeps Op.
                        if (Op != null && Op.Id != value)
                        {
                            Op = null;
                        }
                    }
                    // FixupOp assigns Fk_op = Op.Id, which matches the current Op, so the check
                    // above never clears the reference it has just set.
                    _fk_op = value;
                    OnPropertyChanged("Fk_op");
                }
            }
        }
        private global::System.Guid _fk_op;
    
        [DataMember]
        public string Lote
        {
            get
            {
                return _lote;
            }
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
    
        [DataMember]
        public string Lote_etiqueta
        {
            get
            {
                return _lote_etiqueta;
            }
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
    
        [DataMember]
        public string Ref_interna
        {
            get
            {
                return _ref_interna;
            }
            set
            {
                if (_ref_interna != value)
                {
                    _ref_interna = value;
                    OnPropertyChanged("Ref_interna");
                }
            }
        }
        private string _ref_interna;
    
        /// <summary>
        /// Nullable comparison treats two nulls as equal. Assigning null over null raises nothing,
        /// but null against any year counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<int> Añada
        {
            get
            {
                return _añada;
            }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
        private global::System.Nullable<int> _añada;
    
        [DataMember]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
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
        public Nullable<decimal> Precio
        {
            get
            {
                return _precio;
            }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private global::System.Nullable<decimal> _precio;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio
        {
            get
            {
                return _fecha_inicio;
            }
            set
            {
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        private global::System.Nullable<System.DateTime> _fecha_inicio;
    
        /// <summary>
        /// Stored as a time of day, separate from Fecha_inicio. Nothing here ties Hora_inicio to
        /// Hora_fin.
        /// </summary>
        [DataMember]
        public Nullable<System.TimeSpan> Hora_inicio
        {
            get
            {
                return _hora_inicio;
            }
            set
            {
                if (_hora_inicio != value)
                {
                    _hora_inicio = value;
                    OnPropertyChanged("Hora_inicio");
                }
            }
        }
        private global::System.Nullable<System.TimeSpan> _hora_inicio;
    
        [DataMember]
        public Nullable<System.TimeSpan> Hora_fin
        {
            get
            {
                return _hora_fin;
            }
            set
            {
                if (_hora_fin != value)
                {
                    _hora_fin = value;
                    OnPropertyChanged("Hora_fin");
                }
            }
        }
        private global::System.Nullable<System.TimeSpan> _hora_fin;
    
        [DataMember]
        public Nullable<decimal> Numero_personas
        {
            get
            {
                return _numero_personas;
            }
            set
            {
                if (_numero_personas != value)
                {
                    _numero_personas = value;
                    OnPropertyChanged("Numero_personas");
                }
            }
        }
        private global::System.Nullable<decimal> _numero_personas;
    
        /// <summary>
        /// Each cost bound is set and notified on its own. This class does not compare Coste_minimo
        /// with Coste_maximo.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Coste_minimo
        {
            get
            {
                return _coste_minimo;
            }
            set
            {
                if (_coste_minimo != value)
                {
                    _coste_minimo = value;
                    OnPropertyChanged("Coste_minimo");
                }
            }
        }
        private global::System.Nullable<decimal> _coste_minimo;
    
        [DataMember]
        public Nullable<decimal> Coste_maximo
        {
            get
            {
                return _coste_maximo;
            }
            set
            {
                if (_coste_maximo != value)
                {
                    _coste_maximo = value;
                    OnPropertyChanged("Coste_maximo");
                }
            }
        }
        private global::System.Nullable<decimal> _coste_maximo;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The getter never returns null: the first read creates an empty TrackableCollection and
        /// attaches the fixup handler. Replacing the collection is allowed only while tracking is
        /// disabled. The handler moves from the old collection to the new one, so later adds and
        /// removals keep each lot's Op_cierres in step. Items already in the assigned collection do
        /// not pass through the fixup.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
        private TrackableCollection<Op_componentes_lotes_real> _op_componentes_lotes_real;
    
        /// <summary>
        /// Follows the same rules as Op_componentes_lotes_real: lazy creation, replacement only
        /// with tracking disabled, and the handler moved to the new collection.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Palet> Palets
        {
            get
            {
                if (_palets == null)
                {
                    _palets = new TrackableCollection<Palet>();
                    _palets.CollectionChanged += FixupPalets;
                }
                return _palets;
            }
            set
            {
                if (!ReferenceEquals(_palets, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_palets != null)
                    {
                        _palets.CollectionChanged -= FixupPalets;
                    }
                    _palets = value;
                    if (_palets != null)
                    {
                        _palets.CollectionChanged += FixupPalets;
                    }
                    OnNavigationPropertyChanged("Palets");
                }
            }
        }
        private TrackableCollection<Palet> _palets;
    
        /// <summary>
        /// Besides the fixup handler, each movement in the collection is subscribed through its
        /// HandleCascadeDelete to this object's ObjectStateChanging. The setter moves these
        /// subscriptions with the collection, so movements in a replaced collection stop receiving
        /// this closing's state changes.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Movimiento> Movimientos
        {
            get
            {
                if (_movimientos == null)
                {
                    _movimientos = new TrackableCollection<Movimiento>();
                    _movimientos.CollectionChanged += FixupMovimientos;
                }
                return _movimientos;
            }
            set
            {
                if (!ReferenceEquals(_movimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_movimientos != null)
                    {
                        _movimientos.CollectionChanged -= FixupMovimientos;
                        foreach (var item in _movimientos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _movimientos = value;
                    if (_movimientos != null)
                    {
                        _movimientos.CollectionChanged += FixupMovimientos;
                        foreach (var item in _movimientos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Movimientos");
                }
            }
        }
        private TrackableCollection<Movimiento> _movimientos;
    
        /// <summary>
        /// Assigning the same instance does nothing. Otherwise the previous order is kept so that
        /// FixupOp can take this closing off its list, add it to the new order's list and update
        /// Fk_op before listeners are notified.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Op Op
        {
            get
            {
                return _op;
            }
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
    
        #region INotifyPropertyChanged
    
        /// <summary>
        /// Marks the object Modified unless it is Added or Deleted, so a new or deleted object
        /// keeps that state. It then notifies listeners and clears PuedeCerrar whether or not
        /// tracking is enabled or anyone is listening.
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
        /// Used for reference and collection changes. It only notifies: it neither sets the state
        /// to Modified nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so handlers can subscribe only through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
    
        #region IObjectWithChangeTracker
    
        /// <summary>
        /// Returns the ObjectChangeTracker object for this object.
        /// This ObjectChangeTracker should be updated when any
        /// properties on this object change.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first access with HandleObjectStateChanging attached, so any state change
            // of this object passes through that handler.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Moves the handler from the old tracker to the new one. Assigning null leaves no
            // tracker until the getter creates a fresh one.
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// This method is called when the value of the ChangeTracker property of this object is changed
        /// from ObjectState.Added to any other state.  The same instance of the ObjectChangeTracker class
        /// is used throughout the object graph, so this method should only handle cleaning up
        /// any properties in the object on which it is called.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted matters here. The deleted closing drops its order and empties
            // its three collections.
            if(e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True if this object is deserializing the original values of an object sent from the other tier of a distributed app.
        /// It doesn't make sense in this case to track changes as the new object will also be sent back to the service.
        /// </summary>
        protected bool IsDeserializing
        {
            get;
            private set;
        }

        /// <summary>
        /// Runs before members are filled. The Fk_op check and every fixup return early, so
        /// assigning serialized values does not rewire relationships.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// After deserialization, tracking is switched on. From then on Id changes are limited to
        /// the Added state and the collection setters throw.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Subscribed to another object's ObjectStateChanging event. When that object moves to
        /// Deleted, this closing is marked deleted too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if(e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        
        /// <summary>
        /// Setting Op to null goes through FixupOp, which takes this closing off the order's
        /// Op_cierres list.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Op_componentes_lotes_real.Clear();
            Palets.Clear();
            Movimientos.Clear();
            Op = null;
        }
    
        #endregion
    
        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Does nothing while deserializing. Otherwise it takes this closing off the previous
        /// order's list and adds it to the new order's list with Fk_op copied from its Id. With
        /// tracking on, it records the previous order as the original value, or removes that record
        /// when the reference returns to it, and starts tracking on the new order if needed.
        /// Example: changing Op from A to B records A, and changing it back to A removes the entry.
        /// Setting Op to null leaves Fk_op unchanged.
        /// </summary>
        private void FixupOp(Op previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means a previous order whose list no longer holds this closing is
            // left as it is.
            if (previousValue != null && previousValue.Op_cierres.Contains(this))
            {
                previousValue.Op_cierres.Remove(this);
            }
    
            if (Op != null)
            {
                Op.Op_cierres.Add(this);
                Fk_op = Op.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Compares by reference, so only a return to the same recorded order instance
                // removes the entry.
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
        /// Each added lot gets Op_cierres set to this closing. When this closing is tracked, the
        /// lot starts tracking if needed and is recorded as added. Each removed lot loses its back
        /// reference only if it still points here, so a lot already taken by another closing keeps
        /// its new owner. It is recorded as removed when tracking is on.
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
                    item.Op_cierres = this;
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
                    if (ReferenceEquals(item.Op_cierres, this))
                    {
                        item.Op_cierres = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_componentes_lotes_real", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Applies the same steps to pallets, recording changes under the name Palets.
        /// </summary>
        private void FixupPalets(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Palet item in e.NewItems)
                {
                    item.Op_cierres = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Palets", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Palet item in e.OldItems)
                {
                    if (ReferenceEquals(item.Op_cierres, this))
                    {
                        item.Op_cierres = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Palets", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Applies the same steps to movements and also subscribes or unsubscribes each movement's
        /// HandleCascadeDelete. That subscription change happens whether or not tracking is
        /// enabled, matching what the Movimientos setter does.
        /// </summary>
        private void FixupMovimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movimiento item in e.NewItems)
                {
                    item.Op_cierres = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos", item);
                    }
                    // Adding the same movement twice subscribes its handler twice, and each
                    // removal unsubscribes only once.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movimiento item in e.OldItems)
                {
                    if (ReferenceEquals(item.Op_cierres, this))
                    {
                        item.Op_cierres = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

        /// <summary>
        /// Empty. The collections and the change tracker are created lazily on first access, and
        /// PuedeCerrar starts true through its field initializer.
        /// </summary>
        public Op_cierres() { }
    }
}
