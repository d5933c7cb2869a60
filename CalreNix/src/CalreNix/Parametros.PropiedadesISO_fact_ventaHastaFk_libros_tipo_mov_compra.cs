/*
 * Holds part of the Parametro entity: a long run of serializable settings properties, each backed
 * by a private field and raising change notification through OnPropertyChanged. Every setter first
 * compares the incoming value with the stored one, so assigning an equal value neither writes the
 * field nor notifies. Five properties are foreign keys. Before overwriting, they pass the old
 * value to ChangeTracker.RecordOriginalValue and, unless IsDeserializing is set, drop the matching
 * navigation reference when its Codigo no longer equals the new key. The backing fields,
 * ChangeTracker, IsDeserializing, OnPropertyChanged and the navigation properties are shared with
 * the rest of the partial class.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    #region Parametro

    public partial class Parametro : IObjectWithChangeTracker, INotifyPropertyChanged
    {

        #region Propiedades primitivas

        /// <summary>
        /// DataMember makes a data-contract serializer include this value. The getter returns the
        /// backing field as is, and the setter compares, stores and notifies. Every plain property
        /// below repeats this exact shape, so a change to the pattern has to be made in each of
        /// them separately.
        /// </summary>
        [DataMember()]

        public string ISO_fact_venta
        {
            get
            {
                return _iSO_fact_venta;
            }

            set
            {
                // For strings, != compares contents ordinally, not references. Assigning a
                // different instance holding the same text is therefore a no-op. Replacing "abc"
                // with "ABC" counts as a change, and so does going from null to an empty string.
                if (_iSO_fact_venta != value)
                {

                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // ISO_fact_venta inside the event already sees the new value.
                    _iSO_fact_venta = value;
                    // The name is a plain string and nothing checks it at compile time. If it
                    // stops matching the property name exactly, bound listeners never learn of the
                    // change even though the field was updated.
                    OnPropertyChanged("ISO_fact_venta");
                }
            }
        }

        [DataMember()]

        public string ISO_ped_venta
        {
            get
            {
                return _iSO_ped_venta;
            }

            set
            {
                if (_iSO_ped_venta != value)
                {

                    _iSO_ped_venta = value;
                    OnPropertyChanged("ISO_ped_venta");
                }
            }
        }

        /// <summary>
        /// No trimming, length limit or format check is applied. Whatever string arrives, including
        /// null or empty, is stored and later serialized exactly as given.
        /// </summary>
        [DataMember()]

        public string ISO_fact_compra
        {
            get
            {
                return _iSO_fact_compra;
            }

            set
            {
                if (_iSO_fact_compra != value)
                {

                    _iSO_fact_compra = value;
                    OnPropertyChanged("ISO_fact_compra");
                }
            }
        }

        [DataMember()]

        public string ISO_pres_venta
        {
            get
            {
                return _iSO_pres_venta;
            }

            set
            {
                if (_iSO_pres_venta != value)
                {

                    _iSO_pres_venta = value;
                    OnPropertyChanged("ISO_pres_venta");
                }
            }
        }

        [DataMember()]

        public string ISO_palets_marcas
        {
            get
            {
                return _iSO_palets_marcas;
            }

            set
            {
                if (_iSO_palets_marcas != value)
                {

                    _iSO_palets_marcas = value;
                    OnPropertyChanged("ISO_palets_marcas");
                }
            }
        }

        [DataMember()]

        public string ISO_hojas_carga
        {
            get
            {
                return _iSO_hojas_carga;
            }

            set
            {
                if (_iSO_hojas_carga != value)
                {

                    _iSO_hojas_carga = value;
                    OnPropertyChanged("ISO_hojas_carga");
                }
            }
        }

        /// <summary>
        /// Like the other plain settings, this property does not call ChangeTracker. A change here
        /// is announced only through OnPropertyChanged and is not recorded as an original value.
        /// </summary>
        [DataMember()]

        public string ISO_fact_simp
        {
            get
            {
                return _iSO_fact_simp;
            }

            set
            {
                if (_iSO_fact_simp != value)
                {

                    _iSO_fact_simp = value;
                    OnPropertyChanged("ISO_fact_simp");
                }
            }
        }

        [DataMember()]

        public string ISO_ped_venta_cli
        {
            get
            {
                return _iSO_ped_venta_cli;
            }

            set
            {
                if (_iSO_ped_venta_cli != value)
                {

                    _iSO_ped_venta_cli = value;
                    OnPropertyChanged("ISO_ped_venta_cli");
                }
            }
        }

        [DataMember()]

        public string ISO_op_propuesta
        {
            get
            {
                return _iSO_op_propuesta;
            }

            set
            {
                if (_iSO_op_propuesta != value)
                {

                    _iSO_op_propuesta = value;
                    OnPropertyChanged("ISO_op_propuesta");
                }
            }
        }

        [DataMember()]

        public string ISO_op_lanzamiento
        {
            get
            {
                return _iSO_op_lanzamiento;
            }

            set
            {
                if (_iSO_op_lanzamiento != value)
                {

                    _iSO_op_lanzamiento = value;
                    OnPropertyChanged("ISO_op_lanzamiento");
                }
            }
        }

        [DataMember()]

        public string ISO_op_cierre
        {
            get
            {
                return _iSO_op_cierre;
            }

            set
            {
                if (_iSO_op_cierre != value)
                {

                    _iSO_op_cierre = value;
                    OnPropertyChanged("ISO_op_cierre");
                }
            }
        }

        /// <summary>
        /// This property is a foreign key, unlike the plain settings above. Its setter also records
        /// the previous key and keeps the Tipos_mov_inmovilizado reference consistent with the new
        /// key.
        /// </summary>
        [DataMember()]

        /// <summary>
        /// FK  
        /// </summary>
        public string Fk_tipo_mov_alta_activo
        {
            get
            {
                return _fk_tipo_mov_alta_activo;
            }

            set
            {
                if (_fk_tipo_mov_alta_activo != value)
                {
                    // The original is recorded before the field is overwritten, so the tracker
                    // receives the previous key. If this call were moved below the assignment, the
                    // new key would be recorded as the original. The call runs on every real
                    // change, not just the first one.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_mov_alta_activo", _fk_tipo_mov_alta_activo);
                    // While IsDeserializing is set, the reference cross-check is skipped. A
                    // Tipos_mov_inmovilizado already set in the same pass is then kept even when
                    // its Codigo differs from the key being read.
                    if (!IsDeserializing)
                    {
                        // The null test comes first so Codigo is never read from a missing
                        // reference. Example: with the reference loaded at Codigo "X", setting the
                        // key to "Y" clears it. Setting the key to "X" from some other stored
                        // value keeps it. With no reference loaded, nothing is cleared at all.
                        if (Tipos_mov_inmovilizado != null && Tipos_mov_inmovilizado.Codigo != value)
                        {
                            // Clearing the reference goes through the Tipos_mov_inmovilizado
                            // setter, so whatever that setter does also runs here, before the key
                            // field itself changes.
                            Tipos_mov_inmovilizado = null;
                        }
                    }

                    // The key is stored only after the reference check. By the time
                    // OnPropertyChanged fires, the key and the reference no longer name different
                    // rows.
                    _fk_tipo_mov_alta_activo = value;
                    OnPropertyChanged("Fk_tipo_mov_alta_activo");
                }
            }
        }

        /// <summary>
        /// Byte? holds 0 to 255 or null, and null is distinct from 0. Moving from null to 0
        /// therefore counts as a change and raises the event.
        /// </summary>
        [DataMember()]

        public Byte? Prioridad_cuenta_contable
        {
            get
            {
                return _prioridad_cuenta_contable;
            }

            set
            {
                if (_prioridad_cuenta_contable != value)
                {

                    _prioridad_cuenta_contable = value;
                    OnPropertyChanged("Prioridad_cuenta_contable");
                }
            }
        }

        [DataMember()]

        public Byte? Tratamiento_bultos_lineas
        {
            get
            {
                return _tratamiento_bultos_lineas;
            }

            set
            {
                if (_tratamiento_bultos_lineas != value)
                {

                    _tratamiento_bultos_lineas = value;
                    OnPropertyChanged("Tratamiento_bultos_lineas");
                }
            }
        }

        /// <summary>
        /// The lifted != on Boolean? treats null, true and false as three distinct states. Going
        /// from null to false raises a change, while false to false does not.
        /// </summary>
        [DataMember()]

        public Boolean? Estadisticas
        {
            get
            {
                return _estadisticas;
            }

            set
            {
                if (_estadisticas != value)
                {

                    _estadisticas = value;
                    OnPropertyChanged("Estadisticas");
                }
            }
        }

        /// <summary>
        /// The percentage is stored as given, with no clamping. Negative values, values above 100
        /// and null are all accepted by this setter.
        /// </summary>
        [DataMember()]

        /// <summary>
        /// Porcentaje de margen de tolerancia sobre la media del tiempo de producción real. Se usa para notificar las operaciones que han superado el valor del margen  
        /// </summary>
        public Decimal? Pc_margen_tiempo_produccion
        {
            get
            {
                return _pc_margen_tiempo_produccion;
            }

            set
            {
                if (_pc_margen_tiempo_produccion != value)
                {

                    _pc_margen_tiempo_produccion = value;
                    OnPropertyChanged("Pc_margen_tiempo_produccion");
                }
            }
        }

        /// <summary>
        /// The comparison uses decimal equality, which ignores trailing zeros. Replacing 5.0 with
        /// 5.00 is therefore seen as equal and raises nothing, even though the stored scale stays
        /// 5.0.
        /// </summary>
        [DataMember()]

        /// <summary>
        /// Porcentaje de margen de tolerancia en el consumo de materiales. Se usa para notificar las operaciones que han superado el valor del margen  
        /// </summary>
        public Decimal? Pc_margen_materiales
        {
            get
            {
                return _pc_margen_materiales;
            }

            set
            {
                if (_pc_margen_materiales != value)
                {

                    _pc_margen_materiales = value;
                    OnPropertyChanged("Pc_margen_materiales");
                }
            }
        }

        /// <summary>
        /// This series string is stored verbatim with the usual ordinal comparison. A value
        /// differing only in letter case is treated as new and notified.
        /// </summary>
        [DataMember()]

        public string Serie_contratos_venta
        {
            get
            {
                return _serie_contratos_venta;
            }

            set
            {
                if (_serie_contratos_venta != value)
                {

                    _serie_contratos_venta = value;
                    OnPropertyChanged("Serie_contratos_venta");
                }
            }
        }

        /// <summary>
        /// Any TimeSpan is accepted, including negative spans or spans beyond one day. The start
        /// and end of the rest period are stored independently, and each setter notifies only under
        /// its own name.
        /// </summary>
        [DataMember()]

        /// <summary>
        /// Datos del periodo de descanso   
        /// </summary>
        public TimeSpan? Hora_inicio_descanso
        {
            get
            {
                return _hora_inicio_descanso;
            }

            set
            {
                if (_hora_inicio_descanso != value)
                {

                    _hora_inicio_descanso = value;
                    OnPropertyChanged("Hora_inicio_descanso");
                }
            }
        }

        /// <summary>
        /// A listener that needs the whole rest period must watch both Hora_inicio_descanso and
        /// Hora_fin_descanso. Changing this end value raises no event for the start value.
        /// </summary>
        [DataMember()]

        public TimeSpan? Hora_fin_descanso
        {
            get
            {
                return _hora_fin_descanso;
            }

            set
            {
                if (_hora_fin_descanso != value)
                {

                    _hora_fin_descanso = value;
                    OnPropertyChanged("Hora_fin_descanso");
                }
            }
        }

        /// <summary>
        /// This flag is nullable, so callers reading it have to decide how null behaves, since it
        /// is neither true nor false here.
        /// </summary>
        [DataMember()]

        public Boolean? Control_fecha_prevista_oper_marcajes
        {
            get
            {
                return _control_fecha_prevista_oper_marcajes;
            }

            set
            {
                if (_control_fecha_prevista_oper_marcajes != value)
                {

                    _control_fecha_prevista_oper_marcajes = value;
                    OnPropertyChanged("Control_fecha_prevista_oper_marcajes");
                }
            }
        }

        [DataMember()]

        public Boolean? Control_orden_operaciones_marcajes
        {
            get
            {
                return _control_orden_operaciones_marcajes;
            }

            set
            {
                if (_control_orden_operaciones_marcajes != value)
                {

                    _control_orden_operaciones_marcajes = value;
                    OnPropertyChanged("Control_orden_operaciones_marcajes");
                }
            }
        }

        /// <summary>
        /// This string setting follows the plain pattern. It is not tracked by ChangeTracker and is
        /// compared ordinally before storing.
        /// </summary>
        [DataMember()]

        public string Serie_calidad
        {
            get
            {
                return _serie_calidad;
            }

            set
            {
                if (_serie_calidad != value)
                {

                    _serie_calidad = value;
                    OnPropertyChanged("Serie_calidad");
                }
            }
        }

        [DataMember()]

        public string ISO_ped_compra
        {
            get
            {
                return _iSO_ped_compra;
            }

            set
            {
                if (_iSO_ped_compra != value)
                {

                    _iSO_ped_compra = value;
                    OnPropertyChanged("ISO_ped_compra");
                }
            }
        }

        [DataMember()]

        public string ISO_alb_compra
        {
            get
            {
                return _iSO_alb_compra;
            }

            set
            {
                if (_iSO_alb_compra != value)
                {

                    _iSO_alb_compra = value;
                    OnPropertyChanged("ISO_alb_compra");
                }
            }
        }

        [DataMember()]

        public string ISO_contrato_compra
        {
            get
            {
                return _iSO_contrato_compra;
            }

            set
            {
                if (_iSO_contrato_compra != value)
                {

                    _iSO_contrato_compra = value;
                    OnPropertyChanged("ISO_contrato_compra");
                }
            }
        }

        [DataMember()]

        public string ISO_contrato_venta
        {
            get
            {
                return _iSO_contrato_venta;
            }

            set
            {
                if (_iSO_contrato_venta != value)
                {

                    _iSO_contrato_venta = value;
                    OnPropertyChanged("ISO_contrato_venta");
                }
            }
        }

        /// <summary>
        /// The lowercase spelling is kept identically in the string passed to OnPropertyChanged. A
        /// listener filtering by property name must use this exact casing.
        /// </summary>
        [DataMember()]

        public string rpt_etiquetas_bulto_alb_compra
        {
            get
            {
                return _rpt_etiquetas_bulto_alb_compra;
            }

            set
            {
                if (_rpt_etiquetas_bulto_alb_compra != value)
                {

                    _rpt_etiquetas_bulto_alb_compra = value;
                    OnPropertyChanged("rpt_etiquetas_bulto_alb_compra");
                }
            }
        }

        [DataMember()]

        public string rpt_contrato_compra
        {
            get
            {
                return _rpt_contrato_compra;
            }

            set
            {
                if (_rpt_contrato_compra != value)
                {

                    _rpt_contrato_compra = value;
                    OnPropertyChanged("rpt_contrato_compra");
                }
            }
        }

        [DataMember()]

        public string rpt_pedido_compra
        {
            get
            {
                return _rpt_pedido_compra;
            }

            set
            {
                if (_rpt_pedido_compra != value)
                {

                    _rpt_pedido_compra = value;
                    OnPropertyChanged("rpt_pedido_compra");
                }
            }
        }

        [DataMember()]

        public string rpt_albaran_compra
        {
            get
            {
                return _rpt_albaran_compra;
            }

            set
            {
                if (_rpt_albaran_compra != value)
                {

                    _rpt_albaran_compra = value;
                    OnPropertyChanged("rpt_albaran_compra");
                }
            }
        }

        [DataMember()]

        public string rpt_contrato_venta
        {
            get
            {
                return _rpt_contrato_venta;
            }

            set
            {
                if (_rpt_contrato_venta != value)
                {

                    _rpt_contrato_venta = value;
                    OnPropertyChanged("rpt_contrato_venta");
                }
            }
        }

        /// <summary>
        /// Free text is stored with no length or character check. Its companion
        /// Etiqueta_compra_texto_fila2 is independent and notified separately.
        /// </summary>
        [DataMember()]

        /// <summary>
        /// campo libre para las etiquetas de compra 
        /// </summary>
        public string Etiqueta_compra_texto_fila1
        {
            get
            {
                return _etiqueta_compra_texto_fila1;
            }

            set
            {
                if (_etiqueta_compra_texto_fila1 != value)
                {

                    _etiqueta_compra_texto_fila1 = value;
                    OnPropertyChanged("Etiqueta_compra_texto_fila1");
                }
            }
        }

        [DataMember()]

        public string Etiqueta_compra_texto_fila2
        {
            get
            {
                return _etiqueta_compra_texto_fila2;
            }

            set
            {
                if (_etiqueta_compra_texto_fila2 != value)
                {

                    _etiqueta_compra_texto_fila2 = value;
                    OnPropertyChanged("Etiqueta_compra_texto_fila2");
                }
            }
        }

        /// <summary>
        /// As a Byte?, the count can only be 0 to 255 or null. Callers converting from int do that
        /// themselves, and an unchecked (byte)300 arrives here as 44.
        /// </summary>
        [DataMember()]

        public Byte? Etiqueta_compra_num_etiquetas_extra
        {
            get
            {
                return _etiqueta_compra_num_etiquetas_extra;
            }

            set
            {
                if (_etiqueta_compra_num_etiquetas_extra != value)
                {

                    _etiqueta_compra_num_etiquetas_extra = value;
                    OnPropertyChanged("Etiqueta_compra_num_etiquetas_extra");
                }
            }
        }

        /// <summary>
        /// A non-nullable Boolean starts as false on a new instance. Assigning false first is
        /// therefore a no-op, and only a real flip to true raises the event.
        /// </summary>
        [DataMember()]

        public Boolean Permitir_lanzar_op_sin_lotes
        {
            get
            {
                return _permitir_lanzar_op_sin_lotes;
            }

            set
            {
                if (_permitir_lanzar_op_sin_lotes != value)
                {

                    _permitir_lanzar_op_sin_lotes = value;
                    OnPropertyChanged("Permitir_lanzar_op_sin_lotes");
                }
            }
        }

        [DataMember()]

        public Boolean Permitir_borrar_reserva_lote
        {
            get
            {
                return _permitir_borrar_reserva_lote;
            }

            set
            {
                if (_permitir_borrar_reserva_lote != value)
                {

                    _permitir_borrar_reserva_lote = value;
                    OnPropertyChanged("Permitir_borrar_reserva_lote");
                }
            }
        }

        [DataMember()]

        public Boolean Crear_preseleccion_lotes_auto
        {
            get
            {
                return _crear_preseleccion_lotes_auto;
            }

            set
            {
                if (_crear_preseleccion_lotes_auto != value)
                {

                    _crear_preseleccion_lotes_auto = value;
                    OnPropertyChanged("Crear_preseleccion_lotes_auto");
                }
            }
        }

        /// <summary>
        /// A non-nullable Byte defaults to 0 on a new instance. Setting 0 there raises nothing,
        /// while any other value from 1 to 255 is stored and notified.
        /// </summary>
        [DataMember()]

        public Byte Formato_propuesta_lote_cierre_op
        {
            get
            {
                return _formato_propuesta_lote_cierre_op;
            }

            set
            {
                if (_formato_propuesta_lote_cierre_op != value)
                {

                    _formato_propuesta_lote_cierre_op = value;
                    OnPropertyChanged("Formato_propuesta_lote_cierre_op");
                }
            }
        }

        [DataMember()]

        public Boolean Recuperar_cantidad_copage
        {
            get
            {
                return _recuperar_cantidad_copage;
            }

            set
            {
                if (_recuperar_cantidad_copage != value)
                {

                    _recuperar_cantidad_copage = value;
                    OnPropertyChanged("Recuperar_cantidad_copage");
                }
            }
        }

        [DataMember()]

        public Boolean Sistema_leidos_activado
        {
            get
            {
                return _sistema_leidos_activado;
            }

            set
            {
                if (_sistema_leidos_activado != value)
                {

                    _sistema_leidos_activado = value;
                    OnPropertyChanged("Sistema_leidos_activado");
                }
            }
        }

        /// <summary>
        /// Each of these print flags is stored and notified on its own. Changing one raises no
        /// event for its neighbours.
        /// </summary>
        [DataMember()]

        public Boolean No_imprimir_propuesta_op
        {
            get
            {
                return _no_imprimir_propuesta_op;
            }

            set
            {
                if (_no_imprimir_propuesta_op != value)
                {

                    _no_imprimir_propuesta_op = value;
                    OnPropertyChanged("No_imprimir_propuesta_op");
                }
            }
        }

        [DataMember()]

        public Boolean No_imprimir_lanzamiento_op
        {
            get
            {
                return _no_imprimir_lanzamiento_op;
            }

            set
            {
                if (_no_imprimir_lanzamiento_op != value)
                {

                    _no_imprimir_lanzamiento_op = value;
                    OnPropertyChanged("No_imprimir_lanzamiento_op");
                }
            }
        }

        [DataMember()]

        public Boolean No_imprimir_cierre_op
        {
            get
            {
                return _no_imprimir_cierre_op;
            }

            set
            {
                if (_no_imprimir_cierre_op != value)
                {

                    _no_imprimir_cierre_op = value;
                    OnPropertyChanged("No_imprimir_cierre_op");
                }
            }
        }

        [DataMember()]

        public Boolean Comprobar_lotes_al_mostrar_cierre_op
        {
            get
            {
                return _comprobar_lotes_al_mostrar_cierre_op;
            }

            set
            {
                if (_comprobar_lotes_al_mostrar_cierre_op != value)
                {

                    _comprobar_lotes_al_mostrar_cierre_op = value;
                    OnPropertyChanged("Comprobar_lotes_al_mostrar_cierre_op");
                }
            }
        }

        [DataMember()]

        public string rpt_copages
        {
            get
            {
                return _rpt_copages;
            }

            set
            {
                if (_rpt_copages != value)
                {

                    _rpt_copages = value;
                    OnPropertyChanged("rpt_copages");
                }
            }
        }

        [DataMember()]

        public string ISO_copages
        {
            get
            {
                return _iSO_copages;
            }

            set
            {
                if (_iSO_copages != value)
                {

                    _iSO_copages = value;
                    OnPropertyChanged("ISO_copages");
                }
            }
        }

        /// <summary>
        /// A nullable byte like the others: null and 0 are separate states, and changing between
        /// them is reported.
        /// </summary>
        [DataMember()]

        public Byte? Estado_copage_defecto
        {
            get
            {
                return _estado_copage_defecto;
            }

            set
            {
                if (_estado_copage_defecto != value)
                {

                    _estado_copage_defecto = value;
                    OnPropertyChanged("Estado_copage_defecto");
                }
            }
        }

        /// <summary>
        /// This is a numeric foreign key, unlike the string keys elsewhere. It is cross-checked
        /// against Denom_origen, and the original value recorded may be null.
        /// </summary>
        [DataMember()]

        public Int16? DO_Vino_General
        {
            get
            {
                return _dO_Vino_General;
            }

            set
            {
                if (_dO_Vino_General != value)
                {
                    // The previous value goes to the tracker before anything else happens, even
                    // when it is null. A later save or rollback can then see what the key held
                    // before.
                    ChangeTracker.RecordOriginalValue("DO_Vino_General", _dO_Vino_General);
                    if (!IsDeserializing)
                    {
                        // The lifted comparison makes setting the key to null clear a loaded
                        // Denom_origen whose Codigo has a value, because a value compared with
                        // null is not equal. Setting the key to the Codigo it already points at
                        // keeps the reference.
                        if (Denom_origen != null && Denom_origen.Codigo != value)
                        {
                            Denom_origen = null;
                        }
                    }

                    _dO_Vino_General = value;
                    OnPropertyChanged("DO_Vino_General");
                }
            }
        }

        [DataMember()]

        /// <summary>
        /// Solo el actor o supervisor pueden ver los expedientes en solrelor a.
        /// </summary>
        public Boolean? Expediente_solo_autor_supervisor
        {
            get
            {
                return _expediente_solo_autor_supervisor;
            }

            set
            {
                if (_expediente_solo_autor_supervisor != value)
                {

                    _expediente_solo_autor_supervisor = value;
                    OnPropertyChanged("Expediente_solo_autor_supervisor");
                }
            }
        }

        /// <summary>
        /// The byte defaults to 0 on a new instance, and any value from 0 to 255 is accepted
        /// without checking it against a list of allowed values.
        /// </summary>
        [DataMember()]

        public Byte Tipo_agrup_hoja_carga_albaran
        {
            get
            {
                return _tipo_agrup_hoja_carga_albaran;
            }

            set
            {
                if (_tipo_agrup_hoja_carga_albaran != value)
                {

                    _tipo_agrup_hoja_carga_albaran = value;
                    OnPropertyChanged("Tipo_agrup_hoja_carga_albaran");
                }
            }
        }

        [DataMember()]

        public Byte Formato_propuesta_lote_etiqueta_cierre_op
        {
            get
            {
                return _formato_propuesta_lote_etiqueta_cierre_op;
            }

            set
            {
                if (_formato_propuesta_lote_etiqueta_cierre_op != value)
                {

                    _formato_propuesta_lote_etiqueta_cierre_op = value;
                    OnPropertyChanged("Formato_propuesta_lote_etiqueta_cierre_op");
                }
            }
        }

        /// <summary>
        /// This foreign key is paired with Almacene2, a navigation not named after the key. That
        /// pairing is expressed only in this setter, so renaming either side means updating the
        /// check below.
        /// </summary>
        [DataMember()]

        public string Fk_almacen_habitual
        {
            get
            {
                return _fk_almacen_habitual;
            }

            set
            {
                if (_fk_almacen_habitual != value)
                {
                    // The old key is recorded before the reference check and the assignment,
                    // matching the order used by the other foreign keys in this class.
                    ChangeTracker.RecordOriginalValue("Fk_almacen_habitual", _fk_almacen_habitual);
                    if (!IsDeserializing)
                    {
                        // Example: Almacene2 loaded with Codigo "A", key set to "B" gives a null
                        // Almacene2 and key "B". During deserialization the same assignment leaves
                        // Almacene2 untouched.
                        if (Almacene2 != null && Almacene2.Codigo != value)
                        {
                            Almacene2 = null;
                        }
                    }

                    _fk_almacen_habitual = value;
                    OnPropertyChanged("Fk_almacen_habitual");
                }
            }
        }

        [DataMember()]

        public Boolean Control_almacenes_vacios
        {
            get
            {
                return _control_almacenes_vacios;
            }

            set
            {
                if (_control_almacenes_vacios != value)
                {

                    _control_almacenes_vacios = value;
                    OnPropertyChanged("Control_almacenes_vacios");
                }
            }
        }

        [DataMember()]

        public Boolean Generar_calidad_almacenes_vacios
        {
            get
            {
                return _generar_calidad_almacenes_vacios;
            }

            set
            {
                if (_generar_calidad_almacenes_vacios != value)
                {

                    _generar_calidad_almacenes_vacios = value;
                    OnPropertyChanged("Generar_calidad_almacenes_vacios");
                }
            }
        }

        /// <summary>
        /// This foreign key is paired with Plantillas_calidad. It is stored independently of
        /// Generar_calidad_almacenes_vacios, so no setter here ties the two together.
        /// </summary>
        [DataMember()]

        public string Fk_plantilla_almacenes_vacios
        {
            get
            {
                return _fk_plantilla_almacenes_vacios;
            }

            set
            {
                if (_fk_plantilla_almacenes_vacios != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_plantilla_almacenes_vacios", _fk_plantilla_almacenes_vacios);
                    if (!IsDeserializing)
                    {
                        // The reference is cleared only when it exists and its Codigo differs.
                        // Assigning null to the key clears a loaded template whose Codigo is not
                        // null.
                        if (Plantillas_calidad != null && Plantillas_calidad.Codigo != value)
                        {
                            Plantillas_calidad = null;
                        }
                    }

                    _fk_plantilla_almacenes_vacios = value;
                    OnPropertyChanged("Fk_plantilla_almacenes_vacios");
                }
            }
        }

        /// <summary>
        /// The nullable decimal is stored as given. Null and 0 are distinct, so changing from one
        /// to the other raises a notification.
        /// </summary>
        [DataMember()]

        public Decimal? Pc_mermas_ops
        {
            get
            {
                return _pc_mermas_ops;
            }

            set
            {
                if (_pc_mermas_ops != value)
                {

                    _pc_mermas_ops = value;
                    OnPropertyChanged("Pc_mermas_ops");
                }
            }
        }

        /// <summary>
        /// Another plain Boolean, false on a new instance, with no tracker involvement.
        /// </summary>
        [DataMember()]

        public Boolean Activar_tactil_ops
        {
            get
            {
                return _activar_tactil_ops;
            }

            set
            {
                if (_activar_tactil_ops != value)
                {

                    _activar_tactil_ops = value;
                    OnPropertyChanged("Activar_tactil_ops");
                }
            }
        }

        [DataMember()]

        public Boolean Mostrar_solo_articulos_activos
        {
            get
            {
                return _mostrar_solo_articulos_activos;
            }

            set
            {
                if (_mostrar_solo_articulos_activos != value)
                {

                    _mostrar_solo_articulos_activos = value;
                    OnPropertyChanged("Mostrar_solo_articulos_activos");
                }
            }
        }

        [DataMember()]

        public Boolean Mostrar_estoc_ped_venta
        {
            get
            {
                return _mostrar_estoc_ped_venta;
            }

            set
            {
                if (_mostrar_estoc_ped_venta != value)
                {

                    _mostrar_estoc_ped_venta = value;
                    OnPropertyChanged("Mostrar_estoc_ped_venta");
                }
            }
        }

        [DataMember()]

        public Boolean Control_ops_sin_semis_ni_graneles
        {
            get
            {
                return _control_ops_sin_semis_ni_graneles;
            }

            set
            {
                if (_control_ops_sin_semis_ni_graneles != value)
                {

                    _control_ops_sin_semis_ni_graneles = value;
                    OnPropertyChanged("Control_ops_sin_semis_ni_graneles");
                }
            }
        }

        /// <summary>
        /// Only this flag's own value is changed here. Any effect on stock entries or costing
        /// happens wherever the flag is read.
        /// </summary>
        [DataMember()]

        /// <summary>
        /// Ocultamos entrades i sortides per no consumir PMP
        /// </summary>
        public Boolean Control_pmp_lote_inventarios
        {
            get
            {
                return _control_pmp_lote_inventarios;
            }

            set
            {
                if (_control_pmp_lote_inventarios != value)
                {

                    _control_pmp_lote_inventarios = value;
                    OnPropertyChanged("Control_pmp_lote_inventarios");
                }
            }
        }

        /// <summary>
        /// This is the last foreign key in the block. It is cross-checked against
        /// Libros_tipos_movimientos1 and follows the same record, check, store and notify order as
        /// the others.
        /// </summary>
        [DataMember()]

        /// <summary>
        /// configurar el tipo de movimiento de los registros de IVA emitidas desde compras 
        /// </summary>
        public string Fk_libros_tipo_mov_compra
        {
            get
            {
                return _fk_libros_tipo_mov_compra;
            }

            set
            {
                if (_fk_libros_tipo_mov_compra != value)
                {
                    // Recording happens on every real change. Moving the key from "A" to "B" and
                    // then to "C" calls RecordOriginalValue twice, first with "A" and then with
                    // "B".
                    ChangeTracker.RecordOriginalValue("Fk_libros_tipo_mov_compra", _fk_libros_tipo_mov_compra);
                    if (!IsDeserializing)
                    {
                        // The ordinal string comparison with Codigo decides whether the loaded
                        // reference survives, so a key differing only in letter case clears it.
                        if (Libros_tipos_movimientos1 != null && Libros_tipos_movimientos1.Codigo != value)
                        {
                            Libros_tipos_movimientos1 = null;
                        }
                    }

                    _fk_libros_tipo_mov_compra = value;
                    // The notification fires after both the tracker and the reference have been
                    // updated. Listeners therefore see the final consistent state of the key.
                    OnPropertyChanged("Fk_libros_tipo_mov_compra");
                }
            }
        }

        #endregion

    }

    #endregion

}
