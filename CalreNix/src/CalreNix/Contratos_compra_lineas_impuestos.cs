/*
 * Holds one tax entry of a purchase-contract line: its own Guid key, nullable foreign keys to a
 * contract line and a VAT record, a required tax code, and a set of nullable rates and amounts.
 * Every primitive setter goes through OnPropertyChanged, which raises PropertyChanged, moves the
 * ChangeTracker to Modified unless the entity is Added or Deleted, and clears PuedeCerrar. The key
 * setters also record original values and drop any attached navigation object whose key no longer
 * matches. The navigation setters call a Fixup method that moves this object between the related
 * entities' collections, copies their key back, and records the previous reference. While
 * deserializing, the fixups and the key-to-reference checks are skipped, and tracking is switched
 * on once deserialization ends.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Contratos_compra_lineas))]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Iva))]
    public class Contratos_compra_lineas_impuestos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as true and is set to false by every OnPropertyChanged call, so any primitive
        /// change clears it; nothing in this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        private bool _PuedeCerrar = true;

        #region Primitive Properties
    
        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Changing the key is refused only when tracking is on and the state is not
                    // Added, so an Unchanged or Modified tracked entity throws, while an untracked
                    // one accepts the new Guid.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public global::System.Nullable<global::System.Guid> fk_Id_linea
        {
            get
            {
                return _fk_Id_linea;
            }
            set
            {
                if (_fk_Id_linea != value)
                {
                    // The old value is recorded before the field is overwritten, so the tracker
                    // sees the value as it was before this assignment.
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    // The reference check is skipped during deserialization because keys and
                    // references arrive in no fixed order and would clear each other.
                    if (!IsDeserializing)
                    {
                        // A null value also differs from the line's Id, so clearing the key
                        // detaches the line as well.
                        if (this.Contratos_compra_lineas != null && this.Contratos_compra_lineas.Id != value)
                        {
                            // Nulling the reference runs FixupContratos_compra_lineas, which sets
                            // fk_Id_linea to null through this setter again; the assignment below
                            // must stay after this block so the requested value wins over that
                            // inner null.
                            this.Contratos_compra_lineas = null;
                        }
                    }
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_Id_linea;
    
        [DataMember]
        public short Codigo_impuesto
        {
            get
            {
                return _codigo_impuesto;
            }
            set
            {
                if (_codigo_impuesto != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                    if (!IsDeserializing)
                    {
                        // Unlike the other two keys, this one is not nullable, and FixupImpuesto
                        // never writes it back when the reference is cleared, so there is no
                        // re-entrant reset here.
                        if (this.Impuesto != null && this.Impuesto.Codigo != value)
                        {
                            this.Impuesto = null;
                        }
                    }
                    _codigo_impuesto = value;
                    OnPropertyChanged("Codigo_impuesto");
                }
            }
        }
        private short _codigo_impuesto;
    
        /// <summary>
        /// This and the remaining value properties record no original value, and nothing in this
        /// class computes one from another; a change only marks the entity Modified and raises
        /// PropertyChanged, and assigning null over null or an equal decimal does nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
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
        public Nullable<byte> Tipo_valor
        {
            get
            {
                return _tipo_valor;
            }
            set
            {
                if (_tipo_valor != value)
                {
                    _tipo_valor = value;
                    OnPropertyChanged("Tipo_valor");
                }
            }
        }
        private Nullable<byte> _tipo_valor;
    
        [DataMember]
        public Nullable<decimal> Valor_impuesto
        {
            get
            {
                return _valor_impuesto;
            }
            set
            {
                if (_valor_impuesto != value)
                {
                    _valor_impuesto = value;
                    OnPropertyChanged("Valor_impuesto");
                }
            }
        }
        private Nullable<decimal> _valor_impuesto;
    
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get
            {
                return _importe_base;
            }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
    
        [DataMember]
        public Nullable<short> Codigo_iva
        {
            get
            {
                return _codigo_iva;
            }
            set
            {
                if (_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        // As with the line key, setting null detaches the VAT object, and
                        // FixupIva's inner write of null is then overwritten by the assignment
                        // below.
                        if (this.Iva != null && this.Iva.Codigo != value)
                        {
                            this.Iva = null;
                        }
                    }
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private Nullable<short> _codigo_iva;
    
        [DataMember]
        public Nullable<decimal> Valor_iva
        {
            get
            {
                return _valor_iva;
            }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        private Nullable<decimal> _valor_iva;
    
        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get
            {
                return _importe_iva;
            }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private Nullable<decimal> _importe_iva;
    
        [DataMember]
        public Nullable<decimal> Valor_recargo
        {
            get
            {
                return _valor_recargo;
            }
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
        private Nullable<decimal> _valor_recargo;
    
        [DataMember]
        public Nullable<decimal> Importe_recargo
        {
            get
            {
                return _importe_recargo;
            }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        private Nullable<decimal> _importe_recargo;
    
        [DataMember]
        public Nullable<decimal> Valor_irpf
        {
            get
            {
                return _valor_irpf;
            }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        private Nullable<decimal> _valor_irpf;
    
        [DataMember]
        public Nullable<decimal> Importe_irpf
        {
            get
            {
                return _importe_irpf;
            }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_irpf;
    
        [DataMember]
        public Nullable<byte> Aplicacion_irpf
        {
            get
            {
                return _aplicacion_irpf;
            }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
        private Nullable<byte> _aplicacion_irpf;
    
        [DataMember]
        public Nullable<decimal> Importe_total
        {
            get
            {
                return _importe_total;
            }
            set
            {
                if (_importe_total != value)
                {
                    _importe_total = value;
                    OnPropertyChanged("Importe_total");
                }
            }
        }
        private Nullable<decimal> _importe_total;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Contratos_compra_lineas Contratos_compra_lineas
        {
            get
            {
                return _contratos_compra_lineas;
            }
            set
            {
                // Reference comparison means assigning the same instance again runs no fixup,
                // while an equal but separate instance counts as a change.
                if (!ReferenceEquals(_contratos_compra_lineas, value))
                {
                    // The old reference is kept because the fixup reads the new one from the
                    // property and needs the old one to remove this object from its collection.
                    var previousValue = _contratos_compra_lineas;
                    _contratos_compra_lineas = value;
                    FixupContratos_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Contratos_compra_lineas");
                }
            }
        }
        private Contratos_compra_lineas _contratos_compra_lineas;
    
        [DataMember]
        [XmlIgnore]
        public Impuesto Impuesto
        {
            get
            {
                return _impuesto;
            }
            set
            {
                if (!ReferenceEquals(_impuesto, value))
                {
                    var previousValue = _impuesto;
                    _impuesto = value;
                    FixupImpuesto(previousValue);
                    OnNavigationPropertyChanged("Impuesto");
                }
            }
        }
        private Impuesto _impuesto;
    
        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get
            {
                return _iva;
            }
            set
            {
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;

        #endregion


        #region ChangeTracking
    
        /// <summary>
        /// Accessing ChangeTracker creates one if needed, and the state changes even when tracking
        /// is off; Added and Deleted are kept so a new or deleted entity is not turned into an
        /// update.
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
            this.PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes raise the event only; the entity state and PuedeCerrar change only
        /// through the key writes the fixups make.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so handlers can only be attached through an
        /// INotifyPropertyChanged reference.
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
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily and subscribed at once, so the delete handler is
                // active from the first access.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing the old tracker stops a replaced instance from still clearing this
                // entity's references; assigning null leaves the next get to create a fresh
                // tracker.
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
            // Clearing the references on delete runs each fixup, which removes this object from
            // the related collections and nulls fk_Id_linea and Codigo_iva, while Codigo_impuesto
            // keeps its value.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Set only by the two serialization callbacks below; the key setters and the fixups test
        /// it to skip relationship work while members are being filled.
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
            // Tracking is enabled on every deserialized object, whatever its setting was before it
            // was serialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            Contratos_compra_lineas = null;
            Impuesto = null;
            Iva = null;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Every call in this class uses the default skipKeys of false, so detaching the line
        /// always nulls fk_Id_linea.
        /// </summary>
        private void FixupContratos_compra_lineas(Contratos_compra_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids a Remove on a collection that no longer holds this object.
            if (previousValue != null && previousValue.Contratos_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Contratos_compra_lineas_impuestos.Remove(this);
            }
    
            if (Contratos_compra_lineas != null)
            {
                Contratos_compra_lineas.Contratos_compra_lineas_impuestos.Add(this);
                // The key is written through its setter; because it now equals the attached line's
                // Id, that setter keeps the reference in place.
                fk_Id_linea = Contratos_compra_lineas.Id;
            }
            else if (!skipKeys)
            {
                fk_Id_linea = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the originally recorded line cancels the change: for example,
                // moving from line A to B records A, and moving back to A finds A stored and
                // removes the entry instead of recording B.
                if (ChangeTracker.OriginalValues.ContainsKey("Contratos_compra_lineas")
                    && (ChangeTracker.OriginalValues["Contratos_compra_lineas"] == Contratos_compra_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Contratos_compra_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Contratos_compra_lineas", previousValue);
                }
                // A newly attached line that is not yet tracked starts tracking, so both sides of
                // the relationship are followed.
                if (Contratos_compra_lineas != null && !Contratos_compra_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Contratos_compra_lineas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Takes no skipKeys argument, and clearing Impuesto leaves Codigo_impuesto unchanged
        /// because the key cannot be null.
        /// </summary>
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Contratos_compra_lineas_impuestos.Remove(this);
            }
    
            if (Impuesto != null)
            {
                Impuesto.Contratos_compra_lineas_impuestos.Add(this);
                // Copying the code keeps key and reference in step; the setter sees a matching
                // code and does not detach the tax again.
                Codigo_impuesto = Impuesto.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value rule as for the line: assigning back the recorded tax
                // removes the entry, and any other change records the previous tax.
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && (ChangeTracker.OriginalValues["Impuesto"] == Impuesto))
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Follows the same steps as FixupContratos_compra_lineas: leave the old VAT's collection,
        /// join the new one, copy or null the nullable key, then update the original values.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Contratos_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Contratos_compra_lineas_impuestos.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Contratos_compra_lineas_impuestos.Add(this);
                // Assigning the code through its setter marks the entity Modified when the code
                // actually changes, and the matching code keeps the new reference.
                Codigo_iva = Iva.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_iva = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && (ChangeTracker.OriginalValues["Iva"] == Iva))
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                // A newly attached VAT object that is not yet tracked starts tracking here, as in
                // the other two fixups.
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }

        #endregion

    }
}
