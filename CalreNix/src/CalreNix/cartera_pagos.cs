/*
 * Entity for a payment record keyed by a Guid id, holding amounts, dates, exchange data and
 * remittance numbers. It has three optional links, a Divisa, a Formas_de_pago and an
 * Asientos_cabecera, each mirrored by a nullable foreign key field, plus a collection of
 * cartera_vencimientos that point back to it. Setting a reference runs its Fixup method. That
 * method moves this payment between the old and new parent's cartera_pagos collections, copies the
 * parent's key into the matching foreign key and records the old reference in the
 * ObjectChangeTracker. Setting a foreign key to a value that no longer matches the loaded
 * reference drops that reference. Scalar changes go through OnPropertyChanged, which marks the
 * object Modified and clears PuedeCerrar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{


    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Asientos_cabecera))]
    [KnownType(typeof(cartera_vencimientos))]
    public class cartera_pagos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private Nullable<System.DateTime> _fecha_pago;
        private Nullable<decimal> _importe;
        private Nullable<int> _fk_forma_pago_final;
        private Nullable<short> _fk_divisa_pago;
        private Nullable<decimal> _cambio;
        private Nullable<decimal> _importe_cambiado;
        private string _documento;
        private Nullable<System.DateTime> _fecha_asiento;
        private string _serie_remesa;
        private Nullable<long> _numero_remesa;
        private Nullable<System.Guid> _fk_asiento;
        private Nullable<decimal> _num_asiento;
        private Divisa _divisa;
        private Formas_de_pago _formas_de_pago;
        private Asientos_cabecera _asientos_cabecera;
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;
        /// <summary>
        /// Starts true and turns false on the first change routed through OnPropertyChanged,
        /// including a foreign key assigned by a fixup.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }

        [DataMember]
        public System.Guid id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // id is the key. Once tracking is enabled it may change only while the object
                    // is Added. Assigning the value it already has never reaches this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> fecha_pago
        {
            get { return _fecha_pago; }
            set
            {
                if (_fecha_pago != value)
                {
                    _fecha_pago = value;
                    OnPropertyChanged("fecha_pago");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }

        [DataMember]
        public Nullable<int> fk_forma_pago_final
        {
            get { return _fk_forma_pago_final; }
            set
            {
                if (_fk_forma_pago_final != value)
                {
                    // The old key is recorded before anything changes. A loaded Formas_de_pago
                    // whose Codigo differs from the new key is dropped. That runs
                    // FixupFormas_de_pago, which removes this payment from the old parent's
                    // cartera_pagos and, through a nested call to this setter, briefly sets the
                    // key to null before the assignment below stores the new value.
                    ChangeTracker.RecordOriginalValue("fk_forma_pago_final", _fk_forma_pago_final);
                    // While deserializing, the reference is not checked, so a key read before or
                    // after its reference does not discard it.
                    if (!IsDeserializing)
                    {
                        if (Formas_de_pago != null && Formas_de_pago.Codigo != value)
                        {
                            Formas_de_pago = null;
                        }
                    }
                    _fk_forma_pago_final = value;
                    OnPropertyChanged("fk_forma_pago_final");
                }
            }
        }

        [DataMember]
        public Nullable<short> fk_divisa_pago
        {
            get { return _fk_divisa_pago; }
            set
            {
                if (_fk_divisa_pago != value)
                {
                    // Example: with fk_divisa_pago 1 and a Divisa whose Codigo is 1, assigning 2
                    // records 1 and sets Divisa to null. FixupDivisa then removes this payment
                    // from that Divisa's cartera_pagos and calls this setter with null, which
                    // stores null. The outer call then stores 2, leaving Divisa null and the key
                    // 2.
                    ChangeTracker.RecordOriginalValue("fk_divisa_pago", _fk_divisa_pago);
                    if (!IsDeserializing)
                    {
                        if (Divisa != null && Divisa.Codigo != value)
                        {
                            Divisa = null;
                        }
                    }
                    _fk_divisa_pago = value;
                    OnPropertyChanged("fk_divisa_pago");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> cambio
        {
            get { return _cambio; }
            set
            {
                if (_cambio != value)
                {
                    _cambio = value;
                    OnPropertyChanged("cambio");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> importe_cambiado
        {
            get { return _importe_cambiado; }
            set
            {
                if (_importe_cambiado != value)
                {
                    _importe_cambiado = value;
                    OnPropertyChanged("importe_cambiado");
                }
            }
        }

        [DataMember]
        public string documento
        {
            get { return _documento; }
            set
            {
                if (_documento != value)
                {
                    _documento = value;
                    OnPropertyChanged("documento");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> fecha_asiento
        {
            get { return _fecha_asiento; }
            set
            {
                if (_fecha_asiento != value)
                {
                    _fecha_asiento = value;
                    OnPropertyChanged("fecha_asiento");
                }
            }
        }

        [DataMember]
        public string serie_remesa
        {
            get { return _serie_remesa; }
            set
            {
                if (_serie_remesa != value)
                {
                    _serie_remesa = value;
                    OnPropertyChanged("serie_remesa");
                }
            }
        }

        [DataMember]
        public Nullable<long> numero_remesa
        {
            get { return _numero_remesa; }
            set
            {
                if (_numero_remesa != value)
                {
                    _numero_remesa = value;
                    OnPropertyChanged("numero_remesa");
                }
            }
        }

        [DataMember]
        public Nullable<System.Guid> Fk_asiento
        {
            get { return _fk_asiento; }
            set
            {
                if (_fk_asiento != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_asiento", _fk_asiento);
                    if (!IsDeserializing)
                    {
                        // Same rule as the other foreign keys, comparing against the id of the
                        // loaded Asientos_cabecera.
                        if (Asientos_cabecera != null && Asientos_cabecera.id != value)
                        {
                            Asientos_cabecera = null;
                        }
                    }
                    _fk_asiento = value;
                    OnPropertyChanged("Fk_asiento");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> num_asiento
        {
            get { return _num_asiento; }
            set
            {
                if (_num_asiento != value)
                {
                    _num_asiento = value;
                    OnPropertyChanged("num_asiento");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Divisa Divisa
        {
            get { return _divisa; }
            set
            {
                // Only a different reference triggers work. The field is updated before
                // FixupDivisa runs because the fixup reads the Divisa property to find the new
                // parent, while the old one is passed in.
                if (!ReferenceEquals(_divisa, value))
                {
                    var previousValue = _divisa;
                    _divisa = value;
                    FixupDivisa(previousValue);
                    OnNavigationPropertyChanged("Divisa");
                }
            }
        }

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

        [DataMember]
        [XmlIgnore]
        public Asientos_cabecera Asientos_cabecera
        {
            get { return _asientos_cabecera; }
            set
            {
                if (!ReferenceEquals(_asientos_cabecera, value))
                {
                    var previousValue = _asientos_cabecera;
                    _asientos_cabecera = value;
                    FixupAsientos_cabecera(previousValue);
                    OnNavigationPropertyChanged("Asientos_cabecera");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                // The collection is built on first read, so the getter never returns null.
                // Fixupcartera_vencimientos is hooked to it at once so each Add or Remove updates
                // the item side.
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos, value))
                {
                    // The whole collection can be replaced only while tracking is off; with
                    // tracking on, items must be added or removed one by one.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged -= Fixupcartera_vencimientos;
                    }
                    _cartera_vencimientos = value;
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos");
                }
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are, so edits do not turn a new record into an
            // update or revive a deleted one. Every other state becomes Modified.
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
        /// Navigation changes only raise PropertyChanged here. The tracker state and PuedeCerrar
        /// change through the foreign key assignment that the fixup makes when the key value
        /// differs.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #region INotifyPropertyChanged Members

        private event PropertyChangedEventHandler _propertyChanged;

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
        private ObjectChangeTracker _changeTracker;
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
            // Objects that come through the serializer end with tracking on, so from then on key
            // changes outside the Added state and collection replacement are refused.
            ChangeTracker.ChangeTrackingEnabled = true; ;
        }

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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Deletion detaches every link. Setting the three references to null runs their
            // fixups, which remove this payment from each parent's cartera_pagos and null the
            // foreign keys. The cartera_vencimientos collection is then emptied.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        protected virtual void ClearNavigationProperties()
        {
            Divisa = null;
            Formas_de_pago = null;
            Asientos_cabecera = null;
            cartera_vencimientos.Clear();
        }


        private void FixupDivisa(Divisa previousValue, bool skipKeys = false)
        {
            // Skipped while deserializing, so parent collections and keys stay exactly as read.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check makes the removal happen only when the old Divisa still lists
            // this payment.
            if (previousValue != null && previousValue.cartera_pagos.Contains(this))
            {
                previousValue.cartera_pagos.Remove(this);
            }

            // The key follows the new reference. With no reference, the key is cleared unless
            // skipKeys is true, and every call in this class uses the default false.
            if (Divisa != null)
            {
                Divisa.cartera_pagos.Add(this);
                // This assignment goes through the fk_divisa_pago setter, which finds
                // Divisa.Codigo equal to the new value and so keeps the reference.
                fk_divisa_pago = Divisa.Codigo;
            }
            else if (!skipKeys)
            {
                fk_divisa_pago = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: changing Divisa from A to B records A as the original. Changing it back
                // to A then finds the stored A equal to the current value and removes the entry,
                // so the tracker no longer holds a change for this link.
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa")
                    && ChangeTracker.OriginalValues["Divisa"] == Divisa)
                {
                    ChangeTracker.OriginalValues.Remove("Divisa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa", previousValue);
                }
                // A newly linked Divisa starts tracking, so its own changes are recorded along
                // with this payment.
                if (Divisa != null && !Divisa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupDivisa, applied to Formas_de_pago and fk_forma_pago_final.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.cartera_pagos.Contains(this))
            {
                previousValue.cartera_pagos.Remove(this);
            }

            if (Formas_de_pago != null)
            {
                Formas_de_pago.cartera_pagos.Add(this);
                fk_forma_pago_final = Formas_de_pago.Codigo;
            }
            else if (!skipKeys)
            {
                fk_forma_pago_final = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
                    && ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago)
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
                }
                if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_de_pago.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupDivisa, copying the id of Asientos_cabecera into Fk_asiento.
        /// </summary>
        private void FixupAsientos_cabecera(Asientos_cabecera previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.cartera_pagos.Contains(this))
            {
                previousValue.cartera_pagos.Remove(this);
            }

            if (Asientos_cabecera != null)
            {
                Asientos_cabecera.cartera_pagos.Add(this);
                Fk_asiento = Asientos_cabecera.id;
            }
            else if (!skipKeys)
            {
                Fk_asiento = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cabecera")
                    && ChangeTracker.OriginalValues["Asientos_cabecera"] == Asientos_cabecera)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cabecera", previousValue);
                }
                if (Asientos_cabecera != null && !Asientos_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cabecera.StartTracking();
                }
            }
        }

        private void Fixupcartera_vencimientos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Each new vencimiento is pointed back at this payment. When this payment is tracked,
            // an untracked item starts tracking before the addition is recorded.
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.cartera_pagos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    // A back reference is cleared only while it still points here, so an item
                    // already reassigned to another payment keeps its new link.
                    if (ReferenceEquals(item.cartera_pagos, this))
                    {
                        item.cartera_pagos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
        }
    }

}
