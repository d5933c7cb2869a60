/*
 * Represents one tax row of a sales-contract line as a serializable, self-tracking entity. Scalar
 * setters record original key values and raise change notifications through OnPropertyChanged,
 * which also marks the entity Modified and clears PuedeCerrar. Each navigation setter hands off to
 * a Fixup method that moves this row between the related objects' Contratos_venta_lineas_impuestos
 * collections and copies the related key into the matching foreign-key property. Deserialization
 * suspends fixups and key checks until OnDeserializedMethod turns change tracking on. Moving the
 * tracker to Deleted clears all four navigation references.
 */
using System;
using System.Runtime.Serialization;
namespace CalreNix
{

/// <summary>
/// IsReference = true keeps object identity in the data contract, so the back-references between
/// this row and its related objects' collections serialize as references rather than looping; the
/// KnownType list names the related entity types reachable through the navigation properties.
/// </summary>
[Serializable]
[DataContract(IsReference = true)]
[KnownType(typeof(Contratos_venta_lineas))]
[KnownType(typeof(Impuesto))]
[KnownType(typeof(Iva))]
[KnownType(typeof(Asientos_cuentas_contables))]
public class Contratos_venta_lineas_impuestos: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
{
    private System.Guid _id;
    /// <summary>
    /// The four key fields (_fk_Id_linea, _codigo_impuesto, _codigo_iva, _fk_cuenta_contable)
    /// mirror the four navigation properties, and the setters and fixups keep each pair in
    /// agreement.
    /// </summary>
    private Nullable<System.Guid> _fk_Id_linea;
    private short _codigo_impuesto;
    private Nullable<decimal> _cantidad;
    private Nullable<byte> _tipo_valor;
    private Nullable<decimal> _valor_impuesto;
    private Nullable<decimal> _importe_base;
    private Nullable<short> _codigo_iva;
    private Nullable<decimal> _valor_iva;
    private Nullable<decimal> _importe_iva;
    private Nullable<decimal> _valor_recargo;
    private Nullable<decimal> _importe_recargo;
    private Nullable<decimal> _valor_irpf;
    private Nullable<decimal> _importe_irpf;
    private Nullable<byte> _aplicacion_irpf;
    private Nullable<decimal> _importe_total;
    private string _fk_cuenta_contable;

        /// <summary>
        /// Starts true and becomes false on the first scalar change raised through
        /// OnPropertyChanged; nothing in this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get =>_PuedeCerrar;set => _PuedeCerrar = value; }
        private bool _PuedeCerrar =true;

    #region Primitive Properties

