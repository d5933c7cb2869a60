/*
 * A change-tracked record of the tax figures for one purchase line: a Guid key, four foreign keys,
 * a set of nullable amounts and rates, and four references to related objects. Scalar setters hand
 * key values to ChangeTracker, mark the object Modified and raise PropertyChanged. Reference
 * setters call a Fixup method, which moves this object from the old related object's
 * Ped_compra_lineas_impuestos collection to the new one's and copies the new object's key into the
 * matching foreign-key property. While data-contract deserialization runs, IsDeserializing stops
 * those fixups. When the tracker switches to Deleted, all four references are cleared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer keep object identity. That is needed because
    /// this object also sits inside its related objects' Ped_compra_lineas_impuestos collections,
    /// which creates cycles. The KnownType list names the related types that can appear in the
    /// graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Ped_compra_lineas))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    public class Ped_compra_lineas_impuestos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Once tracking is on, the key may change only while the object is in the
                    // Added state. For example, a tracked object in the Modified state that gets a
                    // new Guid throws, while an untracked object takes the value.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public Nullable<System.Guid> fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                if (_fk_Id_linea != value)
                {
                    // Only foreign-key setters call RecordOriginalValue. The plain amount setters
                    // further down only raise a notification.
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    if (!IsDeserializing)
                    {
                        // This keeps the key and the reference from disagreeing. Trace with old
                        // key Y, an attached line whose Id is Y, and a new value X: nulling the
                        // reference runs FixupPed_compra_lineas, which sets fk_Id_linea to null
                        // through this same setter. Control then returns here and stores X. So the
                        // assignment must stay after this block, or the null would overwrite X.
                        if (Ped_compra_lineas != null && Ped_compra_lineas.Id != value)
                        {
                            Ped_compra_lineas = null;
                        }
                    }
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        private Nullable<System.Guid> _fk_Id_linea;
    
        [DataMember]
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
                        // Codigo_impuesto is a non-nullable short, and FixupImpuesto does not
                        // reset it when Impuesto becomes null. Dropping the reference here
                        // therefore leaves the old code in place until the next line stores the
                        // new value.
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
        private short _codigo_impuesto;
    
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                // The comparison on Nullable<decimal> is lifted. Going from null to 0 counts as a
                // change and raises the event, but setting the same value twice does not.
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
        private Nullable<byte> _tipo_valor;
    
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
        private Nullable<decimal> _valor_impuesto;
    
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
        private Nullable<decimal> _importe_base;
    
        [DataMember]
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
                        // Iva.Codigo is a short compared against a Nullable<short>. Setting
                        // Codigo_iva to null while an Iva is attached always drops the reference.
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
        private Nullable<short> _codigo_iva;
    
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
        private Nullable<decimal> _valor_iva;
    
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
        private Nullable<decimal> _importe_iva;
    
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
        private Nullable<decimal> _valor_recargo;
    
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
        private Nullable<decimal> _importe_recargo;
    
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
        private Nullable<decimal> _valor_irpf;
    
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
        private Nullable<decimal> _importe_irpf;
    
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
        private Nullable<byte> _aplicacion_irpf;
    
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
        private Nullable<decimal> _importe_total;

        /// <summary>
        /// Starts true and becomes false on the first scalar change, because OnPropertyChanged
        /// clears it. Reference changes do not clear it. It has no DataMember attribute, so
        /// data-contract serialization does not carry it.
        /// </summary>
        public bool PuedeCerrar { get => this._PuedeCerrar; set => this._PuedeCerrar = value; }

        private bool _PuedeCerrar = true;

        [DataMember]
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
                        // Asientos_cuentas_contables.Codigo is a string, so this is an ordinal
                        // value comparison. A difference in case alone detaches the reference.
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
        private string _fk_cuenta_contable;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Impuesto Impuesto
        {
            get { return _impuesto; }
            set
            {
                // ReferenceEquals means that assigning a different instance with the same key
                // still runs the fixup and raises the event.
                if (!ReferenceEquals(_impuesto, value))
                {
                    // The old reference is kept so FixupImpuesto can remove this object from the
                    // old collection after the field already points to the new one.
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
        public Ped_compra_lineas Ped_compra_lineas
        {
            get { return _ped_compra_lineas; }
            set
            {
                if (!ReferenceEquals(_ped_compra_lineas, value))
                {
                    var previousValue = _ped_compra_lineas;
                    _ped_compra_lineas = value;
                    FixupPed_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Ped_compra_lineas");
                }
            }
        }
        private Ped_compra_lineas _ped_compra_lineas;
    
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
    
        #endregion

        #region Notifications

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // An Unchanged object becomes Modified. Added and Deleted are left alone, so an object
            // that is not yet saved or is about to be deleted keeps its pending state.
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
        /// Unlike OnPropertyChanged, this touches neither the tracker state nor PuedeCerrar. When
        /// the fixup copies a different key into the foreign-key property, that property's own
        /// setter marks the object Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through an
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

        #endregion

        #region Change Tracking
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily, so the first read of any key setter or fixup
                // creates it and subscribes HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the replaced tracker stops its later state changes from
                // clearing this object's references.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Clearing the references on Deleted runs each fixup. That removes this object from
            // every related collection and nulls three of the foreign keys.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Association Fixup
    
        private void FixupImpuesto(Impuesto previousValue)
        {
            // During deserialization, the references and collections arrive as serialized. Adding
            // to collections or copying keys here could duplicate or overwrite that data before
            // the graph is complete.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check keeps the removal harmless when the old Impuesto's collection
            // never held this object.
            if (previousValue != null && previousValue.Ped_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Ped_compra_lineas_impuestos.Remove(this);
            }
    
            if (Impuesto != null)
            {
                Impuesto.Ped_compra_lineas_impuestos.Add(this);
                // The Codigo_impuesto setter sees Impuesto.Codigo equal to the value being set, so
                // it keeps the reference it was just given.
                Codigo_impuesto = Impuesto.Codigo;
            }

            // Example: a reference changing from A to B records A. A later change from B back to A
            // finds A as the recorded original and removes the entry, so the relationship appears
            // unchanged.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto") 
                    && (ChangeTracker.OriginalValues["Impuesto"] == Impuesto))
                {
                    // don't raise an event if the value hasn't actually changed
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // A related object attached to a tracked object is made to track its own changes
                // too.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Unlike FixupImpuesto, removing the Iva also sets Codigo_iva to null unless skipKeys is
        /// true, because that key is nullable.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Ped_compra_lineas_impuestos.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Ped_compra_lineas_impuestos.Add(this);
                // Copying the code runs the Codigo_iva setter, which records the old code and
                // marks this object Modified.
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
                    // don't raise an event if the value hasn't actually changed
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
        /// This follows the same steps as FixupIva for the purchase line. When the line is removed,
        /// fk_Id_linea becomes null unless skipKeys is true.
        /// </summary>
        private void FixupPed_compra_lineas(Ped_compra_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Ped_compra_lineas_impuestos.Remove(this);
            }
    
            if (Ped_compra_lineas != null)
            {
                Ped_compra_lineas.Ped_compra_lineas_impuestos.Add(this);
                // Ped_compra_lineas.Id is a Guid, so the nullable fk_Id_linea receives a value
                // here and is never left null when a line is attached.
                fk_Id_linea = Ped_compra_lineas.Id;
            }
            else if (!skipKeys)
            {
                fk_Id_linea = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_compra_lineas") 
                    && (ChangeTracker.OriginalValues["Ped_compra_lineas"] == Ped_compra_lineas))
                {
                    // don't raise an event if the value hasn't actually changed
                    ChangeTracker.OriginalValues.Remove("Ped_compra_lineas");
                }
                else
                {
                    // previousValue may be null when no line was attached before. The null is
                    // recorded as the original in that case.
                    ChangeTracker.RecordOriginalValue("Ped_compra_lineas", previousValue);
                }
                if (Ped_compra_lineas != null && !Ped_compra_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_compra_lineas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// This follows the same steps for the account reference. Fk_cuenta_contable takes the
        /// account's Codigo string, or null when the reference is removed and skipKeys is false.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Ped_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Ped_compra_lineas_impuestos.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Ped_compra_lineas_impuestos.Add(this);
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
                    // don't raise an event if the value hasn't actually changed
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

        #region Serialization
    
        /// <summary>
        /// This is true only between OnDeserializingMethod and OnDeserializedMethod. Setters then
        /// skip their reference checks and the fixups return at once, so data members can be filled
        /// in any order.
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
            // Tracking is turned on only after deserialization. From then on, the Id setter throws
            // unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment goes through its setter and fixup. Impuesto goes first and leaves
        /// Codigo_impuesto unchanged, while the other three null their keys.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Impuesto = null;
            Iva = null;
            Ped_compra_lineas = null;
            Asientos_cuentas_contables = null;
        }

        #endregion
    }
}
