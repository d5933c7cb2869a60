/*
 * Holds part of the Parametro entity's settings as serializable properties that raise change
 * notifications. Each setter compares the incoming value with its backing field and, only when
 * they differ, stores it and calls OnPropertyChanged with the property's name, so assigning an
 * equal value does nothing. The six foreign-key string properties do more: before storing, they
 * pass the old value to ChangeTracker.RecordOriginalValue, and unless IsDeserializing is set, they
 * drop the related navigation object whose key no longer matches. Every other property only
 * updates its field and notifies, with no original value recorded.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Runtime.Serialization;

namespace CalreNix
{
    public partial class Parametro : IObjectWithChangeTracker, INotifyPropertyChanged
    {

        #region Primitive Properties
    
        /// <summary>
        /// DataMember puts this property in the data contract, so it is written and read by
        /// contract-based serialization under its property name. The same holds for every property
        /// in this region that carries the attribute.
        /// </summary>
        [DataMember]
        public string rpt_liquidacion_cereales
        {
            get { return _rpt_liquidacion_cereales; }
            set
            {
                // String inequality here is an ordinal, case-sensitive value comparison, so
                // "Informe" replacing "informe" counts as a change and notifies. Null and the
                // empty string also count as different from each other.
                if (_rpt_liquidacion_cereales != value)
                {
                    _rpt_liquidacion_cereales = value;
                    // The literal passed here must match the property name exactly. Listeners that
                    // filter on the name would miss the change if the two drifted apart after a
                    // rename.
                    OnPropertyChanged("rpt_liquidacion_cereales");
                }
            }
        }

        /// <summary>
        /// Like the other plain properties, this one never touches ChangeTracker, so its previous
        /// value is not kept as an original value.
        /// </summary>
        [DataMember]
        public string rpt_liquidacion_huerta
        {
            get { return _rpt_liquidacion_huerta; }
            set
            {
                if (_rpt_liquidacion_huerta != value)
                {
                    _rpt_liquidacion_huerta = value;
                    OnPropertyChanged("rpt_liquidacion_huerta");
                }
            }
        }

        [DataMember]
        public bool? Generacion_FT_guardar_art
        {
            get { return _generacion_FT_guardar_art; }
            set
            {
                // Nullable bool comparison is lifted, so null, false and true are three distinct
                // states. Moving from null to false therefore stores the value and raises a
                // notification, even though both read as "not enabled" to code that tests for
                // true.
                if (_generacion_FT_guardar_art != value)
                {
                    _generacion_FT_guardar_art = value;
                    OnPropertyChanged("Generacion_FT_guardar_art");
                }
            }
        }

        /// <summary>
        /// Although the name refers to a code, this setter has no related navigation object and no
        /// original-value recording. It behaves like any other plain string property.
        /// </summary>
        [DataMember]
        public string Codigo_persona_directorio
        {
            get { return _codigo_persona_directorio; }
            set
            {
                if (_codigo_persona_directorio != value)
                {
                    _codigo_persona_directorio = value;
                    OnPropertyChanged("Codigo_persona_directorio");
                }
            }
        }

        [DataMember]
        public Byte? Necesidades_simulacion_tipo_ficha
        {
            get { return _necesidades_simulacion_tipo_ficha; }
            set
            {
                // Byte? is the same type as byte?. The comparison treats null as different from 0,
                // so clearing a stored 0 notifies.
                if (_necesidades_simulacion_tipo_ficha != value)
                {
                    _necesidades_simulacion_tipo_ficha = value;
                    OnPropertyChanged("Necesidades_simulacion_tipo_ficha");
                }
            }
        }

        [DataMember]
        public string App_proyecto
        {
            get { return _app_proyecto; }
            set
            {
                if (_app_proyecto != value)
                {
                    _app_proyecto = value;
                    OnPropertyChanged("App_proyecto");
                }
            }
        }

        [DataMember]
        public string App_tipo_incidencia
        {
            get { return _app_tipo_incidencia; }
            set
            {
                if (_app_tipo_incidencia != value)
                {
                    _app_tipo_incidencia = value;
                    OnPropertyChanged("App_tipo_incidencia");
                }
            }
        }

        /// <summary>
        /// The short? type limits values to -32768 through 32767. A wider integer must be cast
        /// before assignment, and any range check happens there, not in this setter.
        /// </summary>
        [DataMember]
        public short? App_codigo_reparto
        {
            get { return _app_codigo_reparto; }
            set
            {
                if (_app_codigo_reparto != value)
                {
                    _app_codigo_reparto = value;
                    OnPropertyChanged("App_codigo_reparto");
                }
            }
        }

        [DataMember]
        public string Email_alertas
        {
            get { return _email_alertas; }
            set
            {
                if (_email_alertas != value)
                {
                    _email_alertas = value;
                    OnPropertyChanged("Email_alertas");
                }
            }
        }

        /// <summary>
        /// This is the first of the foreign-key properties. Each one pairs a key string with a
        /// navigation property and keeps the two consistent in its setter.
        /// </summary>
        [DataMember]
        public string Fk_cc_iva_a_compensar
        {
            get { return _fk_cc_iva_a_compensar; }
            set
            {
                if (_fk_cc_iva_a_compensar != value)
                {
                    // The old value is recorded before the field is overwritten, because the field
                    // still holds it at this point. Because this call sits inside the inequality
                    // check, re-assigning the current key records nothing.
                    ChangeTracker.RecordOriginalValue("Fk_cc_iva_a_compensar", _fk_cc_iva_a_compensar);
                    // While IsDeserializing is true, the navigation reference is left as it is. A
                    // related object restored together with the key is not discarded just because
                    // the key arrives in a different order.
                    if (!IsDeserializing)
                    {
                        // The navigation object is cleared only when it exists and its Codigo
                        // differs from the new key. For example, if
                        // Asientos_cuentas_contables5.Codigo is "472" and the key becomes "477",
                        // the reference is set to null. Setting the key back to "472" while the
                        // object is still attached keeps it.
                        if (Asientos_cuentas_contables5 != null && Asientos_cuentas_contables5.Codigo != value)
                        {
                            Asientos_cuentas_contables5 = null;
                        }
                    }
                    // The field is assigned only after the navigation check. Reordering these
                    // steps would not change the comparison, because the check uses value rather
                    // than the field. Any handlers triggered by clearing the navigation still see
                    // the old key.
                    _fk_cc_iva_a_compensar = value;
                    OnPropertyChanged("Fk_cc_iva_a_compensar");
                }
            }
        }

        /// <summary>
        /// Unlike most flags here, this bool is not nullable, so it always holds true or false, and
        /// its default is false. Assigning false to a new instance raises no notification.
        /// </summary>
        [DataMember]
        public bool Control_estoc_temporal_documento
        {
            get { return _control_estoc_temporal_documento; }
            set
            {
                if (_control_estoc_temporal_documento != value)
                {
                    _control_estoc_temporal_documento = value;
                    OnPropertyChanged("Control_estoc_temporal_documento");
                }
            }
        }

        [DataMember]
        public bool Validar_estoc_futuro_articulo_global
        {
            get { return _validar_estoc_futuro_articulo_global; }
            set
            {
                if (_validar_estoc_futuro_articulo_global != value)
                {
                    _validar_estoc_futuro_articulo_global = value;
                    OnPropertyChanged("Validar_estoc_futuro_articulo_global");
                }
            }
        }

        [DataMember]
        public bool? Generar_mov_picos_cerrar_op
        {
            get { return _generar_mov_picos_cerrar_op; }
            set
            {
                if (_generar_mov_picos_cerrar_op != value)
                {
                    _generar_mov_picos_cerrar_op = value;
                    OnPropertyChanged("Generar_mov_picos_cerrar_op");
                }
            }
        }

        [DataMember]
        public string Fk_almacen_picos
        {
            get { return _fk_almacen_picos; }
            set
            {
                if (_fk_almacen_picos != value)
                {
                    // Same sequence as the other foreign keys: record the old key, and if not
                    // deserializing, unlink a mismatched navigation object, then store and notify.
                    ChangeTracker.RecordOriginalValue("Fk_almacen_picos", _fk_almacen_picos);
                    if (!IsDeserializing)
                    {
                        // The Almacene reference survives only when its Codigo equals the new key
                        // exactly, including case. If no Almacene object is attached, this step
                        // does nothing and only the key changes.
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _fk_almacen_picos = value;
                    OnPropertyChanged("Fk_almacen_picos");
                }
            }
        }

        [DataMember]
        public bool? Habilitar_precio_hojas_carga
        {
            get { return _habilitar_precio_hojas_carga; }
            set
            {
                if (_habilitar_precio_hojas_carga != value)
                {
                    _habilitar_precio_hojas_carga = value;
                    OnPropertyChanged("Habilitar_precio_hojas_carga");
                }
            }
        }

        [DataMember]
        public string Fk_serie_copage_picos
        {
            get { return _fk_serie_copage_picos; }
            set
            {
                if (_fk_serie_copage_picos != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_copage_picos", _fk_serie_copage_picos);
                    if (!IsDeserializing)
                    {
                        // This key is matched against the navigation object's Serie property
                        // rather than a Codigo. Series_copages is cleared when its Serie differs
                        // from the new value.
                        if (Series_copages != null && Series_copages.Serie != value)
                        {
                            Series_copages = null;
                        }
                    }
                    _fk_serie_copage_picos = value;
                    OnPropertyChanged("Fk_serie_copage_picos");
                }
            }
        }

        /// <summary>
        /// Plain string setting with no related object. Only equality with the stored value decides
        /// whether a notification is raised.
        /// </summary>
        [DataMember]
        public string rpt_ficha_tecnica
        {
            get { return _rpt_ficha_tecnica; }
            set
            {
                if (_rpt_ficha_tecnica != value)
                {
                    _rpt_ficha_tecnica = value;
                    OnPropertyChanged("rpt_ficha_tecnica");
                }
            }
        }

        [DataMember]
        public bool? Ops_ref_numerica_obligatoria
        {
            get { return _ops_ref_numerica_obligatoria; }
            set
            {
                if (_ops_ref_numerica_obligatoria != value)
                {
                    _ops_ref_numerica_obligatoria = value;
                    OnPropertyChanged("Ops_ref_numerica_obligatoria");
                }
            }
        }

        /// <summary>
        /// Being a non-nullable byte, this property cannot represent "unset". Its value is always
        /// between 0 and 255 and defaults to 0.
        /// </summary>
        [DataMember]
        public byte Tipo_logo_habitual
        {
            get { return _tipo_logo_habitual; }
            set
            {
                if (_tipo_logo_habitual != value)
                {
                    _tipo_logo_habitual = value;
                    OnPropertyChanged("Tipo_logo_habitual");
                }
            }
        }

        [DataMember]
        public string Fk_libros_tipo_mov_cosecha
        {
            get { return _fk_libros_tipo_mov_cosecha; }
            set
            {
                if (_fk_libros_tipo_mov_cosecha != value)
                {
                    // The original value goes to ChangeTracker under the property name, so the
                    // same literal serves both for change tracking and for the notification below.
                    ChangeTracker.RecordOriginalValue("Fk_libros_tipo_mov_cosecha", _fk_libros_tipo_mov_cosecha);
                    if (!IsDeserializing)
                    {
                        // Libros_tipos_movimientos3 is compared by Codigo. A mismatch unlinks it,
                        // so the key and the navigation object never disagree after a change made
                        // outside deserialization.
                        if (Libros_tipos_movimientos3 != null && Libros_tipos_movimientos3.Codigo != value)
                        {
                            Libros_tipos_movimientos3 = null;
                        }
                    }
                    _fk_libros_tipo_mov_cosecha = value;
                    OnPropertyChanged("Fk_libros_tipo_mov_cosecha");
                }
            }
        }

        [DataMember]
        public bool? No_validar_ni_imprimir_alb_venta_al_facturarlo
        {
            get { return _no_validar_ni_imprimir_alb_venta_al_facturarlo; }
            set
            {
                if (_no_validar_ni_imprimir_alb_venta_al_facturarlo != value)
                {
                    _no_validar_ni_imprimir_alb_venta_al_facturarlo = value;
                    OnPropertyChanged("No_validar_ni_imprimir_alb_venta_al_facturarlo");
                }
            }
        }

        /// <summary>
        /// This nullable flag follows the same three-state rule as the others: null, false and true
        /// are all distinct values for change detection.
        /// </summary>
        [DataMember]
        public bool? ug_fe
        {
            get { return _ug_fe; }
            set
            {
                if (_ug_fe != value)
                {
                    _ug_fe = value;
                    OnPropertyChanged("ug_fe");
                }
            }
        }

        [DataMember]
        public string Fk_libros_tipo_mov_copage
        {
            get { return _fk_libros_tipo_mov_copage; }
            set
            {
                if (_fk_libros_tipo_mov_copage != value)
                {
                    // Old key recorded first, while the field still holds it. An unchanged value
                    // skips this entirely, because the whole body sits under the inequality test.
                    ChangeTracker.RecordOriginalValue("Fk_libros_tipo_mov_copage", _fk_libros_tipo_mov_copage);
                    if (!IsDeserializing)
                    {
                        // Libros_tipos_movimientos2 is handled independently of
                        // Libros_tipos_movimientos3. Changing this key never affects the cosecha
                        // navigation object, and changing that key never affects this one.
                        if (Libros_tipos_movimientos2 != null && Libros_tipos_movimientos2.Codigo != value)
                        {
                            Libros_tipos_movimientos2 = null;
                        }
                    }
                    _fk_libros_tipo_mov_copage = value;
                    OnPropertyChanged("Fk_libros_tipo_mov_copage");
                }
            }
        }

        [DataMember]
        public bool? Auditoria_menus
        {
            get { return _auditoria_menus; }
            set
            {
                if (_auditoria_menus != value)
                {
                    _auditoria_menus = value;
                    OnPropertyChanged("Auditoria_menus");
                }
            }
        }

        /// <summary>
        /// Stored as a single string with no parsing or validation in the setter. Any
        /// interpretation of its contents belongs to the code that reads it.
        /// </summary>
        [DataMember]
        public string Auditoria_menus_usuarios
        {
            get { return _auditoria_menus_usuarios; }
            set
            {
                if (_auditoria_menus_usuarios != value)
                {
                    _auditoria_menus_usuarios = value;
                    OnPropertyChanged("Auditoria_menus_usuarios");
                }
            }
        }

        /// <summary>
        /// Byte? bounds the margin to 0 through 255 or null. The upper and lower margins have
        /// separate setters and each notifies on its own.
        /// </summary>
        [DataMember]
        public byte? Calculo_horarios_margen_superior
        {
            get { return _calculo_horarios_margen_superior; }
            set
            {
                if (_calculo_horarios_margen_superior != value)
                {
                    _calculo_horarios_margen_superior = value;
                    OnPropertyChanged("Calculo_horarios_margen_superior");
                }
            }
        }

        [DataMember]
        public byte? Calculo_horarios_margen_inferior
        {
            get { return _calculo_horarios_margen_inferior; }
            set
            {
                if (_calculo_horarios_margen_inferior != value)
                {
                    _calculo_horarios_margen_inferior = value;
                    OnPropertyChanged("Calculo_horarios_margen_inferior");
                }
            }
        }

        [DataMember]
        public bool? Comprobacion_linea_pedido_parcial_en_carga
        {
            get { return _comprobacion_linea_pedido_parcial_en_carga; }
            set
            {
                if (_comprobacion_linea_pedido_parcial_en_carga != value)
                {
                    _comprobacion_linea_pedido_parcial_en_carga = value;
                    OnPropertyChanged("Comprobacion_linea_pedido_parcial_en_carga");
                }
            }
        }

        /// <summary>
        /// The value is stored verbatim. No trimming or format check happens, so "x" and "x " are
        /// different values and switching between them notifies.
        /// </summary>
        [DataMember]
        public string Direccion_web_portal
        {
            get { return _direccion_web_portal; }
            set
            {
                if (_direccion_web_portal != value)
                {
                    _direccion_web_portal = value;
                    OnPropertyChanged("Direccion_web_portal");
                }
            }
        }

        /// <summary>
        /// The property name contains a non-ASCII character. The notification string uses the same
        /// spelling, so listeners must match it character for character.
        /// </summary>
        [DataMember]
        public bool? Fac_venta_numero_por_serie_año
        {
            get { return _fac_venta_numero_por_serie_año; }
            set
            {
                if (_fac_venta_numero_por_serie_año != value)
                {
                    _fac_venta_numero_por_serie_año = value;
                    OnPropertyChanged("Fac_venta_numero_por_serie_año");
                }
            }
        }

        [DataMember]
        public bool? Paso_factura_solo_desde_alb
        {
            get { return _paso_factura_solo_desde_alb; }
            set
            {
                if (_paso_factura_solo_desde_alb != value)
                {
                    _paso_factura_solo_desde_alb = value;
                    OnPropertyChanged("Paso_factura_solo_desde_alb");
                }
            }
        }

        [DataMember]
        public TimeSpan? Inicio_horario_nocturno
        {
            get { return _inicio_horario_nocturno; }
            set
            {
                // TimeSpan? equality compares tick counts, and null differs from TimeSpan.Zero.
                // Assigning 22:00 when 22:00 is already stored is silent, but replacing null with
                // 00:00 notifies.
                if (_inicio_horario_nocturno != value)
                {
                    _inicio_horario_nocturno = value;
                    OnPropertyChanged("Inicio_horario_nocturno");
                }
            }
        }

        /// <summary>
        /// The four Op_lanz_firma strings are independent properties. Setting one raises a
        /// notification naming only that one.
        /// </summary>
        [DataMember]
        public string Op_lanz_firma_1
        {
            get { return _op_lanz_firma_1; }
            set
            {
                if (_op_lanz_firma_1 != value)
                {
                    _op_lanz_firma_1 = value;
                    OnPropertyChanged("Op_lanz_firma_1");
                }
            }
        }

        [DataMember]
        public string Op_lanz_firma_2
        {
            get { return _op_lanz_firma_2; }
            set
            {
                if (_op_lanz_firma_2 != value)
                {
                    _op_lanz_firma_2 = value;
                    OnPropertyChanged("Op_lanz_firma_2");
                }
            }
        }

        [DataMember]
        public string Op_lanz_firma_3
        {
            get { return _op_lanz_firma_3; }
            set
            {
                if (_op_lanz_firma_3 != value)
                {
                    _op_lanz_firma_3 = value;
                    OnPropertyChanged("Op_lanz_firma_3");
                }
            }
        }

        [DataMember]
        public string Op_lanz_firma_4
        {
            get { return _op_lanz_firma_4; }
            set
            {
                if (_op_lanz_firma_4 != value)
                {
                    _op_lanz_firma_4 = value;
                    OnPropertyChanged("Op_lanz_firma_4");
                }
            }
        }

        [DataMember]
        public TimeSpan? Fin_horario_nocturno
        {
            get { return _fin_horario_nocturno; }
            set
            {
                // Start and end of the night window are set separately, with no check between
                // them. An update that changes both raises two notifications, one per property.
                if (_fin_horario_nocturno != value)
                {
                    _fin_horario_nocturno = value;
                    OnPropertyChanged("Fin_horario_nocturno");
                }
            }
        }

        [DataMember]
        public bool? Mostrar_negativos_en_f12
        {
            get { return _mostrar_negativos_en_f12; }
            set
            {
                if (_mostrar_negativos_en_f12 != value)
                {
                    _mostrar_negativos_en_f12 = value;
                    OnPropertyChanged("Mostrar_negativos_en_f12");
                }
            }
        }

        [DataMember]
        public bool? Permitir_generar_pesadas_directas
        {
            get { return _permitir_generar_pesadas_directas; }
            set
            {
                if (_permitir_generar_pesadas_directas != value)
                {
                    _permitir_generar_pesadas_directas = value;
                    OnPropertyChanged("Permitir_generar_pesadas_directas");
                }
            }
        }

        [DataMember]
        public bool? Ops_no_borrar_lotes_mat_prima_enos
        {
            get { return _ops_no_borrar_lotes_mat_prima_enos; }
            set
            {
                if (_ops_no_borrar_lotes_mat_prima_enos != value)
                {
                    _ops_no_borrar_lotes_mat_prima_enos = value;
                    OnPropertyChanged("Ops_no_borrar_lotes_mat_prima_enos");
                }
            }
        }

        [DataMember]
        public bool? Permitir_pesos_sin_ops
        {
            get { return _permitir_pesos_sin_ops; }
            set
            {
                if (_permitir_pesos_sin_ops != value)
                {
                    _permitir_pesos_sin_ops = value;
                    OnPropertyChanged("Permitir_pesos_sin_ops");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so 1.0m and 1.00m compare equal. Assigning 1.00m over a
        /// stored 1.0m neither replaces the field nor notifies, and the earlier scale is kept.
        /// </summary>
        [DataMember]
        public decimal? Incid_marcajes_pc_dif_listado
        {
            get { return _incid_marcajes_pc_dif_listado; }
            set
            {
                if (_incid_marcajes_pc_dif_listado != value)
                {
                    _incid_marcajes_pc_dif_listado = value;
                    OnPropertyChanged("Incid_marcajes_pc_dif_listado");
                }
            }
        }

        /// <summary>
        /// Int? allows null separately from 0. Going from null to 0 counts as a change and raises a
        /// notification.
        /// </summary>
        [DataMember]
        public int? N_copias_albaran_tpv
        {
            get { return _n_copias_albaran_tpv; }
            set
            {
                if (_n_copias_albaran_tpv != value)
                {
                    _n_copias_albaran_tpv = value;
                    OnPropertyChanged("N_copias_albaran_tpv");
                }
            }
        }

        /// <summary>
        /// The two Cp minute settings are independent nullable ints. The setters impose no relation
        /// between the fraction and the ignored initial minutes, and no sign restriction.
        /// </summary>
        [DataMember]
        public int? Cp_fraccion_minutos
        {
            get { return _cp_fraccion_minutos; }
            set
            {
                if (_cp_fraccion_minutos != value)
                {
                    _cp_fraccion_minutos = value;
                    OnPropertyChanged("Cp_fraccion_minutos");
                }
            }
        }

        [DataMember]
        public int? Cp_desprecio_primeros_minutos
        {
            get { return _cp_desprecio_primeros_minutos; }
            set
            {
                if (_cp_desprecio_primeros_minutos != value)
                {
                    _cp_desprecio_primeros_minutos = value;
                    OnPropertyChanged("Cp_desprecio_primeros_minutos");
                }
            }
        }

        [DataMember]
        public DateTime? Fecha_ult_cierre_inv
        {
            get { return _fecha_ult_cierre_inv; }
            set
            {
                // DateTime comparison looks only at ticks and ignores Kind. A local and a UTC
                // value with the same ticks are equal, so swapping one for the other neither
                // stores nor notifies.
                if (_fecha_ult_cierre_inv != value)
                {
                    _fecha_ult_cierre_inv = value;
                    OnPropertyChanged("Fecha_ult_cierre_inv");
                }
            }
        }

        [DataMember]
        public string Usuario_ult_cierre_inv
        {
            get { return _usuario_ult_cierre_inv; }
            set
            {
                if (_usuario_ult_cierre_inv != value)
                {
                    _usuario_ult_cierre_inv = value;
                    OnPropertyChanged("Usuario_ult_cierre_inv");
                }
            }
        }

        /// <summary>
        /// This date is independent of Fecha_ult_cierre_inv. Each has its own setter, and setting
        /// one never updates the other.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_real_ult_cierre_inv
        {
            get { return _fecha_real_ult_cierre_inv; }
            set
            {
                if (_fecha_real_ult_cierre_inv != value)
                {
                    _fecha_real_ult_cierre_inv = value;
                    OnPropertyChanged("Fecha_real_ult_cierre_inv");
                }
            }
        }

        [DataMember]
        public int? Pesadas_minimas_generar_pesos_directo
        {
            get { return _pesadas_minimas_generar_pesos_directo; }
            set
            {
                if (_pesadas_minimas_generar_pesos_directo != value)
                {
                    _pesadas_minimas_generar_pesos_directo = value;
                    OnPropertyChanged("Pesadas_minimas_generar_pesos_directo");
                }
            }
        }

        /// <summary>
        /// One string field, stored as given. Splitting or validating multiple entries is left to
        /// whoever consumes it.
        /// </summary>
        [DataMember]
        public string Emails_notif_vacaciones_web
        {
            get { return _emails_notif_vacaciones_web; }
            set
            {
                if (_emails_notif_vacaciones_web != value)
                {
                    _emails_notif_vacaciones_web = value;
                    OnPropertyChanged("Emails_notif_vacaciones_web");
                }
            }
        }

        [DataMember]
        public bool? No_proponer_num_sellos
        {
            get { return _no_proponer_num_sellos; }
            set
            {
                if (_no_proponer_num_sellos != value)
                {
                    _no_proponer_num_sellos = value;
                    OnPropertyChanged("No_proponer_num_sellos");
                }
            }
        }

        [DataMember]
        public bool? Num_auto_ing_fac_compra_liqs
        {
            get { return _num_auto_ing_fac_compra_liqs; }
            set
            {
                if (_num_auto_ing_fac_compra_liqs != value)
                {
                    _num_auto_ing_fac_compra_liqs = value;
                    OnPropertyChanged("Num_auto_ing_fac_compra_liqs");
                }
            }
        }

        /// <summary>
        /// Same nullable-flag pattern: the stored value changes, and OnPropertyChanged runs, only
        /// when the new value differs from the current one, with null counted as a value.
        /// </summary>
        [DataMember]
        public bool? Rec_precio_cero_facturar_compras
        {
            get { return _rec_precio_cero_facturar_compras; }
            set
            {
                if (_rec_precio_cero_facturar_compras != value)
                {
                    _rec_precio_cero_facturar_compras = value;
                    OnPropertyChanged("Rec_precio_cero_facturar_compras");
                }
            }
        }

        /// <summary>
        /// Last foreign-key property in the region. It links to Perfiles_jornadas through that
        /// object's Id rather than a Codigo.
        /// </summary>
        [DataMember]
        public string Fk_perfil_solicitud_vacaciones
        {
            get { return _fk_perfil_solicitud_vacaciones; }
            set
            {
                if (_fk_perfil_solicitud_vacaciones != value)
                {
                    // The tracker receives the key held before this assignment. A sequence of
                    // changes therefore hands it each successive previous value.
                    ChangeTracker.RecordOriginalValue("Fk_perfil_solicitud_vacaciones", _fk_perfil_solicitud_vacaciones);
                    if (!IsDeserializing)
                    {
                        // Perfiles_jornadas is dropped when present and its Id differs from the
                        // new key. With no attached object, or during deserialization, the
                        // reference is left untouched.
                        if (Perfiles_jornadas != null && Perfiles_jornadas.Id != value)
                        {
                            Perfiles_jornadas = null;
                        }
                    }
                    // The field is written last, after original-value recording and navigation
                    // clean-up, so OnPropertyChanged reports the change only once the entity is
                    // consistent.
                    _fk_perfil_solicitud_vacaciones = value;
                    OnPropertyChanged("Fk_perfil_solicitud_vacaciones");
                }
            }
        }
    
        #endregion
    }
}
