/*
 * Defines a pre-order sale line as a self-tracking entity that carries its own change state
 * through serialization, so it can be edited away from the context and later applied with
 * ApplyChanges. Scalar setters ignore unchanged values, raise PropertyChanged through
 * OnPropertyChanged, mark the entity Modified and clear PuedeCerrar. Foreign-key setters drop the
 * matching navigation reference once it no longer agrees with the key. Navigation setters run
 * fixup methods that keep the parent order's and article's line collections, the key field and the
 * tracker's original values in step. During deserialization the fixups and reference clearing are
 * suppressed, and tracking is switched on afterwards.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// DataContract with IsReference keeps shared objects, such as an order and its lines pointing
    /// at each other, as references instead of duplicated copies. The KnownType attributes let the
    /// related order and article types be serialized through this line's navigation properties.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Ped_venta_previo))]
    [KnownType(typeof(Articulo))]
    public class Ped_venta_previo_lineas: INotifyPropertyChanged, IObjectWithChangeTracker
    {
        /// <summary>
        /// Unlike the mapped properties, this setter raises the change notification even when the
        /// value is the same. Assigning it therefore always marks the entity Modified, unless it is
        /// Added or Deleted, and clears PuedeCerrar.
        /// </summary>
        private System.String _ArticuloDescripcion;
        [DataMember]
        public System.String ArticuloDescripcion
        {
            get { return _ArticuloDescripcion; }
            set
            {
                _ArticuloDescripcion = value;
                OnPropertyChanged("ArticuloDescripcion");
            }
        }

        /// <summary>
        /// Starts true and is set false by OnPropertyChanged. It stays true only until the first
        /// scalar change notification after construction; navigation changes do not affect it.
        /// </summary>
        public  bool PuedeCerrar { get; set; } = true;
        #region Primitive Properties
        /// <summary>
        /// The key can be changed freely while tracking is off or the line is Added. Otherwise
        /// assigning a different value throws, because the key identifies the tracked row.
        /// </summary>
        [DataMember]
        public System.Guid Id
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
        private System.Guid _id;
    
        /// <summary>
        /// Setting the order key records the old key as an original value. Outside deserialization,
        /// it also unlinks the Ped_venta_previo reference if that reference points at an order with
        /// a different Id, so the key and the reference do not disagree.
        /// </summary>
        [DataMember]
        public System.Guid Fk_ped_venta_previo
        {
            get { return _fk_ped_venta_previo; }
            set
            {
                if (_fk_ped_venta_previo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_ped_venta_previo", _fk_ped_venta_previo);
                    // During deserialization the key and the reference arrive separately, and
                    // clearing the reference here would discard an object just read.
                    if (!IsDeserializing)
                    {
                        if (Ped_venta_previo != null && Ped_venta_previo.Id != value)
                        {
                            Ped_venta_previo = null;
                        }
                    }
                    _fk_ped_venta_previo = value;
                    OnPropertyChanged("Fk_ped_venta_previo");
                }
            }
        }
        private System.Guid _fk_ped_venta_previo;
    
        /// <summary>
        /// Follows the same pattern as Fk_ped_venta_previo, matching against the article's Codigo,
        /// which is a string key.
        /// </summary>
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        /// <summary>
        /// From here on, scalar setters only compare, store and notify. They record no original
        /// value in the ChangeTracker.
        /// </summary>
        [DataMember]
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
    
        [DataMember]
        public Nullable<decimal> Dto
        {
            get { return _dto; }
            set
            {
                if (_dto != value)
                {
                    _dto = value;
                    OnPropertyChanged("Dto");
                }
            }
        }
        private Nullable<decimal> _dto;
    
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
    
        [DataMember]
        public Nullable<int> Cajas
        {
            get { return _cajas; }
            set
            {
                if (_cajas != value)
                {
                    _cajas = value;
                    OnPropertyChanged("Cajas");
                }
            }
        }
        private Nullable<int> _cajas;
    
        [DataMember]
        public Nullable<bool> Promocion
        {
            get { return _promocion; }
            set
            {
                if (_promocion != value)
                {
                    _promocion = value;
                    OnPropertyChanged("Promocion");
                }
            }
        }
        private Nullable<bool> _promocion;
    
        [DataMember]
        public Nullable<decimal> Dto_adic1
        {
            get { return _dto_adic1; }
            set
            {
                if (_dto_adic1 != value)
                {
                    _dto_adic1 = value;
                    OnPropertyChanged("Dto_adic1");
                }
            }
        }
        private Nullable<decimal> _dto_adic1;
    
        [DataMember]
        public Nullable<decimal> Dto_adic2
        {
            get { return _dto_adic2; }
            set
            {
                if (_dto_adic2 != value)
                {
                    _dto_adic2 = value;
                    OnPropertyChanged("Dto_adic2");
                }
            }
        }
        private Nullable<decimal> _dto_adic2;
    
        [DataMember]
        public Nullable<int> Num_linea
        {
            get { return _num_linea; }
            set
            {
                if (_num_linea != value)
                {
                    _num_linea = value;
                    OnPropertyChanged("Num_linea");
                }
            }
        }
        private Nullable<int> _num_linea;
    
        [DataMember]
        public Nullable<decimal> Precio_neto
        {
            get { return _precio_neto; }
            set
            {
                if (_precio_neto != value)
                {
                    _precio_neto = value;
                    OnPropertyChanged("Precio_neto");
                }
            }
        }
        private Nullable<decimal> _precio_neto;
    
        /// <summary>
        /// The four finca keys are plain nullable values with no navigation property, so nothing is
        /// fixed up when they change.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_finca1
        {
            get { return _fk_finca1; }
            set
            {
                if (_fk_finca1 != value)
                {
                    _fk_finca1 = value;
                    OnPropertyChanged("Fk_finca1");
                }
            }
        }
        private Nullable<int> _fk_finca1;
    
        [DataMember]
        public Nullable<int> Fk_finca2
        {
            get { return _fk_finca2; }
            set
            {
                if (_fk_finca2 != value)
                {
                    _fk_finca2 = value;
                    OnPropertyChanged("Fk_finca2");
                }
            }
        }
        private Nullable<int> _fk_finca2;
    
        [DataMember]
        public Nullable<int> Fk_finca3
        {
            get { return _fk_finca3; }
            set
            {
                if (_fk_finca3 != value)
                {
                    _fk_finca3 = value;
                    OnPropertyChanged("Fk_finca3");
                }
            }
        }
        private Nullable<int> _fk_finca3;
    
        [DataMember]
        public Nullable<int> Fk_finca4
        {
            get { return _fk_finca4; }
            set
            {
                if (_fk_finca4 != value)
                {
                    _fk_finca4 = value;
                    OnPropertyChanged("Fk_finca4");
                }
            }
        }
        private Nullable<int> _fk_finca4;
    
        [DataMember]
        public string Pol_parcela
        {
            get { return _pol_parcela; }
            set
            {
                if (_pol_parcela != value)
                {
                    _pol_parcela = value;
                    OnPropertyChanged("Pol_parcela");
                }
            }
        }
        private string _pol_parcela;
    
        [DataMember]
        public string C_postal
        {
            get { return _c_postal; }
            set
            {
                if (_c_postal != value)
                {
                    _c_postal = value;
                    OnPropertyChanged("C_postal");
                }
            }
        }
        private string _c_postal;
    
        [DataMember]
        public Nullable<int> Fk_envase
        {
            get { return _fk_envase; }
            set
            {
                if (_fk_envase != value)
                {
                    _fk_envase = value;
                    OnPropertyChanged("Fk_envase");
                }
            }
        }
        private Nullable<int> _fk_envase;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Assigning a different order object runs FixupPed_venta_previo with the old one.
        /// Reassigning the same instance does nothing, because of the reference check.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Ped_venta_previo Ped_venta_previo
        {
            get { return _ped_venta_previo; }
            set
            {
                if (!ReferenceEquals(_ped_venta_previo, value))
                {
                    var previousValue = _ped_venta_previo;
                    _ped_venta_previo = value;
                    FixupPed_venta_previo(previousValue);
                    OnNavigationPropertyChanged("Ped_venta_previo");
                }
            }
        }
        private Ped_venta_previo _ped_venta_previo;
    
        /// <summary>
        /// Follows the same flow as Ped_venta_previo, using FixupArticulo.
        /// </summary>
        [DataMember]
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
        /// Any state other than Added or Deleted becomes Modified, so an Added row is still
        /// inserted and a Deleted one is still removed. Listeners are then notified and PuedeCerrar
        /// is cleared.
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
        /// Navigation changes only notify listeners. They do not change the state here; the fixup
        /// methods record them through the tracker's original values instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must reach this event through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created on first read with HandleObjectStateChanging attached. The setter moves that
        /// subscription from the old tracker to the new one, so a replaced tracker no longer clears
        /// this line's links.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if(_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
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
        /// When the line becomes Deleted, both navigation properties are cleared. Through the
        /// fixups, this removes the line from the order's and the article's collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True between OnDeserializing and OnDeserialized. The fixups and foreign-key setters read
        /// it to stay passive while the object graph is rebuilt.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Switches tracking on once the whole object has been read, so edits made after
        /// deserialization are tracked.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// When attached to another entity's ObjectStateChanging event, marks this line deleted as
        /// soon as that entity moves to Deleted.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Setting each reference to null runs its fixup with the previous object, which detaches
        /// the line from both collections.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Ped_venta_previo = null;
            Articulo = null;
        }
    
        /// <summary>
        /// Keeps both ends of the order link consistent. It removes the line from the old order's
        /// collection, adds it to the new one, copies the order Id into the key, then updates the
        /// original values.
        /// </summary>
        private void FixupPed_venta_previo(Ped_venta_previo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains test avoids removing a line that the old order's collection no longer
            // holds.
            if (previousValue != null && previousValue.Ped_venta_previo_lineas.Contains(this))
            {
                previousValue.Ped_venta_previo_lineas.Remove(this);
            }
    
            if (Ped_venta_previo != null)
            {
                Ped_venta_previo.Ped_venta_previo_lineas.Add(this);
                // Copying the Id goes through the key setter, which does nothing when the key
                // already matches.
                Fk_ped_venta_previo = Ped_venta_previo.Id;
            }
    
            // This runs only while tracking. If the stored original order is the one now assigned,
            // the link has been restored and the entry is dropped; otherwise the previous order is
            // recorded. For example, moving a line from order A to B records A, and moving it back
            // to A removes the entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_venta_previo") 
                    && (ChangeTracker.OriginalValues["Ped_venta_previo"] == Ped_venta_previo))
                {
                    ChangeTracker.OriginalValues.Remove("Ped_venta_previo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_venta_previo", previousValue);
                }
                // An order newly attached to a tracked line starts tracking too, so its own
                // changes are captured along with the line.
                if (Ped_venta_previo != null && !Ped_venta_previo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_venta_previo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupPed_venta_previo for the article link, copying Articulo.Codigo into
        /// Fk_articulo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_venta_previo_lineas.Contains(this))
            {
                previousValue.Ped_venta_previo_lineas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Ped_venta_previo_lineas.Add(this);
                Fk_articulo = Articulo.Codigo;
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
