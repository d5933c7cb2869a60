/*
 * Keeps one flat record of Guid, string, long, decimal, int and date values as a change-tracked
 * object that can go through data-contract serialization and be bound to a UI. Each primitive
 * setter compares the new value with the stored one and, only when they differ, stores it and
 * calls OnPropertyChanged. That method marks the shared ObjectChangeTracker Modified, raises
 * PropertyChanged and clears PuedeCerrar. The tracker is created on first read and wired to
 * HandleObjectStateChanging. Finishing deserialization switches tracking on, after which the key
 * Id_lote_o_linea can only change in the Added state.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data-contract serializer write each instance once and refer
    /// back to it, so shared references and cycles come back as the same object after a round trip.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_FacVentaLineasLotes: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by every property change that actually alters a value.
        /// Nothing in this class sets it back to true, so a caller that wants to treat the object
        /// as unchanged again must reset it through this setter.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
        private bool _PuedeCerrar = true;
    #region Primitive Properties
        /// <summary>
        /// Key property. With tracking enabled, a different Guid is accepted only in the Added
        /// state; in any other state the assignment throws. Assigning the Guid already stored does
        /// nothing and never throws.
        /// </summary>
        [DataMember]
        public System.Guid Id_lote_o_linea
        {
            get { return _id_lote_o_linea; }
            set
            {
                if (_id_lote_o_linea != value)
                {
                    // The guard runs before the field is written, so a rejected change leaves the
                    // old key, the tracker state and PuedeCerrar untouched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Id_lote_o_linea" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_lote_o_linea = value;
                    OnPropertyChanged("Id_lote_o_linea");
                }
            }
        }
        /// <summary>
        /// Guid.Empty until assigned. While tracking is off, the key can be set freely.
        /// </summary>
        private System.Guid _id_lote_o_linea;
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // String != compares by value, ordinally, so assigning an equal string from
                // another source raises no event. Changing null to "" does count as a change.
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Defaults to 0, so assigning 0 to a new object is not a change and leaves PuedeCerrar
        /// true.
        /// </summary>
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
        /// Nullable comparison: null to null is no change, while null to any date, or a date back
        /// to null, is a change.
        /// </summary>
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
    
        [DataMember]
        public string Desc_color
        {
            get { return _desc_color; }
            set
            {
                if (_desc_color != value)
                {
                    _desc_color = value;
                    OnPropertyChanged("Desc_color");
                }
            }
        }
        private string _desc_color;
    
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

        /// <summary>
        /// The lower-case name is also the notification name "lote", so binding paths and
        /// PropertyChanged handlers must use that exact casing.
        /// </summary>
        [DataMember]
        public string lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("lote");
                }
            }
        }
        private string _lote;
    
        /// <summary>
        /// Null and 0 compare unequal, so setting Cantidad from null to 0 marks the object
        /// Modified.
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
        public string Desc_unidad
        {
            get { return _desc_unidad; }
            set
            {
                if (_desc_unidad != value)
                {
                    _desc_unidad = value;
                    OnPropertyChanged("Desc_unidad");
                }
            }
        }
        private string _desc_unidad;
    
        [DataMember]
        public string Desc_marca
        {
            get { return _desc_marca; }
            set
            {
                if (_desc_marca != value)
                {
                    _desc_marca = value;
                    OnPropertyChanged("Desc_marca");
                }
            }
        }
        private string _desc_marca;
    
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
        private string _articulo;
    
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
    
        /// <summary>
        /// Separate from the key Id_lote_o_linea and without a key guard, so it can be changed in
        /// any tracker state.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Id_lote
        {
            get { return _id_lote; }
            set
            {
                if (_id_lote != value)
                {
                    _id_lote = value;
                    OnPropertyChanged("Id_lote");
                }
            }
        }
        private Nullable<System.Guid> _id_lote;
    
        /// <summary>
        /// Non-nullable and also unguarded. It starts as Guid.Empty.
        /// </summary>
        [DataMember]
        public System.Guid Id_linea
        {
            get { return _id_linea; }
            set
            {
                if (_id_linea != value)
                {
                    _id_linea = value;
                    OnPropertyChanged("Id_linea");
                }
            }
        }
        private System.Guid _id_linea;
    
        [DataMember]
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
        private string _almacen;
    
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
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;
    
        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;
    
        [DataMember]
        public string Tipo_identificacion
        {
            get { return _tipo_identificacion; }
            set
            {
                if (_tipo_identificacion != value)
                {
                    _tipo_identificacion = value;
                    OnPropertyChanged("Tipo_identificacion");
                }
            }
        }
        private string _tipo_identificacion;
    
        [DataMember]
        public string Identificacion
        {
            get { return _identificacion; }
            set
            {
                if (_identificacion != value)
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
        private string _identificacion;
    
        [DataMember]
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante1;

        
        #endregion
    
    
        
        /// <summary>
        /// Reading ChangeTracker here creates a tracker if none exists yet.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left alone, so a pending insert stays an insert and a pending
            // delete is not turned back into an update.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Null when nobody has subscribed through the interface event, in which case raising
            // is skipped.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the event is raised, so a handler that reads PuedeCerrar during
            // notification still sees the value from before this change.
            PuedeCerrar = false;
        }
        /// <summary>
        /// Raises PropertyChanged only, leaving the tracker state and PuedeCerrar untouched.
        /// Nothing in this class calls it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribers must go through an INotifyPropertyChanged
        /// reference, and their handlers are kept in the private _propertyChanged event.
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
        
        private event PropertyChangedEventHandler _propertyChanged;
    #region ChangeTracking
        
        /// <summary>
        /// XmlIgnore leaves the tracker out of XmlSerializer output, while DataMember keeps it in
        /// data-contract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created, so the getter never returns null. The new tracker is hooked to
                // HandleObjectStateChanging straight away.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the previous tracker first, so it stops calling back into this object
                // once replaced. Setting null leaves the field empty, and the next read creates a
                // fresh tracker.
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
        /// Only a move into Deleted has an effect. It calls ClearNavigationProperties, which does
        /// nothing here unless a subclass overrides it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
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
            // Tracking is switched on only here, after all members have been read, so from this
            // point the key guard in Id_lote_o_linea applies. Reading ChangeTracker also creates a
            // tracker if none came with the data.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Empty hook run when the state moves to Deleted. It is virtual so a subclass can supply
        /// the clearing.
        /// </summary>
        protected virtual void ClearNavigationProperties() {  }
    #endregion
    }
}
