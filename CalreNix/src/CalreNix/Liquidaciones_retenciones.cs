/*
 * Holds one record linking a Liquidacione to a Retencione and an Asientos_cuentas_contables entry,
 * with its amounts, and keeps each foreign-key value consistent with the matching navigation
 * reference while an ObjectChangeTracker records changes. Assigning a navigation property stores
 * the reference and runs its Fixup method. That method moves this record from the old related
 * entity's Liquidaciones_retenciones collection to the new one, copies the related key into the
 * foreign-key property and records the previous reference. Assigning a key that disagrees with the
 * loaded reference drops that reference. During data contract deserialization IsDeserializing
 * suppresses all fixups, and tracking is switched on afterwards.
 */
namespace CalreNix
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write a shared instance once and refer
    /// back to it, which the two-way links between this record and its related entities need; the
    /// KnownType list names the three navigation types.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Retencione))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Liquidacione))]
    public class Liquidaciones_retenciones: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key property: once tracking is enabled, Id may change only while the state is Added;
        /// assigning the current value is skipped by the equality check, so it never throws.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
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
        public long Fk_liquidacion
        {
            get { return _fk_liquidacion; }
            set
            {
                if (_fk_liquidacion != value)
                {
                    // The old key is recorded before anything else, so the tracker keeps the
                    // pre-change value even when the assignment also clears the navigation
                    // reference.
                    ChangeTracker.RecordOriginalValue("Fk_liquidacion", _fk_liquidacion);
                    if (!IsDeserializing)
                    {
                        // Outside deserialization, a loaded Liquidacione whose Id differs from the
                        // new key is dropped so key and reference never disagree: with
                        // Liquidacione.Id 5, setting Fk_liquidacion to 7 nulls the reference, its
                        // fixup removes this record from that entity's collection, and the key
                        // then becomes 7.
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
        private long _fk_liquidacion;
    
        [DataMember]
        public System.Guid Fk_retencion
        {
            get { return _fk_retencion; }
            set
            {
                if (_fk_retencion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_retencion", _fk_retencion);
                    if (!IsDeserializing)
                    {
                        // Same rule for the retention: a loaded Retencione with another Id is
                        // cleared; its fixup leaves Fk_retencion alone, so the new Guid assigned
                        // below is what remains.
                        if (Retencione != null && Retencione.Id != value)
                        {
                            Retencione = null;
                        }
                    }
                    _fk_retencion = value;
                    OnPropertyChanged("Fk_retencion");
                }
            }
        }
        private System.Guid _fk_retencion;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String comparison here is by value, so assigning an equal string raises no
                // notification and leaves PuedeCerrar untouched.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public byte Tipo_valor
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
        private byte _tipo_valor;
    
        [DataMember]
        public decimal Valor
        {
            get { return _valor; }
            set
            {
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        private decimal _valor;
    
        [DataMember]
        public byte Tipo_aplicacion
        {
            get { return _tipo_aplicacion; }
            set
            {
                if (_tipo_aplicacion != value)
                {
                    _tipo_aplicacion = value;
                    OnPropertyChanged("Tipo_aplicacion");
                }
            }
        }
        private byte _tipo_aplicacion;
    
        [DataMember]
        public bool Capital_social
        {
            get { return _capital_social; }
            set
            {
                if (_capital_social != value)
                {
                    _capital_social = value;
                    OnPropertyChanged("Capital_social");
                }
            }
        }
        private bool _capital_social;
    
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
                        // Clearing the reference runs FixupAsientos_cuentas_contables with
                        // skipKeys false, which re-enters this setter and sets the key to null;
                        // the assignment below then overwrites it with value. Example: loaded
                        // Codigo "A", value "B": reference cleared, key briefly null, final key
                        // "B".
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
    
        [DataMember]
        public decimal Importe_retencion
        {
            get { return _importe_retencion; }
            set
            {
                if (_importe_retencion != value)
                {
                    _importe_retencion = value;
                    OnPropertyChanged("Importe_retencion");
                }
            }
        }
        private decimal _importe_retencion;
    
        [DataMember]
        public string Codigo_retencion
        {
            get { return _codigo_retencion; }
            set
            {
                if (_codigo_retencion != value)
                {
                    _codigo_retencion = value;
                    OnPropertyChanged("Codigo_retencion");
                }
            }
        }
        private string _codigo_retencion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_contabilizacion
        {
            get { return _fecha_contabilizacion; }
            set
            {
                // The lifted != treats null and any date as unequal, so switching between null and
                // a date always notifies.
                if (_fecha_contabilizacion != value)
                {
                    _fecha_contabilizacion = value;
                    OnPropertyChanged("Fecha_contabilizacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_contabilizacion;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Retencione Retencione
        {
            get { return _retencione; }
            set
            {
                // Reference comparison: reassigning the same instance does nothing, while a
                // different instance with equal data still runs the fixup.
                if (!ReferenceEquals(_retencione, value))
                {
                    var previousValue = _retencione;
                    _retencione = value;
                    // The field is written first because the fixup reads the new reference through
                    // the property and receives only the old one as an argument.
                    FixupRetencione(previousValue);
                    // Navigation changes only notify listeners; the move to Modified and clearing
                    // PuedeCerrar come from the key setter the fixup calls, and only when the key
                    // actually changes.
                    OnNavigationPropertyChanged("Retencione");
                }
            }
        }
        private Retencione _retencione;
    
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
    
        [DataMember]
        [XmlIgnore]
        public Liquidacione Liquidacione
        {
            get { return _liquidacione; }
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

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states are kept as they are; any other state becomes Modified.
            // PuedeCerrar is cleared after every primitive change, key changes included.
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
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation: listeners subscribe through an INotifyPropertyChanged
        /// reference, and the private event is what both notify methods raise.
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
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read and subscribed to HandleObjectStateChanging, so the getter
                // never returns null and every setter can use it directly.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves from the old tracker to the new one so only the current
                // tracker can trigger ClearNavigationProperties; assigning null leaves the field
                // empty until the next read creates a fresh tracker.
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

        /// <summary>
        /// Starts true and is set false by OnPropertyChanged; nothing in this class sets it back to
        /// true.
        /// </summary>
        bool _PuedeCerrar=true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar=value; }
        }
    
        private ObjectChangeTracker _changeTracker;
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // A move to Deleted clears the references; each non-null one runs its fixup, which
            // removes this record from that entity's collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        #endregion
        #region Association Fixup

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; while set, the key
        /// setters keep loaded references and every fixup returns at once, so no related collection
        /// is changed during deserialization.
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
            // Tracking is enabled only after all members have been assigned; from then on the Id
            // guard and the original-value recording in the fixups apply.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Handles an ObjectStateChanging event: when the new state is Deleted this record is
        /// marked deleted as well; other states are ignored.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each assignment goes through its setter, so removal from related collections happens per
        /// reference; Fk_cuenta_contable becomes null through its fixup while Fk_retencion and
        /// Fk_liquidacion keep their values.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Retencione = null;
            Asientos_cuentas_contables = null;
            Liquidacione = null;
        }

        /// <summary>
        /// Removes this record from the old retention's collection if present, adds it to the new
        /// one and copies its Id into Fk_retencion; a null new reference leaves Fk_retencion
        /// unchanged.
        /// </summary>
        private void FixupRetencione(Retencione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_retenciones.Contains(this))
            {
                previousValue.Liquidaciones_retenciones.Remove(this);
            }
    
            if (Retencione != null)
            {
                Retencione.Liquidaciones_retenciones.Add(this);
                Fk_retencion = Retencione.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is set back to the one stored as original, the entry is removed
                // so no change remains recorded; otherwise the previous reference is recorded. A
                // newly attached entity that is not tracking is started so its later edits are
                // tracked too.
                if (ChangeTracker.OriginalValues.ContainsKey("Retencione")
                    && ChangeTracker.OriginalValues["Retencione"] == Retencione)
                {
                    ChangeTracker.OriginalValues.Remove("Retencione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Retencione", previousValue);
                }
                if (Retencione != null && !Retencione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Retencione.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// skipKeys defaults to false and the only call here passes none, so clearing the reference
        /// also sets Fk_cuenta_contable to null, unlike the other two fixups, whose keys are
        /// non-nullable.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_retenciones.Contains(this))
            {
                previousValue.Liquidaciones_retenciones.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Liquidaciones_retenciones.Add(this);
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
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
    
        /// <summary>
        /// Same steps for the Liquidacione link: the long key is copied from Liquidacione.Id when a
        /// reference is set and kept when it is cleared.
        /// </summary>
        private void FixupLiquidacione(Liquidacione previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_retenciones.Contains(this))
            {
                previousValue.Liquidaciones_retenciones.Remove(this);
            }
    
            if (Liquidacione != null)
            {
                Liquidacione.Liquidaciones_retenciones.Add(this);
                Fk_liquidacion = Liquidacione.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Liquidacione")
                    && ChangeTracker.OriginalValues["Liquidacione"] == Liquidacione)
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

        #endregion
    }
}
