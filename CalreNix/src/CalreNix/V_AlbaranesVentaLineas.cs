/*
 * Holds one flat row of sales data: centre, company, series and number, customer, article,
 * quantities, prices, amounts, and fiscal and shipping country. Each primitive setter ignores a
 * value equal to the current one, stores a new one and calls OnPropertyChanged. That method moves
 * the lazily created ObjectChangeTracker to Modified unless the row is Added or Deleted, raises
 * PropertyChanged and clears PuedeCerrar. The Id setter adds a guard so the key can change only
 * while tracking is off or the row is Added. When the tracker switches to Deleted it triggers
 * ClearNavigationProperties, and finishing deserialization turns tracking on.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference makes the data contract serializer write each instance once and refer back to
    /// it, so a row reached along several paths in one graph comes back as a single object.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public class V_AlbaranesVentaLineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
       /// <summary>
       /// Starts true and is set false by every OnPropertyChanged call, so after any real change to
       /// a tracked property it stays false until a caller sets it back; nothing in this class
       /// resets it. It has no DataMember attribute, so the data contract does not carry it.
       /// </summary>
       public bool PuedeCerrar { get; set; } = true;
    
        #region Primitive Properties

        /// <summary>
        /// Nullable comparison: going from null to 0 or from 0 to null counts as a change and fires
        /// OnPropertyChanged, while assigning the same value again, including null over null, does
        /// nothing.
        /// </summary>
        [DataMember]
        public int? Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged(nameof(Fk_centro));
                }
            }
        }
        private int? _fk_centro;

        /// <summary>
        /// String inequality compares contents, not references, so assigning an equal string built
        /// elsewhere raises no notification; an empty string and null count as different values.
        /// </summary>
        [DataMember]
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged(nameof(Desc_centro));
                }
            }
        }
        private string _desc_centro;

        [DataMember]
        public int? Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged(nameof(Fk_empresa));
                }
            }
        }
        private int? _fk_empresa;

        [DataMember]
        public string Desc_empresa
        {
            get { return _desc_empresa; }
            set
            {
                if (_desc_empresa != value)
                {
                    _desc_empresa = value;
                    OnPropertyChanged(nameof(Desc_empresa));
                }
            }
        }
        private string _desc_empresa;

        [DataMember]
        public string Su_referencia
        {
            get { return _su_referencia; }
            set
            {
                if (_su_referencia != value)
                {
                    _su_referencia = value;
                    OnPropertyChanged(nameof(Su_referencia));
                }
            }
        }
        private string _su_referencia;

        /// <summary>
        /// DateTime equality looks only at ticks, so assigning the same instant with a different
        /// Kind is not treated as a change and raises nothing.
        /// </summary>
        [DataMember]
        public DateTime? Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged(nameof(Fecha));
                }
            }
        }
        private DateTime? _fecha;

        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged(nameof(Serie));
                }
            }
        }
        private string _serie;

        /// <summary>
        /// Non-nullable, so a new instance starts at 0; assigning 0 raises no notification and
        /// leaves the tracker alone, while assigning 5 marks the row Modified (unless Added or
        /// Deleted) and clears PuedeCerrar.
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
                    OnPropertyChanged(nameof(Numero));
                }
            }
        }
        private long _numero;

        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged(nameof(Codigo_cliente));
                }
            }
        }
        private string _codigo_cliente;

        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged(nameof(NombreCompleto));
                }
            }
        }
        private string _nombreCompleto;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged(nameof(Fk_articulo));
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public string Desc_articulo
        {
            get { return _desc_articulo; }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged(nameof(Desc_articulo));
                }
            }
        }
        private string _desc_articulo;

        [DataMember]
        public decimal? Bultos
        {
            get { return _bultos; }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged(nameof(Bultos));
                }
            }
        }
        private decimal? _bultos;

        /// <summary>
        /// Cantidad, Cantidad_anulada, Cantidad_asociada and Cantidad_pendiente are separate stored
        /// values: none is computed from the others here, so whoever sets one must keep the rest
        /// consistent.
        /// </summary>
        [DataMember]
        public decimal? Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged(nameof(Cantidad));
                }
            }
        }
        private decimal? _cantidad;

        /// <summary>
        /// Non-nullable, unlike Cantidad and Cantidad_pendiente, so it can never hold null and a
        /// fresh row reads 0 here.
        /// </summary>
        [DataMember]
        public decimal Cantidad_anulada
        {
            get { return _cantidad_anulada; }
            set
            {
                if (_cantidad_anulada != value)
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged(nameof(Cantidad_anulada));
                }
            }
        }
        private decimal _cantidad_anulada;

        [DataMember]
        public decimal Cantidad_asociada
        {
            get { return _cantidad_asociada; }
            set
            {
                if (_cantidad_asociada != value)
                {
                    _cantidad_asociada = value;
                    OnPropertyChanged(nameof(Cantidad_asociada));
                }
            }
        }
        private decimal _cantidad_asociada;

        [DataMember]
        public decimal? Cantidad_pendiente
        {
            get { return _cantidad_pendiente; }
            set
            {
                if (_cantidad_pendiente != value)
                {
                    _cantidad_pendiente = value;
                    OnPropertyChanged(nameof(Cantidad_pendiente));
                }
            }
        }
        private decimal? _cantidad_pendiente;

        /// <summary>
        /// A plain int with no range check; any value is stored, and a new instance starts at 0.
        /// </summary>
        [DataMember]
        public int EstadoAsociado
        {
            get { return _estadoAsociado; }
            set
            {
                if (_estadoAsociado != value)
                {
                    _estadoAsociado = value;
                    OnPropertyChanged(nameof(EstadoAsociado));
                }
            }
        }
        private int _estadoAsociado;

        [DataMember]
        public decimal? Precio_bruto
        {
            get { return _precio_bruto; }
            set
            {
                if (_precio_bruto != value)
                {
                    _precio_bruto = value;
                    OnPropertyChanged(nameof(Precio_bruto));
                }
            }
        }
        private decimal? _precio_bruto;

        [DataMember]
        public string Id_filtro
        {
            get { return _id_filtro; }
            set
            {
                if (_id_filtro != value)
                {
                    _id_filtro = value;
                    OnPropertyChanged(nameof(Id_filtro));
                }
            }
        }
        private string _id_filtro;

        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged(nameof(Observaciones));
                }
            }
        }
        private string _observaciones;

        [DataMember]
        public string Observaciones_internas
        {
            get { return _observaciones_internas; }
            set
            {
                if (_observaciones_internas != value)
                {
                    _observaciones_internas = value;
                    OnPropertyChanged(nameof(Observaciones_internas));
                }
            }
        }
        private string _observaciones_internas;

        /// <summary>
        /// The amount fields are stored exactly as given; no setter here derives Importe_base,
        /// Importe_iva, Importe_base_incrementado or the tax-included amount from the others, so
        /// changing one leaves the rest untouched.
        /// </summary>
        [DataMember]
        public decimal? Importe_bruto
        {
            get { return _importe_bruto; }
            set
            {
                if (_importe_bruto != value)
                {
                    _importe_bruto = value;
                    OnPropertyChanged(nameof(Importe_bruto));
                }
            }
        }
        private decimal? _importe_bruto;

        [DataMember]
        public decimal? Importe_dto1
        {
            get { return _importe_dto1; }
            set
            {
                if (_importe_dto1 != value)
                {
                    _importe_dto1 = value;
                    OnPropertyChanged(nameof(Importe_dto1));
                }
            }
        }
        private decimal? _importe_dto1;

        [DataMember]
        public decimal? Importe_dto2
        {
            get { return _importe_dto2; }
            set
            {
                if (_importe_dto2 != value)
                {
                    _importe_dto2 = value;
                    OnPropertyChanged(nameof(Importe_dto2));
                }
            }
        }
        private decimal? _importe_dto2;

        [DataMember]
        public decimal? Importe_base
        {
            get { return _importe_base; }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged(nameof(Importe_base));
                }
            }
        }
        private decimal? _importe_base;

        [DataMember]
        public decimal? Importe_iva
        {
            get { return _importe_iva; }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged(nameof(Importe_iva));
                }
            }
        }
        private decimal? _importe_iva;

        [DataMember]
        public decimal? Importe_impuestos_incluidos
        {
            get { return _importe_impuestos_incluidos; }
            set
            {
                if (_importe_impuestos_incluidos != value)
                {
                    _importe_impuestos_incluidos = value;
                    OnPropertyChanged(nameof(Importe_impuestos_incluidos));
                }
            }
        }
        private decimal? _importe_impuestos_incluidos;

        /// <summary>
        /// Key property: it runs an extra guard before the usual store-and-notify steps.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Throws only when tracking is enabled and the row is not Added. With tracking
                    // on and state Unchanged or Modified, a new Guid throws; with state Added or
                    // tracking off, it is stored. Assigning the Guid already held never throws,
                    // because the equality check above runs first. Reading ChangeTracker here
                    // creates a tracker if none exists.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Reached only when the guard passes; from here Id follows the same path as
                    // every other property, so a permitted key change on an untracked, non-Added
                    // row still moves it to Modified.
                    _id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }
        private System.Guid _id;

        /// <summary>
        /// A short, so callers holding an int must cast explicitly, and values above 32767 cannot
        /// be stored.
        /// </summary>
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged(nameof(Linea));
                }
            }
        }
        private short _linea;

        [DataMember]
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    _representante1 = value;
                    OnPropertyChanged(nameof(Representante1));
                }
            }
        }
        private string _representante1;

        [DataMember]
        public decimal? Importe_base_incrementado
        {
            get { return _importe_base_incrementado; }
            set
            {
                if (_importe_base_incrementado != value)
                {
                    _importe_base_incrementado = value;
                    OnPropertyChanged(nameof(Importe_base_incrementado));
                }
            }
        }
        private decimal? _importe_base_incrementado;

        [DataMember]
        public string Fiscal_identificacion
        {
            get { return _fiscal_identificacion; }
            set
            {
                if (_fiscal_identificacion != value)
                {
                    _fiscal_identificacion = value;
                    OnPropertyChanged(nameof(Fiscal_identificacion));
                }
            }
        }
        private string _fiscal_identificacion;

        [DataMember]
        public string Fiscal_pais
        {
            get { return _fiscal_pais; }
            set
            {
                if (_fiscal_pais != value)
                {
                    _fiscal_pais = value;
                    OnPropertyChanged(nameof(Fiscal_pais));
                }
            }
        }
        private string _fiscal_pais;

        /// <summary>
        /// Fiscal_pais and Fiscal_fk_pais are set separately, and nothing here keeps the text and
        /// the numeric key in step; the same holds for Envio_pais and Envio_fk_pais.
        /// </summary>
        [DataMember]
        public short? Fiscal_fk_pais
        {
            get { return _fiscal_fk_pais; }
            set
            {
                if (_fiscal_fk_pais != value)
                {
                    _fiscal_fk_pais = value;
                    OnPropertyChanged(nameof(Fiscal_fk_pais));
                }
            }
        }
        private short? _fiscal_fk_pais;

        [DataMember]
        public string Envio_pais
        {
            get { return _envio_pais; }
            set
            {
                if (_envio_pais != value)
                {
                    _envio_pais = value;
                    OnPropertyChanged(nameof(Envio_pais));
                }
            }
        }
        private string _envio_pais;

        [DataMember]
        public short? Envio_fk_pais
        {
            get { return _envio_fk_pais; }
            set
            {
                if (_envio_fk_pais != value)
                {
                    _envio_fk_pais = value;
                    OnPropertyChanged(nameof(Envio_fk_pais));
                }
            }
        }
        private short? _envio_fk_pais;
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Shared tail of every primitive setter, reached only after a value has actually changed.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so a new row stays new and a deleted one
            // stays deleted; any other state, such as Unchanged, becomes Modified. Reading
            // ChangeTracker here creates a tracker on first use.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
              ChangeTracker.State = ObjectState.Modified;
            }
            // The state is updated before listeners run, so a PropertyChanged handler already sees
            // Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
             // Cleared after the event is raised, so handlers still see the previous PuedeCerrar
             // value.
             PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged without touching the tracker state or PuedeCerrar, unlike
        /// OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: code must hold an INotifyPropertyChanged reference to
        /// subscribe, and both accessors forward to the private _propertyChanged delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ChangeTracking
    
        /// <summary>
        /// Included in the data contract but skipped by XmlSerializer because of XmlIgnore.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation: the first read builds a tracker and wires the state-change
                // handler, so the getter never returns null.
                if (_changeTracker == null) 
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker first stops a replaced tracker from still calling
                // HandleObjectStateChanging on this row. Assigning null is allowed, and the next
                // read then builds a fresh tracker.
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
    
        /// <summary>
        /// Reacts only to a move to Deleted, by calling ClearNavigationProperties; every other
        /// transition is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region Deserialize
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; derived classes can
        /// read it, but only this class sets it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is restored, so code running during restoration can tell it
            // apart from ordinary edits.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is switched on only after all members have been restored, so it is active
            // for any later edit of a deserialized row. If the payload carried no tracker, reading
            // ChangeTracker here creates one.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Empty here, so a move to Deleted does nothing beyond the state change; an override is
        /// the place to release references to related objects when that happens.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
