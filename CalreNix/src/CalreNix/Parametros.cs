/*
 * Holds part of the Parametro entity, a set of configuration values exposed as serializable
 * properties over private backing fields. Every setter first compares the incoming value with the
 * stored field and returns without effect when they are equal; otherwise it stores the value and
 * calls OnPropertyChanged with the property's own name. Setters for key values that mirror a
 * related object's Codigo or Serie do two extra things before storing. They pass the previous
 * value to ChangeTracker.RecordOriginalValue, and, unless IsDeserializing is true, they drop the
 * related object reference when its key no longer matches the new value.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.ComponentModel;
using System.Runtime.Serialization;
using Mapster;
using Globales;
using System.Dynamic;

namespace CalreNix
{
#region Parametro
    
    public partial class Parametro: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Sets follow a guard-then-notify pattern: string inequality is ordinal and
        /// case-sensitive, so changing "Hola" to "hola" raises a notification, and so does
        /// switching between null and "". No other check is made, so any string, including null or
        /// empty, is accepted and stored.
        /// </summary>
        [DataMember]
        public string Portal_mensaje_email_documento
        {
            get { return _portal_mensaje_email_documento; }
            set
            {
                if (_portal_mensaje_email_documento != value)
                {
                    _portal_mensaje_email_documento = value;
                    // The notification name is a string literal, so renaming the property without
                    // also updating this literal leaves listeners hearing a name that no longer
                    // exists on the class.
                    OnPropertyChanged("Portal_mensaje_email_documento");
                }
            }
        }
        /// <summary>
        /// Non-nullable bool, so the field starts at false and only the false-to-true and
        /// true-to-false transitions ever notify.
        /// </summary>
        [DataMember]
        public bool Portal_permitir_comentarios
        {
            get { return _portal_permitir_comentarios; }
            set
            {
                if (_portal_permitir_comentarios != value)
                {
                    _portal_permitir_comentarios = value;
                    OnPropertyChanged("Portal_permitir_comentarios");
                }
            }
        }
        /// <summary>
        /// Key property paired with the Articulo2 reference: the string holds the code of the
        /// related article, and the setter keeps the key and the reference from disagreeing.
        /// </summary>
        [DataMember]
        public string Fk_articulo_acreedores_generico
        {
            get { return _fk_articulo_acreedores_generico; }
            set
            {
                if (_fk_articulo_acreedores_generico != value)
                {
                    // Must run before the assignment below, because it reads the field to hand
                    // over the value being replaced; moving it after the assignment would record
                    // the new value as the original. It sits outside the IsDeserializing test, so
                    // it runs on every real change.
                    ChangeTracker.RecordOriginalValue("Fk_articulo_acreedores_generico", _fk_articulo_acreedores_generico);
                    // While IsDeserializing is true, the reference is left untouched whatever the
                    // key. A reference that is populated during the same deserialization pass is
                    // therefore not thrown away because the key arrived in a different order.
                    if (!IsDeserializing)
                    {
                        // Example: the field holds "A0" and Articulo2.Codigo is "A1". Setting "A1"
                        // keeps Articulo2 because the codes match. Setting "B2" clears it. Setting
                        // null also clears it whenever Codigo is non-null. With Articulo2 already
                        // null, nothing is cleared.
                        if (Articulo2 != null && Articulo2.Codigo != value)
                        {
                            // Only the reference is dropped; the new key is still stored two lines
                            // below, so afterwards the key is set but Articulo2 is null until
                            // something assigns a matching object.
                            Articulo2 = null;
                        }
                    }
                    // The stored key changes only after the original value has been recorded and
                    // any stale reference cleared.
                    _fk_articulo_acreedores_generico = value;
                    OnPropertyChanged("Fk_articulo_acreedores_generico");
                }
            }
        }
        /// <summary>
        /// Nullable byte, so valid values run from 0 to 255 plus null. Null and 0 compare as
        /// different, so moving between them notifies.
        /// </summary>
        [DataMember]
        public byte? Digitos_codigo_persona
        {
            get { return _digitos_codigo_persona; }
            set
            {
                if (_digitos_codigo_persona != value)
                {
                    _digitos_codigo_persona = value;
                    OnPropertyChanged("Digitos_codigo_persona");
                }
            }
        }
        /// <summary>
        /// Plain string setting with no related object, so no original value is recorded and no
        /// reference is touched.
        /// </summary>
        [DataMember]
        public string Portal_mensaje_renovacion_expediente
        {
            get { return _portal_mensaje_renovacion_expediente; }
            set
            {
                if (_portal_mensaje_renovacion_expediente != value)
                {
                    _portal_mensaje_renovacion_expediente = value;
                    OnPropertyChanged("Portal_mensaje_renovacion_expediente");
                }
            }
        }
        /// <summary>
        /// The property name and the notified name both keep this exact lowercase spelling. Binding
        /// or lookups by name must use it unchanged.
        /// </summary>
        [DataMember]
        public string alralia_ficheros_daconex
        {
            get { return _alralia_ficheros_daconex; }
            set
            {
                if (_alralia_ficheros_daconex != value)
                {
                    _alralia_ficheros_daconex = value;
                    OnPropertyChanged("alralia_ficheros_daconex");
                }
            }
        }
        /// <summary>
        /// Stored and notified like every other string here. It carries the DataMember attribute,
        /// so it takes part in data-contract serialization together with the rest.
        /// </summary>
        [DataMember]
        public string Password_excel_expedientes
        {
            get { return _password_excel_expedientes; }
            set
            {
                if (_password_excel_expedientes != value)
                {
                    _password_excel_expedientes = value;
                    OnPropertyChanged("Password_excel_expedientes");
                }
            }
        }
        [DataMember]
        public string Raiz_asientos_alralia
        {
            get { return _raiz_asientos_alralia; }
            set
            {
                if (_raiz_asientos_alralia != value)
                {
                    _raiz_asientos_alralia = value;
                    OnPropertyChanged("Raiz_asientos_alralia");
                }
            }
        }
        /// <summary>
        /// DateTime? comparison uses lifted equality. Null against a date counts as a change. Two
        /// dates with the same ticks compare equal even if their DateTimeKind differs, so changing
        /// only the Kind does not notify.
        /// </summary>
        [DataMember]
        public DateTime? Cierre_fact_recibidas
        {
            get { return _cierre_fact_recibidas; }
            set
            {
                if (_cierre_fact_recibidas != value)
                {
                    _cierre_fact_recibidas = value;
                    OnPropertyChanged("Cierre_fact_recibidas");
                }
            }
        }
        [DataMember]
        public DateTime? Cierre_fact_emitidas
        {
            get { return _cierre_fact_emitidas; }
            set
            {
                if (_cierre_fact_emitidas != value)
                {
                    _cierre_fact_emitidas = value;
                    OnPropertyChanged("Cierre_fact_emitidas");
                }
            }
        }
        /// <summary>
        /// Same nullable date semantics as the other closing dates: assigning null clears the
        /// stored date and notifies only if a date was there before.
        /// </summary>
        [DataMember]
        public DateTime? Cierre_asientos
        {
            get { return _cierre_asientos; }
            set
            {
                if (_cierre_asientos != value)
                {
                    _cierre_asientos = value;
                    OnPropertyChanged("Cierre_asientos");
                }
            }
        }
        /// <summary>
        /// Non-nullable flag, default false; it has no link to any related object.
        /// </summary>
        [DataMember]
        public bool Imp_cod_secundario_articulo
        {
            get { return _imp_cod_secundario_articulo; }
            set
            {
                if (_imp_cod_secundario_articulo != value)
                {
                    _imp_cod_secundario_articulo = value;
                    OnPropertyChanged("Imp_cod_secundario_articulo");
                }
            }
        }
        [DataMember]
        public bool Imp_cod_secundario_persona
        {
            get { return _imp_cod_secundario_persona; }
            set
            {
                if (_imp_cod_secundario_persona != value)
                {
                    _imp_cod_secundario_persona = value;
                    OnPropertyChanged("Imp_cod_secundario_persona");
                }
            }
        }
        /// <summary>
        /// Plain string with no length or format rule enforced here; any value is stored as given.
        /// </summary>
        [DataMember]
        public string Prefijo_cc_clientes
        {
            get { return _prefijo_cc_clientes; }
            set
            {
                if (_prefijo_cc_clientes != value)
                {
                    _prefijo_cc_clientes = value;
                    OnPropertyChanged("Prefijo_cc_clientes");
                }
            }
        }
        [DataMember]
        public string Prefijo_cc_proveedores
        {
            get { return _prefijo_cc_proveedores; }
            set
            {
                if (_prefijo_cc_proveedores != value)
                {
                    _prefijo_cc_proveedores = value;
                    OnPropertyChanged("Prefijo_cc_proveedores");
                }
            }
        }
        /// <summary>
        /// Nullable int, so null and 0 are distinct states. Going from 0 to null or back raises a
        /// notification.
        /// </summary>
        [DataMember]
        public int? Digitos_cuentas_contables
        {
            get { return _digitos_cuentas_contables; }
            set
            {
                if (_digitos_cuentas_contables != value)
                {
                    _digitos_cuentas_contables = value;
                    OnPropertyChanged("Digitos_cuentas_contables");
                }
            }
        }
        /// <summary>
        /// Plain string like the other two prefix settings; none of them records original values or
        /// touches a reference.
        /// </summary>
        [DataMember]
        public string Prefijo_cc_acreedores
        {
            get { return _prefijo_cc_acreedores; }
            set
            {
                if (_prefijo_cc_acreedores != value)
                {
                    _prefijo_cc_acreedores = value;
                    OnPropertyChanged("Prefijo_cc_acreedores");
                }
            }
        }
        [DataMember]
        public DateTime? Fecha_cierre_expedientes
        {
            get { return _fecha_cierre_expedientes; }
            set
            {
                if (_fecha_cierre_expedientes != value)
                {
                    _fecha_cierre_expedientes = value;
                    OnPropertyChanged("Fecha_cierre_expedientes");
                }
            }
        }
        /// <summary>
        /// A plain nullable date; the setter neither compares it with other closing dates nor
        /// validates it.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_cierre_libros
        {
            get { return _fecha_cierre_libros; }
            set
            {
                if (_fecha_cierre_libros != value)
                {
                    _fecha_cierre_libros = value;
                    OnPropertyChanged("Fecha_cierre_libros");
                }
            }
        }
        /// <summary>
        /// Key property paired with Series_facturas_venta2. Unlike the article and account keys, it
        /// is matched against the related object's Serie rather than its Codigo.
        /// </summary>
        [DataMember]
        public string Serie_facturas_cobros_anticipados
        {
            get { return _serie_facturas_cobros_anticipados; }
            set
            {
                if (_serie_facturas_cobros_anticipados != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie_facturas_cobros_anticipados", _serie_facturas_cobros_anticipados);
                    if (!IsDeserializing)
                    {
                        // Example: with Series_facturas_venta2.Serie equal to "FA", assigning "FA"
                        // keeps the reference and assigning "FB" clears it. The key itself is
                        // stored in both cases if it differs from the old field value.
                        if (Series_facturas_venta2 != null && Series_facturas_venta2.Serie != value)
                        {
                            Series_facturas_venta2 = null;
                        }
                    }
                    _serie_facturas_cobros_anticipados = value;
                    OnPropertyChanged("Serie_facturas_cobros_anticipados");
                }
            }
        }
        /// <summary>
        /// Nullable bool has three states: null, true and false. Each move between any two of them
        /// notifies, including true to null.
        /// </summary>
        [DataMember]
        public bool? Tarifa1_compra_iva_incluido
        {
            get { return _tarifa1_compra_iva_incluido; }
            set
            {
                if (_tarifa1_compra_iva_incluido != value)
                {
                    _tarifa1_compra_iva_incluido = value;
                    OnPropertyChanged("Tarifa1_compra_iva_incluido");
                }
            }
        }
        [DataMember]
        public bool? Tarifa2_compra_iva_incluido
        {
            get { return _tarifa2_compra_iva_incluido; }
            set
            {
                if (_tarifa2_compra_iva_incluido != value)
                {
                    _tarifa2_compra_iva_incluido = value;
                    OnPropertyChanged("Tarifa2_compra_iva_incluido");
                }
            }
        }
        /// <summary>
        /// Plain text setting; equality is ordinal, so whitespace-only edits still count as
        /// changes.
        /// </summary>
        [DataMember]
        public string Desc_tarifa_compra_1
        {
            get { return _desc_tarifa_compra_1; }
            set
            {
                if (_desc_tarifa_compra_1 != value)
                {
                    _desc_tarifa_compra_1 = value;
                    OnPropertyChanged("Desc_tarifa_compra_1");
                }
            }
        }
        [DataMember]
        public string Desc_tarifa_compra_2
        {
            get { return _desc_tarifa_compra_2; }
            set
            {
                if (_desc_tarifa_compra_2 != value)
                {
                    _desc_tarifa_compra_2 = value;
                    OnPropertyChanged("Desc_tarifa_compra_2");
                }
            }
        }
        /// <summary>
        /// Key tied to Asientos_cuentas_contables6. The numbered reference is fixed per property,
        /// so a property must stay paired with the same number; a mismatch would clear the
        /// reference that belongs to another key.
        /// </summary>
        [DataMember]
        public string Fk_cc_dto_esp
        {
            get { return _fk_cc_dto_esp; }
            set
            {
                if (_fk_cc_dto_esp != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_dto_esp", _fk_cc_dto_esp);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables6 != null && Asientos_cuentas_contables6.Codigo != value)
                        {
                            Asientos_cuentas_contables6 = null;
                        }
                    }
                    _fk_cc_dto_esp = value;
                    OnPropertyChanged("Fk_cc_dto_esp");
                }
            }
        }
        /// <summary>
        /// Same pattern as the property above, but bound to Asientos_cuentas_contables7 instead;
        /// the two keys clear only their own references.
        /// </summary>
        [DataMember]
        public string Fk_cc_dto_pp
        {
            get { return _fk_cc_dto_pp; }
            set
            {
                if (_fk_cc_dto_pp != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_dto_pp", _fk_cc_dto_pp);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables7 != null && Asientos_cuentas_contables7.Codigo != value)
                        {
                            Asientos_cuentas_contables7 = null;
                        }
                    }
                    _fk_cc_dto_pp = value;
                    OnPropertyChanged("Fk_cc_dto_pp");
                }
            }
        }
        /// <summary>
        /// Stored verbatim: the setter does not parse or check the value as an address.
        /// </summary>
        [DataMember]
        public string URL_Expedientes
        {
            get { return _uRL_Expedientes; }
            set
            {
                if (_uRL_Expedientes != value)
                {
                    _uRL_Expedientes = value;
                    OnPropertyChanged("URL_Expedientes");
                }
            }
        }
        /// <summary>
        /// One of several independent nullable closing dates; setting one never changes another.
        /// </summary>
        [DataMember]
        public DateTime? Cierre_ped_compra
        {
            get { return _cierre_ped_compra; }
            set
            {
                if (_cierre_ped_compra != value)
                {
                    _cierre_ped_compra = value;
                    OnPropertyChanged("Cierre_ped_compra");
                }
            }
        }
        [DataMember]
        public DateTime? Cierre_alb_compra
        {
            get { return _cierre_alb_compra; }
            set
            {
                if (_cierre_alb_compra != value)
                {
                    _cierre_alb_compra = value;
                    OnPropertyChanged("Cierre_alb_compra");
                }
            }
        }
        [DataMember]
        public DateTime? Cierre_pres_venta
        {
            get { return _cierre_pres_venta; }
            set
            {
                if (_cierre_pres_venta != value)
                {
                    _cierre_pres_venta = value;
                    OnPropertyChanged("Cierre_pres_venta");
                }
            }
        }
        [DataMember]
        public DateTime? Cierre_ped_venta
        {
            get { return _cierre_ped_venta; }
            set
            {
                if (_cierre_ped_venta != value)
                {
                    _cierre_ped_venta = value;
                    OnPropertyChanged("Cierre_ped_venta");
                }
            }
        }
        [DataMember]
        public DateTime? Cierre_alb_venta
        {
            get { return _cierre_alb_venta; }
            set
            {
                if (_cierre_alb_venta != value)
                {
                    _cierre_alb_venta = value;
                    OnPropertyChanged("Cierre_alb_venta");
                }
            }
        }
        /// <summary>
        /// Three-state flag like the other bool? properties; null is a value of its own, not
        /// treated as false by this setter.
        /// </summary>
        [DataMember]
        public bool? Guardar_en_calendario
        {
            get { return _guardar_en_calendario; }
            set
            {
                if (_guardar_en_calendario != value)
                {
                    _guardar_en_calendario = value;
                    OnPropertyChanged("Guardar_en_calendario");
                }
            }
        }
        [DataMember]
        public string rpt_etiquetas_palets_marcas
        {
            get { return _rpt_etiquetas_palets_marcas; }
            set
            {
                if (_rpt_etiquetas_palets_marcas != value)
                {
                    _rpt_etiquetas_palets_marcas = value;
                    OnPropertyChanged("rpt_etiquetas_palets_marcas");
                }
            }
        }
        /// <summary>
        /// Nullable int with no range check, so negative numbers are stored as given.
        /// </summary>
        [DataMember]
        public int? Pesadas_tara
        {
            get { return _pesadas_tara; }
            set
            {
                if (_pesadas_tara != value)
                {
                    _pesadas_tara = value;
                    OnPropertyChanged("Pesadas_tara");
                }
            }
        }
        [DataMember]
        public string rpt_hoja_carga
        {
            get { return _rpt_hoja_carga; }
            set
            {
                if (_rpt_hoja_carga != value)
                {
                    _rpt_hoja_carga = value;
                    OnPropertyChanged("rpt_hoja_carga");
                }
            }
        }
        /// <summary>
        /// Non-nullable flag defaulting to false.
        /// </summary>
        [DataMember]
        public bool Hoja_carga_no_imprimir_resum_transportista
        {
            get { return _hoja_carga_no_imprimir_resum_transportista; }
            set
            {
                if (_hoja_carga_no_imprimir_resum_transportista != value)
                {
                    _hoja_carga_no_imprimir_resum_transportista = value;
                    OnPropertyChanged("Hoja_carga_no_imprimir_resum_transportista");
                }
            }
        }
        [DataMember]
        public bool Activar_segundo_representante
        {
            get { return _activar_segundo_representante; }
            set
            {
                if (_activar_segundo_representante != value)
                {
                    _activar_segundo_representante = value;
                    OnPropertyChanged("Activar_segundo_representante");
                }
            }
        }
        /// <summary>
        /// Nullable date; setting the same instant again raises no notification.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_cierre_albaranes_web
        {
            get { return _fecha_cierre_albaranes_web; }
            set
            {
                if (_fecha_cierre_albaranes_web != value)
                {
                    _fecha_cierre_albaranes_web = value;
                    OnPropertyChanged("Fecha_cierre_albaranes_web");
                }
            }
        }
        [DataMember]
        public string rpt_facturas_simplificadas
        {
            get { return _rpt_facturas_simplificadas; }
            set
            {
                if (_rpt_facturas_simplificadas != value)
                {
                    _rpt_facturas_simplificadas = value;
                    OnPropertyChanged("rpt_facturas_simplificadas");
                }
            }
        }
        /// <summary>
        /// The three movement-type keys map to numbered references out of sequence: inversion to
        /// Tipos_mov_inmovilizado3, amortizacion to Tipos_mov_inmovilizado1, baja_activo to
        /// Tipos_mov_inmovilizado2. Keep these pairings when editing.
        /// </summary>
        [DataMember]
        public string Fk_tipo_mov_inversion
        {
            get { return _fk_tipo_mov_inversion; }
            set
            {
                if (_fk_tipo_mov_inversion != value)
                {
                    // The original value is recorded under the literal property name, which must
                    // match the property for the recorded value to be found under it.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_mov_inversion", _fk_tipo_mov_inversion);
                    if (!IsDeserializing)
                    {
                        if (Tipos_mov_inmovilizado3 != null && Tipos_mov_inmovilizado3.Codigo != value)
                        {
                            Tipos_mov_inmovilizado3 = null;
                        }
                    }
                    _fk_tipo_mov_inversion = value;
                    OnPropertyChanged("Fk_tipo_mov_inversion");
                }
            }
        }
        [DataMember]
        public string Fk_tipo_mov_amortizacion
        {
            get { return _fk_tipo_mov_amortizacion; }
            set
            {
                if (_fk_tipo_mov_amortizacion != value)
                {
                    // Recording happens even when IsDeserializing is true; only the reference
                    // clearing is skipped in that state.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_mov_amortizacion", _fk_tipo_mov_amortizacion);
                    if (!IsDeserializing)
                    {
                        if (Tipos_mov_inmovilizado1 != null && Tipos_mov_inmovilizado1.Codigo != value)
                        {
                            Tipos_mov_inmovilizado1 = null;
                        }
                    }
                    _fk_tipo_mov_amortizacion = value;
                    OnPropertyChanged("Fk_tipo_mov_amortizacion");
                }
            }
        }
        [DataMember]
        public string Fk_tipo_mov_baja_activo
        {
            get { return _fk_tipo_mov_baja_activo; }
            set
            {
                if (_fk_tipo_mov_baja_activo != value)
                {
                    // Clearing Tipos_mov_inmovilizado2 here affects only this key's reference, not
                    // those of the other two movement-type keys.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_mov_baja_activo", _fk_tipo_mov_baja_activo);
                    if (!IsDeserializing)
                    {
                        if (Tipos_mov_inmovilizado2 != null && Tipos_mov_inmovilizado2.Codigo != value)
                        {
                            Tipos_mov_inmovilizado2 = null;
                        }
                    }
                    _fk_tipo_mov_baja_activo = value;
                    OnPropertyChanged("Fk_tipo_mov_baja_activo");
                }
            }
        }
        /// <summary>
        /// A string setting with no related object reference, despite sitting among key properties.
        /// </summary>
        [DataMember]
        public string Activo_imp_pendiente_paso_bajo
        {
            get { return _activo_imp_pendiente_paso_bajo; }
            set
            {
                if (_activo_imp_pendiente_paso_bajo != value)
                {
                    _activo_imp_pendiente_paso_bajo = value;
                    OnPropertyChanged("Activo_imp_pendiente_paso_bajo");
                }
            }
        }
        [DataMember]
        public string rpt_pedidos_venta_cliente
        {
            get { return _rpt_pedidos_venta_cliente; }
            set
            {
                if (_rpt_pedidos_venta_cliente != value)
                {
                    _rpt_pedidos_venta_cliente = value;
                    OnPropertyChanged("rpt_pedidos_venta_cliente");
                }
            }
        }
        /// <summary>
        /// Nullable decimal equality compares numeric value, not scale. Changing 1.0 to 1.00 does
        /// not notify, while changing 1.0 to 1.5 or to null does.
        /// </summary>
        [DataMember]
        public decimal? Factor_multiplicador_libros_kilos
        {
            get { return _factor_multiplicador_libros_kilos; }
            set
            {
                if (_factor_multiplicador_libros_kilos != value)
                {
                    _factor_multiplicador_libros_kilos = value;
                    OnPropertyChanged("Factor_multiplicador_libros_kilos");
                }
            }
        }
        /// <summary>
        /// Non-nullable flag; false is its default until set.
        /// </summary>
        [DataMember]
        public bool No_cerrar_venc_reciprocos
        {
            get { return _no_cerrar_venc_reciprocos; }
            set
            {
                if (_no_cerrar_venc_reciprocos != value)
                {
                    _no_cerrar_venc_reciprocos = value;
                    OnPropertyChanged("No_cerrar_venc_reciprocos");
                }
            }
        }
        /// <summary>
        /// Nullable int; zero or negative counts are stored as given because the setter does no
        /// range check.
        /// </summary>
        [DataMember]
        public int? N_copias_ticket_tpv
        {
            get { return _n_copias_ticket_tpv; }
            set
            {
                if (_n_copias_ticket_tpv != value)
                {
                    _n_copias_ticket_tpv = value;
                    OnPropertyChanged("N_copias_ticket_tpv");
                }
            }
        }
        /// <summary>
        /// Integer key paired with Formas_de_pago1. The comparison with Codigo is lifted over int?,
        /// so assigning null differs from any non-null Codigo and clears the reference. For
        /// example, setting 3 keeps a Formas_de_pago1 whose Codigo is 3.
        /// </summary>
        [DataMember]
        public int? Fk_tpv_fp_multiple
        {
            get { return _fk_tpv_fp_multiple; }
            set
            {
                if (_fk_tpv_fp_multiple != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tpv_fp_multiple", _fk_tpv_fp_multiple);
                    if (!IsDeserializing)
                    {
                        // The reference is cleared only when one exists and its Codigo differs
                        // from the new key; with Formas_de_pago1 null, only the key changes.
                        if (Formas_de_pago1 != null && Formas_de_pago1.Codigo != value)
                        {
                            Formas_de_pago1 = null;
                        }
                    }
                    _fk_tpv_fp_multiple = value;
                    OnPropertyChanged("Fk_tpv_fp_multiple");
                }
            }
        }
        /// <summary>
        /// Key paired with the unnumbered Articulo reference, read through this; the match is
        /// checked against Articulo.Codigo in the same way as for the numbered article references.
        /// </summary>
        [DataMember]
        public string Fk_art_auto_prod_aceite
        {
            get { return _fk_art_auto_prod_aceite; }
            set
            {
                if (_fk_art_auto_prod_aceite != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_art_auto_prod_aceite", _fk_art_auto_prod_aceite);
                    if (!IsDeserializing)
                    {
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
                        }
                    }
                    _fk_art_auto_prod_aceite = value;
                    OnPropertyChanged("Fk_art_auto_prod_aceite");
                }
            }
        }
        /// <summary>
        /// Nullable decimal with no bounds check, so values outside any expected percentage range
        /// are stored as given.
        /// </summary>
        [DataMember]
        public decimal? Pc_art_auto_prod_aceite
        {
            get { return _pc_art_auto_prod_aceite; }
            set
            {
                if (_pc_art_auto_prod_aceite != value)
                {
                    _pc_art_auto_prod_aceite = value;
                    OnPropertyChanged("Pc_art_auto_prod_aceite");
                }
            }
        }
        /// <summary>
        /// Key paired with Articulo5. This one and the property two above each clear only their own
        /// article reference.
        /// </summary>
        [DataMember]
        public string Fk_art_principal_prod_aceite
        {
            get { return _fk_art_principal_prod_aceite; }
            set
            {
                if (_fk_art_principal_prod_aceite != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_art_principal_prod_aceite", _fk_art_principal_prod_aceite);
                    if (!IsDeserializing)
                    {
                        if (Articulo5 != null && Articulo5.Codigo != value)
                        {
                            Articulo5 = null;
                        }
                    }
                    _fk_art_principal_prod_aceite = value;
                    OnPropertyChanged("Fk_art_principal_prod_aceite");
                }
            }
        }
        /// <summary>
        /// Nullable date; null and a date are different, so clearing it notifies.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_bloqueo_fact_simpl
        {
            get { return _fecha_bloqueo_fact_simpl; }
            set
            {
                if (_fecha_bloqueo_fact_simpl != value)
                {
                    _fecha_bloqueo_fact_simpl = value;
                    OnPropertyChanged("Fecha_bloqueo_fact_simpl");
                }
            }
        }
        /// <summary>
        /// Non-nullable byte: defaults to 0, accepts 0 to 255, and has no null state, unlike
        /// Digitos_codigo_persona.
        /// </summary>
        [DataMember]
        public Byte Aceite_granel_kilos_litros
        {
            get { return _aceite_granel_kilos_litros; }
            set
            {
                if (_aceite_granel_kilos_litros != value)
                {
                    _aceite_granel_kilos_litros = value;
                    OnPropertyChanged("Aceite_granel_kilos_litros");
                }
            }
        }
        /// <summary>
        /// Plain string, unlike Serie_facturas_cobros_anticipados: it records no original value and
        /// clears no reference when changed.
        /// </summary>
        [DataMember]
        public string Serie_contratos_compra
        {
            get { return _serie_contratos_compra; }
            set
            {
                if (_serie_contratos_compra != value)
                {
                    _serie_contratos_compra = value;
                    OnPropertyChanged("Serie_contratos_compra");
                }
            }
        }
        /// <summary>
        /// The backing field name differs in case from the property, but the notified name is the
        /// property name exactly.
        /// </summary>
        [DataMember]
        public string CCPAE
        {
            get { return _cCPAE; }
            set
            {
                if (_cCPAE != value)
                {
                    _cCPAE = value;
                    OnPropertyChanged("CCPAE");
                }
            }
        }
        /// <summary>
        /// Report setting stored as plain text; this setter does not check it against anything.
        /// </summary>
        [DataMember]
        public string rpt_op_propuesta
        {
            get { return _rpt_op_propuesta; }
            set
            {
                if (_rpt_op_propuesta != value)
                {
                    _rpt_op_propuesta = value;
                    OnPropertyChanged("rpt_op_propuesta");
                }
            }
        }
        [DataMember]
        public string rpt_op_lanzamiento
        {
            get { return _rpt_op_lanzamiento; }
            set
            {
                if (_rpt_op_lanzamiento != value)
                {
                    _rpt_op_lanzamiento = value;
                    OnPropertyChanged("rpt_op_lanzamiento");
                }
            }
        }
        [DataMember]
        public string rpt_op_cierre
        {
            get { return _rpt_op_cierre; }
            set
            {
                if (_rpt_op_cierre != value)
                {
                    _rpt_op_cierre = value;
                    OnPropertyChanged("rpt_op_cierre");
                }
            }
        }
        /// <summary>
        /// Same guard-then-notify string setter as the rest: an unchanged value, even a repeated
        /// null, leaves the field and listeners untouched.
        /// </summary>
        [DataMember]
        public string ISO_alb_venta
        {
            get { return _iSO_alb_venta; }
            set
            {
                if (_iSO_alb_venta != value)
                {
                    _iSO_alb_venta = value;
                    OnPropertyChanged("ISO_alb_venta");
                }
            }
        }

    }

    #endregion

}
