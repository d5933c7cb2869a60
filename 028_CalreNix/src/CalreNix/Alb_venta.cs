using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using BelteFen;
using System.Transactions;

namespace CalreNix
{
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Hoja_carga_cabecera))]
    [KnownType(typeof(Alb_venta_impuestos))]
    [KnownType(typeof(Incoterm))]
    [KnownType(typeof(Alb_venta_ivas))]
    [KnownType(typeof(Alb_venta_lineas))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Cierres_caja))]
    [KnownType(typeof(Doc_transporte))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Finca))]
    [Serializable()]
    [DataContract(IsReference = true)]
    public partial class Alb_venta : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones, IDocumentoConFito, IDocumentoConFechasFito
    {
        #region Primitive Properties
    
        /// <summary>
        /// Foreign key to the loading-sheet header. Like every foreign-key property on this class,
        /// the setter records the old value, detaches a navigation that no longer matches, then
        /// stores and notifies. Keep that order, or the change tracker loses the original value or
        /// the navigation disagrees with the key.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_hoja_carga_cabecera
        {
            get { return _fk_hoja_carga_cabecera; }
            set
            {
                // Nullable comparison: null to null is no change and raises nothing, and null to a
                // value or back counts as a change.
                if (_fk_hoja_carga_cabecera != value)
                {
                    // The original value must be recorded before the field is overwritten. Once it
                    // is assigned, the pre-edit key can no longer be recovered for the update.
                    ChangeTracker.RecordOriginalValue("Fk_hoja_carga_cabecera", _fk_hoja_carga_cabecera);
                    // While deserializing, key and navigation arrive separately and in no set
                    // order. Clearing the navigation here would drop a relation that is still
                    // being restored.
                    if (!IsDeserializing)
                    {
                        // The navigation is cleared only when it points at a different record.
                        // Setting the key to the Id the attached header already has leaves the
                        // reference in place.
                        if (Hoja_carga_cabecera != null && Hoja_carga_cabecera.Id != value)
                        {
                            // Clearing the navigation can run that property's own setter logic
                            // before the new key is stored below. The key field is assigned
                            // afterwards so that it wins.
                            Hoja_carga_cabecera = null;
                        }
                    }
                    _fk_hoja_carga_cabecera = value;
                    // The event fires only after the field holds the new value, so listeners that
                    // read the property see the updated key.
                    OnPropertyChanged("Fk_hoja_carga_cabecera");
                }
            }
        }
        private Nullable<System.Guid> _fk_hoja_carga_cabecera;
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Id is a plain key with no ChangeTracker.RecordOriginalValue call, so changing it
                // leaves no original value to compare against. Setting the same Guid raises no
                // event.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public string Cae
        {
            get { return _cae; }
            set
            {
                if (_cae != value)
                {
                    _cae = value;
                    OnPropertyChanged("Cae");
                }
            }
        }
        private string _cae;
    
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
    
        /// <summary>
        /// Incoterm is linked by its Codigo string, not an Id. The string comparison below is
        /// ordinal and case-sensitive, so a key differing only in case detaches the loaded
        /// Incoterm.
        /// </summary>
        [DataMember]
        public string Fk_incoterm
        {
            get { return _fk_incoterm; }
            set
            {
                if (_fk_incoterm != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_incoterm", _fk_incoterm);
                    if (!IsDeserializing)
                    {
                        // When Incoterm is null, nothing is cleared and only the key changes. The
                        // navigation is resolved elsewhere if it is needed.
                        if (Incoterm != null && Incoterm.Codigo != value)
                        {
                            Incoterm = null;
                        }
                    }
                    _fk_incoterm = value;
                    OnPropertyChanged("Fk_incoterm");
                }
            }
        }
        private string _fk_incoterm;
    
        [DataMember]
        public Nullable<decimal> Peso_bruto
        {
            get { return _peso_bruto; }
            set
            {
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        private Nullable<decimal> _peso_bruto;
    
        [DataMember]
        public Nullable<decimal> Peso_neto
        {
            get { return _peso_neto; }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        private Nullable<decimal> _peso_neto;
    
        [DataMember]
        public bool Validado
        {
            get { return _validado; }
            set
            {
                if (_validado != value)
                {
                    _validado = value;
                    OnPropertyChanged("Validado");
                }
            }
        }
        private bool _validado;
    
        /// <summary>
        /// The recipient person is reached through the navigation named Persona1, not Persona. This
        /// key must be matched against Persona1.Codigo, or the wrong relation is detached.
        /// </summary>
        [DataMember]
        public string Fk_destinatario
        {
            get { return _fk_destinatario; }
            set
            {
                if (_fk_destinatario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_destinatario", _fk_destinatario);
                    if (!IsDeserializing)
                    {
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_destinatario = value;
                    OnPropertyChanged("Fk_destinatario");
                }
            }
        }
        private string _fk_destinatario;
    
        /// <summary>
        /// The recipient address key is a Guid, but it is compared with Personas_direcciones.Codigo
        /// rather than an Id property. Keep that member in step if the address type changes.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_direccion_destinatario
        {
            get { return _fk_direccion_destinatario; }
            set
            {
                if (_fk_direccion_destinatario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_direccion_destinatario", _fk_direccion_destinatario);
                    if (!IsDeserializing)
                    {
                        // A null Guid here with an attached address detaches it, because a
                        // non-null Codigo is never equal to null.
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
                        {
                            Personas_direcciones = null;
                        }
                    }
                    _fk_direccion_destinatario = value;
                    OnPropertyChanged("Fk_direccion_destinatario");
                }
            }
        }
        private Nullable<System.Guid> _fk_direccion_destinatario;
    
        [DataMember]
        public string Cae_destinatario
        {
            get { return _cae_destinatario; }
            set
            {
                if (_cae_destinatario != value)
                {
                    _cae_destinatario = value;
                    OnPropertyChanged("Cae_destinatario");
                }
            }
        }
        private string _cae_destinatario;
    
        /// <summary>
        /// A nullable byte holds 0 to 255 or null. Assigning a value outside that range fails at
        /// the caller's conversion, not in this setter.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tarifa
        {
            get { return _tarifa; }
            set
            {
                if (_tarifa != value)
                {
                    _tarifa = value;
                    OnPropertyChanged("Tarifa");
                }
            }
        }
        private Nullable<byte> _tarifa;
    
        /// <summary>
        /// The company bank account is matched by Codigo. Setting it to null detaches any loaded
        /// account on the next line.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_banco_empresa
        {
            get { return _fk_cuenta_banco_empresa; }
            set
            {
                if (_fk_cuenta_banco_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_banco_empresa", _fk_cuenta_banco_empresa);
                    if (!IsDeserializing)
                    {
                        if (Cuentas_banco_empresa != null && Cuentas_banco_empresa.Codigo != value)
                        {
                            Cuentas_banco_empresa = null;
                        }
                    }
                    _fk_cuenta_banco_empresa = value;
                    OnPropertyChanged("Fk_cuenta_banco_empresa");
                }
            }
        }
        private string _fk_cuenta_banco_empresa;
    
        [DataMember]
        public Nullable<decimal> Importe_entregado_a_cuenta
        {
            get { return _importe_entregado_a_cuenta; }
            set
            {
                if (_importe_entregado_a_cuenta != value)
                {
                    _importe_entregado_a_cuenta = value;
                    OnPropertyChanged("Importe_entregado_a_cuenta");
                }
            }
        }
        private Nullable<decimal> _importe_entregado_a_cuenta;
    
        /// <summary>
        /// This is a non-nullable byte. A newly constructed instance starts at 0 until it is set,
        /// and setting it to 0 on a new instance raises no event.
        /// </summary>
        [DataMember]
        public byte Estado_facturacion
        {
            get { return _estado_facturacion; }
            set
            {
                if (_estado_facturacion != value)
                {
                    _estado_facturacion = value;
                    OnPropertyChanged("Estado_facturacion");
                }
            }
        }
        private byte _estado_facturacion;
    
        [DataMember]
        public Nullable<bool> Valorado
        {
            get { return _valorado; }
            set
            {
                if (_valorado != value)
                {
                    _valorado = value;
                    OnPropertyChanged("Valorado");
                }
            }
        }
        private Nullable<bool> _valorado;
    
        [DataMember]
        public Nullable<byte> Destino_salida_aceite
        {
            get { return _destino_salida_aceite; }
            set
            {
                if (_destino_salida_aceite != value)
                {
                    _destino_salida_aceite = value;
                    OnPropertyChanged("Destino_salida_aceite");
                }
            }
        }
        private Nullable<byte> _destino_salida_aceite;
    
        [DataMember]
        public Nullable<byte> Origen_aceite
        {
            get { return _origen_aceite; }
            set
            {
                if (_origen_aceite != value)
                {
                    _origen_aceite = value;
                    OnPropertyChanged("Origen_aceite");
                }
            }
        }
        private Nullable<byte> _origen_aceite;
    
        [DataMember]
        public bool Tarifa_iva_incluido
        {
            get { return _tarifa_iva_incluido; }
            set
            {
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }
        private bool _tarifa_iva_incluido;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_consolidacion_inventario
        {
            get { return _fecha_consolidacion_inventario; }
            set
            {
                if (_fecha_consolidacion_inventario != value)
                {
                    _fecha_consolidacion_inventario = value;
                    OnPropertyChanged("Fecha_consolidacion_inventario");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_consolidacion_inventario;
    
        [DataMember]
        public string Horario_entrega
        {
            get { return _horario_entrega; }
            set
            {
                if (_horario_entrega != value)
                {
                    _horario_entrega = value;
                    OnPropertyChanged("Horario_entrega");
                }
            }
        }
        private string _horario_entrega;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_recogida
        {
            get { return _fecha_recogida; }
            set
            {
                if (_fecha_recogida != value)
                {
                    _fecha_recogida = value;
                    OnPropertyChanged("Fecha_recogida");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_recogida;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_limite_entrega
        {
            get { return _fecha_limite_entrega; }
            set
            {
                if (_fecha_limite_entrega != value)
                {
                    _fecha_limite_entrega = value;
                    OnPropertyChanged("Fecha_limite_entrega");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_limite_entrega;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_entrega_concreta
        {
            get { return _fecha_entrega_concreta; }
            set
            {
                if (_fecha_entrega_concreta != value)
                {
                    _fecha_entrega_concreta = value;
                    OnPropertyChanged("Fecha_entrega_concreta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_entrega_concreta;
    
        [DataMember]
        public Nullable<int> Dias_entrega
        {
            get { return _dias_entrega; }
            set
            {
                if (_dias_entrega != value)
                {
                    _dias_entrega = value;
                    OnPropertyChanged("Dias_entrega");
                }
            }
        }
        private Nullable<int> _dias_entrega;
    
        /// <summary>
        /// The company key is a nullable int compared with Empresa.Codigo. Lifted comparison treats
        /// a null key against a loaded company as a mismatch, so the company is detached.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        if (Empresa != null && Empresa.Codigo != value)
                        {
                            Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;
    
        [DataMember]
        public string Desc_incoterm_extension
        {
            get { return _desc_incoterm_extension; }
            set
            {
                if (_desc_incoterm_extension != value)
                {
                    _desc_incoterm_extension = value;
                    OnPropertyChanged("Desc_incoterm_extension");
                }
            }
        }
        private string _desc_incoterm_extension;
    
        [DataMember]
        public string Contenedores
        {
            get { return _contenedores; }
            set
            {
                if (_contenedores != value)
                {
                    _contenedores = value;
                    OnPropertyChanged("Contenedores");
                }
            }
        }
        private string _contenedores;
    
        [DataMember]
        public string Precintos
        {
            get { return _precintos; }
            set
            {
                if (_precintos != value)
                {
                    _precintos = value;
                    OnPropertyChanged("Precintos");
                }
            }
        }
        private string _precintos;
    
        [DataMember]
        public Nullable<int> Total_pales
        {
            get { return _total_pales; }
            set
            {
                if (_total_pales != value)
                {
                    _total_pales = value;
                    OnPropertyChanged("Total_pales");
                }
            }
        }
        private Nullable<int> _total_pales;
    
        [DataMember]
        public Nullable<int> Total_bultos
        {
            get { return _total_bultos; }
            set
            {
                if (_total_bultos != value)
                {
                    _total_bultos = value;
                    OnPropertyChanged("Total_bultos");
                }
            }
        }
        private Nullable<int> _total_bultos;
    
        [DataMember]
        public Nullable<decimal> Total_cantidad
        {
            get { return _total_cantidad; }
            set
            {
                if (_total_cantidad != value)
                {
                    _total_cantidad = value;
                    OnPropertyChanged("Total_cantidad");
                }
            }
        }
        private Nullable<decimal> _total_cantidad;
    
        [DataMember]
        public string Numero_EMCS
        {
            get { return _numero_EMCS; }
            set
            {
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }
        private string _numero_EMCS;
    
        [DataMember]
        public Nullable<bool> Autoconsumo
        {
            get { return _autoconsumo; }
            set
            {
                if (_autoconsumo != value)
                {
                    _autoconsumo = value;
                    OnPropertyChanged("Autoconsumo");
                }
            }
        }
        private Nullable<bool> _autoconsumo;
    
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
    
        /// <summary>
        /// The quality key is compared with Calidad.Id. The same record-detach-store-notify order
        /// as the other keys applies.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_calidad
        {
            get { return _fk_calidad; }
            set
            {
                if (_fk_calidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_calidad", _fk_calidad);
                    if (!IsDeserializing)
                    {
                        if (Calidad != null && Calidad.Id != value)
                        {
                            Calidad = null;
                        }
                    }
                    _fk_calidad = value;
                    OnPropertyChanged("Fk_calidad");
                }
            }
        }
        private Nullable<System.Guid> _fk_calidad;
    
        [DataMember]
        public Nullable<short> Terminal
        {
            get { return _terminal; }
            set
            {
                if (_terminal != value)
                {
                    _terminal = value;
                    OnPropertyChanged("Terminal");
                }
            }
        }
        private Nullable<short> _terminal;
    
        [DataMember]
        public string Acta_m_observaciones
        {
            get { return _acta_m_observaciones; }
            set
            {
                if (_acta_m_observaciones != value)
                {
                    _acta_m_observaciones = value;
                    OnPropertyChanged("Acta_m_observaciones");
                }
            }
        }
        private string _acta_m_observaciones;
    
        [DataMember]
        public string Acta_m_rep_vendedor
        {
            get { return _acta_m_rep_vendedor; }
            set
            {
                if (_acta_m_rep_vendedor != value)
                {
                    _acta_m_rep_vendedor = value;
                    OnPropertyChanged("Acta_m_rep_vendedor");
                }
            }
        }
        private string _acta_m_rep_vendedor;
    
        [DataMember]
        public string Acta_m_rep_comprador
        {
            get { return _acta_m_rep_comprador; }
            set
            {
                if (_acta_m_rep_comprador != value)
                {
                    _acta_m_rep_comprador = value;
                    OnPropertyChanged("Acta_m_rep_comprador");
                }
            }
        }
        private string _acta_m_rep_comprador;
    
        [DataMember]
        public Nullable<System.DateTime> Acta_m_fecha
        {
            get { return _acta_m_fecha; }
            set
            {
                if (_acta_m_fecha != value)
                {
                    _acta_m_fecha = value;
                    OnPropertyChanged("Acta_m_fecha");
                }
            }
        }
        private Nullable<System.DateTime> _acta_m_fecha;
    
        [DataMember]
        public string Conductor_nombre
        {
            get { return _conductor_nombre; }
            set
            {
                if (_conductor_nombre != value)
                {
                    _conductor_nombre = value;
                    OnPropertyChanged("Conductor_nombre");
                }
            }
        }
        private string _conductor_nombre;
    
        [DataMember]
        public string Conductor_dni
        {
            get { return _conductor_dni; }
            set
            {
                if (_conductor_dni != value)
                {
                    _conductor_dni = value;
                    OnPropertyChanged("Conductor_dni");
                }
            }
        }
        private string _conductor_dni;
    
        [DataMember]
        public string Numero_tarjeta
        {
            get { return _numero_tarjeta; }
            set
            {
                if (_numero_tarjeta != value)
                {
                    _numero_tarjeta = value;
                    OnPropertyChanged("Numero_tarjeta");
                }
            }
        }
        private string _numero_tarjeta;
    
        [DataMember]
        public Nullable<bool> Tpv
        {
            get { return _tpv; }
            set
            {
                if (_tpv != value)
                {
                    _tpv = value;
                    OnPropertyChanged("Tpv");
                }
            }
        }
        private Nullable<bool> _tpv;
    
        /// <summary>
        /// The loading/unloading record is compared by Id. Clearing the navigation happens only
        /// outside deserialization.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_carga_descarga
        {
            get { return _fk_carga_descarga; }
            set
            {
                if (_fk_carga_descarga != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_carga_descarga", _fk_carga_descarga);
                    if (!IsDeserializing)
                    {
                        if (Cargas_descargas != null && Cargas_descargas.Id != value)
                        {
                            Cargas_descargas = null;
                        }
                    }
                    _fk_carga_descarga = value;
                    OnPropertyChanged("Fk_carga_descarga");
                }
            }
        }
        private Nullable<System.Guid> _fk_carga_descarga;
    
        [DataMember]
        public string Persona_contacto
        {
            get { return _persona_contacto; }
            set
            {
                if (_persona_contacto != value)
                {
                    _persona_contacto = value;
                    OnPropertyChanged("Persona_contacto");
                }
            }
        }
        private string _persona_contacto;
    
        [DataMember]
        public Nullable<bool> Remesado_bbva
        {
            get { return _remesado_bbva; }
            set
            {
                if (_remesado_bbva != value)
                {
                    _remesado_bbva = value;
                    OnPropertyChanged("Remesado_bbva");
                }
            }
        }
        private Nullable<bool> _remesado_bbva;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_control
        {
            get { return _fecha_control; }
            set
            {
                if (_fecha_control != value)
                {
                    _fecha_control = value;
                    OnPropertyChanged("Fecha_control");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_control;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_presentacion_EMCS
        {
            get { return _fecha_presentacion_EMCS; }
            set
            {
                if (_fecha_presentacion_EMCS != value)
                {
                    _fecha_presentacion_EMCS = value;
                    OnPropertyChanged("Fecha_presentacion_EMCS");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_presentacion_EMCS;
    
        [DataMember]
        public Nullable<bool> Bascula
        {
            get { return _bascula; }
            set
            {
                if (_bascula != value)
                {
                    _bascula = value;
                    OnPropertyChanged("Bascula");
                }
            }
        }
        private Nullable<bool> _bascula;
    
        [DataMember]
        public string Id_filtro
        {
            get { return _id_filtro; }
            set
            {
                if (_id_filtro != value)
                {
                    _id_filtro = value;
                    OnPropertyChanged("Id_filtro");
                }
            }
        }
        private string _id_filtro;
    
        [DataMember]
        public Nullable<bool> Provisional
        {
            get { return _provisional; }
            set
            {
                if (_provisional != value)
                {
                    _provisional = value;
                    OnPropertyChanged("Provisional");
                }
            }
        }
        private Nullable<bool> _provisional;
    
        /// <summary>
        /// Links the note to a cash closing. Changing or nulling the key detaches a loaded closing
        /// whose Id differs, and the old key stays in the change tracker.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_cierre_caja
        {
            get { return _fk_cierre_caja; }
            set
            {
                if (_fk_cierre_caja != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cierre_caja", _fk_cierre_caja);
                    if (!IsDeserializing)
                    {
                        if (Cierres_caja != null && Cierres_caja.Id != value)
                        {
                            Cierres_caja = null;
                        }
                    }
                    _fk_cierre_caja = value;
                    OnPropertyChanged("Fk_cierre_caja");
                }
            }
        }
        private Nullable<System.Guid> _fk_cierre_caja;
    
        /// <summary>
        /// The transport document key is a nullable long compared with Doc_transporte.Numero, not
        /// an Id. A null key against a loaded document detaches it.
        /// </summary>
        [DataMember]
        public Nullable<long> Fk_doc_transporte
        {
            get { return _fk_doc_transporte; }
            set
            {
                if (_fk_doc_transporte != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_doc_transporte", _fk_doc_transporte);
                    if (!IsDeserializing)
                    {
                        // Lifted long comparison: a non-null Numero never equals a null key, so
                        // assigning null always detaches an attached document.
                        if (Doc_transporte != null && Doc_transporte.Numero != value)
                        {
                            Doc_transporte = null;
                        }
                    }
                    _fk_doc_transporte = value;
                    OnPropertyChanged("Fk_doc_transporte");
                }
            }
        }
        private Nullable<long> _fk_doc_transporte;
    
        [DataMember]
        public string Emcs_aduana
        {
            get { return _emcs_aduana; }
            set
            {
                if (_emcs_aduana != value)
                {
                    _emcs_aduana = value;
                    OnPropertyChanged("Emcs_aduana");
                }
            }
        }
        private string _emcs_aduana;

    #endregion
    }
}
