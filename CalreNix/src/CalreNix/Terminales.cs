/*
 * Holds a terminal record with a short numeric key, descriptive strings and a foreign-key string
 * tied to one Asientos_cuentas_contables object. Setting that navigation property runs
 * FixupAsientos_cuentas_contables, which moves this object between the related objects' Terminales
 * collections, copies the related Codigo into Fk_cc_caja_movimientos and records the previous
 * object in the ChangeTracker. Writing a key that differs from the loaded object drops the object.
 * Scalar changes mark the object Modified through OnPropertyChanged, and a move to Deleted clears
 * the link. Deserialization skips fixups while IsDeserializing is true and switches tracking on
 * when it ends.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_cuentas_contables))]
    public partial class Terminale : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Key property: while tracking is on, a new value throws unless the state is Added.
        /// </summary>
        [DataMember]
        public short Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private short _codigo;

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
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;
    
        [DataMember]
        public string Sufijo_cc_cierre_caja
        {
            get { return _sufijo_cc_cierre_caja; }
            set
            {
                if (_sufijo_cc_cierre_caja != value)
                {
                    _sufijo_cc_cierre_caja = value;
                    OnPropertyChanged("Sufijo_cc_cierre_caja");
                }
            }
        }
        private string _sufijo_cc_cierre_caja;
    
        [DataMember]
        public string Fk_cc_caja_movimientos
        {
            get { return _fk_cc_caja_movimientos; }
            set
            {
                if (_fk_cc_caja_movimientos != value)
                {
                    // The old code is recorded before the link check and before the field is
                    // overwritten.
                    ChangeTracker.RecordOriginalValue("Fk_cc_caja_movimientos", _fk_cc_caja_movimientos);
                    if (!IsDeserializing)
                    {
                        // Example: the linked object has Codigo "100" and the key is set to "200".
                        // The link is set to null, the fixup removes this terminal from the old
                        // Terminales list and writes null through this setter, and the outer call
                        // then stores "200".
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cc_caja_movimientos = value;
                    OnPropertyChanged("Fk_cc_caja_movimientos");
                }
            }
        }
        private string _fk_cc_caja_movimientos;
    
        [DataMember]
        public string Codigo_icg
        {
            get { return _codigo_icg; }
            set
            {
                if (_codigo_icg != value)
                {
                    _codigo_icg = value;
                    OnPropertyChanged("Codigo_icg");
                }
            }
        }
        private string _codigo_icg;

        #endregion

        #region DUMMY PROPERTY MODIFICACION ANGULAR 
        /// <summary>
        /// Starts true; every OnPropertyChanged call, including the key write made by the fixup,
        /// sets it to false.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                // Compared by reference, so another object with the same Codigo still triggers the
                // fixup.
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    // The field holds the new object before the fixup runs, so the fixup sees both
                    // the new value and previousValue.
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;

        #endregion

        #region ChangeTracking
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Any state except Added or Deleted becomes Modified, then listeners are notified and
        /// PuedeCerrar is cleared.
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
            #region DUMMY PROPERTY MODIFICACION ANGULAR
            PuedeCerrar = false;
            #endregion
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region IObjectWithChangeTracker Members
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, which attaches the state-change handler once for each
                // tracker instance.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detach from the replaced tracker so only the current one can trigger
                // ClearNavigationProperties.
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
    
        #endregion

        #region ComplexType Change Tracking
    
        /// <summary>
        /// Handles the event that gets fired when an object on this instance is changing state
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted is handled; it drops the link and with it the key.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #endregion

        #region Association Fixup
    
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                // Nothing is adjusted while deserializing; the link and key stay as the serializer
                // assigns them.
                return;
            }
    
            if (previousValue != null && previousValue.Terminales.Contains(this))
            {
                previousValue.Terminales.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                // Registers this terminal on the new object and copies its Codigo; the key setter
                // sees matching codes and keeps the link.
                Asientos_cuentas_contables.Terminales.Add(this);
                Fk_cc_caja_movimientos = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                // skipKeys is false in the only call shown, so clearing the link always clears
                // Fk_cc_caja_movimientos through its setter.
                Fk_cc_caja_movimientos = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new object is the one already stored as the original, the entry is
                // removed because the link is back to its starting value; otherwise previousValue
                // is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && (ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // Turns on tracking for a related object that does not have it yet, so its edits
                // are recorded too.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }

        #endregion

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after all members have been assigned.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Runs the fixup, which removes this terminal from the related Terminales list and
            // sets Fk_cc_caja_movimientos to null.
            Asientos_cuentas_contables = null;
        }
    }
}
