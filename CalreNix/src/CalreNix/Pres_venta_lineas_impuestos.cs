/*
 * Holds one row of Impuesto, IVA, recargo and IRPF values and amounts, linked to a
 * Pres_venta_lineas, an Impuesto, an Iva and an Asientos_cuentas_contables, as an entity that
 * tracks its own changes and serializes by data contract. Scalar setters raise PropertyChanged and
 * move the ChangeTracker state to Modified. Foreign-key setters also pass the old value to the
 * tracker and drop any navigation whose key no longer matches. Navigation setters call a Fixup
 * method, which moves this object between the related entities' Pres_venta_lineas_impuestos
 * collections, copies the related key and records or cancels the original navigation value. The
 * OnDeserializing/OnDeserialized pair keeps that fixup idle until the whole graph is read.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write shared instances once and keep
    /// cycles, which matters because this object also sits in its related entities' collections;
    /// the KnownType list covers each navigation type.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Pres_venta_lineas))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    public class Pres_venta_lineas_impuestos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        /// <summary>
        /// The only Guid key that may be null; together with the nullable Codigo_iva and the string
        /// Fk_cuenta_contable, it is cleared by its fixup when the navigation becomes null, while
        /// the non-nullable Codigo_impuesto is left as is.
        /// </summary>
        private System.Nullable<System.Guid> _fk_Id_linea;
        private short _codigo_impuesto;
        private System.Nullable<decimal> _cantidad;
        private System.Nullable<byte> _tipo_valor;
        private System.Nullable<decimal> _valor_impuesto;
        private System.Nullable<decimal> _importe_base;
        private System.Nullable<short> _codigo_iva;
        private System.Nullable<decimal> _valor_iva;
        private System.Nullable<decimal> _importe_iva;
        private System.Nullable<decimal> _valor_recargo;
        private System.Nullable<decimal> _importe_recargo;
        private System.Nullable<decimal> _valor_irpf;
        private System.Nullable<decimal> _importe_irpf;
        private System.Nullable<byte> _aplicacion_irpf;
        private System.Nullable<decimal> _importe_total;
        private string _fk_cuenta_contable;
    
        /// <summary>
        /// Starts true, and OnPropertyChanged sets it to false after any scalar change;
        /// navigation-only changes leave it alone. It has no DataMember attribute, so it is not
        /// part of the data contract.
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
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            // Key guard: with tracking on and state Unchanged, a new Id throws, but in the Added
            // state or with tracking off it is assigned; an equal Id returns without any
            // notification.
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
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
                // Order matters: the old value is handed to the tracker and the navigation is
                // dropped before the field is written. Trace with old Y and new X while
                // Pres_venta_lineas.Id is Y: the navigation becomes null, its fixup sets
                // fk_Id_linea to null through this setter, and then the field is overwritten with
                // X.
                if (_fk_Id_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    // During deserialization the key and navigation arrive separately and in no
                    // fixed order, so the navigation is not touched here.
                    if (!IsDeserializing)
                    {
                        if (Pres_venta_lineas != null && Pres_venta_lineas.Id != value)
                        {
                            Pres_venta_lineas = null;
                        }
                    }
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        [DataMember]
        public short Codigo_impuesto
        {
            get { return _codigo_impuesto; }
            set
            {
                // Same pattern as fk_Id_linea, but FixupImpuesto does not reset the key when
                // Impuesto becomes null, so clearing the navigation here causes no nested write to
                // Codigo_impuesto.
                if (_codigo_impuesto != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                    if (!IsDeserializing)
                    {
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
        /// Plain value field: no original value is recorded and nothing is checked or recomputed,
        /// so Importe_base, the IVA, recargo and IRPF amounts and Importe_total are each stored
        /// exactly as given; the change only reaches OnPropertyChanged.
        /// </summary>
        [DataMember]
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
        [DataMember]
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
        [DataMember]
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
        [DataMember]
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
        [DataMember]
        public Nullable<short> Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                // Setting null while Iva is set also clears Iva, because Iva.Codigo differs from
                // null. FixupIva then nulls Codigo_iva through a nested call to this setter, and
                // the outer call writes null again, so PropertyChanged fires twice for
                // "Codigo_iva".
                if (_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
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
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                // String inequality compares contents, so assigning an equal string held in
                // another instance changes nothing and raises nothing.
                if (_fk_cuenta_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing)
                    {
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
        /// <summary>
        /// Navigation setters compare by reference, so an equal but distinct instance still counts
        /// as a change. The field is written before Fixup runs, so Fixup reads the new value
        /// through the property and gets the old one as its argument.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Impuesto Impuesto
        {
            get { return _impuesto; }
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
            get { return _iva; }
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
    
        [DataMember]
        [XmlIgnore]
        public Pres_venta_lineas Pres_venta_lineas
        {
            get { return _pres_venta_lineas; }
            set
            {
                if (!ReferenceEquals(_pres_venta_lineas, value))
                {
                    var previousValue = _pres_venta_lineas;
                    _pres_venta_lineas = value;
                    FixupPres_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Pres_venta_lineas");
                }
            }
        }
        private Pres_venta_lineas _pres_venta_lineas;
    
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;

        /// <summary>
        /// Added and Deleted are kept so that a new row is still inserted and a deleted one stays
        /// deleted; every other state becomes Modified. Reading ChangeTracker here creates it if it
        /// was still null.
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
        /// Unlike OnPropertyChanged, this neither changes the tracker state nor resets PuedeCerrar;
        /// relationship changes are kept instead as original values in the Fixup methods.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: handlers can be attached only through an INotifyPropertyChanged
        /// reference, and they go into the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    	/// <summary>
    	/// Created on first read and subscribed at that moment; the setter moves the
    	/// ObjectStateChanging subscription from the old tracker to the new one, so only the
    	/// current tracker's state changes reach HandleObjectStateChanging. Assigning null leaves
    	/// no tracker until the next read creates a fresh one.
    	/// </summary>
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// On a move to Deleted, all four navigations are cleared; their fixups take this object
        /// out of each related collection and null every nullable key, while Codigo_impuesto keeps
        /// its value.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before any member is read; the flag turns off navigation clearing in the key
        /// setters and makes each Fixup return at once.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Tracking is switched on after each deserialization, whatever its earlier setting was.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each assignment goes through its navigation setter, so the related collections and keys
        /// are updated one at a time in this order.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Impuesto = null;
            Iva = null;
            Pres_venta_lineas = null;
            Asientos_cuentas_contables = null;
        }
    
        /// <summary>
        /// Has no skipKeys parameter and no null branch, because Codigo_impuesto cannot hold null.
        /// </summary>
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check skips removal when the old entity no longer lists this object.
            if (previousValue != null && previousValue.Pres_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Pres_venta_lineas_impuestos.Remove(this);
            }
    
            // The key is copied after the navigation is set, so inside Codigo_impuesto's setter
            // Impuesto.Codigo already equals the value and the navigation is not dropped again.
            if (Impuesto != null)
            {
                Impuesto.Pres_venta_lineas_impuestos.Add(this);
                Codigo_impuesto = Impuesto.Codigo;
            }
    
            // Bookkeeping for the original navigation: going from A to B records A; going back
            // from B to A finds A stored as the original and equal to the current value, so the
            // entry is removed as if nothing had changed.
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
                // The newly linked entity is put under tracking too, so its own later changes are
                // recorded.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// With skipKeys false, which is the default the Iva setter uses, a null Iva also sets
        /// Codigo_iva to null; with true, the key would be kept.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Pres_venta_lineas_impuestos.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Pres_venta_lineas_impuestos.Add(this);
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
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupIva, applied to Pres_venta_lineas and fk_Id_linea; a null navigation
        /// nulls fk_Id_linea unless skipKeys is true.
        /// </summary>
        private void FixupPres_venta_lineas(Pres_venta_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Pres_venta_lineas_impuestos.Remove(this);
            }
    
            if (Pres_venta_lineas != null)
            {
                Pres_venta_lineas.Pres_venta_lineas_impuestos.Add(this);
                fk_Id_linea = Pres_venta_lineas.Id;
            }
            else if (!skipKeys)
            {
                fk_Id_linea = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pres_venta_lineas")
                    && (ChangeTracker.OriginalValues["Pres_venta_lineas"] == Pres_venta_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Pres_venta_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pres_venta_lineas", previousValue);
                }
                if (Pres_venta_lineas != null && !Pres_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pres_venta_lineas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps again for Asientos_cuentas_contables, whose Codigo is copied into
        /// Fk_cuenta_contable, or null is written there when the navigation is cleared and skipKeys
        /// is false.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Pres_venta_lineas_impuestos.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Pres_venta_lineas_impuestos.Add(this);
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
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
    }
}
