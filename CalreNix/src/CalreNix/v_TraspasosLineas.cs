/*
 * Holds one flat record of identifiers, codes, descriptions, quantities, weights, dates and
 * prices, and tracks edits to it. Each property setter compares the new value with the stored one
 * and, only when they differ, stores it and calls OnPropertyChanged. OnPropertyChanged marks the
 * shared ObjectChangeTracker as Modified (unless Added or Deleted), raises PropertyChanged and
 * clears PuedeCerrar. The tracker is created on first access and subscribed to
 * HandleObjectStateChanging. The deserialization callbacks toggle IsDeserializing and switch
 * change tracking on once the data has been read, which is also when the guard on the key property
 * Id becomes active.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// Only members marked DataMember take part in data-contract serialization. IsReference = true
    /// writes an instance that is reachable more than once as a single object with references to
    /// it, instead of duplicating it. PuedeCerrar, its backing field and IsDeserializing have no
    /// DataMember, so they are not carried across a DataContractSerializer round trip.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class V_TraspasosLineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// A flag that starts true from the field initializer at the end of the class. Every real
        /// change to a DataMember property sets it to false through OnPropertyChanged. Nothing in
        /// this class sets it back to true. Its own setter neither raises PropertyChanged nor
        /// touches the tracker state.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #region Primitive Properties

        /// <summary>
        /// Key property. Assigning the value it already holds does nothing and never throws. A
        /// different value throws when tracking is enabled and the state is anything but Added. For
        /// example, a tracked Unchanged entity rejects a new Guid, while an untracked one accepts
        /// it and then goes through OnPropertyChanged like any other property.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // The inequality check comes first, so rewriting an equal key on a tracked entity
                // is allowed.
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
        /// Every property below follows the same pattern. Strings are compared by value with !=, so
        /// setting an equal string raises nothing and does not mark the entity Modified. Switching
        /// between null and an empty string does count as a change.
        /// </summary>
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;

        [DataMember]
        public long Numero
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
        private long _numero;

        /// <summary>
        /// Nullable comparisons are lifted. null to null is no change, and null to 0 or 0 to null
        /// is a change. For example, Linea going from null to 5 raises "Linea" once, and setting 5
        /// again raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<short> Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private Nullable<short> _linea;

        [DataMember]
        public Nullable<System.Guid> Fk_traspaso
        {
            get { return _fk_traspaso; }
            set
            {
                if (_fk_traspaso != value)
                {
                    _fk_traspaso = value;
                    OnPropertyChanged("Fk_traspaso");
                }
            }
        }
        private Nullable<System.Guid> _fk_traspaso;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public string Desc_articulo
        {
            get { return _desc_articulo; }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private string _desc_articulo;

        [DataMember]
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;

        [DataMember]
        public string Desc_almacen
        {
            get { return _desc_almacen; }
            set
            {
                if (_desc_almacen != value)
                {
                    _desc_almacen = value;
                    OnPropertyChanged("Desc_almacen");
                }
            }
        }
        private string _desc_almacen;

        [DataMember]
        public string Fk_lote
        {
            get { return _fk_lote; }
            set
            {
                if (_fk_lote != value)
                {
                    _fk_lote = value;
                    OnPropertyChanged("Fk_lote");
                }
            }
        }
        private string _fk_lote;

        /// <summary>
        /// Decimal equality ignores trailing zeros, so replacing 1.0 with 1.00 is not treated as a
        /// change and raises no event.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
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
        private Nullable<decimal> _cantidad;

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
        public Nullable<System.Guid> Fk_movimiento
        {
            get { return _fk_movimiento; }
            set
            {
                if (_fk_movimiento != value)
                {
                    _fk_movimiento = value;
                    OnPropertyChanged("Fk_movimiento");
                }
            }
        }
        private Nullable<System.Guid> _fk_movimiento;

        [DataMember]
        public string Fk_almacen_destino
        {
            get { return _fk_almacen_destino; }
            set
            {
                if (_fk_almacen_destino != value)
                {
                    _fk_almacen_destino = value;
                    OnPropertyChanged("Fk_almacen_destino");
                }
            }
        }
        private string _fk_almacen_destino;

        [DataMember]
        public string Desc_almacen_destino
        {
            get { return _desc_almacen_destino; }
            set
            {
                if (_desc_almacen_destino != value)
                {
                    _desc_almacen_destino = value;
                    OnPropertyChanged("Desc_almacen_destino");
                }
            }
        }
        private string _desc_almacen_destino;

        [DataMember]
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

        [DataMember]
        public Nullable<decimal> Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        private Nullable<decimal> _peso_bruto;

        [DataMember]
        public Nullable<decimal> Peso_neto
        {
            get { return _peso_neto; }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        private Nullable<decimal> _peso_neto;

        [DataMember]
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
        /// Unlike Id, this Guid has no key guard. It can be changed in any tracking state, and the
        /// change only marks the entity Modified.
        /// </summary>
        [DataMember]
        public System.Guid Id_cabecera
        {
            get { return _id_cabecera; }
            set
            {
                if (_id_cabecera != value)
                {
                    _id_cabecera = value;
                    OnPropertyChanged("Id_cabecera");
                }
            }
        }
        private System.Guid _id_cabecera;

        [DataMember]
        public Nullable<decimal> Grado
        {
            get { return _grado; }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;

        [DataMember]
        public Nullable<int> Añada
        {
            get { return _añada; }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
        private Nullable<int> _añada;

        [DataMember]
        public Nullable<System.DateTime> Fecha_caducidad
        {
            get { return _fecha_caducidad; }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_caducidad;

        [DataMember]
        public Nullable<System.DateTime> Fecha_consumo_preferente
        {
            get { return _fecha_consumo_preferente; }
            set
            {
                if (_fecha_consumo_preferente != value)
                {
                    _fecha_consumo_preferente = value;
                    OnPropertyChanged("Fecha_consumo_preferente");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_consumo_preferente;

        /// <summary>
        /// A byte, so the values are limited to 0–255. A new instance starts at 0 until it is set.
        /// </summary>
        [DataMember]
        public byte Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte _estado;

        /// <summary>
        /// A non-nullable int that defaults to 0, so an unset value cannot be told apart from an
        /// explicit 0.
        /// </summary>
        [DataMember]
        public int Fk_centro_origen
        {
            get { return _fk_centro_origen; }
            set
            {
                if (_fk_centro_origen != value)
                {
                    _fk_centro_origen = value;
                    OnPropertyChanged("Fk_centro_origen");
                }
            }
        }
        private int _fk_centro_origen;

        [DataMember]
        public int Fk_centro_destino
        {
            get { return _fk_centro_destino; }
            set
            {
                if (_fk_centro_destino != value)
                {
                    _fk_centro_destino = value;
                    OnPropertyChanged("Fk_centro_destino");
                }
            }
        }
        private int _fk_centro_destino;

        [DataMember]
        public Nullable<decimal> Precio_origen
        {
            get { return _precio_origen; }
            set
            {
                if (_precio_origen != value)
                {
                    _precio_origen = value;
                    OnPropertyChanged("Precio_origen");
                }
            }
        }
        private Nullable<decimal> _precio_origen;

        [DataMember]
        public Nullable<decimal> Precio_destino
        {
            get { return _precio_destino; }
            set
            {
                if (_precio_destino != value)
                {
                    _precio_destino = value;
                    OnPropertyChanged("Precio_destino");
                }
            }
        }
        private Nullable<decimal> _precio_destino;

        [DataMember]
        public string Lote_destino
        {
            get { return _lote_destino; }
            set
            {
                if (_lote_destino != value)
                {
                    _lote_destino = value;
                    OnPropertyChanged("Lote_destino");
                }
            }
        }
        private string _lote_destino;

        [DataMember]
        public string Lote_etiqueta_destino
        {
            get { return _lote_etiqueta_destino; }
            set
            {
                if (_lote_etiqueta_destino != value)
                {
                    _lote_etiqueta_destino = value;
                    OnPropertyChanged("Lote_etiqueta_destino");
                }
            }
        }
        private string _lote_etiqueta_destino;

        [DataMember]
        public string Fk_cc
        {
            get { return _fk_cc; }
            set
            {
                if (_fk_cc != value)
                {
                    _fk_cc = value;
                    OnPropertyChanged("Fk_cc");
                }
            }
        }
        private string _fk_cc;

        [DataMember]
        public string Descripcion_cc
        {
            get { return _descripcion_cc; }
            set
            {
                if (_descripcion_cc != value)
                {
                    _descripcion_cc = value;
                    OnPropertyChanged("Descripcion_cc");
                }
            }
        }
        private string _descripcion_cc;

        [DataMember]
        public Nullable<short> Fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("Fk_codigo_reparto");
                }
            }
        }
        private Nullable<short> _fk_codigo_reparto;

        [DataMember]
        public string Descripcion_reparto
        {
            get { return _descripcion_reparto; }
            set
            {
                if (_descripcion_reparto != value)
                {
                    _descripcion_reparto = value;
                    OnPropertyChanged("Descripcion_reparto");
                }
            }
        }
        private string _descripcion_reparto;
        #endregion
        #region ChangeTracking

        /// <summary>
        /// Called by every DataMember setter after the new value has been stored. Unchanged or
        /// Modified becomes Modified. Added and Deleted are left as they are, so a new entity is
        /// still inserted as new and a deleted one stays deleted. The state is set before the event
        /// is raised, so handlers already see Modified. Reading ChangeTracker here creates a
        /// tracker if none exists.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The handler list is null when no one has subscribed, so the check avoids invoking a
            // null delegate.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // The last step, so any data change, whatever the tracker state, leaves PuedeCerrar
            // false.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Only raises PropertyChanged. It leaves the tracker state and PuedeCerrar untouched,
        /// unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation, so subscribers must go through an
        /// INotifyPropertyChanged reference. Handlers are kept in the private _propertyChanged
        /// event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// DataMember makes the tracker travel with the entity, and XmlIgnore keeps it out of
        /// XmlSerializer output. The getter never returns null: it creates a tracker on first use
        /// and subscribes HandleObjectStateChanging to it.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging +=HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker before replacing it, so the old
                // tracker no longer reaches this entity. Assigning null is allowed, and the next
                // read creates a fresh tracker.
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
        /// Only a transition to Deleted matters here. It calls ClearNavigationProperties, which is
        /// empty in this class but can be overridden.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks of a deserialization
        /// pass.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before any member is read.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// Called after all members are read. Setting ChangeTrackingEnabled through the getter also
        /// creates a tracker if the incoming data carried none. From then on, changing Id throws
        /// unless the state is Added.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type has no relationships to clear.
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion

        /// <summary>
        /// The initial value of PuedeCerrar for instances built through a constructor.
        /// </summary>
        private bool _PuedeCerrar = true;
    }
}
