/*
 * Holds one serializable, change-tracked record: four key values (SerieTipoDoc, Serie, Numero,
 * Linea) alongside article, lot, price, quantity, date and linked-document fields. Each primitive
 * setter compares the new value with the stored one, and only when they differ does it store the
 * value and call OnPropertyChanged. OnPropertyChanged sets the tracker to Modified unless it is
 * Added or Deleted, raises PropertyChanged and clears PuedeCerrar. The key setters also refuse a
 * new value while the attached ObjectChangeTracker has tracking enabled and is not in the Added
 * state. The tracker is created on first read, and its ObjectStateChanging event calls
 * ClearNavigationProperties when the state becomes Deleted; deserialization callbacks switch
 * tracking on once members are filled.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer keep object identity, so an instance reached
    /// twice in one graph is written once and referenced afterward.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_Mov_facturas_compra : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Only the matching setter below writes each backing field, so every change to a stored
        /// value goes through OnPropertyChanged.
        /// </summary>
        private System.Nullable<System.Guid> _id;
        private string _serieTipoDoc;
        private string _serie;
        /// <summary>
        /// Numero and Linea are value types, so an unset key part reads 0 rather than null.
        /// </summary>
        private long _numero;
        private short _linea;
        private string _fk_articulo;
        private string _articulo_descripcion;
        private System.Nullable<decimal> _precio_coste_articulo;
        private System.Nullable<decimal> _precio_bruto;
        private System.Nullable<decimal> _precio_neto;
        private string _almacen;
        private string _lote;
        private string _lote_etiqueta;
        private System.Nullable<decimal> _precio_coste_lote;
        private System.Nullable<decimal> _cantidad;
        private System.Nullable<decimal> _importe_base;
        private System.Nullable<System.DateTime> _fecha_hora;
        private System.Nullable<System.DateTime> _fecha_hora_real;
        private System.Nullable<bool> _no_inventariable;
        private string _tipo_doc_asociado;
        private string _serie_doc_asociado;
        private System.Nullable<long> _numero_doc_asociado;
        private System.Nullable<decimal> _pmp;
        private string _codigo_persona;
        /// <summary>
        /// Non-nullable, so a new record reads 0 here until a value is assigned.
        /// </summary>
        private int _fk_centro;
        private System.Nullable<System.DateTime> _fecha_cierre_inv;
        private System.Nullable<decimal> _pmp_lote;
        private System.Nullable<System.DateTime> _fecha_consolidacion_inventario;
        private string _fechaMaxId;
        /// <summary>
        /// Starts true on each new instance and is not a DataMember; OnPropertyChanged sets it
        /// false, so it stays true only until a primitive property first takes a different value.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar {
            get {
                return _PuedeCerrar;
            }
            // Plain setter: assigning it raises no notification and leaves the tracker state
            // alone, so it can be set back to true after a change without marking the record
            // Modified.
            set {                
                    _PuedeCerrar = value;                
            }
        }
        #region Primitive Properties
    
        /// <summary>
        /// Id has no key guard, so unlike the four key properties it can change in any tracker
        /// state; null to a Guid, or a Guid to null, counts as a change.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.Guid> Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [DataMember()]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    // Key guard: with tracking enabled, only an Added record may take a new key
                    // value. A tracked record in any other state throws here before anything is
                    // stored, so neither the field nor the tracker state changes. With tracking
                    // disabled, any state passes.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'SerieTipoDoc' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        [DataMember()]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Same key guard as SerieTipoDoc; the exception comes before the field is
                    // written.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        [DataMember()]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // Same key guard; a long comparison, so only a different number gets this far.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        [DataMember()]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    // Same key guard for the last key part.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        [DataMember()]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                // String inequality compares text ordinally and case-sensitively: "a1" to "A1" is
                // a change, while the same text in a different string instance is not.
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        [DataMember()]
        public string Articulo_descripcion
        {
            get { return _articulo_descripcion; }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        [DataMember()]
        public System.Nullable<decimal> Precio_coste_articulo
        {
            get { return _precio_coste_articulo; }
            set
            {
                if (_precio_coste_articulo != value)
                {
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        [DataMember()]
        public System.Nullable<decimal> Precio_bruto
        {
            get { return _precio_bruto; }
            set
            {
                if (_precio_bruto != value)
                {
                    _precio_bruto = value;
                    OnPropertyChanged("Precio_bruto");
                }
            }
        }
        [DataMember()]
        public System.Nullable<decimal> Precio_neto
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
        [DataMember()]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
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
        [DataMember()]
        public System.Nullable<decimal> Precio_coste_lote
        {
            get { return _precio_coste_lote; }
            set
            {
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }
        [DataMember()]
        public System.Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Lifted decimal comparison: null to 0 counts as a change, but 5.0 to 5.00
                // compares equal. In that case no notification fires and the stored value keeps
                // its old scale, 5.0.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        [DataMember()]
        public System.Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        [DataMember()]
        public System.Nullable<System.DateTime> Fecha_hora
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
        [DataMember()]
        public System.Nullable<System.DateTime> Fecha_hora_real
        {
            get { return _fecha_hora_real; }
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        /// <summary>
        /// Three states: null, true and false are all distinct, so null to false is a change and
        /// marks the record Modified.
        /// </summary>
        [DataMember()]
        public System.Nullable<bool> No_inventariable
        {
            get { return _no_inventariable; }
            set
            {
                if (_no_inventariable != value)
                {
                    _no_inventariable = value;
                    OnPropertyChanged("No_inventariable");
                }
            }
        }
        [DataMember()]
        public string Tipo_doc_asociado
        {
            get { return _tipo_doc_asociado; }
            set
            {
                if (_tipo_doc_asociado != value)
                {
                    _tipo_doc_asociado = value;
                    OnPropertyChanged("Tipo_doc_asociado");
                }
            }
        }
        [DataMember()]
        public string Serie_doc_asociado
        {
            get { return _serie_doc_asociado; }
            set
            {
                if (_serie_doc_asociado != value)
                {
                    _serie_doc_asociado = value;
                    OnPropertyChanged("Serie_doc_asociado");
                }
            }
        }
        [DataMember()]
        public System.Nullable<long> Numero_doc_asociado
        {
            get { return _numero_doc_asociado; }
            set
            {
                // Nullable long comparison: setting null on a record whose value is already null
                // raises nothing.
                if (_numero_doc_asociado != value)
                {
                    _numero_doc_asociado = value;
                    OnPropertyChanged("Numero_doc_asociado");
                }
            }
        }
        [DataMember()]
        public System.Nullable<decimal> Pmp
        {
            get { return _pmp; }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        [DataMember()]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        [DataMember()]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                // Assigning 0 to a fresh record is not a change, because the field already
                // defaults to 0.
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        [DataMember()]
        public System.Nullable<System.DateTime> Fecha_cierre_inv
        {
            get { return _fecha_cierre_inv; }
            set
            {
                if (_fecha_cierre_inv != value)
                {
                    _fecha_cierre_inv = value;
                    OnPropertyChanged("Fecha_cierre_inv");
                }
            }
        }
        [DataMember()]
        public System.Nullable<decimal> Pmp_lote
        {
            get { return _pmp_lote; }
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }
        [DataMember()]
        public System.Nullable<System.DateTime> Fecha_consolidacion_inventario
        {
            get { return _fecha_consolidacion_inventario; }
            set
            {
                if (_fecha_consolidacion_inventario != value)
                {
                    _fecha_consolidacion_inventario = value;
                    OnPropertyChanged("Fecha_consolidacion_inventario");
                }
            }
        }
        [DataMember()]
        public string FechaMaxId
        {
            get { return _fechaMaxId; }
            set
            {
                // Ordinal string comparison as for the other text fields; the value is kept as
                // text and not parsed here.
                if (_fechaMaxId != value)
                {
                    _fechaMaxId = value;
                    OnPropertyChanged("FechaMaxId");
                }
            }
        }

        #endregion

        /// <summary>
        /// Reading ChangeTracker here creates a tracker if none exists. An Added record stays
        /// Added, so it remains an insert, and a Deleted record stays Deleted. Any other state
        /// becomes Modified, whether or not ChangeTrackingEnabled is set.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The state is updated before the event fires, so a handler that reads
            // ChangeTracker.State already sees Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This is cleared after the event, so a PropertyChanged handler still reads the
            // previous PuedeCerrar value.
            PuedeCerrar= false;
        }

        /// <summary>
        /// Only notifies: a navigation change leaves the tracker state and PuedeCerrar untouched,
        /// unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// The interface event is implemented explicitly, so subscribers must go through an
        /// INotifyPropertyChanged reference, e.g. ((INotifyPropertyChanged)record).PropertyChanged
        /// += handler.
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
    
        /// <summary>
        /// Empty here; HandleObjectStateChanging calls it when the tracker moves to Deleted, and a
        /// derived type can override it to react at that point.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
        /// <summary>
        /// The tracker is included in DataContract serialization, but XmlSerializer skips it
        /// because of XmlIgnore.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read builds a tracker and subscribes the handler once,
                // so later reads return the same instance without subscribing again.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unsubscribed first, so its later state changes no longer
                // reach this object. Null is accepted, and the next read then builds a fresh
                // tracker.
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
            // Only the move to Deleted is handled; every other state transition is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; it can be read from
        /// derived types but set only here.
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
            // Tracking is switched on after all members are filled, so from then on the key guards
            // reject key changes unless the state is Added. If no tracker was deserialized, this
            // read creates one.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Leaves every field at its default: text keys null, numeric keys 0, PuedeCerrar true, and
        /// no tracker until ChangeTracker is first read.
        /// </summary>
        public V_Mov_facturas_compra()
        {
        }
    }
}
