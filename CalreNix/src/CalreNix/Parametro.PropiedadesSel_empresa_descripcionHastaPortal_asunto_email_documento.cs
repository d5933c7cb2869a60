/*
 * Holds a set of configuration values on Parametro as bindable, serializable properties, each
 * backed by a private field. Every setter first compares the incoming value with the stored one.
 * Only when they differ does it store the value and call OnPropertyChanged with the property's own
 * name, so assigning an equal value again does nothing. Five key properties
 * (Fk_tipo_incidencia_general, Fk_proyecto_general, Fk_campaña_actual, Fk_forma_pago_tpv and
 * Fk_campaña_portal_coopes) also pass the old value to ChangeTracker. Outside deserialization,
 * they also drop a related navigation reference whose Codigo no longer matches. Inside those
 * setters the order is fixed: record the original, reconcile the navigation, assign, then notify.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Common;
using System.Data.Entity;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Mapster;
using static System.Data.Entity.Infrastructure.DbContextInfo;
using static System.Net.Mime.MediaTypeNames;
using System.Data.SqlClient;

namespace CalreNix
{
    public partial class Parametro: IObjectWithChangeTracker, INotifyPropertyChanged
    {

        /// <summary>
        /// String settings such as this one compare with the string != operator, which checks
        /// contents. Assigning a different instance that holds the same text stores nothing and
        /// raises no notification, while null and the empty string count as different values.
        /// </summary>
        [DataMember]
        public string Sel_empresa_descripcion
        {
            get { return _sel_empresa_descripcion; }
            set
            {
                // The guard keeps listeners from reacting to assignments that change nothing.
                // Without it a notification would fire on every write, including when the current
                // value is written back.
                if (_sel_empresa_descripcion != value)
                {
                    // Storing before notifying matters: a handler that reads
                    // Sel_empresa_descripcion inside the notification gets the new text, not the
                    // old one.
                    _sel_empresa_descripcion = value;
                    // The literal passed here has to match the property name exactly, because
                    // listeners receive it as the name of the member that changed. Renaming the
                    // property without updating this string leaves listeners waiting on a name
                    // that is never sent.
                    OnPropertyChanged("Sel_empresa_descripcion");
                }
            }
        }
        /// <summary>
        /// Tarifa1_iva_incluido through Tarifa10_iva_incluido share one shape: a three-state flag
        /// where null, false and true are distinct values. The lifted != on Nullable&lt;bool&gt;
        /// treats null versus false as a change, so going from null to false stores and notifies,
        /// while null to null does nothing.
        /// </summary>
        [DataMember]
        public Nullable<bool> Tarifa1_iva_incluido
        {
            get { return _tarifa1_iva_incluido; }
            set
            {
                if (_tarifa1_iva_incluido != value)
                {
                    _tarifa1_iva_incluido = value;
                    OnPropertyChanged("Tarifa1_iva_incluido");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Tarifa2_iva_incluido
        {
            get { return _tarifa2_iva_incluido; }
            set
            {
                if (_tarifa2_iva_incluido != value)
                {
                    _tarifa2_iva_incluido = value;
                    OnPropertyChanged("Tarifa2_iva_incluido");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Tarifa3_iva_incluido
        {
            get { return _tarifa3_iva_incluido; }
            set
            {
                if (_tarifa3_iva_incluido != value)
                {
                    _tarifa3_iva_incluido = value;
                    OnPropertyChanged("Tarifa3_iva_incluido");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Tarifa4_iva_incluido
        {
            get { return _tarifa4_iva_incluido; }
            set
            {
                if (_tarifa4_iva_incluido != value)
                {
                    _tarifa4_iva_incluido = value;
                    OnPropertyChanged("Tarifa4_iva_incluido");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Tarifa5_iva_incluido
        {
            get { return _tarifa5_iva_incluido; }
            set
            {
                if (_tarifa5_iva_incluido != value)
                {
                    _tarifa5_iva_incluido = value;
                    OnPropertyChanged("Tarifa5_iva_incluido");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Tarifa6_iva_incluido
        {
            get { return _tarifa6_iva_incluido; }
            set
            {
                if (_tarifa6_iva_incluido != value)
                {
                    _tarifa6_iva_incluido = value;
                    OnPropertyChanged("Tarifa6_iva_incluido");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Tarifa7_iva_incluido
        {
            get { return _tarifa7_iva_incluido; }
            set
            {
                if (_tarifa7_iva_incluido != value)
                {
                    _tarifa7_iva_incluido = value;
                    OnPropertyChanged("Tarifa7_iva_incluido");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Tarifa8_iva_incluido
        {
            get { return _tarifa8_iva_incluido; }
            set
            {
                if (_tarifa8_iva_incluido != value)
                {
                    _tarifa8_iva_incluido = value;
                    OnPropertyChanged("Tarifa8_iva_incluido");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Tarifa9_iva_incluido
        {
            get { return _tarifa9_iva_incluido; }
            set
            {
                if (_tarifa9_iva_incluido != value)
                {
                    _tarifa9_iva_incluido = value;
                    OnPropertyChanged("Tarifa9_iva_incluido");
                }
            }
        }
        [DataMember]
        public Nullable<bool> Tarifa10_iva_incluido
        {
            get { return _tarifa10_iva_incluido; }
            set
            {
                if (_tarifa10_iva_incluido != value)
                {
                    _tarifa10_iva_incluido = value;
                    OnPropertyChanged("Tarifa10_iva_incluido");
                }
            }
        }
        /// <summary>
        /// FTP_host, FTP_usuario and FTP_password are plain string settings. Their setters neither
        /// validate nor trim, so whatever text is assigned, null included, is stored as given once
        /// it differs from the current value.
        /// </summary>
        [DataMember]
        public string FTP_host
        {
            get { return _fTP_host; }
            set
            {
                if (_fTP_host != value)
                {
                    _fTP_host = value;
                    OnPropertyChanged("FTP_host");
                }
            }
        }
        [DataMember]
        public string FTP_usuario
        {
            get { return _fTP_usuario; }
            set
            {
                if (_fTP_usuario != value)
                {
                    _fTP_usuario = value;
                    OnPropertyChanged("FTP_usuario");
                }
            }
        }
        [DataMember]
        public string FTP_password
        {
            get { return _fTP_password; }
            set
            {
                if (_fTP_password != value)
                {
                    _fTP_password = value;
                    OnPropertyChanged("FTP_password");
                }
            }
        }
        /// <summary>
        /// alralia_ruta_daconex, alralia_ruta_bbdd and alralia_codigo_empresa follow the same
        /// string pattern. The setters place no rule on their format, and the names passed to
        /// OnPropertyChanged keep the lower-case spelling of the properties.
        /// </summary>
        [DataMember]
        public string alralia_ruta_daconex
        {
            get { return _alralia_ruta_daconex; }
            set
            {
                if (_alralia_ruta_daconex != value)
                {
                    _alralia_ruta_daconex = value;
                    OnPropertyChanged("alralia_ruta_daconex");
                }
            }
        }
        [DataMember]
        public string alralia_ruta_bbdd
        {
            get { return _alralia_ruta_bbdd; }
            set
            {
                if (_alralia_ruta_bbdd != value)
                {
                    _alralia_ruta_bbdd = value;
                    OnPropertyChanged("alralia_ruta_bbdd");
                }
            }
        }
        [DataMember]
        public string alralia_codigo_empresa
        {
            get { return _alralia_codigo_empresa; }
            set
            {
                if (_alralia_codigo_empresa != value)
                {
                    _alralia_codigo_empresa = value;
                    OnPropertyChanged("alralia_codigo_empresa");
                }
            }
        }
        /// <summary>
        /// Non-nullable bool settings like this one have only two states. A setter call that flips
        /// the value fires exactly one notification, and a call that repeats the current value
        /// fires none.
        /// </summary>
        [DataMember]
        public bool Mostrar_solo_clientes_activos
        {
            get { return _mostrar_solo_clientes_activos; }
            set
            {
                if (_mostrar_solo_clientes_activos != value)
                {
                    _mostrar_solo_clientes_activos = value;
                    OnPropertyChanged("Mostrar_solo_clientes_activos");
                }
            }
        }
        [DataMember]
        public bool Lote_automatico_entradas
        {
            get { return _lote_automatico_entradas; }
            set
            {
                if (_lote_automatico_entradas != value)
                {
                    _lote_automatico_entradas = value;
                    OnPropertyChanged("Lote_automatico_entradas");
                }
            }
        }
        /// <summary>
        /// Nullable&lt;byte&gt; settings compare through the lifted operator, so null differs from
        /// 0: clearing a value to null, or setting 0 on a null field, both count as changes. The
        /// type limits values to 0 through 255, so an int must be converted by the caller before it
        /// can be assigned here.
        /// </summary>
        [DataMember]
        public Nullable<byte> Formato_lote_entradas
        {
            get { return _formato_lote_entradas; }
            set
            {
                if (_formato_lote_entradas != value)
                {
                    _formato_lote_entradas = value;
                    OnPropertyChanged("Formato_lote_entradas");
                }
            }
        }
        [DataMember]
        public string Piso
        {
            get { return _piso; }
            set
            {
                if (_piso != value)
                {
                    _piso = value;
                    OnPropertyChanged("Piso");
                }
            }
        }
        /// <summary>
        /// Sel_empresa_cif, Sel_empresa_fax, Sel_empresa_telefono and Sel_empresa_email store text
        /// exactly as assigned. No format check happens in these setters, so any string is accepted
        /// and notified like any other.
        /// </summary>
        [DataMember]
        public string Sel_empresa_cif
        {
            get { return _sel_empresa_cif; }
            set
            {
                if (_sel_empresa_cif != value)
                {
                    _sel_empresa_cif = value;
                    OnPropertyChanged("Sel_empresa_cif");
                }
            }
        }
        [DataMember]
        public string Sel_empresa_fax
        {
            get { return _sel_empresa_fax; }
            set
            {
                if (_sel_empresa_fax != value)
                {
                    _sel_empresa_fax = value;
                    OnPropertyChanged("Sel_empresa_fax");
                }
            }
        }
        [DataMember]
        public string Sel_empresa_telefono
        {
            get { return _sel_empresa_telefono; }
            set
            {
                if (_sel_empresa_telefono != value)
                {
                    _sel_empresa_telefono = value;
                    OnPropertyChanged("Sel_empresa_telefono");
                }
            }
        }
        [DataMember]
        public string Sel_empresa_email
        {
            get { return _sel_empresa_email; }
            set
            {
                if (_sel_empresa_email != value)
                {
                    _sel_empresa_email = value;
                    OnPropertyChanged("Sel_empresa_email");
                }
            }
        }
        /// <summary>
        /// Unlike the plain settings, this key setter also keeps the Tipo_incidencia navigation
        /// consistent with the key. Example: with Tipo_incidencia loaded with Codigo "A" and the
        /// key set to "B", the old key "A" is recorded, Tipo_incidencia is set to null, the field
        /// becomes "B" and a notification fires.
        /// </summary>
        [DataMember]
        public string Fk_tipo_incidencia_general
        {
            get { return _fk_tipo_incidencia_general; }
            set
            {
                if (_fk_tipo_incidencia_general != value)
                {
                    // The old value is recorded before the field is overwritten; moving this call
                    // after the assignment would record the new value as the original.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia_general", _fk_tipo_incidencia_general);
                    // While IsDeserializing is true the navigation is left untouched. A
                    // Tipo_incidencia reference restored during deserialization is therefore not
                    // cleared, even if its Codigo differs from the key at that moment, and the
                    // original value is still recorded above.
                    if (!IsDeserializing)
                    {
                        // The null check comes first, so with no Tipo_incidencia loaded nothing is
                        // cleared and only the key changes. When the loaded entity's Codigo
                        // already equals the new key, the reference is kept.
                        if (this.Tipo_incidencia != null && this.Tipo_incidencia.Codigo != value)
                        {
                            // Clearing goes through the Tipo_incidencia property rather than a
                            // field, so whatever that setter does on null runs before the key
                            // field is updated below.
                            this.Tipo_incidencia = null;
                        }
                    }
                    _fk_tipo_incidencia_general = value;
                    OnPropertyChanged("Fk_tipo_incidencia_general");
                }
            }
        }
        /// <summary>
        /// Same sequence as Fk_tipo_incidencia_general, applied to the Proyecto navigation. The
        /// original value is recorded, and Proyecto is cleared when its Codigo differs from the new
        /// key and no deserialization is in progress; then the field is stored and notified.
        /// </summary>
        [DataMember]
        public string Fk_proyecto_general
        {
            get { return _fk_proyecto_general; }
            set
            {
                if (_fk_proyecto_general != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_proyecto_general", _fk_proyecto_general);
                    if (!IsDeserializing)
                    {
                        // Example: Proyecto loaded with Codigo "P1", key set to "P1" again: the
                        // outer guard already skipped the call. Key set to "P2": Proyecto is
                        // cleared here before the field changes.
                        if (this.Proyecto != null && this.Proyecto.Codigo != value)
                        {
                            this.Proyecto = null;
                        }

                    }
                    _fk_proyecto_general = value;
                    OnPropertyChanged("Fk_proyecto_general");
                }
            }
        }
        /// <summary>
        /// Tarifa_habitual_tpv is a plain Nullable&lt;byte&gt; value. Although it sits near the TPV
        /// keys, its setter records no original value and touches no navigation.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tarifa_habitual_tpv
        {
            get { return _tarifa_habitual_tpv; }
            set
            {
                if (_tarifa_habitual_tpv != value)
                {
                    _tarifa_habitual_tpv = value;
                    OnPropertyChanged("Tarifa_habitual_tpv");
                }
            }
        }
        [DataMember]
        public string Serie_alb_venta_hoja_carga
        {
            get { return _serie_alb_venta_hoja_carga; }
            set
            {
                if (_serie_alb_venta_hoja_carga != value)
                {
                    _serie_alb_venta_hoja_carga = value;
                    OnPropertyChanged("Serie_alb_venta_hoja_carga");
                }
            }
        }
        /// <summary>
        /// Integer key for the Campañas navigation. Because value is a nullable int, setting it to
        /// null while Campañas is loaded compares Codigo with null, which counts as different, so
        /// the reference is cleared and the key becomes null.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_campaña_actual
        {
            get { return _fk_campaña_actual; }
            set
            {
                // Nullable<int> comparison is lifted: 3 against 3 is equal and skipped, 3 against
                // null or null against 3 is a change, and null against null is skipped.
                if (_fk_campaña_actual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campaña_actual", _fk_campaña_actual);
                    if (!IsDeserializing)
                    {
                        if (this.Campañas != null && this.Campañas.Codigo != value)
                        {
                            this.Campañas = null;
                        }
                    }
                    _fk_campaña_actual = value;
                    OnPropertyChanged("Fk_campaña_actual");
                }
            }
        }
        [DataMember]
        public string Lote_defecto_tpv
        {
            get { return _lote_defecto_tpv; }
            set
            {
                if (_lote_defecto_tpv != value)
                {
                    _lote_defecto_tpv = value;
                    OnPropertyChanged("Lote_defecto_tpv");
                }
            }
        }
        /// <summary>
        /// Fk_forma_pago_tpv pairs with the Formas_de_pago navigation in the same record, clear,
        /// assign, notify order. The original value is recorded even during deserialization; only
        /// the clearing step is skipped then.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_forma_pago_tpv
        {
            get { return _fk_forma_pago_tpv; }
            set
            {
                if (_fk_forma_pago_tpv != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_forma_pago_tpv", _fk_forma_pago_tpv);
                    if (!IsDeserializing)
                    {
                        // Example outside deserialization, with Formas_de_pago loaded with Codigo
                        // 2 and the key set to 7: the old 2 is recorded, Formas_de_pago becomes
                        // null, and the key is then stored as 7.
                        if (this.Formas_de_pago != null && this.Formas_de_pago.Codigo != value)
                        {
                            this.Formas_de_pago = null;
                        }
                    }
                    _fk_forma_pago_tpv = value;
                    OnPropertyChanged("Fk_forma_pago_tpv");
                }
            }
        }
        [DataMember]
        public string Serie_alb_venta_tpv
        {
            get { return _serie_alb_venta_tpv; }
            set
            {
                if (_serie_alb_venta_tpv != value)
                {
                    _serie_alb_venta_tpv = value;
                    OnPropertyChanged("Serie_alb_venta_tpv");
                }
            }
        }
        /// <summary>
        /// Cae1, Cae2, Codigo_autorizacion_eco, Codigo_autorizacion_ria, Id_agencia_aceite and
        /// Sepa_id_acreedor are text settings with the common compare, store and notify setter, and
        /// no validation of their content.
        /// </summary>
        [DataMember]
        public string Cae1
        {
            get { return _cae1; }
            set
            {
                if (_cae1 != value)
                {
                    _cae1 = value;
                    OnPropertyChanged("Cae1");
                }
            }
        }
        [DataMember]
        public string Cae2
        {
            get { return _cae2; }
            set
            {
                if (_cae2 != value)
                {
                    _cae2 = value;
                    OnPropertyChanged("Cae2");
                }
            }
        }
        [DataMember]
        public string Codigo_autorizacion_eco
        {
            get { return _codigo_autorizacion_eco; }
            set
            {
                if (_codigo_autorizacion_eco != value)
                {
                    _codigo_autorizacion_eco = value;
                    OnPropertyChanged("Codigo_autorizacion_eco");
                }
            }
        }
        [DataMember]
        public string Codigo_autorizacion_ria
        {
            get { return _codigo_autorizacion_ria; }
            set
            {
                if (_codigo_autorizacion_ria != value)
                {
                    _codigo_autorizacion_ria = value;
                    OnPropertyChanged("Codigo_autorizacion_ria");
                }
            }
        }
        [DataMember]
        public string Id_agencia_aceite
        {
            get { return _id_agencia_aceite; }
            set
            {
                if (_id_agencia_aceite != value)
                {
                    _id_agencia_aceite = value;
                    OnPropertyChanged("Id_agencia_aceite");
                }
            }
        }
        [DataMember]
        public string Sepa_id_acreedor
        {
            get { return _sepa_id_acreedor; }
            set
            {
                if (_sepa_id_acreedor != value)
                {
                    _sepa_id_acreedor = value;
                    OnPropertyChanged("Sepa_id_acreedor");
                }
            }
        }
        /// <summary>
        /// The rpt_ settings are strings stored as given: rpt_facturas_venta, rpt_albaranes_venta,
        /// and the pedidos, compra and presupuestos variants further down. Nothing here checks what
        /// the text refers to.
        /// </summary>
        [DataMember]
        public string rpt_facturas_venta
        {
            get { return _rpt_facturas_venta; }
            set
            {
                if (_rpt_facturas_venta != value)
                {
                    _rpt_facturas_venta = value;
                    OnPropertyChanged("rpt_facturas_venta");
                }
            }
        }
        [DataMember]
        public string rpt_albaranes_venta
        {
            get { return _rpt_albaranes_venta; }
            set
            {
                if (_rpt_albaranes_venta != value)
                {
                    _rpt_albaranes_venta = value;
                    OnPropertyChanged("rpt_albaranes_venta");
                }
            }
        }
        [DataMember]
        public string Datos_registro
        {
            get { return _datos_registro; }
            set
            {
                if (_datos_registro != value)
                {
                    _datos_registro = value;
                    OnPropertyChanged("Datos_registro");
                }
            }
        }
        /// <summary>
        /// Despite the Fk_ prefix, this setter behaves like the plain settings. It records no
        /// original value with ChangeTracker and has no navigation to reconcile, so only the field
        /// and the notification change.
        /// </summary>
        [DataMember]
        public string Fk_serie_hoja_carga
        {
            get { return _fk_serie_hoja_carga; }
            set
            {
                if (_fk_serie_hoja_carga != value)
                {
                    _fk_serie_hoja_carga = value;
                    OnPropertyChanged("Fk_serie_hoja_carga");
                }
            }
        }
        /// <summary>
        /// Desc_tarifa_1 through Desc_tarifa_10 are ten independent string settings. None of their
        /// setters reads or changes any Tarifa…_iva_incluido flag, so keeping them in step is left
        /// to callers.
        /// </summary>
        [DataMember]
        public string Desc_tarifa_1
        {
            get { return _desc_tarifa_1; }
            set
            {
                if (_desc_tarifa_1 != value)
                {
                    _desc_tarifa_1 = value;
                    OnPropertyChanged("Desc_tarifa_1");
                }
            }
        }
        [DataMember]
        public string Desc_tarifa_2
        {
            get { return _desc_tarifa_2; }
            set
            {
                if (_desc_tarifa_2 != value)
                {
                    _desc_tarifa_2 = value;
                    OnPropertyChanged("Desc_tarifa_2");
                }
            }
        }
        [DataMember]
        public string Desc_tarifa_3
        {
            get { return _desc_tarifa_3; }
            set
            {
                if (_desc_tarifa_3 != value)
                {
                    _desc_tarifa_3 = value;
                    OnPropertyChanged("Desc_tarifa_3");
                }
            }
        }
        [DataMember]
        public string Desc_tarifa_4
        {
            get { return _desc_tarifa_4; }
            set
            {
                if (_desc_tarifa_4 != value)
                {
                    _desc_tarifa_4 = value;
                    OnPropertyChanged("Desc_tarifa_4");
                }
            }
        }
        [DataMember]
        public string Desc_tarifa_5
        {
            get { return _desc_tarifa_5; }
            set
            {
                if (_desc_tarifa_5 != value)
                {
                    _desc_tarifa_5 = value;
                    OnPropertyChanged("Desc_tarifa_5");
                }
            }
        }
        [DataMember]
        public string Desc_tarifa_6
        {
            get { return _desc_tarifa_6; }
            set
            {
                if (_desc_tarifa_6 != value)
                {
                    _desc_tarifa_6 = value;
                    OnPropertyChanged("Desc_tarifa_6");
                }
            }
        }
        [DataMember]
        public string Desc_tarifa_7
        {
            get { return _desc_tarifa_7; }
            set
            {
                if (_desc_tarifa_7 != value)
                {
                    _desc_tarifa_7 = value;
                    OnPropertyChanged("Desc_tarifa_7");
                }
            }
        }
        [DataMember]
        public string Desc_tarifa_8
        {
            get { return _desc_tarifa_8; }
            set
            {
                if (_desc_tarifa_8 != value)
                {
                    _desc_tarifa_8 = value;
                    OnPropertyChanged("Desc_tarifa_8");
                }
            }
        }
        [DataMember]
        public string Desc_tarifa_9
        {
            get { return _desc_tarifa_9; }
            set
            {
                if (_desc_tarifa_9 != value)
                {
                    _desc_tarifa_9 = value;
                    OnPropertyChanged("Desc_tarifa_9");
                }
            }
        }
        [DataMember]
        public string Desc_tarifa_10
        {
            get { return _desc_tarifa_10; }
            set
            {
                if (_desc_tarifa_10 != value)
                {
                    _desc_tarifa_10 = value;
                    OnPropertyChanged("Desc_tarifa_10");
                }
            }
        }
        [DataMember]
        public string rpt_pedidos_venta
        {
            get { return _rpt_pedidos_venta; }
            set
            {
                if (_rpt_pedidos_venta != value)
                {
                    _rpt_pedidos_venta = value;
                    OnPropertyChanged("rpt_pedidos_venta");
                }
            }
        }
        [DataMember]
        public bool Imp_alb_desde_h_carga_independientes
        {
            get { return _imp_alb_desde_h_carga_independientes; }
            set
            {
                if (_imp_alb_desde_h_carga_independientes != value)
                {
                    _imp_alb_desde_h_carga_independientes = value;
                    OnPropertyChanged("Imp_alb_desde_h_carga_independientes");
                }
            }
        }
        /// <summary>
        /// Keys the Campañas1 navigation, which is separate from the Campañas navigation behind
        /// Fk_campaña_actual. Changing this key can clear only Campañas1, so the two keys are
        /// reconciled independently and may hold the same or different values.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_campaña_portal_coopes
        {
            get { return _fk_campaña_portal_coopes; }
            set
            {
                if (_fk_campaña_portal_coopes != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campaña_portal_coopes", _fk_campaña_portal_coopes);
                    if (!IsDeserializing)
                    {
                        if (this.Campañas1 != null && this.Campañas1.Codigo != value)
                        {
                            this.Campañas1 = null;
                        }
                    }
                    _fk_campaña_portal_coopes = value;
                    OnPropertyChanged("Fk_campaña_portal_coopes");
                }
            }
        }
        [DataMember]
        public string Contacto_portal_web
        {
            get { return _contacto_portal_web; }
            set
            {
                if (_contacto_portal_web != value)
                {
                    _contacto_portal_web = value;
                    OnPropertyChanged("Contacto_portal_web");
                }
            }
        }
        /// <summary>
        /// No_controlar_nif_personas is a plain bool; its setter enforces nothing itself and only
        /// stores and notifies.
        /// </summary>
        [DataMember]
        public bool No_controlar_nif_personas
        {
            get { return _no_controlar_nif_personas; }
            set
            {
                if (_no_controlar_nif_personas != value)
                {
                    _no_controlar_nif_personas = value;
                    OnPropertyChanged("No_controlar_nif_personas");
                }
            }
        }
        [DataMember]
        public string rpt_facturas_compra
        {
            get { return _rpt_facturas_compra; }
            set
            {
                if (_rpt_facturas_compra != value)
                {
                    _rpt_facturas_compra = value;
                    OnPropertyChanged("rpt_facturas_compra");
                }
            }
        }
        [DataMember]
        public string rpt_albaranes_compra
        {
            get { return _rpt_albaranes_compra; }
            set
            {
                if (_rpt_albaranes_compra != value)
                {
                    _rpt_albaranes_compra = value;
                    OnPropertyChanged("rpt_albaranes_compra");
                }
            }
        }
        [DataMember]
        public string rpt_pedidos_compra
        {
            get { return _rpt_pedidos_compra; }
            set
            {
                if (_rpt_pedidos_compra != value)
                {
                    _rpt_pedidos_compra = value;
                    OnPropertyChanged("rpt_pedidos_compra");
                }
            }
        }
        [DataMember]
        public bool Mostrar_peso_lineas
        {
            get { return _mostrar_peso_lineas; }
            set
            {
                if (_mostrar_peso_lineas != value)
                {
                    _mostrar_peso_lineas = value;
                    OnPropertyChanged("Mostrar_peso_lineas");
                }
            }
        }
        [DataMember]
        public string rpt_presupuestos_venta
        {
            get { return _rpt_presupuestos_venta; }
            set
            {
                if (_rpt_presupuestos_venta != value)
                {
                    _rpt_presupuestos_venta = value;
                    OnPropertyChanged("rpt_presupuestos_venta");
                }
            }
        }
        /// <summary>
        /// The byte[] != operator compares references, not contents. Assigning a new array with
        /// identical bytes still counts as a change and notifies, while editing the bytes of the
        /// stored array raises no notification. The getter returns the stored array itself, so a
        /// caller that modifies it changes the setting in place.
        /// </summary>
        [DataMember]
        public byte[] Logo_largo
        {
            get { return _logo_largo; }
            set
            {
                if (_logo_largo != value)
                {
                    _logo_largo = value;
                    OnPropertyChanged("Logo_largo");
                }
            }
        }
        /// <summary>
        /// Nullable&lt;DateTime&gt; comparison is lifted, and two DateTime values count as equal
        /// when their ticks match. A value that differs only in DateTimeKind is therefore treated
        /// as unchanged and not stored.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_bloqueo
        {
            get { return _fecha_bloqueo; }
            set
            {
                if (_fecha_bloqueo != value)
                {
                    _fecha_bloqueo = value;
                    OnPropertyChanged("Fecha_bloqueo");
                }
            }
        }
        [DataMember]
        public bool Rec_precio_cero_facturar
        {
            get { return _rec_precio_cero_facturar; }
            set
            {
                if (_rec_precio_cero_facturar != value)
                {
                    _rec_precio_cero_facturar = value;
                    OnPropertyChanged("Rec_precio_cero_facturar");
                }
            }
        }
        [DataMember]
        public string Texto_promocion
        {
            get { return _texto_promocion; }
            set
            {
                if (_texto_promocion != value)
                {
                    _texto_promocion = value;
                    OnPropertyChanged("Texto_promocion");
                }
            }
        }
        /// <summary>
        /// The Portal_ settings, from Portal_web_titulo_inicial to Portal_asunto_email_documento,
        /// are independent strings. The asunto and mensaje pairs are stored separately, and no
        /// setter keeps them in step.
        /// </summary>
        [DataMember]
        public string Portal_web_titulo_inicial
        {
            get { return _portal_web_titulo_inicial; }
            set
            {
                if (_portal_web_titulo_inicial != value)
                {
                    _portal_web_titulo_inicial = value;
                    OnPropertyChanged("Portal_web_titulo_inicial");
                }
            }
        }
        [DataMember]
        public string Portal_asunto_email_comentario
        {
            get { return _portal_asunto_email_comentario; }
            set
            {
                if (_portal_asunto_email_comentario != value)
                {
                    _portal_asunto_email_comentario = value;
                    OnPropertyChanged("Portal_asunto_email_comentario");
                }
            }
        }
        [DataMember]
        public string Portal_mensaje_email_comentario
        {
            get { return _portal_mensaje_email_comentario; }
            set
            {
                if (_portal_mensaje_email_comentario != value)
                {
                    _portal_mensaje_email_comentario = value;
                    OnPropertyChanged("Portal_mensaje_email_comentario");
                }
            }
        }
        /// <summary>
        /// Last setting of this group. As with the rest, a notification fires only when the text
        /// actually differs, so assigning the current value again raises nothing.
        /// </summary>
        [DataMember]
        public string Portal_asunto_email_documento
        {
            get { return _portal_asunto_email_documento; }
            set
            {
                if (_portal_asunto_email_documento != value)
                {
                    _portal_asunto_email_documento = value;
                    OnPropertyChanged("Portal_asunto_email_documento");
                }
            }
        }
    }

}
