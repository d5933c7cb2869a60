/*
 * Defines a serializable, change-tracked record whose primitive properties all use one setter
 * pattern: compare with the stored value, assign only when they differ, then call
 * OnPropertyChanged. That method moves the tracker to Modified unless it is Added or Deleted,
 * raises PropertyChanged and then sets PuedeCerrar to false. Id is the key and refuses changes
 * while tracking is enabled outside the Added state. The ChangeTracker is created on first read
 * and wired so that a move to Deleted calls ClearNavigationProperties. Tracking is switched on
 * once deserialization completes.
 */
namespace CalreNix
{
using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
[Serializable]
[DataContract(IsReference=true)]
public partial class V_PagosCuenta : IObjectWithChangeTracker, INotifyPropertyChanged
{

#region Primitive Properties

    /// <summary>
    /// Key property. The guard only runs when the new value differs, so assigning the same Id to a
    /// tracked, Modified object does nothing instead of throwing.
    /// </summary>
    [DataMember]
    public long Id
    {
        get { return _id; }
        set
        {
            if (_id != value)
            {
                // A change is rejected only when tracking is on and the state is not Added. With
                // tracking off, or on an Added object, the key can be reassigned, for example from
                // 0 to 42.
                if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                {
                    throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                }
                // With tracking disabled this path runs even for an Unchanged object, and
                // OnPropertyChanged then marks it Modified. The field is assigned before the event
                // so that handlers read the new Id.
                _id = value;
                OnPropertyChanged("Id");
            }
        }
    }
    private long _id;

    /// <summary>
    /// Nullable comparison is lifted. Going from null to 5 or from 5 to null counts as a change and
    /// raises the event, while null to null does not.
    /// </summary>
    [DataMember]
    public System.Nullable<short> Contador
    {
        get { return _contador; }
        set
        {
            if (_contador != value)
            {
                _contador = value;
                OnPropertyChanged("Contador");
            }
        }
    }
    private Nullable<short> _contador;

    /// <summary>
    /// String != compares contents ordinally. An equal string from another instance raises nothing,
    /// but "A" versus "a", or a trailing space, counts as a change.
    /// </summary>
    [DataMember]
    public string Fk_serie
    {
        get { return _fk_serie; }
        set
        {
            if (_fk_serie != value)
            {
                _fk_serie = value;
                OnPropertyChanged("Fk_serie");
            }
        }
    }
    private string _fk_serie;

    /// <summary>
    /// Non-nullable, so an object whose Numero was never set reports 0 rather than null.
    /// </summary>
    [DataMember]
    public long Numero
    {
        get { return _numero; }
        set
        {
            if (_numero != value)
            {
                _numero = value;
                OnPropertyChanged("Numero");
            }
        }
    }
    private long _numero;

    [DataMember]
    public string Fk_persona
    {
        get { return _fk_persona; }
        set
        {
            if (_fk_persona != value)
            {
                _fk_persona = value;
                OnPropertyChanged("Fk_persona");
            }
        }
    }
    private string _fk_persona;

    /// <summary>
    /// DateTime equality compares ticks only. Assigning the same instant with a different Kind,
    /// Local instead of Utc, is not a change, so the stored value keeps its old Kind and no event
    /// is raised.
    /// </summary>
    [DataMember]
    public Nullable<System.DateTime> Fecha_pago
    {
        get { return _fecha_pago; }
        set
        {
            if (_fecha_pago != value)
            {
                _fecha_pago = value;
                OnPropertyChanged("Fecha_pago");
            }
        }
    }
    private Nullable<System.DateTime> _fecha_pago;

    /// <summary>
    /// Decimal equality ignores scale. Setting 10.00m over a stored 10.0m is not a change, so the
    /// stored value keeps one decimal place and no event fires.
    /// </summary>
    [DataMember]
    public decimal Importe_base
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
    private decimal _importe_base;

    [DataMember]
    public decimal Importe_irpf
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
    private decimal _importe_irpf;

    /// <summary>
    /// Each amount is stored on its own. Nothing in this class derives Importe_total or
    /// Importe_pagar from the other amounts or checks them against each other, so callers must keep
    /// the amounts consistent.
    /// </summary>
    [DataMember]
    public decimal Importe_total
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
    private decimal _importe_total;

