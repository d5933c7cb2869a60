/*
 * Defines a serializable record in which each primitive property setter ignores equal values and
 * otherwise stores the value and calls OnPropertyChanged. That method moves the change tracker to
 * Modified unless the object is Added or Deleted, raises PropertyChanged, and clears the
 * PuedeCerrar flag from the other half of this partial class. The tracker is created lazily and
 * wired to HandleObjectStateChanging, so a move to Deleted clears navigation properties. Id cannot
 * change while tracking is on unless the object is in the Added state. Deserialization callbacks
 * turn tracking on once an instance has been read back.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference = true)]
    public partial class V_PagosCuentaLineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
    	#region Primitive Properties
    
    	/// <summary>
    	/// Strings compare by ordinal value here, so setting the same text again raises nothing.
    	/// Null and an empty string count as different, though: going from null to "" stores the
    	/// empty string, marks the tracker Modified and clears PuedeCerrar.
    	/// </summary>
    	[DataMember]
        public string Fk_serie
        {
            get
            {
                return _fk_serie;
            }
            set
            {
                // Skipping equal values stops a repeated assignment, such as rebinding the same
                // text, from marking the object Modified or clearing PuedeCerrar.
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    // Called only after the field holds the new value, so PropertyChanged handlers
                    // that read Fk_serie back see the update rather than the old text.
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;
    
    	/// <summary>
    	/// As with every string property here, a change of case alone, such as "a" to "A", counts
    	/// as a change and is stored and reported.
    	/// </summary>
    	[DataMember]
        public string Desc_serie
        {
            get
            {
                return _desc_serie;
            }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private string _desc_serie;
    
    	/// <summary>
    	/// Nullable comparison is lifted. Null to null and 5 to 5 are ignored, but null to 0 and 0
    	/// to null are real changes, because a missing Numero is not equal to zero.
    	/// </summary>
    	[DataMember]
        public Nullable<long> Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private Nullable<long> _numero;
    
    	[DataMember]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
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
    
    	[DataMember]
        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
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
    
    	[DataMember]
        public string Identificacion
        {
            get
            {
                return _identificacion;
            }
            set
            {
                if (_identificacion != value)
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
        private string _identificacion;
    
    	/// <summary>
    	/// Setting Fk_seccion to the value it already has, including leaving it null, neither
    	/// touches the tracker nor clears PuedeCerrar. Only a different int, or a switch between
    	/// null and a number, does.
    	/// </summary>
    	[DataMember]
        public Nullable<int> Fk_seccion
        {
            get
            {
                return _fk_seccion;
            }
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
            get
            {
                return _desc_seccion;
            }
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
            get
            {
                return _fk_campanya;
            }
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
    	/// The name passed to OnPropertyChanged matches the property name character for character,
    	/// including the ñ, so listeners keyed on that name receive the notification.
    	/// </summary>
    	[DataMember]
        public string Desc_campaña
        {
            get
            {
                return _desc_campaña;
            }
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
    
    	/// <summary>
    	/// DateTime equality compares ticks only and ignores Kind. Replacing a value with one that
    	/// has the same tick count but is marked Utc instead of Local is therefore treated as no
    	/// change, and the stored Kind stays as it was.
    	/// </summary>
    	[DataMember]
        public Nullable<System.DateTime> Fecha_pago
        {
            get
            {
                return _fecha_pago;
            }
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
    	/// Holds null or a byte from 0 to 255, and follows the same compare, store, notify order as
    	/// the other setters.
    	/// </summary>
    	[DataMember]
        public Nullable<byte> Tipo_linea
        {
            get
            {
                return _tipo_linea;
            }
            set
            {
                if (_tipo_linea != value)
                {
                    _tipo_linea = value;
                    OnPropertyChanged("Tipo_linea");
                }
            }
        }
        private Nullable<byte> _tipo_linea;
    
    	[DataMember]
        public string Fk_serie_fac_venta
        {
            get
            {
                return _fk_serie_fac_venta;
            }
            set
            {
                if (_fk_serie_fac_venta != value)
                {
                    _fk_serie_fac_venta = value;
                    OnPropertyChanged("Fk_serie_fac_venta");
                }
            }
        }
        private string _fk_serie_fac_venta;
    
    	[DataMember]
        public Nullable<long> Fk_numero_fac_venta
        {
            get
            {
                return _fk_numero_fac_venta;
            }
            set
            {
                if (_fk_numero_fac_venta != value)
                {
                    _fk_numero_fac_venta = value;
                    OnPropertyChanged("Fk_numero_fac_venta");
                }
            }
        }
        private Nullable<long> _fk_numero_fac_venta;
    
    	/// <summary>
    	/// Decimal equality ignores scale, so changing Importe_base from 1.0m to 1.00m is treated
    	/// as no change. The setter returns early and the field keeps the 1.0 form, which shows if
    	/// the value is later formatted.
    	/// </summary>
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
    
    	/// <summary>
    	/// Nothing here derives Importe_total from the base, tax or withholding amounts. Each is
    	/// stored exactly as assigned, so keeping them consistent is up to whoever sets them.
    	/// </summary>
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
    
    	/// <summary>
    	/// Although Fk_vencimiento is a Guid like Id, it has none of Id's tracking guard, so it can
    	/// be changed in any state.
    	/// </summary>
    	[DataMember]
        public Nullable<System.Guid> Fk_vencimiento
        {
            get
            {
                return _fk_vencimiento;
            }
            set
            {
                if (_fk_vencimiento != value)
                {
                    _fk_vencimiento = value;
                    OnPropertyChanged("Fk_vencimiento");
                }
            }
        }
        private Nullable<System.Guid> _fk_vencimiento;
    
    	/// <summary>
    	/// Id is the only property whose setter can throw. The equality check comes first, so
    	/// assigning the current Id again never throws, even on a tracked object.
    	/// </summary>
    	[DataMember]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Both conditions must hold for the change to be refused. With tracking off,
                    // any new Id is accepted; with tracking on, it is accepted only in the Added
                    // state, so a tracked Modified or Deleted object rejects it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Thrown before assignment, so on refusal the field, tracker state,
                        // PuedeCerrar and listeners are all left untouched.
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
    	/// <summary>
    	/// Fk_liquidacion may hold any 64-bit value or null. Changing it on a Deleted object stores
    	/// the value but keeps the Deleted state, because OnPropertyChanged leaves that state
    	/// alone.
    	/// </summary>
    	[DataMember]
        public Nullable<long> Fk_liquidacion
        {
            get
            {
                return _fk_liquidacion;
            }
            set
            {
                if (_fk_liquidacion != value)
                {
                    _fk_liquidacion = value;
                    OnPropertyChanged("Fk_liquidacion");
                }
            }
        }
        private Nullable<long> _fk_liquidacion;
    
    	[DataMember]
        public Nullable<long> Fk_pago
        {
            get
            {
                return _fk_pago;
            }
            set
            {
                if (_fk_pago != value)
                {
                    _fk_pago = value;
                    OnPropertyChanged("Fk_pago");
                }
            }
        }
        private Nullable<long> _fk_pago;
    
    	[DataMember]
        public Nullable<byte> Regimen_ss
        {
            get
            {
                return _regimen_ss;
            }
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
    
    	/// <summary>
    	/// Stored independently of Fk_liquidacion and Numero_liquidacion; nothing here keeps them
    	/// in step, so setting one does not update the others.
    	/// </summary>
    	[DataMember]
        public string Serie_liquidacion
        {
            get
            {
                return _serie_liquidacion;
            }
            set
            {
                if (_serie_liquidacion != value)
                {
                    _serie_liquidacion = value;
                    OnPropertyChanged("Serie_liquidacion");
                }
            }
        }
        private string _serie_liquidacion;
    
    	[DataMember]
        public Nullable<long> Numero_liquidacion
        {
            get
            {
                return _numero_liquidacion;
            }
            set
            {
                if (_numero_liquidacion != value)
                {
                    _numero_liquidacion = value;
                    OnPropertyChanged("Numero_liquidacion");
                }
            }
        }
        private Nullable<long> _numero_liquidacion;
    
    	[DataMember]
        public Nullable<System.DateTime> Fecha_liquidacion
        {
            get
            {
                return _fecha_liquidacion;
            }
            set
            {
                if (_fecha_liquidacion != value)
                {
                    _fecha_liquidacion = value;
                    OnPropertyChanged("Fecha_liquidacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_liquidacion;
    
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
        public Nullable<decimal> Importe_base_irpf
        {
            get
            {
                return _importe_base_irpf;
            }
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
        public Nullable<decimal> Importe_ret_despues_imp
        {
            get
            {
                return _importe_ret_despues_imp;
            }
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
        public string SerieTipoDoc
        {
            get
            {
                return _serieTipoDoc;
            }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;
    
    	[DataMember]
        public string Serie_documento
        {
            get
            {
                return _serie_documento;
            }
            set
            {
                if (_serie_documento != value)
                {
                    _serie_documento = value;
                    OnPropertyChanged("Serie_documento");
                }
            }
        }
        private string _serie_documento;
    
    	[DataMember]
        public Nullable<long> Numero_documento
        {
            get
            {
                return _numero_documento;
            }
            set
            {
                if (_numero_documento != value)
                {
                    _numero_documento = value;
                    OnPropertyChanged("Numero_documento");
                }
            }
        }
        private Nullable<long> _numero_documento;
    
    	/// <summary>
    	/// A short covers -32768 to 32767. Null and 0 are distinct, so clearing a code that was 0
    	/// is reported as a change.
    	/// </summary>
    	[DataMember]
        public Nullable<short> Fk_codigo_iva
        {
            get
            {
                return _fk_codigo_iva;
            }
            set
            {
                if (_fk_codigo_iva != value)
                {
                    _fk_codigo_iva = value;
                    OnPropertyChanged("Fk_codigo_iva");
                }
            }
        }
        private Nullable<short> _fk_codigo_iva;
    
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
        public Nullable<decimal> Importe_impuestos_incluidos
        {
            get
            {
                return _importe_impuestos_incluidos;
            }
            set
            {
                if (_importe_impuestos_incluidos != value)
                {
                    _importe_impuestos_incluidos = value;
                    OnPropertyChanged("Importe_impuestos_incluidos");
                }
            }
        }
        private Nullable<decimal> _importe_impuestos_incluidos;
    
    	[DataMember]
        public Nullable<short> Linea_documento
        {
            get
            {
                return _linea_documento;
            }
            set
            {
                if (_linea_documento != value)
                {
                    _linea_documento = value;
                    OnPropertyChanged("Linea_documento");
                }
            }
        }
        private Nullable<short> _linea_documento;
    
    	/// <summary>
    	/// No range check is made, so negative, zero or any other decimal the caller supplies is
    	/// stored and reported.
    	/// </summary>
    	[DataMember]
        public Nullable<decimal> Importe_restar_liq
        {
            get
            {
                return _importe_restar_liq;
            }
            set
            {
                if (_importe_restar_liq != value)
                {
                    _importe_restar_liq = value;
                    OnPropertyChanged("Importe_restar_liq");
                }
            }
        }
        private Nullable<decimal> _importe_restar_liq;
    
    	[DataMember]
        public Nullable<decimal> Cantidad_bruta
        {
            get
            {
                return _cantidad_bruta;
            }
            set
            {
                if (_cantidad_bruta != value)
                {
                    _cantidad_bruta = value;
                    OnPropertyChanged("Cantidad_bruta");
                }
            }
        }
        private Nullable<decimal> _cantidad_bruta;
    
    	[DataMember]
        public Nullable<decimal> Cantidad_neta
        {
            get
            {
                return _cantidad_neta;
            }
            set
            {
                if (_cantidad_neta != value)
                {
                    _cantidad_neta = value;
                    OnPropertyChanged("Cantidad_neta");
                }
            }
        }
        private Nullable<decimal> _cantidad_neta;
    
    	[DataMember]
        public Nullable<decimal> Precio
        {
            get
            {
                return _precio;
            }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<decimal> _precio;
    
    	[DataMember]
        public Nullable<decimal> Rendimiento_medio
        {
            get
            {
                return _rendimiento_medio;
            }
            set
            {
                if (_rendimiento_medio != value)
                {
                    _rendimiento_medio = value;
                    OnPropertyChanged("Rendimiento_medio");
                }
            }
        }
        private Nullable<decimal> _rendimiento_medio;
    
    	[DataMember]
        public string Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
    	[DataMember]
        public string Desc_articulo
        {
            get
            {
                return _desc_articulo;
            }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private string _desc_articulo;
    
    	/// <summary>
    	/// Precio_original, Precio and Precio_neto are separate fields with no calculation linking
    	/// them. Updating one raises a notification for that name only.
    	/// </summary>
    	[DataMember]
        public Nullable<decimal> Precio_original
        {
            get
            {
                return _precio_original;
            }
            set
            {
                if (_precio_original != value)
                {
                    _precio_original = value;
                    OnPropertyChanged("Precio_original");
                }
            }
        }
        private Nullable<decimal> _precio_original;
    
    	[DataMember]
        public Nullable<decimal> Precio_neto
        {
            get
            {
                return _precio_neto;
            }
            set
            {
                if (_precio_neto != value)
                {
                    _precio_neto = value;
                    OnPropertyChanged("Precio_neto");
                }
            }
        }
        private Nullable<decimal> _precio_neto;
    
    	[DataMember]
        public Nullable<short> Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private Nullable<short> _linea;
    
    	/// <summary>
    	/// Id_cabecera is a nullable long without Id's guard, so it can be reassigned on a tracked
    	/// object and simply marks it Modified.
    	/// </summary>
    	[DataMember]
        public Nullable<long> Id_cabecera
        {
            get
            {
                return _id_cabecera;
            }
            set
            {
                if (_id_cabecera != value)
                {
                    _id_cabecera = value;
                    OnPropertyChanged("Id_cabecera");
                }
            }
        }
        private Nullable<long> _id_cabecera;
    
    	/// <summary>
    	/// Like the other properties, Texto goes through OnPropertyChanged, so editing this free
    	/// text alone is enough to clear PuedeCerrar.
    	/// </summary>
    	[DataMember]
        public string Texto
        {
            get
            {
                return _texto;
            }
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
        #endregion

        #region ChangeTracking
        
        /// <summary>
        /// Every primitive setter funnels through here after storing its value. The steps run in a
        /// fixed order: tracker state first, then listeners, then PuedeCerrar. A handler therefore
        /// sees the Modified state but may still read PuedeCerrar as true on the first change.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // An edit never turns an Added or Deleted object into Modified; any other state,
            // Modified included, is set to Modified. Reading ChangeTracker here creates a tracker
            // if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event field is null when nothing has subscribed, and invoking a null delegate
            // would throw, so the event is raised only when a handler is attached.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs on every call, even with no listener and even for Added or Deleted objects. Any
            // primitive change therefore leaves PuedeCerrar false until something sets it back.
            PuedeCerrar = false;
        }
        
        /// <summary>
        /// Unlike OnPropertyChanged, this only notifies listeners. It leaves the tracker state and
        /// PuedeCerrar untouched, so a navigation change does not by itself mark the object
        /// Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so callers must subscribe through an INotifyPropertyChanged
        /// reference. Add and remove just forward to the private _propertyChanged event, which the
        /// two notify methods raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing field for ChangeTracker. It stays null until the property is first read or
        /// assigned; whenever it is filled through ChangeTracker, HandleObjectStateChanging is
        /// attached to it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Serialized as a data member so the tracking state travels with the object under
        /// DataContract serialization, but skipped by XmlSerializer because of XmlIgnore.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            { 
                // Lazy creation means reading ChangeTracker never returns null, even after it was
                // set to null. The fresh tracker gets the state-changing handler at once, so
                // deletions are handled from the start.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set 
            {
                // Detaching from the old tracker first means that tracker, if still used
                // elsewhere, no longer calls back into this object, and repeated reassignment does
                // not pile up subscriptions.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted here; the next read of ChangeTracker then creates a new
                // tracker.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        /// <summary>
        /// Reacts only to a move to Deleted; every other state change passes through without
        /// effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties is empty in this class, so this call does nothing
                // unless a subclass overrides it.
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The setter is
        /// private, so only those two methods change it.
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
            // Enables tracking on whichever tracker the object holds after reading, creating one
            // if none was deserialized. From this point, a changed Id on a non-Added object
            // throws.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Virtual hook called when the tracker moves to Deleted. This class has no navigation
        /// properties to clear, so the body is empty.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
