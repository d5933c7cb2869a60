/*
 * Holds one set of tax figures as a self-tracking entity, with links to four related entities:
 * Alb_venta_lineas, Impuesto, Iva and Asientos_cuentas_contables. Each link is stored twice, as a
 * scalar key and as a navigation reference. The key setters drop a loaded reference whose key no
 * longer matches, and the Fixup methods copy a new reference's key back, while also moving this
 * object between the related entities' Alb_venta_lineas_impuestos collections. Every scalar change
 * goes through OnPropertyChanged, which moves the ObjectChangeTracker state to Modified and clears
 * PuedeCerrar. Serialization callbacks suspend the fixup logic until the graph is fully read, and
 * then enable tracking.
 */
namespace CalreNix {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// IsReference=true makes DataContract serialization keep object identity, so the
    /// back-references held in the related entities' collections serialize as references and not as
    /// duplicate copies. The KnownType entries cover the four navigation types.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Alb_venta_lineas))]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    public class Alb_venta_lineas_impuestos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        /// <summary>
        /// Mirrors Alb_venta_lineas.Id whenever that reference is set.
        /// </summary>
        private System.Guid _fk_Id_linea;
        /// <summary>
        /// Mirrors Impuesto.Codigo whenever that reference is set.
        /// </summary>
        private short _codigo_impuesto;
        private Nullable<decimal> _cantidad;
        private Nullable<byte> _tipo_valor;
        private Nullable<decimal> _valor_impuesto;
        private Nullable<decimal> _importe_base;
        /// <summary>
        /// Mirrors Iva.Codigo. It is nullable, so FixupIva can clear it when the reference is
        /// removed.
        /// </summary>
        private Nullable<short> _codigo_iva;
        private Nullable<decimal> _valor_iva;
        private Nullable<decimal> _importe_iva;
        private Nullable<decimal> _valor_recargo;
        private Nullable<decimal> _importe_recargo;
        private Nullable<decimal> _valor_irpf;
        private Nullable<decimal> _importe_irpf;
        private Nullable<byte> _aplicacion_irpf;
        private Nullable<decimal> _importe_total;
        /// <summary>
        /// Mirrors Asientos_cuentas_contables.Codigo, and is set to null by
        /// FixupAsientos_cuentas_contables when the reference is removed.
        /// </summary>
        private string _fk_cuenta_contable;
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on any scalar change.
        /// Navigation-only changes leave it as it is, unless the fixup also changes a key. Within
        /// this class only this setter can set it back to true.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { this._PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
    
        #region Primitive Properties
    