    [DataMember]
    public string Texto
    {
        get { return _texto; }
        set
        {
            if (_texto != value)
            {
                _texto = value;
                OnPropertyChanged("Texto");
            }
        }
    }
    private string _texto;

    [DataMember]
    public decimal Importe_pagar
    {
        get { return _importe_pagar; }
        set
        {
            if (_importe_pagar != value)
            {
                _importe_pagar = value;
                OnPropertyChanged("Importe_pagar");
            }
        }
    }
    private decimal _importe_pagar;

    [DataMember]
    public Nullable<System.DateTime> Fecha_integracion
    {
        get { return _fecha_integracion; }
        set
        {
            if (_fecha_integracion != value)
            {
                _fecha_integracion = value;
                OnPropertyChanged("Fecha_integracion");
            }
        }
    }
    private Nullable<System.DateTime> _fecha_integracion;

    [DataMember]
    public string Fk_c_contable_integrada
    {
        get { return _fk_c_contable_integrada; }
        set
        {
            if (_fk_c_contable_integrada != value)
            {
                _fk_c_contable_integrada = value;
                OnPropertyChanged("Fk_c_contable_integrada");
            }
        }
    }
    private string _fk_c_contable_integrada;

    [DataMember]
    public string NombreCompleto
    {
        get { return _nombreCompleto; }
        set
        {
            if (_nombreCompleto != value)
            {
                _nombreCompleto = value;
                OnPropertyChanged("NombreCompleto");
            }
        }
    }
    private string _nombreCompleto;

    /// <summary>
    /// The byte type limits values to 0 to 255, and this class adds no further range check. Null is
    /// allowed and is distinct from 0.
    /// </summary>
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
    public Nullable<byte> Regimen_ss
    {
        get { return _regimen_ss; }
        set
        {
            if (_regimen_ss != value)
            {
                _regimen_ss = value;
                OnPropertyChanged("Regimen_ss");
            }
        }
    }
    private Nullable<byte> _regimen_ss;

    [DataMember]
    public Nullable<decimal> Pc_pago
    {
        get { return _pc_pago; }
        set
        {
            if (_pc_pago != value)
            {
                _pc_pago = value;
                OnPropertyChanged("Pc_pago");
            }
        }
    }
    private Nullable<decimal> _pc_pago;

    /// <summary>
    /// No validation is done here, so zero or negative counts are stored and raise the event like
    /// any other value.
    /// </summary>
    [DataMember]
    public Nullable<short> Num_pagos_dividir
    {
        get { return _num_pagos_dividir; }
        set
        {
            if (_num_pagos_dividir != value)
            {
                _num_pagos_dividir = value;
                OnPropertyChanged("Num_pagos_dividir");
            }
        }
    }
    private Nullable<short> _num_pagos_dividir;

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
    private Nullable<decimal> _importe_base_irpf;

    [DataMember]
    public Nullable<int> Fk_buzon_documentos
    {
        get { return _fk_buzon_documentos; }
        set
        {
            if (_fk_buzon_documentos != value)
            {
                _fk_buzon_documentos = value;
                OnPropertyChanged("Fk_buzon_documentos");
            }
        }
    }
    private Nullable<int> _fk_buzon_documentos;

    /// <summary>
    /// Like every other property, the creation fields are only set by callers. This class fills
    /// none of them in, and setting them marks the object Modified and clears PuedeCerrar.
    /// </summary>
    [DataMember]
    public string Usuario_creacion
    {
        get { return _usuario_creacion; }
        set
        {
            if (_usuario_creacion != value)
            {
                _usuario_creacion = value;
                OnPropertyChanged("Usuario_creacion");
            }
        }
    }
    private string _usuario_creacion;

    [DataMember]
    public Nullable<System.DateTime> Fecha_creacion
    {
        get { return _fecha_creacion; }
        set
        {
            if (_fecha_creacion != value)
            {
                _fecha_creacion = value;
                OnPropertyChanged("Fecha_creacion");
            }
        }
    }
    private Nullable<System.DateTime> _fecha_creacion;

    [DataMember]
    public string Identificacion_persona
    {
        get { return _identificacion_persona; }
        set
        {
            if (_identificacion_persona != value)
            {
                _identificacion_persona = value;
                OnPropertyChanged("Identificacion_persona");
            }
        }
    }
    private string _identificacion_persona;

