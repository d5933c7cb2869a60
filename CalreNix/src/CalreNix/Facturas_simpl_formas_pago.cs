/*
 * Holds one row keyed by Serie, Numero and Fk_forma_pago, with an Importe and two transaction
 * strings, plus navigation references to a Formas_de_pago and a Facturas_simpl_cabecera. Key
 * setters and navigation setters keep each other in step. Setting a navigation adds this row to
 * the parent's collection and copies the parent's key values into this row. Changing a key away
 * from the parent's value drops that navigation. Every scalar change goes through
 * OnPropertyChanged, which marks the tracker Modified and clears PuedeCerrar, and while the
 * serializer fills the object, IsDeserializing suppresses the fixups until tracking is switched on
 * at the end.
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
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    public class Facturas_simpl_formas_pago : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private string _serie;
        private long _numero;
        private int _fk_forma_pago;
        private decimal _importe;
        private string _transaccion_numero;
        private string _transaccion_id;
        /// <summary>
        /// Starts true and is set false by every OnPropertyChanged call; a navigation change alone
        /// leaves it unless its fixup also changes a key value.
        /// </summary>
        private bool _PuedeCerrar = true;

        private Formas_de_pago _formas_de_pago;
        private Facturas_simpl_cabecera _facturas_simpl_cabecera;
        /// <summary>
        /// Created lazily by the ChangeTracker getter, which also subscribes
        /// HandleObjectStateChanging, so code should go through the property rather than this
        /// field.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Key guard: with tracking enabled, only an object in the Added state may
                    // change this value; an untracked object may change it freely.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        // Drops a header whose Serie no longer matches. For example, with header
                        // Serie "A" and new value "B", the navigation becomes null and its fixup
                        // removes this row from the header's collection. This is skipped while
                        // deserializing so that the order in which the serializer assigns members
                        // cannot break the link.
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
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        // Same rule as Serie: outside deserialization, a differing Numero detaches
                        // the header, so the row does not keep a header whose key differs from its
                        // own.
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
        public int Fk_forma_pago
        {
            get { return _fk_forma_pago; }
            set
            {
                if (_fk_forma_pago != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_forma_pago' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        // Detaches Formas_de_pago when its Codigo no longer equals the new value.
                        // For example, Codigo 3 and new value 5 set the navigation to null before
                        // the key changes.
                        if (Formas_de_pago != null && Formas_de_pago.Codigo != value)
                        {
                            Formas_de_pago = null;
                        }
                    }
                    _fk_forma_pago = value;
                    OnPropertyChanged("Fk_forma_pago");
                }
            }
        }

        [DataMember]
        public decimal Importe
        {
            get { return _importe; }
            set
            {
                // Not part of the key, so it changes freely in any state and only goes through
                // OnPropertyChanged.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }

        [DataMember]
        public string Transaccion_numero
        {
            get { return _transaccion_numero; }
            set
            {
                if (_transaccion_numero != value)
                {
                    _transaccion_numero = value;
                    OnPropertyChanged("Transaccion_numero");
                }
            }
        }

        [DataMember]
        public string Transaccion_id
        {
            get { return _transaccion_id; }
            set
            {
                if (_transaccion_id != value)
                {
                    _transaccion_id = value;
                    OnPropertyChanged("Transaccion_id");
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
                    // A tracked row that is not Added may point to another Formas_de_pago only if
                    // its Codigo already equals Fk_forma_pago. Null passes this check, so
                    // ClearNavigationProperties cannot throw here.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_forma_pago != value.Codigo)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _formas_de_pago;
                    // The field is set before the fixup so that the key assignment inside the
                    // fixup sees the new reference and does not null it again. If adding to the
                    // parent's collection sets this property back, the ReferenceEquals check makes
                    // that call a no-op.
                    _formas_de_pago = value;
                    FixupFormas_de_pago(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago");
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
                if (!ReferenceEquals(_facturas_simpl_cabecera, value))
                {
                    // Same identifying-relationship guard for the header: a new header must match
                    // both Serie and Numero unless the row is untracked or Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null)
                    {
                        if (Serie != value.Serie || Numero != value.Numero)
                        {
                            throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                        }
                    }
                    var previousValue = _facturas_simpl_cabecera;
                    _facturas_simpl_cabecera = value;
                    FixupFacturas_simpl_cabecera(previousValue);
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera");
                }
            }
        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public Facturas_simpl_formas_pago()
        {
        }

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted states are kept as they are; any other state becomes Modified, whether
        /// or not ChangeTrackingEnabled is set.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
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
        /// Navigation changes only notify listeners; state and PuedeCerrar are left alone, because
        /// the fixups record original values themselves.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribers reach the event only through
        /// INotifyPropertyChanged, and it forwards to the private _propertyChanged.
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
                // Unsubscribing from the old tracker before attaching the new one keeps a replaced
                // tracker from still clearing this row's navigations when its state changes.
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
            // On a move to Deleted, both navigations are cleared, which through the fixups removes
            // this row from the parents' collections.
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
            // Deleted, this row is marked deleted as well.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// These serialization callbacks bracket the assignment of data members. While
        /// IsDeserializing is true, key setters skip navigation clearing and both fixups return at
        /// once.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;

            // Tracking is switched on once all members are in place, so a deserialized row is
            // tracked from then on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            Formas_de_pago = null;
            Facturas_simpl_cabecera = null;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Moves this row from the previous Formas_de_pago's collection to the new one and copies
        /// Codigo into Fk_forma_pago. Because the field already holds the new reference, that key
        /// setter sees a match and keeps the link.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Facturas_simpl_formas_pago.Contains(this))
            {
                previousValue.Facturas_simpl_formas_pago.Remove(this);
            }

            if (Formas_de_pago != null)
            {
                Formas_de_pago.Facturas_simpl_formas_pago.Add(this);
                Fk_forma_pago = Formas_de_pago.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the navigation back to the reference stored in OriginalValues drops that
                // entry. For example, A to B records A, then B to A removes it; any other change
                // records the previous reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Formas_de_pago"], Formas_de_pago)))
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
                }
                // A parent reached through this row is started tracking too, so changes on both
                // sides are recorded.
                if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_de_pago.StartTracking();
                }
            }
        }

        private void FixupFacturas_simpl_cabecera(Facturas_simpl_cabecera previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Removes this row from the previous header's collection, after checking that it is
            // there.
            if (previousValue != null && previousValue.Facturas_simpl_formas_pago.Contains(this))
            {
                previousValue.Facturas_simpl_formas_pago.Remove(this);
            }

            if (Facturas_simpl_cabecera != null)
            {
                Facturas_simpl_cabecera.Facturas_simpl_formas_pago.Add(this);
                // Serie and Numero are copied after the field holds the header, so their setters
                // see matching values and do not detach it again.
                Serie = Facturas_simpl_cabecera.Serie;
                Numero = Facturas_simpl_cabecera.Numero;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_simpl_cabecera")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Facturas_simpl_cabecera"], Facturas_simpl_cabecera)))
                {
                    ChangeTracker.OriginalValues.Remove("Facturas_simpl_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_simpl_cabecera", previousValue);
                }
                // The header starts tracking if it is not already tracking, mirroring the
                // Formas_de_pago fixup.
                if (Facturas_simpl_cabecera != null && !Facturas_simpl_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_simpl_cabecera.StartTracking();
                }
            }
        }

        #endregion

    }
}
