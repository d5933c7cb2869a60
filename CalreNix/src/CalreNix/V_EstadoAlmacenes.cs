/*
 * Holds one row of warehouse fill state: the warehouse, its centre, quantity, capacity and
 * percentage, with the percentage also exposed capped at 100. Setting a property marks the change
 * tracker Modified, raises PropertyChanged and clears PuedeCerrar. Almacen is the key and cannot
 * be changed once tracking is on, unless the object is Added. Tracking is switched on after
 * data-contract deserialization, and moving to Deleted calls ClearNavigationProperties.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
namespace CalreNix
{
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_EstadoAlmacenes : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private double _PorcentajeDouble;
        public double PorcentajeDouble
        {
            get
            {
                // Recomputed from Porcentaje on every read and capped at 100: 130.5 reads as 100,
                // and 42.5 stays 42.5. The assignment overwrites any value the setter stored.
                _PorcentajeDouble = Globales.Extensores.ToDouble(Porcentaje)  > 100 ? 100 : Globales.Extensores.ToDouble(Porcentaje);
                return _PorcentajeDouble;
            }
            set
            {
                _PorcentajeDouble = value;
                OnPropertyChanged(nameof(PorcentajeDouble));
            }
        }

        // Esta propiedad sirve para no tener problemas con el validator cuando se pasa del límite
        public double ValorEnteroPorcentaje
        {
            // Same cap as PorcentajeDouble, computed without storing a field or raising a
            // notification.
            get
            {
                if (Globales.Extensores.ToDouble(Porcentaje) > 100 ) return 100;
                return Globales.Extensores.ToDouble(Porcentaje);
            }
        }
        /// <summary>
        /// Starts true and is set false by every OnPropertyChanged call, so it stays true only
        /// while no property has changed since creation or since a caller last set it.
        /// </summary>
        private bool _PuedeCerrar = true;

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

        #region Primitive Properties
    
        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    // The key may change while tracking is off or while the state is Added; in any
                    // other case the change throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Almacen' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;
    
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
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _fk_centro;
    
        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;
    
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
        public Nullable<decimal> Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private Nullable<decimal> _porcentaje;

        #endregion


        /// <summary>
        /// Added and Deleted are left as they are, so a new row stays an insert and a removed row
        /// stays a delete; any other state becomes Modified. PuedeCerrar is cleared on every call,
        /// including calls from the PorcentajeDouble setter.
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
        /// Raises the event only, without touching the tracker state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Implemented explicitly, so handlers attach through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and subscribed straight away, so the setters and
                // OnPropertyChanged always get a tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes the replaced tracker so it no longer calls back into this object,
                // then subscribes the new one. Assigning null leaves no tracker until the next
                // read creates one.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Deleted is the only state that clears navigation properties. The method is empty
            // here and can be overridden.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #region ComplexTypes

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
            // Turns tracking on once deserialization ends. From then on, the key check in Almacen
            // applies unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion

    }
}