    [DataMember]
    public Nullable<decimal> Importe_ret_despues_imp
    {
        get { return _importe_ret_despues_imp; }
        set
        {
            if (_importe_ret_despues_imp != value)
            {
                _importe_ret_despues_imp = value;
                OnPropertyChanged("Importe_ret_despues_imp");
            }
        }
    }
    private Nullable<decimal> _importe_ret_despues_imp;

    [DataMember]
    public Nullable<int> Fk_seccion
    {
        get { return _fk_seccion; }
        set
        {
            if (_fk_seccion != value)
            {
                _fk_seccion = value;
                OnPropertyChanged("Fk_seccion");
            }
        }
    }
    private Nullable<int> _fk_seccion;

    [DataMember]
    public string Desc_seccion
    {
        get { return _desc_seccion; }
        set
        {
            if (_desc_seccion != value)
            {
                _desc_seccion = value;
                OnPropertyChanged("Desc_seccion");
            }
        }
    }
    private string _desc_seccion;

    [DataMember]
    public Nullable<int> Fk_campanya
    {
        get { return _fk_campanya; }
        set
        {
            if (_fk_campanya != value)
            {
                _fk_campanya = value;
                OnPropertyChanged("Fk_campanya");
            }
        }
    }
    private Nullable<int> _fk_campanya;

    /// <summary>
    /// The string passed to OnPropertyChanged must match the property name exactly, including its
    /// non-ASCII character. Bindings that listen by name would otherwise miss the change.
    /// </summary>
    [DataMember]
    public string Desc_campaña
    {
        get { return _desc_campaña; }
        set
        {
            if (_desc_campaña != value)
            {
                _desc_campaña = value;
                OnPropertyChanged("Desc_campaña");
            }
        }
    }
    private string _desc_campaña;

    [DataMember]
    public Nullable<System.DateTime> Fecha_ultima_liq_prov
    {
        get { return _fecha_ultima_liq_prov; }
        set
        {
            if (_fecha_ultima_liq_prov != value)
            {
                _fecha_ultima_liq_prov = value;
                OnPropertyChanged("Fecha_ultima_liq_prov");
            }
        }
    }
    private Nullable<System.DateTime> _fecha_ultima_liq_prov;

    [DataMember]
    public Nullable<decimal> Imp_total_liq_prov
    {
        get { return _imp_total_liq_prov; }
        set
        {
            if (_imp_total_liq_prov != value)
            {
                _imp_total_liq_prov = value;
                OnPropertyChanged("Imp_total_liq_prov");
            }
        }
    }
    private Nullable<decimal> _imp_total_liq_prov;

    [DataMember]
    public Nullable<decimal> Imp_pagos_anteriores
    {
        get { return _imp_pagos_anteriores; }
        set
        {
            if (_imp_pagos_anteriores != value)
            {
                _imp_pagos_anteriores = value;
                OnPropertyChanged("Imp_pagos_anteriores");
            }
        }
    }
    private Nullable<decimal> _imp_pagos_anteriores;

    [DataMember]
    public Nullable<decimal> Importe_limite
    {
        get { return _importe_limite; }
        set
        {
            if (_importe_limite != value)
            {
                _importe_limite = value;
                OnPropertyChanged("Importe_limite");
            }
        }
    }
    private Nullable<decimal> _importe_limite;

    /// <summary>
    /// Setting Fecha_modificacion goes through OnPropertyChanged too. A caller that stamps it after
    /// an edit raises a second PropertyChanged, but the state is already Modified, so it does not
    /// change again.
    /// </summary>
    [DataMember]
    public Nullable<System.DateTime> Fecha_modificacion
    {
        get { return _fecha_modificacion; }
        set
        {
            if (_fecha_modificacion != value)
            {
                _fecha_modificacion = value;
                OnPropertyChanged("Fecha_modificacion");
            }
        }
    }
    private Nullable<System.DateTime> _fecha_modificacion;

    [DataMember]
    public string Usuario_modificacion
    {
        get { return _usuario_modificacion; }
        set
        {
            if (_usuario_modificacion != value)
            {
                _usuario_modificacion = value;
                OnPropertyChanged("Usuario_modificacion");
            }
        }
    }
    private string _usuario_modificacion;