    [DataMember]
    public System.Guid Id
    {
        get { return _id; }
        set
        {
            if (_id != value)
            {
                // Key edits are allowed while tracking is off or the entity is still Added; a
                // tracked Unchanged, Modified or Deleted row throws instead.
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
    public Nullable<System.Guid> fk_Id_linea
    {
        get { return _fk_Id_linea; }
        set
        {
            if (_fk_Id_linea != value)
            {
                // The old key is handed to the tracker before any navigation change, so the fixup
                // triggered below runs after it.
                ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                if (!IsDeserializing)
                {
                    // When a navigation object's Id no longer matches the new key, it is dropped.
                    // Trace: setting V while linked to a line with another Id sets the navigation
                    // to null; its fixup sets fk_Id_linea to null through this setter, then the
                    // outer setter stores V, so the final key is V. When the fixup itself assigns
                    // line.Id here, the Ids match and the link stays.
                    if (Contratos_venta_lineas != null && Contratos_venta_lineas.Id != value)
                    {
                        Contratos_venta_lineas = null;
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
            if (_codigo_impuesto != value)
            {
                ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                if (!IsDeserializing)
                {
                    // Same pattern as fk_Id_linea: a linked Impuesto whose Codigo differs from the
                    // new value is unlinked before the key is stored.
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
    /// The value properties below only compare, store and notify; they record no original value and
    /// touch no navigation property.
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
            if (_codigo_iva != value)
            {
                // Unlinks an Iva whose Codigo differs from the new key, as with the other foreign
                // keys.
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
            if (_fk_cuenta_contable != value)
            {
                ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                if (!IsDeserializing)
                {
                    // The string comparison is ordinal and case-sensitive, so a code differing
                    // only in case also unlinks the account.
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
    #region Navigation Properties

    private Contratos_venta_lineas _contratos_venta_lineas;
    [DataMember]
    [System.Xml.Serialization.XmlIgnore]
    public Contratos_venta_lineas Contratos_venta_lineas
    {
        get { return _contratos_venta_lineas; }
        set
        {
            // Only a different object reference triggers the fixup; assigning the same instance
            // again does nothing.
            if (!ReferenceEquals(_contratos_venta_lineas, value))
            {
                var previousValue = _contratos_venta_lineas;
                _contratos_venta_lineas = value;
                // The field is assigned before the fixup, because the fixup reads the property to
                // find the new target and needs previousValue for the old one.
                FixupContratos_venta_lineas(previousValue);
                OnNavigationPropertyChanged("Contratos_venta_lineas");
            }
        }
    }
    private Impuesto _impuesto;
    [DataMember]
    [System.Xml.Serialization.XmlIgnore]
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
    private Iva _iva;
    [DataMember]
    [System.Xml.Serialization.XmlIgnore]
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
    private Asientos_cuentas_contables _asientos_cuentas_contables;
    [DataMember]
    [System.Xml.Serialization.XmlIgnore]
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

    #endregion
    #region ChangeTracking
    /// <summary>
    /// Entities already Added or Deleted keep that state; any other state becomes Modified on a
    /// scalar change.
    /// </summary>
    protected virtual void OnPropertyChanged(String propertyName)
    {
        if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
        {
            ChangeTracker.State = ObjectState.Modified;
        }
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        


        // Clears PuedeCerrar on every scalar change, including key changes made by the fixup
        // methods.
        PuedeCerrar = false;
    }

    /// <summary>
    /// Navigation changes only notify listeners; they neither touch the tracker state nor
    /// PuedeCerrar, though the key assignment done by the fixup may.
    /// </summary>
    protected virtual void OnNavigationPropertyChanged(String propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// The event is exposed only through the INotifyPropertyChanged interface and backed by the
    /// private _propertyChanged delegate.
    /// </summary>
    event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
    {
        add { _propertyChanged += value;  }
        remove { _propertyChanged -= value; }
    }
    private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    private ObjectChangeTracker _changeTracker;
    
    /// <summary>
    /// Created on first read and subscribed to state changes, so reading ChangeTracker is never
    /// null unless null was assigned through the setter.
    /// </summary>
    [DataMember]
    [System.Xml.Serialization.XmlIgnore]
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
            // Unsubscribes from the old tracker before subscribing to the new one, so a replaced
            // tracker no longer drives ClearNavigationProperties on this row.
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
        // A Deleted transition detaches the row from every related object through the navigation
        // setters and their fixups.
        if (e.NewState == ObjectState.Deleted)
        {
            ClearNavigationProperties();
        }
    }

    /// <summary>
    /// Set by the serializer callbacks below; while true, fixups return immediately and foreign-key
    /// setters skip the navigation check.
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
        // Tracking is enabled after every deserialization, so edits made after loading are
        // recorded.
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    /// <summary>
    /// Each assignment runs its fixup: the row leaves each related collection, and fk_Id_linea,
    /// Codigo_iva and Fk_cuenta_contable become null. Codigo_impuesto keeps its value because
    /// FixupImpuesto has no null branch and the key is a non-nullable short.
    /// </summary>
    protected virtual void ClearNavigationProperties()
    {
        Contratos_venta_lineas = null;
        Impuesto = null;
        Iva = null;
        Asientos_cuentas_contables = null;
    }

    #endregion

    #region Association Fixup

    /// <summary>
    /// Called by the Contratos_venta_lineas setter after the field has changed; previousValue is
    /// the line this row is leaving.
    /// </summary>
    private void FixupContratos_venta_lineas(Contratos_venta_lineas previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        // The Contains check before Remove keeps the step harmless when the row was already taken
        // out of the old collection.
        if (previousValue != null && previousValue.Contratos_venta_lineas_impuestos.Contains(this))
        {
            previousValue.Contratos_venta_lineas_impuestos.Remove(this);
        }

        if (Contratos_venta_lineas != null)
        {
            // Joining the new line's collection and copying its Id into fk_Id_linea keeps the
            // reference and the key matching.
            Contratos_venta_lineas.Contratos_venta_lineas_impuestos.Add(this);
            fk_Id_linea = Contratos_venta_lineas.Id;
        }
        else if (!skipKeys)
        {
            // With skipKeys true the key would survive unlinking; the default false nulls it.
            fk_Id_linea = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            // If the stored original equals the current reference, the change has been undone and
            // the entry is dropped; otherwise the reference being replaced is passed to the
            // tracker as the original.
            if (ChangeTracker.OriginalValues.ContainsKey("Contratos_venta_lineas")
                && ChangeTracker.OriginalValues["Contratos_venta_lineas"] == Contratos_venta_lineas)
            {
                ChangeTracker.OriginalValues.Remove("Contratos_venta_lineas");
            }
            else
            {
                ChangeTracker.RecordOriginalValue("Contratos_venta_lineas", previousValue);
            }
            // A newly linked line that is not yet tracking is started, so edits on both sides of
            // the association are tracked together.
            if (Contratos_venta_lineas != null && !Contratos_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
            {
                Contratos_venta_lineas.StartTracking();
            }
        }
    }

    /// <summary>
    /// Same steps as FixupContratos_venta_lineas, except that a null Impuesto leaves
    /// Codigo_impuesto unchanged and there is no skipKeys parameter.
    /// </summary>
    private void FixupImpuesto(Impuesto previousValue)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Contratos_venta_lineas_impuestos.Contains(this))
        {
            previousValue.Contratos_venta_lineas_impuestos.Remove(this);
        }

        // Assigning Impuesto.Codigo goes through the Codigo_impuesto setter, whose match check
        // keeps this navigation linked.
        if (Impuesto != null)
        {
            Impuesto.Contratos_venta_lineas_impuestos.Add(this);
            Codigo_impuesto = Impuesto.Codigo;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                && ChangeTracker.OriginalValues["Impuesto"] == Impuesto)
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
    /// Mirrors FixupContratos_venta_lineas for the Iva association, nulling Codigo_iva on unlink
    /// unless skipKeys is true.
    /// </summary>
    private void FixupIva(Iva previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Contratos_venta_lineas_impuestos.Contains(this))
        {
            previousValue.Contratos_venta_lineas_impuestos.Remove(this);
        }

        if (Iva != null)
        {
            Iva.Contratos_venta_lineas_impuestos.Add(this);
            Codigo_iva = Iva.Codigo;
        }
        else if (!skipKeys)
        {
            Codigo_iva = null;
        }

        if (ChangeTracker.ChangeTrackingEnabled)
        {
            // The undo check and the recorded original use the key "Iva", separate from the
            // "Codigo_iva" entry kept by the scalar setter.
            if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                && ChangeTracker.OriginalValues["Iva"] == Iva)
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
    /// Mirrors the other fixups for the accounting account, writing its Codigo into
    /// Fk_cuenta_contable or nulling it on unlink unless skipKeys is true.
    /// </summary>
    private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Contratos_venta_lineas_impuestos.Contains(this))
        {
            previousValue.Contratos_venta_lineas_impuestos.Remove(this);
        }

        if (Asientos_cuentas_contables != null)
        {
            Asientos_cuentas_contables.Contratos_venta_lineas_impuestos.Add(this);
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
            // Starts tracking on a newly linked account that has tracking turned off, as the other
            // fixups do for their targets.
            if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
            {
                Asientos_cuentas_contables.StartTracking();
            }
        }
    }

    #endregion

}
}