        [DataMember()]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // The inequality check means assigning the current value raises no event and
                // leaves the tracker state alone.
                if (_id != value)
                {
                    // Key changes are allowed only while tracking is disabled or the entity is
                    // still Added. Once OnDeserializedMethod has enabled tracking, a deserialized
                    // entity in any other state throws here.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
    
        [DataMember()]
        public System.Guid fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                if (_fk_Id_linea != value)
                {
                    // The old key is recorded before it is overwritten, so the tracker can hold
                    // the value this entity had before the change.
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    // While deserializing, the reference check is skipped, so restoring stored
                    // fields cannot discard a reference read as part of the same graph.
                    if (!IsDeserializing)
                    {
                        if (Alb_venta_lineas != null && Alb_venta_lineas.Id != value)
                        {
                            // This runs FixupAlb_venta_lineas with a null new value. That fixup
                            // has no branch that clears the key, so this setter goes on to store
                            // the new Guid.
                            Alb_venta_lineas = null;
                        }
                    }
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
    
        [DataMember()]
        public short Codigo_impuesto
        {
            get { return _codigo_impuesto; }
            set
            {
                if (_codigo_impuesto != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                    if (!IsDeserializing)
                    {
                        // Same rule as fk_Id_linea: a loaded Impuesto with a different Codigo is
                        // dropped, and its fixup leaves the non-nullable key untouched.
                        if (Impuesto != null && Impuesto.Codigo != value)
                        {
                            Impuesto = null;
                        }
                    }
                    _codigo_impuesto = value;
                    OnPropertyChanged("Codigo_impuesto");
                }
            }
        }
    
        /// <summary>
        /// Value properties like this one record no original value. Their only tracking effect is
        /// the Modified state and the cleared PuedeCerrar set by OnPropertyChanged.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Cantidad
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
    
        [DataMember()]
        public Nullable<byte> Tipo_valor
        {
            get { return _tipo_valor; }
            set
            {
                if (_tipo_valor != value)
                {
                    _tipo_valor = value;
                    OnPropertyChanged("Tipo_valor");
                }
            }
        }
    
        [DataMember()]
        public Nullable<decimal> Valor_impuesto
        {
            get { return _valor_impuesto; }
            set
            {
                if (_valor_impuesto != value)
                {
                    _valor_impuesto = value;
                    OnPropertyChanged("Valor_impuesto");
                }
            }
        }
    
        [DataMember()]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
    
        [DataMember()]
        public Nullable<short> Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        // A null value differs from any non-null Iva.Codigo, so assigning null
                        // also drops a loaded Iva. Example: with Iva.Codigo 3, assigning 5 clears
                        // Iva. FixupIva then sets Codigo_iva to null through this setter before
                        // this call stores 5, so listeners see two changes.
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
        public Nullable<byte> Aplicacion_irpf
        {
            get { return _aplicacion_irpf; }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
    
        [DataMember()]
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
    
        [DataMember()]
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing)
                    {
                        // String comparison is by value. As with Codigo_iva, clearing the
                        // reference reenters this setter through the fixup, which sets the key to
                        // null before the outer assignment stores the new code.
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }

        #endregion
        #region Association Properties
    
        /// <summary>
        /// DataMember keeps the reference for DataContract serialization, while XmlIgnore leaves it
        /// out of XmlSerializer output.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public Alb_venta_lineas Alb_venta_lineas
        {
            get
            {
                return _alb_venta_lineas;
            }
            set
            {
                // The comparison is by reference, so a different instance triggers fixup even if
                // it stands for the same row.
                if (!ReferenceEquals(_alb_venta_lineas, value))
                {
                    var previousValue = _alb_venta_lineas;
                    // The field is assigned before the fixup runs, because the fixup reads the new
                    // value through the property and the old one from its parameter.
                    _alb_venta_lineas = value;
                    FixupAlb_venta_lineas(previousValue);
                    // Raises only the event. The tracker state changes through the key setter that
                    // the fixup calls, and only when the key actually differs.
                    OnNavigationPropertyChanged("Alb_venta_lineas");
                }
            }
        }
        private Alb_venta_lineas _alb_venta_lineas;
    
        [DataMember()]
        [XmlIgnore()]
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
                    // Same ordering as Alb_venta_lineas: store the field first, then fix up the
                    // inverse collection and the key.
                    FixupImpuesto(previousValue);
                    OnNavigationPropertyChanged("Impuesto");
                }
            }
        }
        private Impuesto _impuesto;
    
        [DataMember()]
        [XmlIgnore()]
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
                    // FixupIva is called with skipKeys left false, so setting Iva to null also
                    // sets Codigo_iva to null.
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;
    
        [DataMember()]
        [XmlIgnore()]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get
            {
                return _asientos_cuentas_contables;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    // With skipKeys false, clearing this reference also sets Fk_cuenta_contable to
                    // null.
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;

        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept, so a new entity stays Added and a deleted one
            // stays Deleted. Any other state becomes Modified, whether or not
            // ChangeTrackingEnabled is set.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // The flag is cleared after the event handlers run, so a handler reading PuedeCerrar
            // during the event still sees the earlier value.
            this._PuedeCerrar = false;
        }
    
        /// <summary>
        /// Unlike OnPropertyChanged, this changes neither the tracker state nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through an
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
    
        [DataMember()]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily, so even code that never assigned one, such as the
                // key setters, gets a tracker with the state handler already hooked.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is unhooked from the old tracker before the new one is attached, so
                // only the current tracker can clear this entity's navigations. Assigning null is
                // allowed, and the next get creates a fresh tracker.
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
            if (e.NewState == ObjectState.Deleted)
            {
                // Clearing the navigations runs each fixup, which removes this object from the
                // related collections. Codigo_iva and Fk_cuenta_contable become null, while
                // fk_Id_linea and Codigo_impuesto keep their values.
                ClearNavigationProperties();
            }
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. During that window
        /// the key setters skip reference checks and every Fixup method returns at once.
        /// </summary>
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
            // Tracking is switched on only once the whole graph has been read, so the fixups
            // suppressed during reading are not recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// The signature matches an ObjectStateChanging handler. When called with the Deleted state
        /// it passes the deletion on to this entity through MarkAsDeleted.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each assignment goes through its property setter, so the matching fixup runs for every
        /// non-null reference.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Alb_venta_lineas = null;
            Impuesto = null;
            Iva = null;
            Asientos_cuentas_contables = null;
        }
    
        /// <summary>
        /// Keeps the inverse collection and fk_Id_linea consistent with the new reference. With a
        /// null new value the key is left unchanged.
        /// </summary>
        private void FixupAlb_venta_lineas(Alb_venta_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check makes removal a no-op when this object is already absent from the
            // old collection.
            if (previousValue != null && previousValue.Alb_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Alb_venta_lineas_impuestos.Remove(this);
            }
    
            if (Alb_venta_lineas != null)
            {
                Alb_venta_lineas.Alb_venta_lineas_impuestos.Add(this);
                fk_Id_linea = Alb_venta_lineas.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the current reference, the relationship is back
                // where it started, so the entry is removed. Example: original A, set to B records
                // A; setting A again finds A stored, equal to the current value, and drops the
                // entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_venta_lineas")
                    && (ChangeTracker.OriginalValues["Alb_venta_lineas"] == Alb_venta_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Alb_venta_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_venta_lineas", previousValue);
                }
                // A related entity attached while its own tracker is disabled gets StartTracking
                // called on it, so it joins this entity's tracking.
                if (Alb_venta_lineas != null && !Alb_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_venta_lineas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupAlb_venta_lineas, applied to Impuesto and Codigo_impuesto. A null new
        /// value leaves the non-nullable key unchanged.
        /// </summary>
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Alb_venta_lineas_impuestos.Remove(this);
            }
    
            if (Impuesto != null)
            {
                Impuesto.Alb_venta_lineas_impuestos.Add(this);
                Codigo_impuesto = Impuesto.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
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
        /// Differs from the two fixups above by clearing the nullable key when the reference
        /// becomes null. Every call in this class uses the default skipKeys of false.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Alb_venta_lineas_impuestos.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Alb_venta_lineas_impuestos.Add(this);
                Codigo_iva = Iva.Codigo;
            }
            else if (!skipKeys)
            {
                // This goes through the Codigo_iva setter, which records the original key and
                // marks the entity Modified.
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
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupIva for the account reference, copying Codigo into Fk_cuenta_contable or,
        /// with skipKeys false, setting it to null.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Alb_venta_lineas_impuestos.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Alb_venta_lineas_impuestos.Add(this);
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value bookkeeping as the other fixups, keyed by the navigation
                // property name.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && (ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }

        #endregion
    }
}