    /// <summary>
    /// Each address part is a separate property, so copying a whole address raises one
    /// PropertyChanged per field that differs. Changing only Envio_municipio and
    /// Envio_codigo_postal raises two events.
    /// </summary>
    [DataMember]
    public string Envio_via_publica
    {
        get { return _envio_via_publica; }
        set
        {
            if (_envio_via_publica != value)
            {
                _envio_via_publica = value;
                OnPropertyChanged("Envio_via_publica");
            }
        }
    }
    private string _envio_via_publica;

    [DataMember]
    public string Envio_dir_descripcion
    {
        get { return _envio_dir_descripcion; }
        set
        {
            if (_envio_dir_descripcion != value)
            {
                _envio_dir_descripcion = value;
                OnPropertyChanged("Envio_dir_descripcion");
            }
        }
    }
    private string _envio_dir_descripcion;

    [DataMember]
    public string Envio_direccion
    {
        get { return _envio_direccion; }
        set
        {
            if (_envio_direccion != value)
            {
                _envio_direccion = value;
                OnPropertyChanged("Envio_direccion");
            }
        }
    }
    private string _envio_direccion;

    [DataMember]
    public string Envio_municipio
    {
        get { return _envio_municipio; }
        set
        {
            if (_envio_municipio != value)
            {
                _envio_municipio = value;
                OnPropertyChanged("Envio_municipio");
            }
        }
    }
    private string _envio_municipio;

    [DataMember]
    public string Envio_codigo_postal
    {
        get { return _envio_codigo_postal; }
        set
        {
            if (_envio_codigo_postal != value)
            {
                _envio_codigo_postal = value;
                OnPropertyChanged("Envio_codigo_postal");
            }
        }
    }
    private string _envio_codigo_postal;

    [DataMember]
    public string Envio_comarca
    {
        get { return _envio_comarca; }
        set
        {
            if (_envio_comarca != value)
            {
                _envio_comarca = value;
                OnPropertyChanged("Envio_comarca");
            }
        }
    }
    private string _envio_comarca;

    [DataMember]
    public string Envio_provincia
    {
        get { return _envio_provincia; }
        set
        {
            if (_envio_provincia != value)
            {
                _envio_provincia = value;
                OnPropertyChanged("Envio_provincia");
            }
        }
    }
    private string _envio_provincia;

    /// <summary>
    /// The Fiscal_ fields mirror the Envio_ set and add Fiscal_pais. The two sets are not linked,
    /// so updating one leaves the other unchanged.
    /// </summary>
    [DataMember]
    public string Fiscal_via_publica
    {
        get { return _fiscal_via_publica; }
        set
        {
            if (_fiscal_via_publica != value)
            {
                _fiscal_via_publica = value;
                OnPropertyChanged("Fiscal_via_publica");
            }
        }
    }
    private string _fiscal_via_publica;

    [DataMember]
    public string Fiscal_dir_descripcion
    {
        get { return _fiscal_dir_descripcion; }
        set
        {
            if (_fiscal_dir_descripcion != value)
            {
                _fiscal_dir_descripcion = value;
                OnPropertyChanged("Fiscal_dir_descripcion");
            }
        }
    }
    private string _fiscal_dir_descripcion;

    [DataMember]
    public string Fiscal_direccion
    {
        get { return _fiscal_direccion; }
        set
        {
            if (_fiscal_direccion != value)
            {
                _fiscal_direccion = value;
                OnPropertyChanged("Fiscal_direccion");
            }
        }
    }
    private string _fiscal_direccion;

    [DataMember]
    public string Fiscal_municipio
    {
        get { return _fiscal_municipio; }
        set
        {
            if (_fiscal_municipio != value)
            {
                _fiscal_municipio = value;
                OnPropertyChanged("Fiscal_municipio");
            }
        }
    }
    private string _fiscal_municipio;

    [DataMember]
    public string Fiscal_codigo_postal
    {
        get { return _fiscal_codigo_postal; }
        set
        {
            if (_fiscal_codigo_postal != value)
            {
                _fiscal_codigo_postal = value;
                OnPropertyChanged("Fiscal_codigo_postal");
            }
        }
    }
    private string _fiscal_codigo_postal;

    [DataMember]
    public string Fiscal_comarca
    {
        get { return _fiscal_comarca; }
        set
        {
            if (_fiscal_comarca != value)
            {
                _fiscal_comarca = value;
                OnPropertyChanged("Fiscal_comarca");
            }
        }
    }
    private string _fiscal_comarca;

