/*
 * Holds a Facturas_venta_fp row, with its Serie, Numero, Fk_forma_pago and Importe values, plus
 * references to one Formas_de_pago and one Facturas_venta. Setting a scalar raises PropertyChanged
 * and moves the entity to Modified. Setting a reference runs a fixup that moves this object
 * between the old and new parents' Facturas_venta_fp collections, updates ChangeTracker's original
 * values and starts tracking on the new parent. The lazily created tracker calls back on state
 * changes, and a move to Deleted clears both references. A flag set by the serialization callbacks
 * suspends the fixups while the object is being read.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Facturas_venta_fp: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Formas_de_pago))]
    [Serializable]
    public partial class Facturas_venta_fp : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// String comparison is by value, so assigning equal text raises nothing and does not mark
        /// the entity Modified.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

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
        /// Of the four scalar values only this one hands its previous value to ChangeTracker before
        /// changing; the others only mark the entity Modified.
        /// </summary>
        [DataMember]
        public int? Fk_forma_pago
        {
            get { return _fk_forma_pago; }
            set
            {
                if (_fk_forma_pago != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_forma_pago", _fk_forma_pago);
                    _fk_forma_pago = value;
                    OnPropertyChanged("Fk_forma_pago");
                }
            }
        }
        private int? _fk_forma_pago;

        /// <summary>
        /// Nullable decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal,
        /// so 1.0 stays and no change is raised. Null against 0 compares unequal.
        /// </summary>
        [DataMember]
        public decimal? Importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private decimal? _importe;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The field is written before the fixup so that the fixup reads the new reference through
        /// the property. Subscribers are notified only after both parents' collections are
        /// adjusted.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Formas_de_pago Formas_de_pago
        {
            get { return _formas_de_pago; }
            set
            {
                if (!ReferenceEquals(_formas_de_pago, value))
                {
                    var previousValue = _formas_de_pago;
                    _formas_de_pago = value;
                    FixupFormas_de_pago(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago");
                }
            }
        }
        private Formas_de_pago _formas_de_pago;

        [DataMember]
        [XmlIgnore]
        public Facturas_venta Facturas_venta
        {
            get { return _facturas_venta; }
            set
            {
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    var previousValue = _facturas_venta;
                    _facturas_venta = value;
                    FixupFacturas_venta(previousValue);
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        private Facturas_venta _facturas_venta;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted take precedence: a new entity stays Added and a deleted one stays
        /// Deleted, while any other state becomes Modified.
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
        }

        /// <summary>
        /// Reference changes notify listeners but leave State untouched; the fixups keep them
        /// through OriginalValues instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: handlers subscribe only through the INotifyPropertyChanged
        /// interface and land on the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so ChangeTracker never returns null, and the new tracker
                // is wired to HandleObjectStateChanging straight away.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker first keeps a replaced tracker from still calling into
                // this entity. Assigning null is allowed, and the next read builds a fresh
                // tracker.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On the move to Deleted both references are set to null through their setters, so the
            // fixups take this object out of both parents' collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the serializer assigns members, so the setters it reaches skip their
            // fixups.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag and enabling tracking here means edits made after deserialization
            // are recorded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Goes through the property setters rather than the fields, so each reference runs its
        /// fixup and raises its notification.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Formas_de_pago = null;
            Facturas_venta = null;
        }

        #endregion

        #region Association Fixup

        private void FixupFormas_de_pago(Formas_de_pago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check skips Remove when the old parent's collection no longer holds
            // this object.
            if (previousValue != null && previousValue.Facturas_venta_fp.Contains(this))
            {
                previousValue.Facturas_venta_fp.Remove(this);
            }

            if (Formas_de_pago != null)
            {
                // Checking first keeps this object from appearing twice in the new parent's
                // collection.
                if (!Formas_de_pago.Facturas_venta_fp.Contains(this))
                {
                    Formas_de_pago.Facturas_venta_fp.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference is the one stored as original, the change is undone and the
                // entry dropped; otherwise previousValue goes to RecordOriginalValue. Example: set
                // from P1 to P2 records P1, then setting P1 again removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Formas_de_pago"], Formas_de_pago))
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
                }
                // A newly linked parent that is not yet tracking is started, so its own later
                // changes are recorded too.
                if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_de_pago.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupFormas_de_pago, applied to the Facturas_venta reference and that
        /// invoice's Facturas_venta_fp collection.
        /// </summary>
        private void FixupFacturas_venta(Facturas_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Facturas_venta_fp.Contains(this))
            {
                previousValue.Facturas_venta_fp.Remove(this);
            }

            if (Facturas_venta != null)
            {
                if (!Facturas_venta.Facturas_venta_fp.Contains(this))
                {
                    Facturas_venta.Facturas_venta_fp.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_venta")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Facturas_venta"], Facturas_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Facturas_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_venta", previousValue);
                }
                if (Facturas_venta != null && !Facturas_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_venta.StartTracking();
                }
            }
        }

        #endregion
    }
}
