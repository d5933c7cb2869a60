/*
 * Describes stock for an article, warehouse, lot and centro as a self-tracking entity that is
 * serialized through data contracts. Every DataMember setter routes through OnPropertyChanged.
 * That call moves an Unchanged or Modified entity to Modified, raises PropertyChanged and clears
 * PuedeCerrar. Articulo, Almacen, Lote and Centro count as key properties and refuse changes while
 * tracking is on, unless the entity is Added. The deserialization hooks switch change tracking on
 * once a serialized copy has been rebuilt.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so an instance
    /// reached twice in a graph is written once and referenced afterwards.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    public class V_estoc_lote : INotifyPropertyChanged, IObjectWithChangeTracker
    {
        #region Primitive Properties
    	
        /// <summary>
        /// Unlike the other nullable values this one starts at 0m rather than null. Its setter
        /// skips the equality check, so assigning the same value still marks the entity Modified
        /// and clears PuedeCerrar.
        /// </summary>
        public System.Nullable<decimal> _aux_Cantidad_reservada = 0m;

        [DataMember]
        public System.Nullable<decimal> Aux_Cantidad_reservada
        {
            get { return _aux_Cantidad_reservada; }
            set
            {
                _aux_Cantidad_reservada = value;
                OnPropertyChanged("Aux_Cantidad_reservada");
            }
        }

		/// <summary>
		/// Like Aux_Cantidad_reservada this setter has no equality check, so any assignment counts
		/// as a change; Pmp_lote behaves the same.
		/// </summary>
		System.Nullable<decimal> _Pmp=default(Nullable<decimal>);
        [DataMember]
        public System.Nullable<decimal> Pmp
        {
            get { return _Pmp; }
            set
            {
                _Pmp = value;
                OnPropertyChanged("Pmp");
            }
        }

        System.Nullable<decimal> _Pmp_lote=default(Nullable<decimal>);
        [DataMember]
        public System.Nullable<decimal> Pmp_lote
        {
            get { return _Pmp_lote; }
            set
            {
                _Pmp_lote = value;
                OnPropertyChanged("Pmp_lote");
            }
        }
            
        /// <summary>
        /// Starts true and is set to false by every call to OnPropertyChanged. It carries no
        /// DataMember, so it is not serialized. DataContractSerializer creates instances without
        /// running field initializers, so a deserialized copy does not get the true start value.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        string _articulo;
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                // The key guard only fires when the value really changes. For a tracked Unchanged
                // entity, setting Articulo from "A" to "B" throws, while setting it to "A" again
                // does nothing.
                if (_articulo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Articulo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
		
        
        string _almacen;
        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Almacen' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        
        string _lote;
        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Lote' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        
        /// <summary>
        /// Same key rule as the string keys; since int cannot be null, an unset Centro compares as
        /// 0.
        /// </summary>
        int _centro;
        [DataMember]
        public int Centro
        {
            get { return _centro; }
            set
            {
                if (_centro != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Centro' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _centro = value;
                    OnPropertyChanged("Centro");
                }
            }
        }
        
        /// <summary>
        /// Non-key setters only compare and notify; they never throw, whatever the tracking state.
        /// </summary>
        System.Nullable<decimal> _cantidad;
        [DataMember]
        public System.Nullable<decimal> Cantidad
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
        
        System.Nullable<System.DateTime> _fecha_hora;
        [DataMember]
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
        string _lote_etiqueta;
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
        /// <summary>
        /// Nullable comparison here means null to null is no change, while null to any year counts
        /// as a change.
        /// </summary>
        System.Nullable<int> _añada;
		[DataMember]
        public System.Nullable<int> Añada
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
        System.Nullable<System.DateTime> _fecha_ultimo_mov;
		[DataMember]
        public System.Nullable<System.DateTime> Fecha_ultimo_mov
        {
            get { return _fecha_ultimo_mov; }
            set
            {
                if (_fecha_ultimo_mov != value)
                {
                    _fecha_ultimo_mov = value;
                    OnPropertyChanged("Fecha_ultimo_mov");
                }
            }
        }
        System.Nullable<decimal> _grado;
		[DataMember]
        public System.Nullable<decimal> Grado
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
        System.Nullable<System.DateTime> _fecha_lote;
		[DataMember]
        public System.Nullable<System.DateTime> Fecha_lote
        {
            get { return _fecha_lote; }
            set
            {
                if (_fecha_lote != value)
                {
                    _fecha_lote = value;
                    OnPropertyChanged("Fecha_lote");
                }
            }
        }
        System.Nullable<System.DateTime> _fecha_caducidad;
		[DataMember]
        public System.Nullable<System.DateTime> Fecha_caducidad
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
        System.Nullable<System.DateTime> _fecha_consumo_preferente;
		[DataMember]
        public System.Nullable<System.DateTime> Fecha_consumo_preferente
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
        /// <summary>
        /// Despite its name, Id is not one of the guarded key properties and can be changed in any
        /// tracking state.
        /// </summary>
        string _id;
		[DataMember]
        public string Id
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
		
        System.Nullable<bool> _km0;
		[DataMember]
        public System.Nullable<bool> Km0
        {
            get { return _km0; }
            set
            {
                if (_km0 != value)
                {
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }
		
        /// <summary>
        /// Nullable Guid compared by value, so assigning an equal Guid raises no notification and
        /// leaves the state alone.
        /// </summary>
        System.Nullable<System.Guid> _id_lote;
		[DataMember]
        public System.Nullable<System.Guid> Id_lote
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
		
		
        #endregion

        #region ChangeTracking
    
        #region Change Tracking Extension
            /// <summary>
            /// Reading ChangeTracker creates a tracker if none exists. Added and Deleted are kept,
            /// so a new entity stays an insert and a removed one stays a delete; Unchanged or
            /// Modified becomes Modified. PuedeCerrar is cleared after the event fires, so handlers
            /// still see its earlier value.
            /// </summary>
            protected virtual void OnPropertyChanged(String propertyName)
            {
                if (ChangeTracker.State != ObjectState.Added && 
                    ChangeTracker.State != ObjectState.Deleted)
                 {
                     ChangeTracker.State = ObjectState.Modified;
                 }
			
                if(_propertyChanged != null)
                {
                    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
                 PuedeCerrar = false;
            }

            /// <summary>
            /// Navigation changes only raise the event. They leave the tracking state and
            /// PuedeCerrar untouched.
            /// </summary>
            protected virtual void OnNavigationPropertyChanged(String propertyName)
            {
                if (_propertyChanged != null)
                {
                    _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            
            /// <summary>
            /// Explicit interface implementation: subscribers must go through an
            /// INotifyPropertyChanged reference to attach handlers.
            /// </summary>
            event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
            {
                add { _propertyChanged += value; }
                remove { _propertyChanged -= value; }
            }
            private event PropertyChangedEventHandler _propertyChanged;
        #endregion    

        /// <summary>
        /// The getter creates a tracker on first use. The setter moves the state-changing handler
        /// from the old tracker to the new one, so only the current tracker can trigger
        /// HandleObjectStateChanging.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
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
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Only a move to Deleted reacts, by clearing navigation properties, which with the empty
        /// base method changes nothing here.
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
            IsDeserializing = true;
        }
        
        /// <summary>
        /// The tracker is deserialized as a DataMember. If it came back null, the getter creates a
        /// new one before tracking is switched on.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Set true only between the OnDeserializing and OnDeserialized callbacks; nothing in this
        /// class reads it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Empty here, so the Deleted handling has no effect unless a subclass overrides it.
        /// </summary>
        protected virtual void ClearNavigationProperties() { }
        #endregion
    }
}
