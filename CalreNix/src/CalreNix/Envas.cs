/*
 * Holds one container record as a serializable entity tied to other entities in four ways. Two are
 * child collections (Alb_liq_lin, Facturas_simpl_lineas), each of whose items points back through
 * Envas. Two are parent references (Tipos_secciones, Articulo), each mirrored by a foreign-key
 * string (Tipo_seccion, Fk_articulo_asociado). Setting a parent reference runs a fixup that moves
 * this entity between the parents' Envases collections, copies the parent's Codigo into the key
 * string, and records or drops the previous parent in ChangeTracker.OriginalValues. Changing the
 * key string to a value that no longer matches the loaded parent drops that reference. Scalar
 * edits mark the tracker Modified and clear PuedeCerrar; IsDeserializing disables every fixup
 * until deserialization ends and tracking is switched on.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data.Entity;

    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Tipos_secciones))]
    [KnownType(typeof(Facturas_simpl_lineas))]
    [KnownType(typeof(Articulo))]
    public class Envas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and becomes false after any scalar edit, including the key strings rewritten
        /// by the parent fixups. Changes to references or collections alone go through
        /// OnNavigationPropertyChanged and leave it as is.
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
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                // The value is compared first, so setting the same Codigo never reaches the key
                // guard.
                if (_codigo != value)
                {
                    // With tracking on, the key may change only while the entity is Added; for
                    // example, a tracked entity in the Modified state with Codigo 5 throws when
                    // set to 6.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;
    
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
    
        [DataMember]
        public Nullable<decimal> Tara
        {
            get { return _tara; }
            set
            {
                // Lifted comparison on Nullable<decimal>: null to 0 counts as a change, null to
                // null does not. The same holds for Capacidad, Peso_nominal, TU1 and TU2.
                if (_tara != value)
                {
                    _tara = value;
                    OnPropertyChanged("Tara");
                }
            }
        }
        private Nullable<decimal> _tara;
    
        [DataMember]
        public Nullable<decimal> Capacidad
        {
            get { return _capacidad; }
            set
            {
                if (_capacidad != value)
                {
                    _capacidad = value;
                    OnPropertyChanged("Capacidad");
                }
            }
        }
        private Nullable<decimal> _capacidad;
    
        [DataMember]
        public Nullable<decimal> Peso_nominal
        {
            get { return _peso_nominal; }
            set
            {
                if (_peso_nominal != value)
                {
                    _peso_nominal = value;
                    OnPropertyChanged("Peso_nominal");
                }
            }
        }
        private Nullable<decimal> _peso_nominal;
    
        [DataMember]
        public Nullable<decimal> TU1
        {
            get { return _tU1; }
            set
            {
                if (_tU1 != value)
                {
                    _tU1 = value;
                    OnPropertyChanged("TU1");
                }
            }
        }
        private Nullable<decimal> _tU1;
    
        [DataMember]
        public Nullable<decimal> TU2
        {
            get { return _tU2; }
            set
            {
                if (_tU2 != value)
                {
                    _tU2 = value;
                    OnPropertyChanged("TU2");
                }
            }
        }
        private Nullable<decimal> _tU2;
    
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                if (_tipo_seccion != value)
                {
                    // The previous key is handed to the tracker before anything changes, so it is
                    // the pre-edit value even when the nested reset below runs.
                    ChangeTracker.RecordOriginalValue("Tipo_seccion", _tipo_seccion);
                    if (!IsDeserializing)
                    {
                        // Worked case: the loaded parent has Codigo "A" and the key is set to "B".
                        // The reference is nulled, and FixupTipos_secciones nulls the key through
                        // this setter (raising Tipo_seccion once with null), then the outer call
                        // stores "B". If the new value equals the parent's Codigo, the reference
                        // is kept; this is the path taken when the fixup itself copies Codigo in.
                        if (Tipos_secciones != null && Tipos_secciones.Codigo != value)
                        {
                            Tipos_secciones = null;
                        }
                    }
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        [DataMember]
        public string Fk_articulo_asociado
        {
            get { return _fk_articulo_asociado; }
            set
            {
                if (_fk_articulo_asociado != value)
                {
                    // Follows the same order as Tipo_seccion: the old value is recorded, a
                    // mismatching Articulo is dropped (which briefly nulls this key through
                    // FixupArticulo), then the new value is stored.
                    ChangeTracker.RecordOriginalValue("Fk_articulo_asociado", _fk_articulo_asociado);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo_asociado = value;
                    OnPropertyChanged("Fk_articulo_asociado");
                }
            }
        }
        private string _fk_articulo_asociado;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin
        {
            get
            {
                // Created on first read and wired to FixupAlb_liq_lin, so additions to a fresh
                // collection point their Envas back here.
                if (_alb_liq_lin == null)
                {
                    _alb_liq_lin = new TrackableCollection<Alb_liq_lin>();
                    _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                }
                return _alb_liq_lin;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin, value))
                {
                    // Once tracking is on, the collection object cannot be replaced; only Add and
                    // Remove on it are allowed.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged -= FixupAlb_liq_lin;
                    }
                    _alb_liq_lin = value;
                    // Items already inside the assigned collection are not passed through the
                    // fixup; only changes made after this point are mirrored.
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin");
                }
            }
        }
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin;
    
        [DataMember]
        [XmlIgnore]
        public Tipos_secciones Tipos_secciones
        {
            get { return _tipos_secciones; }
            set
            {
                // Reassigning the same parent does nothing. A real change stores the new value
                // before the fixup, because FixupTipos_secciones reads the property for the new
                // parent and gets the old one as its argument.
                if (!ReferenceEquals(_tipos_secciones, value))
                {
                    var previousValue = _tipos_secciones;
                    _tipos_secciones = value;
                    FixupTipos_secciones(previousValue);
                    // Raised after the fixup, so subscribers see the key string already updated
                    // and the Envases collections already adjusted.
                    OnNavigationPropertyChanged("Tipos_secciones");
                }
            }
        }
        private Tipos_secciones _tipos_secciones;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_lineas> Facturas_simpl_lineas
        {
            get
            {
                if (_facturas_simpl_lineas == null)
                {
                    _facturas_simpl_lineas = new TrackableCollection<Facturas_simpl_lineas>();
                    _facturas_simpl_lineas.CollectionChanged += FixupFacturas_simpl_lineas;
                }
                return _facturas_simpl_lineas;
            }
            set
            {
                // Follows the Alb_liq_lin rules: same-reference assignment is a no-op, replacement
                // throws while tracking, and the handler moves to the new collection.
                if (!ReferenceEquals(_facturas_simpl_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_simpl_lineas != null)
                    {
                        _facturas_simpl_lineas.CollectionChanged -= FixupFacturas_simpl_lineas;
                    }
                    _facturas_simpl_lineas = value;
                    if (_facturas_simpl_lineas != null)
                    {
                        _facturas_simpl_lineas.CollectionChanged += FixupFacturas_simpl_lineas;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_lineas");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_lineas> _facturas_simpl_lineas;
    
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Same order as Tipos_secciones: store, fix up with the previous parent, then
                // notify.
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

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are preserved; any other state becomes Modified on a scalar
            // edit.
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

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit implementation, so handlers attach through INotifyPropertyChanged. Both
        /// notification paths raise through this one delegate.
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
        #endregion

        #region ChangeTracking
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created, so ChangeTracker is never null when read, and the Deleted hook
                // is attached first.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves with the tracker; assigning null leaves no tracker until the
                // next read creates one.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On deletion, all four relationships are torn down before the state change completes.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Deserialization Fixup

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
            // After deserialization tracking is on, which arms the key guard and the
            // collection-replacement checks.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Clearing the collections goes through their getters, creating them first if needed.
            // Nulling the two references runs their fixups with skipKeys false, so Tipo_seccion
            // and Fk_articulo_asociado are also set to null.
            Alb_liq_lin.Clear();
            Tipos_secciones = null;
            Facturas_simpl_lineas.Clear();
            Articulo = null;
        }

        #endregion

        #region Association Fixup
        /// <summary>
        /// skipKeys keeps the key string when the parent becomes null; every call here passes the
        /// default false, so a null parent also clears Tipo_seccion.
        /// </summary>
        private void FixupTipos_secciones(Tipos_secciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains is checked first, so the old parent's Envases gets a Remove only when this
            // entity is actually in it.
            if (previousValue != null && previousValue.Envases.Contains(this))
            {
                previousValue.Envases.Remove(this);
            }
    
            if (Tipos_secciones != null)
            {
                Tipos_secciones.Envases.Add(this);
                // Goes through the Tipo_seccion setter; since the value now equals the parent's
                // Codigo, the reference is not dropped again. It still raises PropertyChanged and
                // marks the entity Modified.
                Tipo_seccion = Tipos_secciones.Codigo;
            }
            else if (!skipKeys)
            {
                Tipo_seccion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reverting to the original parent cancels the recorded change. For example, with
                // original T1, setting T2 records T1; setting T1 again finds the entry equal to T1
                // and removes it. The comparison is by reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_secciones")
                    && (ChangeTracker.OriginalValues["Tipos_secciones"] == Tipos_secciones))
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_secciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipos_secciones", previousValue);
                }
                // A parent attached to a tracked entity is started tracking too, so both sides are
                // tracked.
                if (Tipos_secciones != null && !Tipos_secciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipos_secciones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupTipos_secciones for Articulo: it moves this entity between the two
        /// Articulo.Envases collections, copies Codigo into Fk_articulo_asociado or nulls it, and
        /// records or cancels the original value under "Articulo".
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Envases.Contains(this))
            {
                previousValue.Envases.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Envases.Add(this);
                // Uses the Fk_articulo_asociado setter; the value matches Articulo.Codigo, so the
                // reference survives the setter's mismatch check.
                Fk_articulo_asociado = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_asociado = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The reference comparison against the stored original lets a return to the first
                // Articulo clear the pending change instead of recording another.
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
    
        private void FixupAlb_liq_lin(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped while deserializing, so the serializer's collection population touches
            // neither back-references nor the tracker.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin item in e.NewItems)
                {
                    // Each added line is pointed at this container, so both ends agree.
                    item.Envas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An added line joins tracking when this entity is tracked, then the
                        // addition is recorded under "Alb_liq_lin".
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin item in e.OldItems)
                {
                    // Only a back-reference still naming this container is cleared, so a line
                    // already reassigned elsewhere keeps its new Envas.
                    if (ReferenceEquals(item.Envas, this))
                    {
                        item.Envas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin", item);
                    }
                }
            }
        }
    
        private void FixupFacturas_simpl_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.NewItems)
                {
                    // Each added invoice line is pointed back at this container, and with tracking
                    // on it is started tracking and the addition recorded under
                    // "Facturas_simpl_lineas".
                    item.Envas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_lineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here; the removal is
                    // recorded whenever tracking is on.
                    if (ReferenceEquals(item.Envas, this))
                    {
                        item.Envas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_lineas", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Default true, so a new or deserialized container reports that it may close until a
        /// scalar edit occurs.
        /// </summary>
        private bool _PuedeCerrar = true;
    }
}
