/*
 * Represents one lot entry of a sales invoice line as a self-tracking, data-contract-serializable
 * entity. It holds scalar values for lot, label, quantity and costs, plus two foreign keys kept in
 * step with references to a warehouse and to the invoice line. Each scalar setter ignores
 * unchanged values and then calls OnPropertyChanged, which updates the tracker state, raises
 * PropertyChanged and clears PuedeCerrar. Setting a reference runs a fixup that moves this object
 * between the related collections, copies the key and records the original reference. Setting a
 * key that no longer matches the current reference drops that reference. While deserializing,
 * fixups and reference drops are skipped, and tracking is switched on once deserialization ends.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Facturas_venta_lineas))]
    public class Facturas_venta_lineas_lotes: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private Nullable<System.Guid> _fk_Id_linea;
        private string _almacen;
        private string _lote;
        private string _lote_etiqueta;
        private Nullable<decimal> _precio_coste_lote;
        private decimal _cantidad;
        private Nullable<decimal> _pmp;
        private Nullable<decimal> _pmp_lote;
    
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, including the key
        /// changes a fixup makes; nothing in this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // A key may only change while tracking is off or the entity is still Added;
                    // otherwise the setter throws before storing anything.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [DataMember]
        public Nullable<System.Guid> fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                if (_fk_Id_linea != value)
                {
                    // The old key is passed to the tracker before the field changes, so the
                    // tracker sees the value held before this assignment.
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    if (!IsDeserializing)
                    {
                        // Example: the line reference has Id G1 and the key is set to G2; the
                        // reference is set to null, and its fixup sets fk_Id_linea to null through
                        // this same setter; the outer call then stores G2, so the key ends as G2
                        // with no reference.
                        if (Facturas_venta_lineas != null && Facturas_venta_lineas.Id != value)
                        {
                            Facturas_venta_lineas = null;
                        }
                    }
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }

        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Almacen", _almacen);
                    if (!IsDeserializing)
                    {
                        // Same pattern as fk_Id_linea: a warehouse whose Codigo differs from the
                        // new value is detached first, and its fixup briefly sets Almacen to null
                        // before the new code is stored.
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }

        [DataMember]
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

        [DataMember]
        public Nullable<decimal> Precio_coste_lote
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

        [DataMember]
        public Nullable<decimal> Pmp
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

        [DataMember]
        public Nullable<decimal> Pmp_lote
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

        [DataMember]
        [XmlIgnore]
        public CalreNix.Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    // The old reference is kept so the fixup can remove this object from that
                    // warehouse's collection.
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private CalreNix.Almacene _almacene;

        [DataMember]
        [XmlIgnore]
        public CalreNix.Facturas_venta_lineas Facturas_venta_lineas
        {
            get { return _facturas_venta_lineas; }
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas, value))
                {
                    var previousValue = _facturas_venta_lineas;
                    _facturas_venta_lineas = value;
                    FixupFacturas_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Facturas_venta_lineas");
                }
            }
        }
        private CalreNix.Facturas_venta_lineas _facturas_venta_lineas;

        /// <summary>
        /// Unchanged entities become Modified; Added and Deleted keep their state, so a new or
        /// removed entity is not turned into an update.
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
        /// Reference changes only raise the event; the state and PuedeCerrar change only through
        /// the key setter that the fixup calls.
        /// </summary>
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
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read and subscribed to HandleObjectStateChanging, so a tracker
                // always exists and always reports deletions to this entity.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the subscription from the old tracker to the new one, so only the assigned
                // tracker triggers reference clearing.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On deletion both references are cleared; their fixups remove this object from the
            // related collections and null both keys.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Stays true for the whole deserialization; fixups and the key setters' reference
            // checks test it, so deserialized values are stored as they arrive.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after all members are set, so values loaded by deserialization
            // are not recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Meant to be attached to a related entity's state event: when that entity becomes
        /// Deleted, this entity is marked as deleted too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        protected virtual void ClearNavigationProperties()
        {
            Almacene = null;
            Facturas_venta_lineas = null;
        }
    
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check means an object that is not in the old warehouse's collection is
            // not removed from it.
            if (previousValue != null && previousValue.Facturas_venta_lineas_lotes.Contains(this))
            {
                previousValue.Facturas_venta_lineas_lotes.Remove(this);
            }

            if (Almacene != null)
            {
                Almacene.Facturas_venta_lineas_lotes.Add(this);
                // Copies the warehouse Codigo into Almacen, which keeps key and reference
                // consistent and marks the entity Modified if the code changed.
                Almacen = Almacene.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true a null reference leaves the key as it is; with the default
                // false the key is cleared.
                Almacen = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: warehouse A is replaced by B, so A is recorded; if B is then replaced
                // by A again, the entry for A matches and is removed, because the reference is
                // back at its original value.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Almacene"], Almacene))
                {
                    // Restore original values after fixup
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                // A newly attached warehouse that is not yet tracking is told to start, so later
                // changes on it are recorded too.
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }
    
        private void FixupFacturas_venta_lineas(Facturas_venta_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Facturas_venta_lineas_lotes.Contains(this))
            {
                previousValue.Facturas_venta_lineas_lotes.Remove(this);
            }

            if (Facturas_venta_lineas != null)
            {
                // The lot is added to the new line's collection, and the line's Id becomes
                // fk_Id_linea.
                Facturas_venta_lineas.Facturas_venta_lineas_lotes.Add(this);
                fk_Id_linea = Facturas_venta_lineas.Id;
            }
            else if (!skipKeys)
            {
                // With the default skipKeys false, clearing the line reference also clears the
                // nullable key.
                fk_Id_linea = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value rule as for the warehouse: returning to the first recorded
                // line removes the entry instead of recording it again.
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_venta_lineas")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Facturas_venta_lineas"], Facturas_venta_lineas))
                {
                    // Restore original values after fixup
                    ChangeTracker.OriginalValues.Remove("Facturas_venta_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_venta_lineas", previousValue);
                }
                if (Facturas_venta_lineas != null && !Facturas_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_venta_lineas.StartTracking();
                }
            }
        }
    }
}