    [DataMember]
    public string Fiscal_provincia
    {
        get { return _fiscal_provincia; }
        set
        {
            if (_fiscal_provincia != value)
            {
                _fiscal_provincia = value;
                OnPropertyChanged("Fiscal_provincia");
            }
        }
    }
    private string _fiscal_provincia;

    [DataMember]
    public string Fiscal_pais
    {
        get { return _fiscal_pais; }
        set
        {
            if (_fiscal_pais != value)
            {
                _fiscal_pais = value;
                OnPropertyChanged("Fiscal_pais");
            }
        }
    }
    private string _fiscal_pais;


    #endregion

    #region ChangeTracking
    
    /// <summary>
    /// Called by every primitive setter after the field is assigned. Reading ChangeTracker here
    /// creates a tracker if none exists yet.
    /// </summary>
    protected virtual void OnPropertyChanged(string propertyName)
    {
        // Added and Deleted objects keep their state. Any other state, such as Unchanged, becomes
        // Modified on the first real edit, and later edits leave it Modified.
        if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
        {
            ChangeTracker.State = ObjectState.Modified;
        }
        // The event is raised only when there are subscribers. They receive the property name
        // passed in by the setter.
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
		// PuedeCerrar is cleared after subscribers have run, so a handler that reads it during the
		// event still sees the previous value. It is cleared in every tracker state, including
		// Added and Deleted, and only a caller using the public setter can make it true again.
		PuedeCerrar = false;
	}
    
    /// <summary>
    /// Unlike OnPropertyChanged, this only raises the event. It leaves the tracker state and
    /// PuedeCerrar untouched.
    /// </summary>
    protected virtual void OnNavigationPropertyChanged(String propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    /// <summary>
    /// Explicit interface implementation, so subscribers must attach through an
    /// INotifyPropertyChanged reference. Both raise methods invoke the private delegate stored
    /// below.
    /// </summary>
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add { _propertyChanged += value; }
        remove { _propertyChanged -= value; }
    }
    /// <summary>
    /// Backing delegate for the interface event. It is null while there are no subscribers, which
    /// is why both raise methods check it.
    /// </summary>
    private event PropertyChangedEventHandler _propertyChanged;
    private ObjectChangeTracker _changeTracker;
    
    /// <summary>
    /// Included in data-contract serialization but skipped by XmlSerializer.
    /// </summary>
    [DataMember]
    [XmlIgnore]
    public ObjectChangeTracker ChangeTracker
    {
        get
        {
            // Lazy creation means the getter never returns null, even after the setter was given
            // null. A new tracker is wired to HandleObjectStateChanging at once, so deletion
            // handling works from the first use.
            if(_changeTracker == null)
            {
                _changeTracker = new ObjectChangeTracker();
                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
            return _changeTracker;
        }
        set
        {
            // Detaching from the old tracker first stops a replaced tracker from still clearing
            // this object's navigation properties if its state later moves to Deleted.
            if(_changeTracker != null)
            {
                _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
            }
            _changeTracker = value;
            // Null is accepted here and left unwired. The next read of ChangeTracker then creates
            // and wires a fresh tracker.
            if(_changeTracker != null)
            {
                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
        }
    }
    
    /// <summary>
    /// Runs when the attached tracker raises ObjectStateChanging. Only a move to Deleted does
    /// anything, by calling ClearNavigationProperties; every other transition is ignored.
    /// </summary>
    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        if (e.NewState == ObjectState.Deleted)
        {
            ClearNavigationProperties();
        }
    }

    /// <summary>
    /// True only between the OnDeserializing and OnDeserialized callbacks. None of the setters in
    /// this class read it.
    /// </summary>
    protected bool IsDeserializing { get; private set; }

    [OnDeserializing]
    public void OnDeserializingMethod(StreamingContext context)
    {
        // Runs before any member is populated during data-contract deserialization.
        IsDeserializing = true;
    }

    [OnDeserialized]
    public void OnDeserializedMethod(StreamingContext context)
    {
        // The flag is reset first, then tracking is enabled. Because this happens after the
        // members are populated, the Id key guard and the tracker's ChangeTrackingEnabled checks
        // apply to edits made after deserialization.
        IsDeserializing = false;
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    /// <summary>
    /// Empty and virtual, so a deletion clears nothing unless a derived class overrides it.
    /// </summary>
    protected virtual void ClearNavigationProperties()
    {
    }

    #endregion

}

}
