/*
 * Holds one payment amount tied to a Liquidacione and a cartera_vencimientos entry. It keeps its
 * scalar values, its two foreign keys and the two matching object references in step, and reports
 * changes to a change tracker and to PropertyChanged subscribers. Setting a key drops a reference
 * that points at a different key. Setting a reference runs a fixup that moves this object between
 * the related objects' collections and copies the referenced key back. While deserialization runs,
 * fixups and reference dropping are skipped, and tracking is switched on once it ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write a shared object once and refer back to
    /// it, which the two-way links between this object and its related objects' collections need;
    /// the KnownType entries let both related types appear in the serialized graph.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(cartera_vencimientos))]
    [KnownType(typeof(Liquidacione))]
    public class Liquidaciones_pagos_asociados : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        /// <summary>
        /// Kept equal to cartera_vencimientos.id by Fixupcartera_vencimientos, and set to null
        /// there when the reference is cleared.
        /// </summary>
        private Nullable<System.Guid> _fk_vencimiento;
        /// <summary>
        /// Kept equal to Liquidacione.Id by FixupLiquidacione, and set to null there when the
        /// reference is cleared.
        /// </summary>
        private Nullable<long> _fk_liquidacion;
        private Nullable<decimal> _importe;
        private string _serie_pago;
        private Nullable<long> _numero_pago;
        private Nullable<System.DateTime> _fecha_pago;
        private Nullable<long> _fk_pago;
        private Nullable<decimal> _importe_base_irpf;
        private Nullable<decimal> _importe_irpf;
        private Nullable<decimal> _importe_base;
        private Nullable<decimal> _importe_iva;

        /// <summary>
        /// Starts true and turns false on any change routed through OnPropertyChanged; a reference
        /// change alone does not clear it, and nothing here sets it back to true.
        /// </summary>
        public bool PuedeCerrar
        {
            get => _PuedeCerrar; set => _PuedeCerrar = value;
        }

          
        [DataMember]
        public System.Guid Id
        {
            get => _id;
            set
            {
                if (_id != value)
                {
                    // Key changes are allowed only while the object is untracked or still Added;
                    // for example, a tracked object in the Modified state throws here and keeps
                    // its old Id.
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
        public Nullable<System.Guid> Fk_vencimiento
        {
            get => _fk_vencimiento;
            set
            {
                if (_fk_vencimiento != value)
                {
                    // The old key is recorded first, so the tracker keeps the value from before
                    // this assignment even though dropping the reference below re-enters this
                    // setter.
                    ChangeTracker.RecordOriginalValue("Fk_vencimiento", _fk_vencimiento);
                    if (!IsDeserializing)
                    {
                        // A reference to a different id is dropped so that key and reference never
                        // disagree. Dropping it runs Fixupcartera_vencimientos, which sets
                        // Fk_vencimiento to null through this setter; control then returns here
                        // and the line below stores value, so the final key is value, not null.
                        // When the fixup itself assigns the reference's id, the ids match and the
                        // reference is kept.
                        if (cartera_vencimientos != null && cartera_vencimientos.id != value)
                        {
                            cartera_vencimientos = null;
                        }
                    }
                    _fk_vencimiento = value;
                    OnPropertyChanged("Fk_vencimiento");
                }
            }
        }
        [DataMember]
        public Nullable<long> Fk_liquidacion
        {
            get => _fk_liquidacion;
            set
            {
                if (_fk_liquidacion != value)
                {
                    // Same ordering as Fk_vencimiento: record first, then drop a mismatched
                    // Liquidacione, whose fixup briefly nulls this key before the assignment below
                    // restores value.
                    ChangeTracker.RecordOriginalValue("Fk_liquidacion", _fk_liquidacion);
                    if (!IsDeserializing)
                    {
                        if (Liquidacione != null && Liquidacione.Id != value)
                        {
                            Liquidacione = null;
                        }
                    }
                    _fk_liquidacion = value;
                    OnPropertyChanged("Fk_liquidacion");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe
        {
            get => _importe;
            set
            {
                // Only a real change reaches OnPropertyChanged, so assigning the same amount
                // neither marks the object Modified nor clears PuedeCerrar.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        [DataMember]
        public string Serie_pago
        {
            get => _serie_pago;
            set
            {
                if (_serie_pago != value)
                {
                    _serie_pago = value;
                    OnPropertyChanged("Serie_pago");
                }
            }
        }
        [DataMember]
        public Nullable<long> Numero_pago
        {
            get => _numero_pago;
            set
            {
                if (_numero_pago != value)
                {
                    _numero_pago = value;
                    OnPropertyChanged("Numero_pago");
                }
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Fecha_pago
        {
            get => _fecha_pago;
            set
            {
                if (_fecha_pago != value)
                {
                    _fecha_pago = value;
                    OnPropertyChanged("Fecha_pago");
                }
            }
        }
        [DataMember]
        public Nullable<long> Fk_pago
        {
            get => _fk_pago;
            set
            {
                if (_fk_pago != value)
                {
                    _fk_pago = value;
                    OnPropertyChanged("Fk_pago");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_base_irpf
        {
            get => _importe_base_irpf;
            set
            {
                if (_importe_base_irpf != value)
                {
                    _importe_base_irpf = value;
                    OnPropertyChanged("Importe_base_irpf");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_irpf
        {
            get => _importe_irpf;
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get => _importe_base;
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get => _importe_iva;
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }

        /// <summary>
        /// Identity is compared, not Equals. The fixup runs before the notification, so listeners
        /// already see the updated collection membership and Fk_vencimiento.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public cartera_vencimientos cartera_vencimientos
        {
            get => _cartera_vencimientos;
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos, value))
                {
                    var previousValue = _cartera_vencimientos;
                    _cartera_vencimientos = value;
                    Fixupcartera_vencimientos(previousValue);
                    OnNavigationPropertyChanged("cartera_vencimientos");
                }
            }
        }
        private cartera_vencimientos _cartera_vencimientos;
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Liquidacione Liquidacione
        {
            get => _liquidacione;
            set
            {
                if (!ReferenceEquals(_liquidacione, value))
                {
                    var previousValue = _liquidacione;
                    _liquidacione = value;
                    FixupLiquidacione(previousValue);
                    OnNavigationPropertyChanged("Liquidacione");
                }
            }
        }
        private Liquidacione _liquidacione;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left as they are, so a pending insert or delete is not turned
            // into an update; any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises the event only; the state and PuedeCerrar change only through the key assignment
        /// the fixup makes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Implemented explicitly, so handlers must attach through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add => _propertyChanged += value; remove => _propertyChanged -= value; }
        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so every setter above gets a tracker that is already
                // wired to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves from the old tracker to the new one, so it stays attached only
                // to the current tracker; assigning null leaves none until the getter creates a
                // new one.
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
            if (e.NewState == ObjectState.Deleted)
            {
                // Clearing both references runs both fixups, which take this object out of the
                // related collections and set both keys to null before the deletion proceeds.
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// While the serializer fills members in its own order, this flag stops the key setters
        /// from dropping references and makes the fixups return early.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context) => IsDeserializing = true;
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after the whole object is read, so values set during
            // reading are the baseline for later edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Handler for a related object's state change: when that object moves to Deleted, this one
        /// is marked deleted too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Assigning null goes through the navigation setters, so the fixups still run.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            cartera_vencimientos = null;
            Liquidacione = null;
        }
        /// <summary>
        /// Runs after the cartera_vencimientos setter has stored the new value; previousValue is
        /// the reference it replaced.
        /// </summary>
        private void Fixupcartera_vencimientos(cartera_vencimientos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones_pagos_asociados.Contains(this))
            {
                // The old entry's collection loses this object before the new entry's collection
                // gains it.
                previousValue.Liquidaciones_pagos_asociados.Remove(this);
            }

            if (cartera_vencimientos != null)
            {
                cartera_vencimientos.Liquidaciones_pagos_asociados.Add(this);
                // Assigning through the setter records the old key and marks the object Modified;
                // the setter's id check then matches, so the reference just set survives.
                Fk_vencimiento = cartera_vencimientos.id;
            }
            else if (!skipKeys)
            {
                // With no related entry the key is cleared too, unless skipKeys is set.
                Fk_vencimiento = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is this very reference, the change has been undone and
                // the record is removed; e.g. replacing A with B records A, and then replacing B
                // with A finds A and removes it. Otherwise the previous reference is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("cartera_vencimientos")
                    && ReferenceEquals(ChangeTracker.OriginalValues["cartera_vencimientos"], cartera_vencimientos))
                {
                    ChangeTracker.OriginalValues.Remove("cartera_vencimientos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("cartera_vencimientos", previousValue);
                }
                // A newly attached entry that is not yet tracked starts tracking, so its own edits
                // are recorded as well.
                if (cartera_vencimientos != null && !cartera_vencimientos.ChangeTracker.ChangeTrackingEnabled)
                {
                    cartera_vencimientos.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as Fixupcartera_vencimientos, applied to Liquidacione and Fk_liquidacion.
        /// </summary>
        private void FixupLiquidacione(Liquidacione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Liquidaciones_pagos_asociados.Contains(this))
            {
                previousValue.Liquidaciones_pagos_asociados.Remove(this);
            }

            if (Liquidacione != null)
            {
                Liquidacione.Liquidaciones_pagos_asociados.Add(this);
                Fk_liquidacion = Liquidacione.Id;
            }
            else if (!skipKeys)
            {
                Fk_liquidacion = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Liquidacione")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Liquidacione"], Liquidacione))
                {
                    ChangeTracker.OriginalValues.Remove("Liquidacione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Liquidacione", previousValue);
                }
                if (Liquidacione != null && !Liquidacione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Liquidacione.StartTracking();
                }
            }
        }
        /// <summary>
        /// Initial value for an object created with new; it holds until the first change through
        /// OnPropertyChanged.
        /// </summary>
        bool _PuedeCerrar = true;
    }
}
