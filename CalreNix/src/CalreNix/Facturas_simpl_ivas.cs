/*
 * Holds one row keyed by a Guid Id, linked to a Facturas_simpl_cabecera through Serie and Numero
 * and to an Iva through Codigo_iva, together with a set of nullable decimal amounts. Unlike Id,
 * the link fields Serie, Numero and Codigo_iva can change in any state. Each of them records its
 * old value in the change tracker and drops a navigation whose key no longer matches. Setting a
 * navigation runs a fixup that moves this row between parents' collections, copies the parent's
 * key into the link fields and records the original reference. Every scalar change marks the
 * tracker Modified and clears PuedeCerrar, and deserialization suspends the fixups until it ends
 * and enables tracking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    public class Facturas_simpl_ivas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private string _serie;
        private long _numero;
        private short _codigo_iva;
        private Nullable<decimal> _importe_base;
        private Nullable<decimal> _valor_iva;
        private Nullable<decimal> _importe_iva;
        private Nullable<decimal> _valor_recargo;
        private Nullable<decimal> _importe_recargo;
        private Nullable<decimal> _valor_irpf;
        private Nullable<decimal> _importe_irpf;
        private Nullable<decimal> _importe_total;
        private Nullable<decimal> _imp_dto_esp;
        private Nullable<decimal> _imp_dto_pp;
        private Nullable<decimal> _importe_neto;
        private Nullable<decimal> _importe_base_irpf;
        /// <summary>
        /// Starts true and is set false by every OnPropertyChanged call, including the ones raised
        /// by fixups copying Serie, Numero or Codigo_iva.
        /// </summary>
        private bool _PuedeCerrar = true;

        private Iva _iva;
        private Facturas_simpl_cabecera _facturas_simpl_cabecera;
        /// <summary>
        /// Created lazily by the ChangeTracker getter together with its HandleObjectStateChanging
        /// subscription; read it through the property.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }

        #region Primitive Properties

        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Id is the only property here guarded as a key: with tracking on, only an
                    // Added row may change it, while the link fields below have no such guard.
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
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // The old Serie is recorded as an original value before anything else changes,
                    // and this call is made whether or not tracking is enabled.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // Drops a header whose Serie differs. For example, with header "A" and new
                        // value "B", the navigation becomes null and its fixup removes this row
                        // from the header's Facturas_simpl_ivas.
                        if (Facturas_simpl_cabecera != null && Facturas_simpl_cabecera.Serie != value)
                        {
                            Facturas_simpl_cabecera = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }

        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    // Records the old Numero before the change, as Serie does.
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        // Outside deserialization, a differing Numero detaches the header the same
                        // way a differing Serie does.
                        if (Facturas_simpl_cabecera != null && Facturas_simpl_cabecera.Numero != value)
                        {
                            Facturas_simpl_cabecera = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        [DataMember]
        public short Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    // Records the old Codigo_iva so the tracker keeps the value before the change.
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        // Drops the Iva link when its Codigo differs from the new value. For
                        // example, Codigo 2 and new value 5 set Iva to null, and its fixup removes
                        // this row from that Iva's Facturas_simpl_ivas.
                        if (Iva != null && Iva.Codigo != value)
                        {
                            Iva = null;
                        }
                    }
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                // This is a lifted comparison on nullable decimals. Null and 0 count as different,
                // so going from null to 0 still raises a change and clears PuedeCerrar. Assigning
                // 10.0 over 10.00 compares equal and does nothing.
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }

        /// <summary>
        /// Each amount from here down follows the Importe_base pattern: no key rule and no
        /// original-value record, only OnPropertyChanged when the value differs.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Valor_iva
        {
            get { return _valor_iva; }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Valor_recargo
        {
            get { return _valor_recargo; }
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Importe_recargo
        {
            get { return _importe_recargo; }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Valor_irpf
        {
            get { return _valor_irpf; }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Importe_irpf
        {
            get { return _importe_irpf; }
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
        public Nullable<decimal> Importe_total
        {
            get { return _importe_total; }
            set
            {
                if (_importe_total != value)
                {
                    _importe_total = value;
                    OnPropertyChanged("Importe_total");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Imp_dto_esp
        {
            get { return _imp_dto_esp; }
            set
            {
                if (_imp_dto_esp != value)
                {
                    _imp_dto_esp = value;
                    OnPropertyChanged("Imp_dto_esp");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Imp_dto_pp
        {
            get { return _imp_dto_pp; }
            set
            {
                if (_imp_dto_pp != value)
                {
                    _imp_dto_pp = value;
                    OnPropertyChanged("Imp_dto_pp");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Importe_neto
        {
            get { return _importe_neto; }
            set
            {
                if (_importe_neto != value)
                {
                    _importe_neto = value;
                    OnPropertyChanged("Importe_neto");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Importe_base_irpf
        {
            get { return _importe_base_irpf; }
            set
            {
                if (_importe_base_irpf != value)
                {
                    _importe_base_irpf = value;
                    OnPropertyChanged("Importe_base_irpf");
                }
            }
        }

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                // Unlike the link fields, this setter has no tracking guard, so any Iva may be
                // assigned in any state; its fixup then copies Codigo into Codigo_iva.
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    // The field is set before the fixup so that the Codigo_iva setter it triggers
                    // sees the new Iva as matching and does not clear it.
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Facturas_simpl_cabecera Facturas_simpl_cabecera
        {
            get { return _facturas_simpl_cabecera; }
            set
            {
                // Same shape as the Iva setter: no guard, and the fixup copies Serie and Numero
                // from the new header.
                if (!ReferenceEquals(_facturas_simpl_cabecera, value))
                {
                    var previousValue = _facturas_simpl_cabecera;
                    _facturas_simpl_cabecera = value;
                    FixupFacturas_simpl_cabecera(previousValue);
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera");
                }
            }
        }

        #endregion

        public Facturas_simpl_ivas()
        {
        }

        #region ChangeTracking

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states are kept; any other state becomes Modified, whether or not
            // ChangeTrackingEnabled is set.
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
        /// Navigation changes only notify listeners and leave the state and PuedeCerrar untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: the event is reachable only through INotifyPropertyChanged and
        /// forwards to the private _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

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
                // Unsubscribing the old tracker before attaching a new one, for example one
                // assigned by the serializer, leaves exactly one tracker driving
                // HandleObjectStateChanging.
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
            // A move to Deleted clears both navigations, removing this row from the Iva and header
            // collections through the fixups.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Meant to be subscribed to a principal's state changes: when that principal moves to
            // Deleted, this row is marked deleted too.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// True only between the two serialization callbacks; while it is set, the link setters
        /// keep their navigations and both fixups return at once.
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
            // Tracking is switched on only after all members are assigned, so fixups and
            // original-value handling resume on a complete object.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Setting both navigations to null runs each fixup, so the row leaves both parents'
        /// collections, while Codigo_iva, Serie and Numero keep their values.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Iva = null;
            Facturas_simpl_cabecera = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Moves this row from the previous Iva's Facturas_simpl_ivas to the new one and copies
        /// Codigo into Codigo_iva. That setter records the old code as an original value.
        /// </summary>
        private void FixupIva(Iva previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Facturas_simpl_ivas.Contains(this))
            {
                previousValue.Facturas_simpl_ivas.Remove(this);
            }

            if (Iva != null)
            {
                Iva.Facturas_simpl_ivas.Add(this);
                Codigo_iva = Iva.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting Iva back to the reference stored in OriginalValues drops the entry. For
                // example, X to Y records X, then Y to X removes it; any other change records the
                // previous reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Iva"], Iva)))
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                // The new Iva is started tracking if it is not tracking yet, so both ends of the
                // link are followed.
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }

        private void FixupFacturas_simpl_cabecera(Facturas_simpl_cabecera previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Removes this row from the previous header's collection when it is present there.
            if (previousValue != null && previousValue.Facturas_simpl_ivas.Contains(this))
            {
                previousValue.Facturas_simpl_ivas.Remove(this);
            }

            if (Facturas_simpl_cabecera != null)
            {
                Facturas_simpl_cabecera.Facturas_simpl_ivas.Add(this);
                // Serie and Numero are copied after the field holds the header, so their setters
                // record the old values but see a match and do not detach it again.
                Serie = Facturas_simpl_cabecera.Serie;
                Numero = Facturas_simpl_cabecera.Numero;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value rule as for Iva: returning to the stored header removes the
                // entry, and any other change records the previous one.
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_simpl_cabecera")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Facturas_simpl_cabecera"], Facturas_simpl_cabecera)))
                {
                    ChangeTracker.OriginalValues.Remove("Facturas_simpl_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_simpl_cabecera", previousValue);
                }
                // The header starts tracking if it is not already tracking, so later edits on it
                // are recorded as well.
                if (Facturas_simpl_cabecera != null && !Facturas_simpl_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_simpl_cabecera.StartTracking();
                }
            }
        }

        #endregion

    }
}
